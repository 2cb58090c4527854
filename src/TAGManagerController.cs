/// <summary>
/// Remote settings from the tag manager container; a missing container or key gives the default.
/// </summary>
public class TAGManagerController
{
    private const string CONTAINER_ID = "YOUR_TAG_MANAGER_CONTAINER_ID";

    private static TAGManagerController instance_ = null;

    private Pritaza.Container container_;

    public static TAGManagerController GetInstance()
    {
        if (instance_ == null)
        {
            instance_ = new TAGManagerController();
            instance_.container_ = Pritaza.Container.openContainer(CONTAINER_ID);
        }
        return instance_;
    }

    public string GetString(string key, string def)
    {
        if (container_ == null) return def;
        return container_.getString(key, def);
    }
}
