/*
 * Holds one saved project as a single serializable object. Most fields share their name and type
 * with a static field of the console's globals: ProjectGlobalTTPLAKKonsol, CElemanSteelClasses,
 * CRebarDiaList, CCatiDiyafram and CPerformanceGlobal. The grids are the exception, kept as text
 * here but as numbers in the console. BinaryFormatter matches fields by name when it reads a file,
 * so renaming a field or type here, or moving it to another namespace, stops older project files
 * from opening.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using ALTAVO.elements;
using ALTAVO.materials;
using ALTAVO.mesh;
using ALTAVO.performance.nonlineerperformans;
using ALTAVO.sections;
using ALTAVO.slabend;

namespace ALTAVO.main
{
    /// <summary>
    /// A saved console project, as the project file holds it (BinaryFormatter).
    /// </summary>
    [Serializable]
    public class MyDataTTPKONSOL
    {
        // The grids: one text per gridline spacing; an X spacing may carry a truss mark ("6-makas").
        public List<string> listDX, listDY, listDZ;

        /// <summary>
        /// BriefFiniteElementNet's assembly is one of the two that FemNetSerializationBinderFAB
        /// searches by full type name, so the model's own types bind on reading.
        /// </summary>
        public BriefFiniteElementNet.Model model;
        public string rigid;

        /// <summary>
        /// Keys and values must be primitives, strings, the framework collections the binder lists,
        /// or types of this program or BriefFiniteElementNet. Any other type makes the binder
        /// refuse the file.
        /// </summary>
        public Hashtable hashJointRestraints, hashElementParabolicProfiles, hashKolonKirisPerformans, hashKolonb,
            hashElementsSec, hashSoketResults, hashDrawingElementNameList, hashCustomLoads;

        /// <summary>
        /// These two and the two hinge lists below mirror CPerformanceGlobal; its
        /// hashKolonKirisPerformans is the table of the same name above.
        /// </summary>
        public double BilgiDuzeyKatsayısı;
        public string hedefPerformansDuzeyi;
        public List<CSpringHingeInfo> springHingeList;
        public List<CManderHingeInfo> manderHingeList;

        /// <summary>
        /// The thirteen steel grades mirror CElemanSteelClasses field for field, each of which
        /// starts as a CSteelB420C.
        /// </summary>
        public CSteelMaterial colonBoyunaClass, colonEtriyeClass, temelClass, askBoyunaClass, askEtriyeClass,
            ttpBoyunaClass, ttpEtriyeClass, kirisBoyunaClass, kirisEtriyeClass, olukBoyunaClass, olukEtriyeClass,
            mksBoyunaClass, mksEtriyeClass;
        public int plakaKalinligi;
        /// <summary>
        /// Mirror CRebarDiaList, whose starting values are 8, 8, 14, 12 and 8.
        /// </summary>
        public int diaMakasEtriyeSoCap, diaMakasEtriyeSkCap, diaFoundationAlt, diaFoundationUst, diaKolonEtriyeCap;

        public string isBodrumluBina, isSocketedFoundation, isesnekderz, soketTipi, zeminSınıfı, projeSpecs;
        public double RUst, ZBodrumKatlarinToplamYuksekligi, boylamX, enlemY, kaplama;
        public double CKirişSınıfı, COGKirişSınıfı, CKolonSınıfı, CÖGAşıkSınıfı, CBTAşıkSınıfı, CÖGMakasSınıfı,
            CBTMakasSınıfı, CÖGTTPlakSınıfı, CBTTTPlakSınıfı, COlukSınıfı, COGOlukSınıfı, CToppingSınıfı, CTemelSınıfı;
        public bool useRoofDiyafram, use09GTemel, useNegativeTemelCheck, otomatikKayıtYapsın;
        public double catiKaplamaThickness;
        /// <summary>
        /// These two and fy below mirror CCatiDiyafram, which starts them at 4, 4 and 255.
        /// </summary>
        public int trifonSayısıByMetre, trifonvidacap;
        public double fy, kMaxMafsallı, fpk, zem, yatakKatsayısı, karYükü, catıKaplamaYükü, catıTesisatYükü, catıEgim,
            aşıkAralıgı, I, zemintabliye, n, temelboyut, bağkirişiboyut, temelderinligi, topping;
        public double duvarBirimKütle, duvarEni, rijitlikKirisiWidth, rijitlikKirisiHeight, mahyaAsikMesafe;
        /// <summary>
        /// The earthquake and temperature values that ProjectGlobalTTPLAKKonsol.clearLoads sets
        /// back to zero.
        /// </summary>
        public double Ss_DD2, S1_DD2, Ss_DD3, S1_DD3, deltaT;
        public int BKS, DD;

        /// <summary>
        /// Same names and element types as the console's member lists, which clearAllLists
        /// recreates empty.
        /// </summary>
        public List<Cls_Floor> listFloor;
        public List<CTriangleFloor> listTriangleFloor, listTriangleCati;
        public ArrayList listVincler;
        public List<Element_DuvarPerdeAltıTemelX> listDuvarPerdeAltıX;
        public List<Element_DuvarPerdeAltıTemelY> listDuvarPerdeAltıY;
        public List<Element_Fener> listFener;
        public List<VELBEBEX.elements.Element_PerdeXCollection> listPerdeX;
        public List<VELBEBEX.elements.Element_PerdeYCollection> listPerdeY;
        public List<VELBEBEX.elements.Element_PanelX> listPanelX;
        public List<VELBEBEX.elements.Element_PanelY> listPanelY;
        public List<Element_BagKirişi> listBkX, listBkY;
        public List<CTemelKesit> listTekilTemel;
        public List<Element_MatFoundation> listMatTemel;
        public List<Element_SeritTemelX> listSeritTemelX;
        public List<Element_SeritTemelY> listSeritTemelY;
        public List<Element_KirisSeritTemelX> listKirisSeritTemelX;
        public List<Element_KirisSeritTemelY> listKirisSeritTemelY;
        public List<Element_PerdeTemelX> listPerdeTemelX;
        public List<Element_PerdeTemelY> listPerdeTemelY;
        public List<CMeshedMakas> listMakas;
        public List<Element_SteelTruss> listSteelTrussMakas;
        public List<CMeshedIKiris> listIKiris;
        public List<CMeshedDikdortgenKiris> listDikdortgentKiris;
        public List<CMeshedKopruKiris> listKopruKiris;
    }
}
