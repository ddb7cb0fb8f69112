/*
 * A serializable steel grade: a label and two strengths, fyk and fyd.
 */
using System;

namespace ALTAVO.materials
{
  [Serializable()]
  public class CSteelMaterial
  {
    public string label;
    public double fyk;
    public double fyd;
  }
}
