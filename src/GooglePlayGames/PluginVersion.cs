namespace GooglePlayGames
{

    /// <summary>
    /// PluginVersion enables version check against native code part,
    /// to prevent C#/C++ version missmatch.
    /// </summary>
    public class PluginVersion
    {
        /// <summary>
        /// These are compile-time constants, so assemblies that use them embed the values and must
        /// be rebuilt when the values change.
        /// </summary>
        public const string VersionKeyCPP = "00911";
        public const string VersionKeyU5 = "00915";
        public const int VersionInt = 0x0915;  // 9.15
        public const string VersionString = "0.9.15";
        public const string VersionKey = "00915";
        public const int MinGmsCoreVersionCode = 0;
    }
}
