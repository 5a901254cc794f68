using System.Resources;

namespace SecVoice.Properties
{
    /// <summary>
    /// The window's localized strings: Resources.resx holds the German texts, Resources.en.resx the
    /// English ones. They are looked up in the current UI culture.
    /// </summary>
    internal static class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("SecVoice.Properties.Resources", typeof(Resources).Assembly);
                }

                return resourceMan;
            }
        }

        internal static string SVWindowTitle_connecting
        {
            get { return ResourceManager.GetString("SVWindowTitle_connecting"); }
        }

        internal static string SVOwnnumberText
        {
            get { return ResourceManager.GetString("SVOwnnumberText"); }
        }

        internal static string SVToolStripPingLabelToolTip
        {
            get { return ResourceManager.GetString("SVToolStripPingLabelToolTip"); }
        }

        internal static string SVPhoneBookUpdateButton_last
        {
            get { return ResourceManager.GetString("SVPhoneBookUpdateButton_last"); }
        }

        internal static string SVUpdater_lastCheckedForUpdates
        {
            get { return ResourceManager.GetString("SVUpdater_lastCheckedForUpdates"); }
        }
    }
}
