using System;

namespace ALTAVO.slabend
{
    [Serializable]
    public class CFloorCorner
    {
        public double x, y, z;
    }

    /// <summary>
    /// A four-cornered floor; its corners n1 to n4 go round it.
    /// </summary>
    [Serializable]
    public class Cls_Floor
    {
        public CFloorCorner n1, n2, n3, n4;
        public bool isVinc, isBD, isTTPlak, isKirissiz;
    }

    [Serializable]
    public class CTriangleFloor
    {
        public CFloorCorner n1, n2, n3;
    }
}
