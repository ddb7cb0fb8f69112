// Stand-in for ReportTextCatalog.KeyLookup, the lookup by number behind which the program hides its own
// strings (report texts, fonts, file filters, resource keys) and flags; nothing holds it. It decodes
// nothing: each string lookup, under the names the callers use (GetKey, GetText, U34YoJsj5cf), returns a
// placeholder made from the id, and each flag lookup (QueryFlag, wVLYonBTTER) returns false.
public static class ReportTextCatalog
{
    public static class KeyLookup
    {
        public static string GetKey(int id)
        {
            return Placeholder(id);
        }

        public static string GetText(int id)
        {
            return Placeholder(id);
        }

        public static string U34YoJsj5cf(int id)
        {
            return Placeholder(id);
        }

        public static bool QueryFlag(int id)
        {
            return false;
        }

        public static bool wVLYonBTTER(int id)
        {
            return false;
        }

        private static string Placeholder(int id)
        {
            return "#" + id;
        }
    }
}
