// Stand-in for BriefFiniteElementNet's two-node frame element and its section: the length from the node
// locations, the internal force interpolated between the end forces a solved model gives for a load
// combination (kept on the element, since the stand-in has no solver), and the turn from the element's
// local axes to the global ones.
using System;
using System.Collections.Generic;

namespace BriefFiniteElementNet
{
    /// <summary>
    /// The cross-section of a frame element; the stand-in keeps it as given and reads nothing of it.
    /// </summary>
    [Serializable]
    public class SectionGeometry
    {
    }

    /// <summary>
    /// A frame element from its start node to its end node. Local x runs from start to end; local y is
    /// global Z cross local x (global Y for a vertical element); local z is local x cross local y.
    /// </summary>
    [Serializable]
    public class FrameElement2Node : Element
    {
        private readonly Dictionary<LoadCombination, Force[]> endForces = new Dictionary<LoadCombination, Force[]>();

        public FrameElement2Node(Node start, Node end)
        {
            Nodes = new Node[] { start, end };
        }

        public Node StartNode { get { return Nodes[0]; } }
        public SectionGeometry Geometry { get; set; }
        public bool HingedAtStart { get; set; }
        public bool HingedAtEnd { get; set; }

        /// <summary>
        /// Keeps the internal forces (local axes) at the start and at the end of the element that a solved
        /// model gives for the combination.
        /// </summary>
        public void SetEndForces(LoadCombination combination, Force atStart, Force atEnd)
        {
            endForces[combination] = new Force[] { atStart, atEnd };
        }

        public double GetElementLength()
        {
            Point s = Nodes[0].Location, e = Nodes[1].Location;
            return Math.Sqrt((e.X - s.X) * (e.X - s.X) + (e.Y - s.Y) * (e.Y - s.Y) + (e.Z - s.Z) * (e.Z - s.Z));
        }

        /// <summary>
        /// The internal force (local axes) at distance x from the start, linear between the end forces.
        /// </summary>
        public Force GetInternalForceAt(double x, LoadCombination combination)
        {
            Force s = endForces[combination][0], e = endForces[combination][1];
            double t = x / GetElementLength();
            return new Force(s.Fx + (e.Fx - s.Fx) * t, s.Fy + (e.Fy - s.Fy) * t, s.Fz + (e.Fz - s.Fz) * t,
                s.Mx + (e.Mx - s.Mx) * t, s.My + (e.My - s.My) * t, s.Mz + (e.Mz - s.Mz) * t);
        }

        public Force TransformLocalToGlobal(Force f)
        {
            double length = GetElementLength();
            Point s = Nodes[0].Location, e = Nodes[1].Location;
            double[] ex = { (e.X - s.X) / length, (e.Y - s.Y) / length, (e.Z - s.Z) / length };
            // ey = Z x ex, or global Y when the element is vertical.
            double[] ey = { -ex[1], ex[0], 0 };
            double n = Math.Sqrt(ey[0] * ey[0] + ey[1] * ey[1]);
            ey = n == 0 ? new double[] { 0, 1, 0 } : new double[] { ey[0] / n, ey[1] / n, 0 };
            double[] ez = { ex[1] * ey[2] - ex[2] * ey[1], ex[2] * ey[0] - ex[0] * ey[2], ex[0] * ey[1] - ex[1] * ey[0] };
            double[] force = new double[3], moment = new double[3];
            for (int i = 0; i < 3; i++)
            {
                force[i] = f.Fx * ex[i] + f.Fy * ey[i] + f.Fz * ez[i];
                moment[i] = f.Mx * ex[i] + f.My * ey[i] + f.Mz * ez[i];
            }
            return new Force(force[0], force[1], force[2], moment[0], moment[1], moment[2]);
        }
    }
}
