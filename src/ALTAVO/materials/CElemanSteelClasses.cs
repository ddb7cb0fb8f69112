namespace ALTAVO.materials
{
  /// <summary>
  /// The reinforcing steel of each kind of member (longitudinal "Boyuna", stirrups "Etriye") and the plate
  /// thickness of the open project.
  /// </summary>
  public static class CElemanSteelClasses
  {
    public static CSteelMaterial colonBoyunaClass = new CSteelB420C(), colonEtriyeClass = new CSteelB420C(),
      temelClass = new CSteelB420C(), askBoyunaClass = new CSteelB420C(), askEtriyeClass = new CSteelB420C(),
      ttpBoyunaClass = new CSteelB420C(), ttpEtriyeClass = new CSteelB420C(), kirisBoyunaClass = new CSteelB420C(),
      kirisEtriyeClass = new CSteelB420C(), olukBoyunaClass = new CSteelB420C(), olukEtriyeClass = new CSteelB420C(),
      mksBoyunaClass = new CSteelB420C(), mksEtriyeClass = new CSteelB420C();
    public static double plakaKalinligi = 15;
  }
}
