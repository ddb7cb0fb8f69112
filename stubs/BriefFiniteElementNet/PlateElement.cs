// Stand-in for BriefFiniteElementNet's plate (shell) elements: a flat plate over three or four nodes,
// kept as given (no stiffness, no solver).
using System;

namespace BriefFiniteElementNet
{
    /// <summary>
    /// A slab or wall plate over its corner nodes. A hinged plate passes forces but no moments to its nodes;
    /// otherwise it is tied rigidly to them.
    /// </summary>
    [Serializable]
    public class PlateElement : Element
    {
        public PlateElement(params Node[] nodes)
        {
            Nodes = nodes;
        }

        public double Thickness { get; set; }
        public bool Hinged { get; set; }
    }
}
