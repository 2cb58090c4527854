/// <summary>
/// The game's analytics tracker, made on first use.
/// </summary>
public class TrackerController
{
    private static Pritaza.Tracker tracker_ = null;

    public static Pritaza.Tracker GetTracker()
    {
        if (tracker_ == null)
        {
            tracker_ = Pritaza.GA.NewTracker(GameData.TrackerIDAndroid);
        }
        return tracker_;
    }
}
