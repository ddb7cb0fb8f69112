// Stand-in for BriefFiniteElementNet (a finite-element library that no registry serves): a plain model
// with no solver. Only the members that the program calls are here: the model with its nodes and
// elements, the node with its location, the point, the element with its label, nodes and material class,
// the load combination and the force.
using System;
using System.Collections.Generic;

namespace BriefFiniteElementNet
{
    /// <summary>
    /// The nodes and elements of a structure.
    /// </summary>
    [Serializable]
    public class Model
    {
        public List<Node> Nodes { get; } = new List<Node>();
        public List<Element> Elements { get; } = new List<Element>();
    }

    [Serializable]
    public struct Point
    {
        public Point(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        public double X { get; set; }
        public double Y { get; set; }
        public double Z { get; set; }
    }

    [Serializable]
    public class Node
    {
        public Node(double x, double y, double z)
        {
            Location = new Point(x, y, z);
        }

        public Point Location { get; set; }
    }

    [Serializable]
    public abstract class Element
    {
        public string Label { get; set; }
        public Node[] Nodes { get; set; }

        /// <summary>
        /// The material's strength class as the program gives it (for concrete, e.g. 30 for C30).
        /// </summary>
        public double MaterialClass { get; set; }
    }

    /// <summary>
    /// A load combination; the end forces of a solved element are kept per combination.
    /// </summary>
    [Serializable]
    public class LoadCombination
    {
    }

    /// <summary>
    /// Forces (Fx, Fy, Fz) and moments (Mx, My, Mz) along and about three axes.
    /// </summary>
    [Serializable]
    public struct Force
    {
        public Force(double fx, double fy, double fz, double mx, double my, double mz)
        {
            Fx = fx;
            Fy = fy;
            Fz = fz;
            Mx = mx;
            My = my;
            Mz = mz;
        }

        public double Fx { get; set; }
        public double Fy { get; set; }
        public double Fz { get; set; }
        public double Mx { get; set; }
        public double My { get; set; }
        public double Mz { get; set; }
    }
}
