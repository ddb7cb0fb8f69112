/*
 * Writes the open project to one file. serializeData gathers the console's three grid rows, the
 * analysis model and the project settings held in static classes into one
 * ALTAVO.main.MyDataTTPKONSOL object, then hands that object to a BinaryFormatter. gridValues
 * reads the grids, and rigidName turns the set of connection flags into one name; everything else
 * is read straight from the statics. Every value is gathered before the file is opened, so an
 * exception while gathering leaves an existing file untouched.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using ALTAVO.catidiyafram;
using ALTAVO.materials;
using ALTAVO.performance;
using ALTAVO.rebar;

namespace VELBEBEX
{
    public partial class TTPLAKKONSOL
    {
        /// <summary>
        /// Saves the open project: the mirror of deserializeData (the grids' values, the globals, the model).
        /// </summary>
        public void serializeData(String fileName)
        {
            // BinaryFormatter writes this object and everything it reaches as one graph, so every
            // type reachable from it must be marked [Serializable], or Serialize throws a
            // SerializationException.
            ALTAVO.main.MyDataTTPKONSOL myd = new ALTAVO.main.MyDataTTPKONSOL();
            // Each grid contributes only the non-empty values of its first row from column 1 on;
            // column 0 holds the row's caption and is not saved.
            myd.listDX = gridValues(dataGridViewGridDX);
            myd.listDY = gridValues(dataGridViewGridDY);
            myd.listDZ = gridValues(dataGridViewGridDZ);
            // BinaryFormatter keeps object identity within one graph, so a node that several
            // elements share is written once and is read back as a single shared node.
            myd.model = ProjectGlobalTTPLAKKonsol.model;
            // The connection flags are stored as one name rather than one field each; rigidName
            // decides which flag wins when more than one is set.
            myd.rigid = rigidName();

            // The per-joint and per-element tables come from ProjectGlobalTTPLAKKonsol, except the
            // column and beam performance table, which comes from CPerformanceGlobal;
            // hashElementsSec is filled from hashElementSections.
            myd.hashJointRestraints = ProjectGlobalTTPLAKKonsol.hashJointRestraints;
            myd.hashElementParabolicProfiles = new Hashtable();
            myd.hashKolonKirisPerformans = CPerformanceGlobal.hashKolonKirisPerformans;
            myd.hashKolonb = ProjectGlobalTTPLAKKonsol.hashKolonb;
            myd.hashElementsSec = ProjectGlobalTTPLAKKonsol.hashElementSections;
            myd.hashSoketResults = ProjectGlobalTTPLAKKonsol.hashSoketResults;
            myd.hashDrawingElementNameList = ProjectGlobalTTPLAKKonsol.hashDrawingElementNameList;
            myd.hashCustomLoads = ProjectGlobalTTPLAKKonsol.hashCustomLoads;

            // The performance settings and the spring and Mander hinge lists, all from
            // CPerformanceGlobal.
            myd.BilgiDuzeyKatsayısı = CPerformanceGlobal.BilgiDuzeyKatsayısı;
            myd.hedefPerformansDuzeyi = CPerformanceGlobal.hedefPerformansDuzeyi;
            myd.springHingeList = CPerformanceGlobal.springHingeList;
            myd.manderHingeList = CPerformanceGlobal.manderHingeList;

            // The steel classes and rebar diameters kept in CElemanSteelClasses and CRebarDiaList.
            myd.colonBoyunaClass = CElemanSteelClasses.colonBoyunaClass;
            myd.colonEtriyeClass = CElemanSteelClasses.colonEtriyeClass;
            myd.temelClass = CElemanSteelClasses.temelClass;
            myd.askBoyunaClass = CElemanSteelClasses.askBoyunaClass;
            myd.askEtriyeClass = CElemanSteelClasses.askEtriyeClass;
            myd.ttpBoyunaClass = CElemanSteelClasses.ttpBoyunaClass;
            myd.ttpEtriyeClass = CElemanSteelClasses.ttpEtriyeClass;
            myd.kirisBoyunaClass = CElemanSteelClasses.kirisBoyunaClass;
            myd.kirisEtriyeClass = CElemanSteelClasses.kirisEtriyeClass;
            myd.olukBoyunaClass = CElemanSteelClasses.olukBoyunaClass;
            myd.olukEtriyeClass = CElemanSteelClasses.olukEtriyeClass;
            myd.mksBoyunaClass = CElemanSteelClasses.mksBoyunaClass;
            myd.mksEtriyeClass = CElemanSteelClasses.mksEtriyeClass;
            // plakaKalinligi is stored as an int through Convert.ToInt32; a value that cannot be
            // converted throws here, before any file is created.
            myd.plakaKalinligi = Convert.ToInt32(CElemanSteelClasses.plakaKalinligi);
            myd.diaMakasEtriyeSoCap = CRebarDiaList.diaMakasEtriyeSoCap;
            myd.diaMakasEtriyeSkCap = CRebarDiaList.diaMakasEtriyeSkCap;
            myd.diaFoundationAlt = CRebarDiaList.diaFoundationAlt;
            myd.diaFoundationUst = CRebarDiaList.diaFoundationUst;
            myd.diaKolonEtriyeCap = CRebarDiaList.diaKolonEtriyeCap;
            // The roof diaphragm settings from CCatiDiyafram.
            myd.trifonSayısıByMetre = CCatiDiyafram.trifonSayısıByMetre;
            myd.trifonvidacap = CCatiDiyafram.trifonvidacap;
            myd.fy = CCatiDiyafram.fy;

            // The project flags and scalar settings follow. Most saved names match the globals'
            // names, but kaplama is read from döşemekaplama and zem from qt, so renaming either
            // member on one side means changing the loading side with it.
            myd.isBodrumluBina = ProjectGlobalTTPLAKKonsol.isBodrumluBina;
            myd.isSocketedFoundation = ProjectGlobalTTPLAKKonsol.isSocketedFoundation;
            myd.isesnekderz = ProjectGlobalTTPLAKKonsol.isesnekderz;
            myd.soketTipi = ProjectGlobalTTPLAKKonsol.soketTipi;
            myd.zeminSınıfı = ProjectGlobalTTPLAKKonsol.zeminSınıfı;
            myd.projeSpecs = ProjectGlobalTTPLAKKonsol.projeSpecs;
            myd.RUst = ProjectGlobalTTPLAKKonsol.RUst;
            myd.ZBodrumKatlarinToplamYuksekligi = ProjectGlobalTTPLAKKonsol.ZBodrumKatlarinToplamYuksekligi;
            myd.boylamX = ProjectGlobalTTPLAKKonsol.boylamX;
            myd.enlemY = ProjectGlobalTTPLAKKonsol.enlemY;
            myd.kaplama = ProjectGlobalTTPLAKKonsol.döşemekaplama;
            myd.CKirişSınıfı = ProjectGlobalTTPLAKKonsol.CKirişSınıfı;
            myd.COGKirişSınıfı = ProjectGlobalTTPLAKKonsol.COGKirişSınıfı;
            myd.CKolonSınıfı = ProjectGlobalTTPLAKKonsol.CKolonSınıfı;
            myd.CÖGAşıkSınıfı = ProjectGlobalTTPLAKKonsol.CÖGAşıkSınıfı;
            myd.CBTAşıkSınıfı = ProjectGlobalTTPLAKKonsol.CBTAşıkSınıfı;
            myd.CÖGMakasSınıfı = ProjectGlobalTTPLAKKonsol.CÖGMakasSınıfı;
            myd.CBTMakasSınıfı = ProjectGlobalTTPLAKKonsol.CBTMakasSınıfı;
            myd.CÖGTTPlakSınıfı = ProjectGlobalTTPLAKKonsol.CÖGTTPlakSınıfı;
            myd.CBTTTPlakSınıfı = ProjectGlobalTTPLAKKonsol.CBTTTPlakSınıfı;
            myd.COlukSınıfı = ProjectGlobalTTPLAKKonsol.COlukSınıfı;
            myd.COGOlukSınıfı = ProjectGlobalTTPLAKKonsol.COGOlukSınıfı;
            myd.CToppingSınıfı = ProjectGlobalTTPLAKKonsol.CToppingSınıfı;
            myd.CTemelSınıfı = ProjectGlobalTTPLAKKonsol.CTemelSınıfı;
            myd.useRoofDiyafram = ProjectGlobalTTPLAKKonsol.useRoofDiyafram;
            myd.use09GTemel = ProjectGlobalTTPLAKKonsol.use09GTemel;
            myd.useNegativeTemelCheck = ProjectGlobalTTPLAKKonsol.useNegativeTemelCheck;
            myd.otomatikKayıtYapsın = ProjectGlobalTTPLAKKonsol.otomatikKayıtYapsın;
            myd.catiKaplamaThickness = ProjectGlobalTTPLAKKonsol.catiKaplamaThickness;
            myd.kMaxMafsallı = ProjectGlobalTTPLAKKonsol.kMaxMafsallı;
            myd.fpk = ProjectGlobalTTPLAKKonsol.fpk;
            myd.zem = ProjectGlobalTTPLAKKonsol.qt;
            myd.yatakKatsayısı = ProjectGlobalTTPLAKKonsol.yatakKatsayısı;
            myd.karYükü = ProjectGlobalTTPLAKKonsol.karYükü;
            myd.catıKaplamaYükü = ProjectGlobalTTPLAKKonsol.catıKaplamaYükü;
            myd.catıTesisatYükü = ProjectGlobalTTPLAKKonsol.catıTesisatYükü;
            myd.catıEgim = ProjectGlobalTTPLAKKonsol.catıEgim;
            myd.aşıkAralıgı = ProjectGlobalTTPLAKKonsol.aşıkAralıgı;
            myd.I = ProjectGlobalTTPLAKKonsol.I;
            myd.zemintabliye = ProjectGlobalTTPLAKKonsol.zemintabliye;
            myd.n = ProjectGlobalTTPLAKKonsol.n;
            myd.temelboyut = ProjectGlobalTTPLAKKonsol.temelboyut;
            myd.bağkirişiboyut = ProjectGlobalTTPLAKKonsol.bağkirişiboyut;
            myd.temelderinligi = ProjectGlobalTTPLAKKonsol.temelderinligi;
            myd.topping = ProjectGlobalTTPLAKKonsol.topping;
            myd.duvarBirimKütle = ProjectGlobalTTPLAKKonsol.duvarBirimKütle;
            myd.duvarEni = ProjectGlobalTTPLAKKonsol.duvarEni;
            myd.rijitlikKirisiWidth = ProjectGlobalTTPLAKKonsol.rijitlikKirisiWidth;
            myd.rijitlikKirisiHeight = ProjectGlobalTTPLAKKonsol.rijitlikKirisiHeight;
            myd.mahyaAsikMesafe = ProjectGlobalTTPLAKKonsol.mahyaAsikMesafe;
            myd.Ss_DD2 = ProjectGlobalTTPLAKKonsol.Ss_DD2;
            myd.S1_DD2 = ProjectGlobalTTPLAKKonsol.S1_DD2;
            myd.Ss_DD3 = ProjectGlobalTTPLAKKonsol.Ss_DD3;
            myd.S1_DD3 = ProjectGlobalTTPLAKKonsol.S1_DD3;
            myd.deltaT = ProjectGlobalTTPLAKKonsol.deltaT;
            myd.BKS = ProjectGlobalTTPLAKKonsol.BKS;
            myd.DD = ProjectGlobalTTPLAKKonsol.DD;

            // The project's element lists go last. Their items are part of the same graph, so each
            // item type must be serializable too, as the wall classes in the elements namespace
            // are.
            myd.listFloor = ProjectGlobalTTPLAKKonsol.listFloor;
            myd.listTriangleFloor = ProjectGlobalTTPLAKKonsol.listTriangleFloor;
            myd.listTriangleCati = ProjectGlobalTTPLAKKonsol.listTriangleCati;
            myd.listVincler = ProjectGlobalTTPLAKKonsol.listVincler;
            myd.listDuvarPerdeAltıX = ProjectGlobalTTPLAKKonsol.listDuvarPerdeAltıX;
            myd.listDuvarPerdeAltıY = ProjectGlobalTTPLAKKonsol.listDuvarPerdeAltıY;
            myd.listFener = ProjectGlobalTTPLAKKonsol.listFener;
            myd.listPerdeX = ProjectGlobalTTPLAKKonsol.listPerdeX;
            myd.listPerdeY = ProjectGlobalTTPLAKKonsol.listPerdeY;
            myd.listPanelX = ProjectGlobalTTPLAKKonsol.listPanelX;
            myd.listPanelY = ProjectGlobalTTPLAKKonsol.listPanelY;
            myd.listBkX = ProjectGlobalTTPLAKKonsol.listBkX;
            myd.listBkY = ProjectGlobalTTPLAKKonsol.listBkY;
            myd.listTekilTemel = ProjectGlobalTTPLAKKonsol.listTekilTemel;
            myd.listMatTemel = ProjectGlobalTTPLAKKonsol.listMatTemel;
            myd.listSeritTemelX = ProjectGlobalTTPLAKKonsol.listSeritTemelX;
            myd.listSeritTemelY = ProjectGlobalTTPLAKKonsol.listSeritTemelY;
            myd.listKirisSeritTemelX = ProjectGlobalTTPLAKKonsol.listKirisSeritTemelX;
            myd.listKirisSeritTemelY = ProjectGlobalTTPLAKKonsol.listKirisSeritTemelY;
            myd.listPerdeTemelX = ProjectGlobalTTPLAKKonsol.listPerdeTemelX;
            myd.listPerdeTemelY = ProjectGlobalTTPLAKKonsol.listPerdeTemelY;
            myd.listMakas = ProjectGlobalTTPLAKKonsol.listMakas;
            myd.listSteelTrussMakas = ProjectGlobalTTPLAKKonsol.listSteelTrussMakas;
            myd.listIKiris = ProjectGlobalTTPLAKKonsol.listIKiris;
            myd.listDikdortgentKiris = ProjectGlobalTTPLAKKonsol.listDikdortgentKiris;
            myd.listKopruKiris = ProjectGlobalTTPLAKKonsol.listKopruKiris;

            // File.Create makes the file or truncates an existing one, and the using block closes
            // the stream even if Serialize throws.
            using (FileStream s = File.Create(fileName))
            {
                new BinaryFormatter().Serialize(s, myd);
            }
        }

        // The values of the grid's row (its first cell is the row's caption).
        private static List<string> gridValues(DataGridView grid)
        {
            // Returns an empty list when the grid has no rows; because RowCount is checked in the
            // loop condition, Rows[0] is never read in that case.
            List<string> values = new List<string>();
            for (int i = 1; grid.RowCount > 0 && i < grid.ColumnCount; i++)
            {
                // Empty cells are skipped, not saved as blanks, so later values move up: with
                // DX1=6, DX2 empty and DX3=8, the list is ["6", "8"].
                if (grid.Rows[0].Cells[i].Value != null)
                    values.Add(grid.Rows[0].Cells[i].Value.ToString());
            }
            return values;
        }

        // The connection type's name that deserializeData reads back into the connection flags.
        private static string rigidName()
        {
            // The flags are tested in this fixed order and the first one set decides the name. For
            // example, with both isArakatRigidConnectionMAB1 and isCompleteMafsalConnection set,
            // the result is B2.
            if (ProjectGlobalTTPLAKKonsol.isArakatRigidConnectionMAB3) return "B1";
            if (ProjectGlobalTTPLAKKonsol.isArakatRigidConnectionMAB1) return "B2";
            if (ProjectGlobalTTPLAKKonsol.isCompleteRigidConnectionMAB3) return "B3";
            if (ProjectGlobalTTPLAKKonsol.isCompleteRigidConnectionMAB1) return "B4";
            if (ProjectGlobalTTPLAKKonsol.isCompleteMafsalConnection) return "B5";
            if (ProjectGlobalTTPLAKKonsol.isBagımsızTemel) return "B6";
            if (ProjectGlobalTTPLAKKonsol.isCompleteArakatVeCatiRigidConnectionMAB3) return "B7";
            if (ProjectGlobalTTPLAKKonsol.isCompleteArakatVeCatiRigidConnectionMAB1) return "B9";
            // This case returns a spelled-out name instead of a B code, and deserializeData must
            // match the exact string.
            if (ProjectGlobalTTPLAKKonsol.isArakatMafsallıConnection) return "Arakat Mafsallı Catı Mafsallı - MAB3";
            // B8 is returned when none of the flags above is set.
            return "B8";
        }
    }
}
