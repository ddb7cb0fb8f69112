using System;
using BriefFiniteElementNet;

namespace ALTAVO.mesh
{
    // Precast beams a project holds by their end nodes; the console adds them to the model again.

    [Serializable]
    public class CMeshedMakas
    {
        public string Label;
        public Node StartNode, EndNode;
    }

    [Serializable]
    public class CMeshedIKiris
    {
        public string Label;
        public Node StartNode, EndNode;
    }

    [Serializable]
    public class CMeshedDikdortgenKiris
    {
        public string Label;
        public Node StartNode, EndNode;
    }

    [Serializable]
    public class CMeshedKopruKiris
    {
        public string Label;
        public Node StartNode, EndNode;
    }
}
