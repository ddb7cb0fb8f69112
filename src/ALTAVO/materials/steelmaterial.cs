/*
 * Defines steel grades as CSteelMaterial subclasses; each constructor sets only label, fyk and
 * fyd, so other behaviour comes from the base class.
 */
using ALTAVO.materials;
using System;
using System.Xml.Serialization;

namespace ALTAVO.materials
{
  [Serializable()]
  public class CSteelB420C : CSteelMaterial
  {
    public CSteelB420C()
    {
      label = "B 420 S (C)";
      fyk = 420.0;
      // fyd is fyk divided by 1.15, rounded: 420 / 1.15 ≈ 365.
      fyd = 365.0;
    }
  }

  [Serializable()]
  public class CSteelB500C : CSteelMaterial
  {
    public CSteelB500C()
    {
      label = "B 500 SP (C)";
      fyk = 500.0;
      fyd = 435.0;
    }
  }

  [Serializable()]
  public class CSteelS420 : CSteelMaterial
  {
    public CSteelS420()
    {
      label = "B 420 S (C)";
      fyk = 420.0;
      fyd = 365.0;
    }
  }
}
