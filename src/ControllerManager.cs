/*
 * Routes mouse input, then keyboard input, to a per-scene handler chosen for the current scene.
 * Call init, then setupControl, before update, or update hits a null handler.
 */
using UnityEngine;

public class ControllerManager
{
    private iControl current_control_ = null;

    private iControl[] control_ = new iControl[(int)SceneManager.SceneType.MAX];

    public ControllerManager() { }

    public void init()
    {
        control_[0] = new ControlStartGame();
        control_[1] = new ControlHouseSelect();
        control_[2] = new ControlRoomSelect();
        control_[3] = new ControlMainGame();
        control_[4] = new ControlHouseSelectMenu();
        control_[5] = new ControlLanguage();
    }

    public void setupControl()
    {
        // The cast enum value is the array slot, so the slot order in init must match SceneType.
        current_control_ = control_[(int)Global.getInst.getSceneManager().getCurrentSceneType()];
    }

    public void update()
    {
        // 입력
        current_control_.controlMouse();
        current_control_.controlKeyboard();
    }
}
