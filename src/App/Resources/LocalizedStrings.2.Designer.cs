namespace App.Resources {
    internal partial class LocalizedStrings {
        
        internal static string Text31 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.U34YoJsj5cf(328526), resourceCulture);
            }
        }
        
        internal static string Text32 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.U34YoJsj5cf(328538), resourceCulture);
            }
        }
        
        internal static string Text33 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.U34YoJsj5cf(328550), resourceCulture);
            }
        }
        
        internal static string Text34 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.U34YoJsj5cf(328562), resourceCulture);
            }
        }
        
        internal static string Text35 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.U34YoJsj5cf(328574), resourceCulture);
            }
        }
        
        internal static string Text36 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.U34YoJsj5cf(328586), resourceCulture);
            }
        }
        
        internal static string Text37 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.U34YoJsj5cf(328598), resourceCulture);
            }
        }
        
        internal static string Text38 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.U34YoJsj5cf(328610), resourceCulture);
            }
        }
        
        internal static string Text39 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.U34YoJsj5cf(328622), resourceCulture);
            }
        }
        
        internal static string Text4 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.U34YoJsj5cf(328634), resourceCulture);
            }
        }
        
        internal static string Text40 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.U34YoJsj5cf(328644), resourceCulture);
            }
        }
        
        internal static string Text41 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.U34YoJsj5cf(328656), resourceCulture);
            }
        }
        
        internal static string Text42 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.U34YoJsj5cf(328668), resourceCulture);
            }
        }
        
        internal static string Text43 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.U34YoJsj5cf(328680), resourceCulture);
            }
        }
        
        internal static string Text44 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.U34YoJsj5cf(328692), resourceCulture);
            }
        }
        
        internal static string Text45 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.U34YoJsj5cf(328704), resourceCulture);
            }
        }
        
        internal static string Text46 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.U34YoJsj5cf(328716), resourceCulture);
            }
        }
        
        internal static string Text47 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.U34YoJsj5cf(328728), resourceCulture);
            }
        }
        
        internal static string Text48 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.U34YoJsj5cf(328740), resourceCulture);
            }
        }
        
        internal static string Text49 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.U34YoJsj5cf(328752), resourceCulture);
            }
        }
        
        internal static string Text5 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.U34YoJsj5cf(328764), resourceCulture);
            }
        }
        
        internal static string Text50 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.U34YoJsj5cf(328774), resourceCulture);
            }
        }
        
        internal static string Text51 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.U34YoJsj5cf(328786), resourceCulture);
            }
        }
        
        internal static string Text52 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.U34YoJsj5cf(328798), resourceCulture);
            }
        }
        
        internal static string Text53 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.U34YoJsj5cf(328810), resourceCulture);
            }
        }
        
        internal static string Text54 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.U34YoJsj5cf(328822), resourceCulture);
            }
        }
        
        internal static string Text55 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.U34YoJsj5cf(328834), resourceCulture);
            }
        }
        
        internal static string Text56 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.U34YoJsj5cf(328846), resourceCulture);
            }
        }
        
        internal static string Text57 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.U34YoJsj5cf(328858), resourceCulture);
            }
        }
        
        internal static string Text58 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.U34YoJsj5cf(328870), resourceCulture);
            }
        }
        
        internal static string Text59 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.U34YoJsj5cf(328882), resourceCulture);
            }
        }
        
        internal static string Text6 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.U34YoJsj5cf(328894), resourceCulture);
            }
        }
        
        internal static string Text60 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.U34YoJsj5cf(328904), resourceCulture);
            }
        }
        
        internal static string Text61 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.U34YoJsj5cf(328916), resourceCulture);
            }
        }
        
        internal static string Text62 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.U34YoJsj5cf(328928), resourceCulture);
            }
        }
        
        internal static string Text63 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.U34YoJsj5cf(328940), resourceCulture);
            }
        }
        
        internal static string Text64 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.U34YoJsj5cf(328952), resourceCulture);
            }
        }
        
        internal static string Text65 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.U34YoJsj5cf(328964), resourceCulture);
            }
        }
        
        internal static string Text66 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.U34YoJsj5cf(328976), resourceCulture);
            }
        }
        
        internal static string Text67 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.U34YoJsj5cf(328988), resourceCulture);
            }
        }
        
        internal static string Text68 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.U34YoJsj5cf(329000), resourceCulture);
            }
        }
        
        internal static string Text69 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.U34YoJsj5cf(329012), resourceCulture);
            }
        }
        
        internal static string Text7 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.U34YoJsj5cf(329024), resourceCulture);
            }
        }
        
        internal static string Text70 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.U34YoJsj5cf(329034), resourceCulture);
            }
        }
        
        internal static string Text71 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.U34YoJsj5cf(329046), resourceCulture);
            }
        }
        
        internal static string Text72 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.U34YoJsj5cf(329058), resourceCulture);
            }
        }
        
        internal static string Text73 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.U34YoJsj5cf(329070), resourceCulture);
            }
        }
        
        internal static string Text74 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.U34YoJsj5cf(329082), resourceCulture);
            }
        }
        
        internal static string Text75 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.U34YoJsj5cf(329094), resourceCulture);
            }
        }
        
        internal static string Text76 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.U34YoJsj5cf(329106), resourceCulture);
            }
        }
        
        internal static string Text77 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.U34YoJsj5cf(329118), resourceCulture);
            }
        }
        
        internal static string Text78 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.U34YoJsj5cf(329130), resourceCulture);
            }
        }
        
        internal static string Text79 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.U34YoJsj5cf(329142), resourceCulture);
            }
        }
        
        internal static string Text8 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.U34YoJsj5cf(329154), resourceCulture);
            }
        }
        
        internal static string Text80 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.U34YoJsj5cf(329164), resourceCulture);
            }
        }
        
        internal static string Text81 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.U34YoJsj5cf(329176), resourceCulture);
            }
        }
        
        internal static string Text82 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.U34YoJsj5cf(329188), resourceCulture);
            }
        }
        
        internal static string Text83 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.U34YoJsj5cf(329200), resourceCulture);
            }
        }
        
        internal static string Text84 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.U34YoJsj5cf(329212), resourceCulture);
            }
        }
        
        internal static string Text85 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.U34YoJsj5cf(329224), resourceCulture);
            }
        }
        
        internal static string Text86 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.U34YoJsj5cf(329236), resourceCulture);
            }
        }
        
        internal static string Text87 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.U34YoJsj5cf(329248), resourceCulture);
            }
        }
        
        internal static string Text88 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.U34YoJsj5cf(329260), resourceCulture);
            }
        }
        
        internal static string Text89 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.U34YoJsj5cf(329272), resourceCulture);
            }
        }
        
        internal static string Text9 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.U34YoJsj5cf(329284), resourceCulture);
            }
        }
        
        internal static string Text90 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.U34YoJsj5cf(329294), resourceCulture);
            }
        }
        
        internal static string Text91 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.U34YoJsj5cf(329306), resourceCulture);
            }
        }
        
        internal static string Text92 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.U34YoJsj5cf(329318), resourceCulture);
            }
        }
        
        internal static string Text93 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.U34YoJsj5cf(329330), resourceCulture);
            }
        }
        
        internal static string Text94 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.U34YoJsj5cf(329342), resourceCulture);
            }
        }
        
        internal static string Text95 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.U34YoJsj5cf(329354), resourceCulture);
            }
        }
        
        internal static string Text96 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.U34YoJsj5cf(329366), resourceCulture);
            }
        }
        
        internal static string Text97 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.U34YoJsj5cf(329378), resourceCulture);
            }
        }
        
        internal static string Text98 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.U34YoJsj5cf(329390), resourceCulture);
            }
        }
        
        internal static string Text99 {
            get {
                return ResourceManager.GetString(ReportTextCatalog.KeyLookup.U34YoJsj5cf(329402), resourceCulture);
            }
        }
    }
}
