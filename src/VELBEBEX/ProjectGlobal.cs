namespace VELBEBEX
{
    /// <summary>
    /// Program-wide settings chosen in the project settings dialog.
    /// </summary>
    public static class ProjectGlobal
    {
        public static int currentDesignCode = 0;
        public static string myLanguage = "English+Hebrew";
    }
}
