namespace JaldeZa
{
    /// <summary>
    /// Older entry points kept by the end-of-day close and the main window.
    /// </summary>
    class cSysLibrary
    {
        /// <summary>
        /// Daily copy of the local database file into the backup folder (BOCorect.backupData);
        /// online, the shop server keeps the data.
        /// </summary>
        public static void AutoBackUpData()
        {
            BOCorect.backupData("Auto");
        }

        public static bool IsAdminUser()
        {
            return cSystemLib.IsAdminUser();
        }
    }
}
