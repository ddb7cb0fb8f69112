/*
 * Plain records for walls along X and Y, plus lists of each. Every class is marked [Serializable]
 * so that BinaryFormatter can write it as part of a saved project.
 */
using System;
using System.Collections.Generic;

namespace VELBEBEX.elements
{
    // Walls (perde) and panels a project holds; a wall is a four-cornered plate.

    [Serializable]
    public class Element_PerdeX
    {
        /// <summary>
        /// The four corners x0 through z3 in turn, then thickness and fck, in the same order as the
        /// parameters of addPerdeXFile.
        /// </summary>
        public double x0, y0, z0, x1, y1, z1, x2, y2, z2, x3, y3, z3;
        public double thickness, fck;
    }

    [Serializable]
    public class Element_PerdeY
    {
        public double x0, y0, z0, x1, y1, z1, x2, y2, z2, x3, y3, z3;
        public double thickness, fck;
    }

    [Serializable]
    public class Element_PerdeXCollection
    {
        public List<Element_PerdeX> list = new List<Element_PerdeX>();
    }

    [Serializable]
    public class Element_PerdeYCollection
    {
        public List<Element_PerdeY> list = new List<Element_PerdeY>();
    }

    [Serializable]
    public class Element_PanelX
    {
    }

    [Serializable]
    public class Element_PanelY
    {
    }
}
