namespace ALTAVO.catidiyafram
{
    /// <summary>
    /// The roof diaphragm's screws (count per metre, diameter) and steel yield strength of the open project.
    /// </summary>
    public static class CCatiDiyafram
    {
        public static int trifonSayısıByMetre = 4, trifonvidacap = 4;
        public static double fy = 255;
    }
}
