using System.Collections;

namespace ALTAVO
{
  /// <summary>
  /// The confined/unconfined joint shear results per direction, keyed by joint name; the joint-shear
  /// report section reads them.
  /// </summary>
  public static class CKusatilmisGlobal
  {
    public static Hashtable hashKusatilmisPlusX = new Hashtable();
    public static Hashtable hashKusatilmisMinusX = new Hashtable();
    public static Hashtable hashKusatilmisPlusY = new Hashtable();
    public static Hashtable hashKusatilmisMinusY = new Hashtable();
  }

  /// <summary>
  /// The joint shear result of one joint in one direction.
  /// </summary>
  public class CKusatilmisKusatilmamisResults
  {
    public bool isKusatilmis;
    public double Ve;
    public double VeLimit;
    public double Va;
    public double Vu;
    public double Vkol;
    public double b;
    public double h;
    public double As1;
    public double As2;
    public double bw1;
    public double bw2;
  }
}
