namespace ALTAVO.rebar
{
    /// <summary>
    /// Rebar diameters (mm) of the open project.
    /// </summary>
    public static class CRebarDiaList
    {
        public static int diaMakasEtriyeSoCap = 8, diaMakasEtriyeSkCap = 8, diaFoundationAlt = 14, diaFoundationUst = 12,
            diaKolonEtriyeCap = 8;
    }
}
