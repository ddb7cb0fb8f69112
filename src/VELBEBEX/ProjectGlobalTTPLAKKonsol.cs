/*
 * Keeps the project open in the console in static fields the whole program shares: the
 * finite-element model, the grid, member lists, lookup tables, connection and material settings,
 * loads, and the counters that name new items. The static constructor runs clearAllLists once, so
 * every list and table exists before first use; the settings dialog's newProject calls it again to
 * start a blank project. getNode lets elements such as Element_SteelTruss share model nodes by
 * location. clearLoads zeroes only the earthquake and temperature values.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using ALTAVO.elements;
using ALTAVO.mesh;
using ALTAVO.sections;
using ALTAVO.slabend;
using BriefFiniteElementNet;

namespace VELBEBEX
{
    /// <summary>
    /// The project open in the console: its grid, model, members, materials and loads.
    /// </summary>
    public static class ProjectGlobalTTPLAKKonsol
    {
        /// <summary>
        /// The model getNode searches and adds to; clearAllLists replaces it, so nodes taken from
        /// an earlier model no longer belong to the project.
        /// </summary>
        public static Model model;

        // Gridline spacings (each list starts with 0), the X positions of truss gridlines, and the grid points.
        public static List<double> listDX, listDY, listDZ, listDXMakas;
        public static List<GridPointXYZ> listGridPointXYZ;

        /// <summary>
        /// A Hashtable lookup of a missing key returns null rather than throwing, so readers must
        /// test for null.
        /// </summary>
        public static Hashtable hashJointRestraints, hashKolonb, hashElementSections, hashSoketResults,
            hashDrawingElementNameList, hashCustomLoads;

        /// <summary>
        /// clearAllLists gives these new instances instead of clearing them, so code holding an old
        /// list still sees the previous project's items.
        /// </summary>
        public static List<Cls_Floor> listFloor;
        public static List<CTriangleFloor> listTriangleFloor, listTriangleCati;
        public static ArrayList listVincler;
        public static List<Element_DuvarPerdeAltıTemelX> listDuvarPerdeAltıX;
        public static List<Element_DuvarPerdeAltıTemelY> listDuvarPerdeAltıY;
        public static List<Element_Fener> listFener;
        public static List<elements.Element_PerdeXCollection> listPerdeX;
        public static List<elements.Element_PerdeYCollection> listPerdeY;
        public static List<elements.Element_PanelX> listPanelX;
        public static List<elements.Element_PanelY> listPanelY;
        public static List<Element_BagKirişi> listBkX, listBkY;
        public static List<CTemelKesit> listTekilTemel;
        public static List<Element_MatFoundation> listMatTemel;
        public static List<Element_SeritTemelX> listSeritTemelX;
        public static List<Element_SeritTemelY> listSeritTemelY;
        public static List<Element_KirisSeritTemelX> listKirisSeritTemelX;
        public static List<Element_KirisSeritTemelY> listKirisSeritTemelY;
        public static List<Element_PerdeTemelX> listPerdeTemelX;
        public static List<Element_PerdeTemelY> listPerdeTemelY;
        public static List<CMeshedMakas> listMakas;
        public static List<Element_SteelTruss> listSteelTrussMakas;
        public static List<CMeshedIKiris> listIKiris;
        public static List<CMeshedDikdortgenKiris> listDikdortgentKiris;
        public static List<CMeshedKopruKiris> listKopruKiris;

        // Connections between the members (MAB: the connection types of the floors and the roof).
        public static bool isArakatMafsallıConnection = true, isCompleteMafsalConnection, isArakatRigidConnectionMAB3,
            isCompleteRigidConnectionMAB3, isArakatRigidConnectionMAB1, isCompleteRigidConnectionMAB1,
            isCompleteArakatVeCatiRigidConnectionMAB3, isCompleteArakatVeCatiRigidConnectionMAB1, isBagımsızTemel;
        /// <summary>
        /// Starting values only: clearAllLists resets neither these nor the connection flags above,
        /// so a new project keeps what the last one set. ProjectGlobal reads the MAB1 and MAB3
        /// flags from here for the connection report.
        /// </summary>
        public static double RMafsallı = 3, RRigid = 5, RUst = 3, kMaxMafsallı = 2;

        // Concrete classes (strength in MPa, e.g. 30 for C30).
        public static double CKirişSınıfı, COGKirişSınıfı, CKolonSınıfı, CÖGAşıkSınıfı, CBTAşıkSınıfı, CÖGMakasSınıfı,
            CBTMakasSınıfı, CÖGTTPlakSınıfı, CBTTTPlakSınıfı, COlukSınıfı, COGOlukSınıfı, CToppingSınıfı, CTemelSınıfı,
            CBTSundurmaSınıfı;

        /// <summary>
        /// Defaults "NO", "YOK", "no" and "C30"; zeminSınıfı and projeSpecs start null. Like the
        /// concrete classes and the values below, clearAllLists leaves them unchanged.
        /// </summary>
        public static string isSocketedFoundation = "NO", isBodrumluBina = "YOK", isesnekderz = "no", soketTipi = "C30",
            zeminSınıfı, projeSpecs;
        public static double ZBodrumKatlarinToplamYuksekligi, boylamX, enlemY, döşemekaplama, catiKaplamaThickness, fpk,
            qt, yatakKatsayısı, karYükü, catıKaplamaYükü, catıTesisatYükü, catıEgim, aşıkAralıgı, I, zemintabliye, n,
            temelboyut, bağkirişiboyut, temelderinligi, topping, duvarBirimKütle, duvarEni, rijitlikKirisiWidth,
            rijitlikKirisiHeight, mahyaAsikMesafe;
        /// <summary>
        /// All four start false.
        /// </summary>
        public static bool useRoofDiyafram, use09GTemel, useNegativeTemelCheck, otomatikKayıtYapsın;

        // Earthquake (spectral accelerations Ss and S1 for two levels, building class, earthquake level) and temperature loads.
        public static double Ss_DD2, S1_DD2, Ss_DD3, S1_DD3, deltaT;
        /// <summary>
        /// Start at 0, the same value clearLoads sets them to.
        /// </summary>
        public static int BKS, DD;

        // Name counters: the number the next member, gridline or node of each kind gets.
        public static int nodeNumber, aralıkNameX, aralıkNameY, aralıkNameZ, slabName, beamNameIndependentKiris, colName,
            colName2, olukName, sundurmaName, beamNamet, beamName, beamNameBDK, beamNameIM, beamNameI, beamNameVinc,
            beamNameTTP, seritTemel, matTemel, eName, xName, makName;

        // The lists, tables and counters start as clearAllLists leaves them.
        static ProjectGlobalTTPLAKKonsol()
        {
            // A static constructor runs once, before the first access to any member, so the model
            // and lists are never null on first use.
            clearAllLists();
        }

        /// <summary>
        /// Empties the project's model, lists and tables and resets the name counters.
        /// </summary>
        public static void clearAllLists()
        {
            model = new Model();
            listDX = new List<double>();
            // Element_SteelTruss spans to listDY.Sum(), so spacings {0, 6, 6} put its far end at y
            // = 12, and this empty list puts it at y = 0.
            listDY = new List<double>();
            listDZ = new List<double>();
            listDXMakas = new List<double>();
            listGridPointXYZ = new List<GridPointXYZ>();
            hashJointRestraints = new Hashtable();
            hashKolonb = new Hashtable();
            hashElementSections = new Hashtable();
            hashSoketResults = new Hashtable();
            hashDrawingElementNameList = new Hashtable();
            hashCustomLoads = new Hashtable();
            listFloor = new List<Cls_Floor>();
            listTriangleFloor = new List<CTriangleFloor>();
            listTriangleCati = new List<CTriangleFloor>();
            listVincler = new ArrayList();
            listDuvarPerdeAltıX = new List<Element_DuvarPerdeAltıTemelX>();
            listDuvarPerdeAltıY = new List<Element_DuvarPerdeAltıTemelY>();
            listFener = new List<Element_Fener>();
            listPerdeX = new List<elements.Element_PerdeXCollection>();
            listPerdeY = new List<elements.Element_PerdeYCollection>();
            listPanelX = new List<elements.Element_PanelX>();
            listPanelY = new List<elements.Element_PanelY>();
            listBkX = new List<Element_BagKirişi>();
            listBkY = new List<Element_BagKirişi>();
            listTekilTemel = new List<CTemelKesit>();
            listMatTemel = new List<Element_MatFoundation>();
            listSeritTemelX = new List<Element_SeritTemelX>();
            listSeritTemelY = new List<Element_SeritTemelY>();
            listKirisSeritTemelX = new List<Element_KirisSeritTemelX>();
            listKirisSeritTemelY = new List<Element_KirisSeritTemelY>();
            listPerdeTemelX = new List<Element_PerdeTemelX>();
            listPerdeTemelY = new List<Element_PerdeTemelY>();
            listMakas = new List<CMeshedMakas>();
            listSteelTrussMakas = new List<Element_SteelTruss>();
            listIKiris = new List<CMeshedIKiris>();
            listDikdortgentKiris = new List<CMeshedDikdortgenKiris>();
            listKopruKiris = new List<CMeshedKopruKiris>();
            // The hinge lists and column-beam table of CPerformanceGlobal are reset with the
            // project; its coefficient and target level are not.
            ALTAVO.performance.CPerformanceGlobal.springHingeList = new List<ALTAVO.performance.nonlineerperformans.CSpringHingeInfo>();
            ALTAVO.performance.CPerformanceGlobal.manderHingeList = new List<ALTAVO.performance.nonlineerperformans.CManderHingeInfo>();
            ALTAVO.performance.CPerformanceGlobal.hashKolonKirisPerformans = new Hashtable();

            // Every counter restarts at 1 except colName2 and xName.
            nodeNumber = 1;
            aralıkNameX = aralıkNameY = aralıkNameZ = 1;
            slabName = beamNameIndependentKiris = colName = olukName = sundurmaName = beamNamet = beamName = beamNameBDK = 1;
            beamNameIM = beamNameI = beamNameVinc = beamNameTTP = seritTemel = matTemel = eName = makName = 1;
            // colName2 restarts at 50001 and xName at 0, unlike the counters above.
            colName2 = 50001;
            xName = 0;
        }

        /// <summary>
        /// Empties the earthquake and temperature loads (the file sets them again after the model is rebuilt).
        /// </summary>
        public static void clearLoads()
        {
            // Only these six values are zeroed; the grid, model and members stay as they are.
            Ss_DD2 = S1_DD2 = Ss_DD3 = S1_DD3 = 0;
            deltaT = 0;
            BKS = DD = 0;
        }

        /// <summary>
        /// The model's node at a location, added when the model has none there yet: elements share nodes by location.
        /// </summary>
        public static Node getNode(double x, double y, double z)
        {
            // A linear scan over every node, so each call costs time in proportion to the node
            // count, and the first node within tolerance wins.
            foreach (Node node in model.Nodes)
            {
                // Each axis is tested on its own, a box rather than a distance: a point 0.0000005
                // off on x, y and z still matches, since 5e-7 < 1e-6.
                if (Math.Abs(node.Location.X - x) < 1e-6 && Math.Abs(node.Location.Y - y) < 1e-6 && Math.Abs(node.Location.Z - z) < 1e-6)
                    return node;
            }
            // A node is added only here, so a second call at the same location returns this same
            // node.
            Node added = new Node(x, y, z);
            model.Nodes.Add(added);
            return added;
        }
    }

    /// <summary>
    /// A point of the grid and whether a floor covers it.
    /// </summary>
    public class GridPointXYZ
    {
        public double x, y, z;
        public bool hasFloor;

        /// <summary>
        /// Stores the four values as given, without any check.
        /// </summary>
        public GridPointXYZ(double x, double y, double z, bool hasFloor)
        {
            this.x = x;
            this.y = y;
            this.z = z;
            this.hasFloor = hasFloor;
        }
    }
}
