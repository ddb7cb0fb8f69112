using System.Collections;

namespace ALTAVO
{
  /// <summary>
  /// The strong-column/weak-beam results, keyed by column, for the X and the Y direction; the
  /// strong-column report sections read them.
  /// </summary>
  public static class CCheckGucluKolonZayifKiris
  {
    public static Hashtable hashGucluKolonXName = new Hashtable();
    public static Hashtable hashGucluKolonYName = new Hashtable();
  }

  /// <summary>
  /// The strong-column/weak-beam result of one column in the X direction.
  /// </summary>
  public class CGucluKolonStructureX
  {
    public string kolonName;
    public string ustKolonName;
    public double Ndmax;
    public double ustNdmax;
    public double Ndmin;
    public double ustNdmin;
    public bool is01NDACFCK;
    public double MraPlusX;
    public double MrüPlusX;
    public double MriPlusX;
    public double MrjPlusX;
    public bool diffPlusX;
    public double MraMinusX;
    public double MrüMinusX;
    public double MriMinusX;
    public double MrjMinusX;
    public bool diffMinusX;
  }

  /// <summary>
  /// The strong-column/weak-beam result of one column in the Y direction.
  /// </summary>
  public class CGucluKolonStructureY
  {
    public string kolonName;
    public string ustKolonName;
    public double Ndmax;
    public double ustNdmax;
    public double Ndmin;
    public double ustNdmin;
    public bool is01NDACFCK;
    public double MraMinusY;
    public double MrüMinusY;
    public double MriMinusY;
    public double MrjMinusY;
    public bool diffMinusY;
  }
}
