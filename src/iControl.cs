/// <summary>
/// Input handling of one scene type; ControllerManager calls the current one every frame.
/// </summary>
public interface iControl
{
    void controlMouse();
    void controlKeyboard();
}
