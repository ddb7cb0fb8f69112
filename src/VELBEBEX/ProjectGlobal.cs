namespace VELBEBEX
{
    /// <summary>
    /// Program-wide settings chosen in the project settings dialog.
    /// </summary>
    public static class ProjectGlobal
    {
        public static int currentDesignCode = 0;
        public static string myLanguage = "English+Hebrew";

        // Rigid-connection kinds, read by the connection report. Those of MAB1 and MAB3 are the open project's,
        // which the console sets in ProjectGlobalTTPLAKKonsol.
        public static bool isArakatRigidConnectionMAB1 { get { return ProjectGlobalTTPLAKKonsol.isArakatRigidConnectionMAB1; } }
        public static bool isArakatRigidConnectionMAB2 = false;
        public static bool isArakatRigidConnectionMAB3 { get { return ProjectGlobalTTPLAKKonsol.isArakatRigidConnectionMAB3; } }
        public static bool isCompleteRigidConnectionMAB1 { get { return ProjectGlobalTTPLAKKonsol.isCompleteRigidConnectionMAB1; } }
        public static bool isCompleteRigidConnectionMAB2 = false;
        public static bool isCompleteRigidConnectionMAB3 { get { return ProjectGlobalTTPLAKKonsol.isCompleteRigidConnectionMAB3; } }
        public static bool isCompleteArakatVeCatiRigidConnectionMAB2 = false;
        public static bool isCompleteArakatVeCatiRigidConnectionMAB3 { get { return ProjectGlobalTTPLAKKonsol.isCompleteArakatVeCatiRigidConnectionMAB3; } }

        /// <summary>
        /// The text of a yes/no cell in the report tables.
        /// </summary>
        public static string yesOrNo(bool value)
        {
            return value ? "yes" : "no";
        }
    }
}
