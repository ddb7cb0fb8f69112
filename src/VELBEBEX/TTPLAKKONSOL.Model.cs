using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Media;
using System.Windows.Media.Media3D;
using ALTAVO.elements;
using ALTAVO.slabend;
using BriefFiniteElementNet;

namespace VELBEBEX
{
    /// <summary>
    /// The console: the grids of the open project and its model in a 3D view. Each add-method puts one
    /// member into ProjectGlobalTTPLAKKonsol.model (nodes shared by location) and draws it.
    /// </summary>
    [System.ComponentModel.LicenseProvider(typeof(Licensing.ActivationLicenseProvider))]
    public partial class TTPLAKKONSOL
    {
        public TTPLAKKONSOL()
        {
            System.ComponentModel.LicenseManager.Validate(typeof(TTPLAKKONSOL), this);
            InitializeComponent();
        }

        private void toolStripMenuItemReport_Click(object sender, EventArgs e)
        {
            new PdfReports.PdfReportExporter().ExportReport();
        }

        private void toolStripMenuItemConnectionReport_Click(object sender, EventArgs e)
        {
            new PdfReports.PdfReportExporter().ExportConnectionReport();
        }

        /// <summary>
        /// Names each grid's columns by the grid and the gridline (DX1, DX2, ...); the first column holds the row's caption.
        /// </summary>
        public void setcolnames()
        {
            nameColumns(dataGridViewGridDX, "DX");
            nameColumns(dataGridViewGridDY, "DY");
            nameColumns(dataGridViewGridDZ, "DZ");
        }

        private static void nameColumns(DataGridView grid, string prefix)
        {
            for (int i = 1; i < grid.ColumnCount; i++)
            {
                grid.Columns[i].Name = prefix + i;
                grid.Columns[i].HeaderText = prefix + i;
            }
        }

        /// <summary>
        /// Whether a floor or a slab triangle of the project covers the point.
        /// </summary>
        public bool nodeHasFloor(double x, double y, double z)
        {
            foreach (Cls_Floor floor in ProjectGlobalTTPLAKKonsol.listFloor)
            {
                if (onTriangle(x, y, z, floor.n1, floor.n2, floor.n3) || onTriangle(x, y, z, floor.n1, floor.n3, floor.n4))
                    return true;
            }
            foreach (CTriangleFloor triangle in ProjectGlobalTTPLAKKonsol.listTriangleFloor)
            {
                if (onTriangle(x, y, z, triangle.n1, triangle.n2, triangle.n3))
                    return true;
            }
            return false;
        }

        // Whether the point lies in the plane of the triangle a-b-c, inside it or on its edges.
        private static bool onTriangle(double x, double y, double z, CFloorCorner a, CFloorCorner b, CFloorCorner c)
        {
            Vector3D u = new Vector3D(b.x - a.x, b.y - a.y, b.z - a.z), v = new Vector3D(c.x - a.x, c.y - a.y, c.z - a.z);
            Vector3D w = new Vector3D(x - a.x, y - a.y, z - a.z);
            Vector3D normal = Vector3D.CrossProduct(u, v);
            if (normal.Length == 0 || Math.Abs(Vector3D.DotProduct(w, normal)) > 1e-6 * normal.Length)
                return false;
            double uu = Vector3D.DotProduct(u, u), uv = Vector3D.DotProduct(u, v), vv = Vector3D.DotProduct(v, v);
            double wu = Vector3D.DotProduct(w, u), wv = Vector3D.DotProduct(w, v), d = uv * uv - uu * vv;
            double s = (uv * wv - vv * wu) / d, t = (uv * wu - uu * wv) / d;
            return s >= -1e-9 && t >= -1e-9 && s + t <= 1 + 1e-9;
        }

        /// <summary>
        /// A frame member with its section and concrete class, hinged at its end when asked.
        /// </summary>
        public void addElement6(double x1, double y1, double z1, double x2, double y2, double z2, SectionGeometry geometry, double elementClass, string label, bool hingedAtEnd)
        {
            addFrame(x1, y1, z1, x2, y2, z2, geometry, elementClass, label, false, hingedAtEnd);
        }

        // An I beam, a rectangular beam and a bridge beam: frame members hinged at their start and end as asked.
        public void addElement6IKiris(double x1, double y1, double z1, double x2, double y2, double z2, double elementClass, string label, bool hingedAtStart, bool hingedAtEnd)
        {
            addFrame(x1, y1, z1, x2, y2, z2, null, elementClass, label, hingedAtStart, hingedAtEnd);
        }

        public void addElement6Dikdortgen(double x1, double y1, double z1, double x2, double y2, double z2, double elementClass, string label, bool hingedAtStart, bool hingedAtEnd)
        {
            addFrame(x1, y1, z1, x2, y2, z2, null, elementClass, label, hingedAtStart, hingedAtEnd);
        }

        public void addElement6KopruKiris(double x1, double y1, double z1, double x2, double y2, double z2, double elementClass, string label, bool hingedAtStart, bool hingedAtEnd)
        {
            addFrame(x1, y1, z1, x2, y2, z2, null, elementClass, label, hingedAtStart, hingedAtEnd);
        }

        /// <summary>
        /// A precast roof truss (makas) from its start to its end.
        /// </summary>
        public void addMakasFile(double x1, double y1, double z1, double x2, double y2, double z2, string label)
        {
            addFrame(x1, y1, z1, x2, y2, z2, null, 0, label, false, false);
        }

        /// <summary>
        /// The purlins (aşık) between neighbouring steel trusses: members along X, the first at the trusses' start
        /// and then one every aşıkAralıgı up to the last Y gridline, which counts within rounding.
        /// </summary>
        public void addAşıkElementsTrussMakasFile()
        {
            List<Element_SteelTruss> trusses = ProjectGlobalTTPLAKKonsol.listSteelTrussMakas.OrderBy(t => t.StartNode.Location.X).ToList();
            double spacing = ProjectGlobalTTPLAKKonsol.aşıkAralıgı, yEnd = ProjectGlobalTTPLAKKonsol.listDY.Sum();
            for (int i = 1; i < trusses.Count; i++)
            {
                BriefFiniteElementNet.Point a = trusses[i - 1].StartNode.Location, b = trusses[i].StartNode.Location;
                int count = spacing > 0 ? (int)Math.Floor((yEnd - a.Y) / spacing + 1e-9) : 0;
                for (int k = 0; k <= count; k++)
                {
                    double y = a.Y + k * spacing;
                    addFrame(a.X, y, a.Z, b.X, y, b.Z, null, 0, "Aşık" + ProjectGlobalTTPLAKKonsol.eName++, false, false);
                }
            }
        }

        // Walls: four-cornered plates tied rigidly to their nodes.
        public void addPerdeXFile(double x0, double y0, double z0, double x1, double y1, double z1, double x2, double y2, double z2, double x3, double y3, double z3, double thickness, double fck, VELBEBEX.elements.Element_PerdeX perde)
        {
            addPlate(null, thickness, fck, false, x0, y0, z0, x1, y1, z1, x2, y2, z2, x3, y3, z3);
        }

        public void addPerdeYFile(double x0, double y0, double z0, double x1, double y1, double z1, double x2, double y2, double z2, double x3, double y3, double z3, double thickness, double fck, VELBEBEX.elements.Element_PerdeY perde)
        {
            addPlate(null, thickness, fck, false, x0, y0, z0, x1, y1, z1, x2, y2, z2, x3, y3, z3);
        }

        // Slabs: four-cornered plates labelled by their slab type, tied rigidly to their nodes or (released) hinged.
        public void addSlabFile(double x1, double y1, double z1, double x2, double y2, double z2, double x3, double y3, double z3, double x4, double y4, double z4, double thickness, double elementClass, string slabType, Cls_Floor floor)
        {
            addPlate(slabType, thickness, elementClass, false, x1, y1, z1, x2, y2, z2, x3, y3, z3, x4, y4, z4);
        }

        public void addSlabReleasedFile(double x1, double y1, double z1, double x2, double y2, double z2, double x3, double y3, double z3, double x4, double y4, double z4, double thickness, double elementClass, string slabType, Cls_Floor floor)
        {
            addPlate(slabType, thickness, elementClass, true, x1, y1, z1, x2, y2, z2, x3, y3, z3, x4, y4, z4);
        }

        // Slab triangles: three-cornered plates tied rigidly to their nodes or (released) hinged.
        public void addSlabTriangle(double x1, double y1, double z1, double x2, double y2, double z2, double x3, double y3, double z3, CTriangleFloor triangle)
        {
            addPlate(null, 0, 0, false, x1, y1, z1, x2, y2, z2, x3, y3, z3);
        }

        public void addSlabTriangleReleased(double x1, double y1, double z1, double x2, double y2, double z2, double x3, double y3, double z3, CTriangleFloor triangle)
        {
            addPlate(null, 0, 0, true, x1, y1, z1, x2, y2, z2, x3, y3, z3);
        }

        private void addFrame(double x1, double y1, double z1, double x2, double y2, double z2, SectionGeometry geometry, double elementClass, string label, bool hingedAtStart, bool hingedAtEnd)
        {
            FrameElement2Node frame = new FrameElement2Node(ProjectGlobalTTPLAKKonsol.getNode(x1, y1, z1), ProjectGlobalTTPLAKKonsol.getNode(x2, y2, z2));
            frame.Label = label;
            frame.Geometry = geometry;
            frame.MaterialClass = elementClass;
            frame.HingedAtStart = hingedAtStart;
            frame.HingedAtEnd = hingedAtEnd;
            ProjectGlobalTTPLAKKonsol.model.Elements.Add(frame);
            drawElement(Colors.SteelBlue, new Point3D(x1, y1, z1), new Point3D(x2, y2, z2));
        }

        // corners: x, y, z of each corner in turn.
        private void addPlate(string label, double thickness, double elementClass, bool hinged, params double[] corners)
        {
            Node[] nodes = new Node[corners.Length / 3];
            Point3D[] points = new Point3D[nodes.Length];
            for (int i = 0; i < nodes.Length; i++)
            {
                nodes[i] = ProjectGlobalTTPLAKKonsol.getNode(corners[3 * i], corners[3 * i + 1], corners[3 * i + 2]);
                points[i] = new Point3D(corners[3 * i], corners[3 * i + 1], corners[3 * i + 2]);
            }
            PlateElement plate = new PlateElement(nodes);
            plate.Label = label;
            plate.Thickness = thickness;
            plate.MaterialClass = elementClass;
            plate.Hinged = hinged;
            ProjectGlobalTTPLAKKonsol.model.Elements.Add(plate);
            drawElement(Colors.LightGray, points);
        }

        /// <summary>
        /// Draws one element as one visual in MainViewport: a frame (two points) as a thin box along its axis, a
        /// plate (three or four corners in turn) as a flat face. Unlit colours, seen from both sides.
        /// </summary>
        private void drawElement(Color color, params Point3D[] points)
        {
            MeshGeometry3D mesh = new MeshGeometry3D();
            if (points.Length == 2)
            {
                Vector3D axis = points[1] - points[0];
                Vector3D side = Vector3D.CrossProduct(axis, new Vector3D(0, 0, 1));
                if (side.Length == 0)
                    side = new Vector3D(1, 0, 0);
                Vector3D up = Vector3D.CrossProduct(side, axis);
                side.Normalize();
                up.Normalize();
                side *= 0.1;
                up *= 0.1;
                foreach (Point3D end in points)
                {
                    mesh.Positions.Add(end + side + up);
                    mesh.Positions.Add(end - side + up);
                    mesh.Positions.Add(end - side - up);
                    mesh.Positions.Add(end + side - up);
                }
                for (int k = 0; k < 4; k++)
                {
                    int next = (k + 1) % 4;
                    foreach (int index in new int[] { k, next, 4 + next, k, 4 + next, 4 + k })
                        mesh.TriangleIndices.Add(index);
                }
            }
            else
            {
                foreach (Point3D point in points)
                    mesh.Positions.Add(point);
                for (int k = 1; k + 1 < points.Length; k++)
                {
                    mesh.TriangleIndices.Add(0);
                    mesh.TriangleIndices.Add(k);
                    mesh.TriangleIndices.Add(k + 1);
                }
            }
            Material material = new EmissiveMaterial(new SolidColorBrush(color));
            GeometryModel3D model = new GeometryModel3D(mesh, material);
            model.BackMaterial = material;
            MainViewport.Children.Add(new ModelVisual3D { Content = model });
        }
    }
}
