namespace App.Resources {
    internal partial class LocalizedStrings {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("App.Resources.LocalizedStrings", typeof(LocalizedStrings).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        // The ids of the three ALLREPORT_* keys are not in the first commit: 900103, 900104 and 900015
        // are chosen ids that no other property uses.
        internal static string ALLREPORT_Text103 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.GetKey(900103), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text104 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.GetKey(900104), resourceCulture);
            }
        }
        
        internal static string ALLREPORT_Text15 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.GetKey(900015), resourceCulture);
            }
        }
        
        internal static string LoadAddSurfaceYuk_groupBox1 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.GetKey(311574), resourceCulture);
            }
        }
        
        internal static string LoadAddSurfaceYuk_groupBox2 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.GetKey(311632), resourceCulture);
            }
        }
        
        internal static string LoadAddSurfaceYuk_label1 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.GetKey(311690), resourceCulture);
            }
        }
        
        internal static string LoadAddSurfaceYuk_label3 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.GetKey(311742), resourceCulture);
            }
        }
        
        internal static string LoadAddSurfaceYuk_label7 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.GetKey(311794), resourceCulture);
            }
        }
        
        internal static string LoadAddSurfaceYuk_linkLabel1 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.GetKey(311846), resourceCulture);
            }
        }
        
        internal static string LoadAddSurfaceYuk_linkLabel2 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.GetKey(311906), resourceCulture);
            }
        }
        
        internal static string LoadAddSurfaceYuk_Mainform {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.GetKey(311966), resourceCulture);
            }
        }
        
        internal static string LoadAddYuk_groupBox1 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.GetKey(312022), resourceCulture);
            }
        }
        
        internal static string LoadAddYuk_label7 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.GetKey(312066), resourceCulture);
            }
        }
        
        internal static string LoadAddYuk_label8 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.GetKey(312104), resourceCulture);
            }
        }
        
        internal static string LoadAddYuk_linkLabel1 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.GetKey(312142), resourceCulture);
            }
        }
        
        internal static string LoadAddYuk_linkLabel2 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.GetKey(312188), resourceCulture);
            }
        }
        
        internal static string LoadAddYuk_Mainform {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.GetKey(312234), resourceCulture);
            }
        }
        
        internal static string LoadAddYuk_tabPage1 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.GetKey(312276), resourceCulture);
            }
        }
        
        internal static string LoadAddYuk_tabPage2 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.GetKey(312318), resourceCulture);
            }
        }
        
        internal static string LumpedMasses_label1 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.GetKey(312360), resourceCulture);
            }
        }
        
        internal static string LumpedMasses_label2 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.GetKey(312402), resourceCulture);
            }
        }
        
        internal static string LumpedMasses_this {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.GetKey(312444), resourceCulture);
            }
        }
        
        internal static string Main_toolStripTabItem5 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.GetKey(312482), resourceCulture);
            }
        }
        
        internal static string Mainform_label_panelw {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.GetKey(312530), resourceCulture);
            }
        }
        
        internal static string Mainform_linkLabel38 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.GetKey(312576), resourceCulture);
            }
        }
        
        internal static string Mainform_linklabel4 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.GetKey(312620), resourceCulture);
            }
        }
        
        internal static string Mainform_linklabel5 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.GetKey(312662), resourceCulture);
            }
        }
        
        internal static string Mainform_toolStripButton76 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.GetKey(312704), resourceCulture);
            }
        }
        
        internal static string Mainform_toolStripEx114 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.GetKey(312760), resourceCulture);
            }
        }
        
        internal static string Mainform_toolStripEx123 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.GetKey(312810), resourceCulture);
            }
        }
        
        internal static string Mainform_toolStripEx132 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.GetKey(312860), resourceCulture);
            }
        }
        
        internal static string Mainform_toolStripEx133 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.GetKey(312910), resourceCulture);
            }
        }
        
        internal static string Mainform_toolStripEx134 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.GetKey(312960), resourceCulture);
            }
        }
        
        internal static string Mainform_toolStripEx135 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.GetKey(313010), resourceCulture);
            }
        }
        
        internal static string Mainform_toolStripEx136 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.GetKey(313060), resourceCulture);
            }
        }
        
        internal static string Mainform_toolStripEx137 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.GetKey(313110), resourceCulture);
            }
        }
        
        internal static string Mainform_toolStripEx138 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.GetKey(313160), resourceCulture);
            }
        }
        
        internal static string MainToolStripEx114 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.GetKey(313210), resourceCulture);
            }
        }
        
        internal static string MAKAS_Text1 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.GetKey(313250), resourceCulture);
            }
        }
        
        internal static string MAKAS_Text10 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.GetKey(313276), resourceCulture);
            }
        }
        
        internal static string MAKAS_Text11 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.GetKey(313304), resourceCulture);
            }
        }
        
        internal static string MAKAS_Text12 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.GetKey(313332), resourceCulture);
            }
        }
        
        internal static string MAKAS_Text13 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.GetKey(313360), resourceCulture);
            }
        }
        
        internal static string MAKAS_Text14 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.GetKey(313388), resourceCulture);
            }
        }
        
        internal static string MAKAS_Text15 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.GetKey(313416), resourceCulture);
            }
        }
        
        internal static string MAKAS_Text16 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.GetKey(313444), resourceCulture);
            }
        }
        
        internal static string MAKAS_Text17 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.GetKey(313472), resourceCulture);
            }
        }
        
        internal static string MAKAS_Text18 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.GetKey(313500), resourceCulture);
            }
        }
        
        internal static string MAKAS_Text19 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.GetKey(313528), resourceCulture);
            }
        }
        
        internal static string MAKAS_Text2 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.GetKey(313556), resourceCulture);
            }
        }
        
        internal static string MAKAS_Text20 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.GetKey(313582), resourceCulture);
            }
        }
        
        internal static string MAKAS_Text21 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.GetKey(313610), resourceCulture);
            }
        }
        
        internal static string MAKAS_Text22 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.GetKey(313638), resourceCulture);
            }
        }
        
        internal static string MAKAS_Text23 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.GetKey(313666), resourceCulture);
            }
        }
        
        internal static string MAKAS_Text24 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.GetKey(313694), resourceCulture);
            }
        }
        
        internal static string MAKAS_Text25 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.GetKey(313722), resourceCulture);
            }
        }
        
        internal static string MAKAS_Text26 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.GetKey(313750), resourceCulture);
            }
        }
        
        internal static string MAKAS_Text27 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.GetKey(313778), resourceCulture);
            }
        }
        
        internal static string MAKAS_Text28 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.GetKey(313806), resourceCulture);
            }
        }
        
        internal static string MAKAS_Text29 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.GetKey(313834), resourceCulture);
            }
        }
        
        internal static string MAKAS_Text3 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.GetKey(313862), resourceCulture);
            }
        }
        
        internal static string MAKAS_Text30 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.GetKey(313888), resourceCulture);
            }
        }
        
        internal static string MAKAS_Text31 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.GetKey(313916), resourceCulture);
            }
        }
        
        internal static string MAKAS_Text32 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.GetKey(313944), resourceCulture);
            }
        }
        
        internal static string MAKAS_Text33 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.GetKey(313972), resourceCulture);
            }
        }
        
        internal static string MAKAS_Text34 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.GetKey(314000), resourceCulture);
            }
        }
        
        internal static string MAKAS_Text35 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.GetKey(314028), resourceCulture);
            }
        }
        
        internal static string MAKAS_Text36 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.GetKey(314056), resourceCulture);
            }
        }
        
        internal static string MAKAS_Text37 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.GetKey(314084), resourceCulture);
            }
        }
        
        internal static string MAKAS_Text38 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.GetKey(314112), resourceCulture);
            }
        }
        
        internal static string MAKAS_Text39 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.GetKey(314140), resourceCulture);
            }
        }
        
        internal static string MAKAS_Text4 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.GetKey(314168), resourceCulture);
            }
        }
        
        internal static string MAKAS_Text40 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.GetKey(314194), resourceCulture);
            }
        }
        
        internal static string MAKAS_Text41 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.GetKey(314222), resourceCulture);
            }
        }
        
        internal static string MAKAS_Text42 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.GetKey(314250), resourceCulture);
            }
        }
        
        internal static string MAKAS_Text5 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.GetKey(314278), resourceCulture);
            }
        }
        
        internal static string MAKAS_Text6 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.GetKey(314304), resourceCulture);
            }
        }
        
        internal static string MAKAS_Text7 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.GetKey(314330), resourceCulture);
            }
        }
        
        internal static string MAKAS_Text8 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.GetKey(314356), resourceCulture);
            }
        }
        
        internal static string MAKAS_Text9 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.GetKey(314382), resourceCulture);
            }
        }
        
        internal static string MapForm_text {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.GetKey(314408), resourceCulture);
            }
        }
        
        internal static string MapForm_toolStripButton2 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.GetKey(314436), resourceCulture);
            }
        }
        
        internal static string MapForm_toolStripButton3 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.GetKey(314488), resourceCulture);
            }
        }
        
        internal static string MapForm_toolStripLabel1 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.GetKey(314540), resourceCulture);
            }
        }
        
        internal static string MapForm_toolStripLabel2 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.GetKey(314590), resourceCulture);
            }
        }
        
        internal static string MapForm_toolStripLabel3 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.GetKey(314640), resourceCulture);
            }
        }
        
        internal static string MF_checkBox1 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.GetKey(314690), resourceCulture);
            }
        }
        
        internal static string MF_linkLabel30 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.GetKey(314718), resourceCulture);
            }
        }
        
        internal static string MF_linkLabel31 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.GetKey(314750), resourceCulture);
            }
        }
        
        internal static string MF_Text1 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.GetKey(314782), resourceCulture);
            }
        }
        
        internal static string MF_Text10 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.GetKey(314802), resourceCulture);
            }
        }
        
        internal static string MF_Text11 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.GetKey(314824), resourceCulture);
            }
        }
        
        internal static string MF_Text12 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.GetKey(314846), resourceCulture);
            }
        }
        
        internal static string MF_Text13 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.GetKey(314868), resourceCulture);
            }
        }
        
        internal static string MF_Text14 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.GetKey(314890), resourceCulture);
            }
        }
        
        internal static string MF_Text15 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.GetKey(314912), resourceCulture);
            }
        }
        
        internal static string MF_Text16 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.GetKey(314934), resourceCulture);
            }
        }
        
        internal static string MF_Text17 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.GetKey(314956), resourceCulture);
            }
        }
        
        internal static string MF_Text18 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.GetKey(314978), resourceCulture);
            }
        }
        
        internal static string MF_Text19 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.GetKey(315000), resourceCulture);
            }
        }
        
        internal static string MF_Text2 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.GetKey(315022), resourceCulture);
            }
        }
        
        internal static string MF_Text20 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.GetKey(315042), resourceCulture);
            }
        }
        
        internal static string MF_Text21 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.GetKey(315064), resourceCulture);
            }
        }
        
        internal static string MF_Text22 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.GetKey(315086), resourceCulture);
            }
        }
        
        internal static string MF_Text23 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.GetKey(315108), resourceCulture);
            }
        }
        
        internal static string MF_Text24 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.GetKey(315130), resourceCulture);
            }
        }
        
        internal static string MF_Text25 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.GetKey(315152), resourceCulture);
            }
        }
        
        internal static string MF_Text26 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.GetKey(315174), resourceCulture);
            }
        }
        
        internal static string MF_Text27 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.GetKey(315196), resourceCulture);
            }
        }
        
        internal static string MF_Text28 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.GetKey(315218), resourceCulture);
            }
        }
        
        internal static string MF_Text29 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.GetKey(315240), resourceCulture);
            }
        }
        
        internal static string MF_Text3 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.GetKey(315262), resourceCulture);
            }
        }
        
        internal static string MF_Text30 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.GetKey(315282), resourceCulture);
            }
        }
        
        internal static string MF_Text31 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.GetKey(315304), resourceCulture);
            }
        }
        
        internal static string MF_Text32 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.GetKey(315326), resourceCulture);
            }
        }
        
        internal static string MF_Text33 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.GetKey(315348), resourceCulture);
            }
        }
        
        internal static string MF_Text34 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.GetKey(315370), resourceCulture);
            }
        }
        
        internal static string MF_Text35 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.GetKey(315392), resourceCulture);
            }
        }
        
        internal static string MF_Text36 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.GetKey(315414), resourceCulture);
            }
        }
        
        internal static string MF_Text37 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.GetKey(315436), resourceCulture);
            }
        }
        
        internal static string MF_Text38 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.GetKey(315458), resourceCulture);
            }
        }
        
        internal static string MF_Text39 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.GetKey(315480), resourceCulture);
            }
        }
        
        internal static string MF_Text4 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.GetKey(315502), resourceCulture);
            }
        }
        
        internal static string MF_Text40 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.GetKey(315522), resourceCulture);
            }
        }
        
        internal static string MF_Text41 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.GetKey(315544), resourceCulture);
            }
        }
        
        internal static string MF_Text42 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.GetKey(315566), resourceCulture);
            }
        }
        
        internal static string MF_Text43 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.GetKey(315588), resourceCulture);
            }
        }
        
        internal static string MF_Text44 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.GetKey(315610), resourceCulture);
            }
        }
        
        internal static string MF_Text45 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.GetKey(315632), resourceCulture);
            }
        }
        
        internal static string MF_Text46 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.GetKey(315654), resourceCulture);
            }
        }
        
        internal static string MF_Text47 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.GetKey(315676), resourceCulture);
            }
        }
        
        internal static string MF_Text48 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.GetKey(315698), resourceCulture);
            }
        }
    }
}
