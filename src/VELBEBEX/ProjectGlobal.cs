namespace VELBEBEX
{
    /// <summary>
    /// Program-wide settings chosen in the project settings dialog.
    /// </summary>
    public static class ProjectGlobal
    {
        public static int currentDesignCode = 0;
        public static string myLanguage = "English+Hebrew";

        // Rigid-connection kinds, read by the connection report.
        public static bool isArakatRigidConnectionMAB1 = false;
        public static bool isArakatRigidConnectionMAB2 = false;
        public static bool isArakatRigidConnectionMAB3 = false;
        public static bool isCompleteRigidConnectionMAB1 = false;
        public static bool isCompleteRigidConnectionMAB2 = false;
        public static bool isCompleteRigidConnectionMAB3 = false;
        public static bool isCompleteArakatVeCatiRigidConnectionMAB2 = false;
        public static bool isCompleteArakatVeCatiRigidConnectionMAB3 = false;

        /// <summary>
        /// The text of a yes/no cell in the report tables.
        /// </summary>
        public static string yesOrNo(bool value)
        {
            return value ? "yes" : "no";
        }
    }
}
