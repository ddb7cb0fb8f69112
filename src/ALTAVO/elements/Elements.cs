using System;
using System.Linq;
using BriefFiniteElementNet;
using VELBEBEX;

namespace ALTAVO.elements
{
    // Foundations and other members a project holds; the console keeps them as the file gives them.

    [Serializable]
    public class Element_SeritTemelX
    {
        public string Label;
        public string status;
    }

    [Serializable]
    public class Element_SeritTemelY
    {
        public string Label;
        public string status;
    }

    [Serializable]
    public class Element_KirisSeritTemelX
    {
        public string Label;
        public string status;
    }

    [Serializable]
    public class Element_KirisSeritTemelY
    {
        public string Label;
        public string status;
    }

    [Serializable]
    public class Element_MatFoundation
    {
        public string Label;
        public string status;
    }

    [Serializable]
    public class Element_PerdeTemelX
    {
    }

    [Serializable]
    public class Element_PerdeTemelY
    {
    }

    [Serializable]
    public class Element_DuvarPerdeAltıTemelX
    {
    }

    [Serializable]
    public class Element_DuvarPerdeAltıTemelY
    {
    }

    [Serializable]
    public class Element_Fener
    {
    }

    [Serializable]
    public class Element_BagKirişi
    {
    }

    /// <summary>
    /// A steel roof truss standing at its start point and spanning along Y to the last Y gridline.
    /// </summary>
    [Serializable]
    public class Element_SteelTruss
    {
        public string Label;
        public SectionGeometry sec;
        public Node StartNode;

        public Element_SteelTruss(string label, SectionGeometry sec, double x, double y, double z)
        {
            Label = label;
            this.sec = sec;
            StartNode = new Node(x, y, z);
        }

        /// <summary>
        /// Adds the truss to the console's model as one frame element.
        /// </summary>
        public void addElementstoModel()
        {
            Point start = StartNode.Location;
            FrameElement2Node frame = new FrameElement2Node(ProjectGlobalTTPLAKKonsol.getNode(start.X, start.Y, start.Z),
                ProjectGlobalTTPLAKKonsol.getNode(start.X, ProjectGlobalTTPLAKKonsol.listDY.Sum(), start.Z));
            frame.Label = Label;
            frame.Geometry = sec;
            ProjectGlobalTTPLAKKonsol.model.Elements.Add(frame);
        }
    }
}
