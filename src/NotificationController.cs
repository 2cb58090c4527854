/// <summary>
/// The game's local notifications: Pritaza.Notification with the game's push settings.
/// </summary>
public class NotificationController : Pritaza.Notification
{
    public static NotificationController GetInstance()
    {
        return instance as NotificationController;
    }

    public override string GetGCMNumber()
    {
        return GameData.PushNotificationGCMNumber;
    }

    public override string GetAppID()
    {
        return GameData.PushNotificationAppID;
    }

    public override string GetAppToken()
    {
        return GameData.PushNotificationClientToken;
    }

    /// <summary>
    /// A schedule under the same id replaces the earlier one.
    /// </summary>
    public void LocalNotifyScheduleAddOrReplace(string id, int seconds, string text)
    {
        Schedule(id, seconds, text);
    }
}
