/*
 * Loads a saved project file into this form and rebuilds the in-memory structural model from it. A
 * MyDataTTPKONSOL object is deserialized with BinaryFormatter, and its settings are copied into
 * static fields on ProjectGlobalTTPLAKKonsol, CPerformanceGlobal, CElemanSteelClasses,
 * CRebarDiaList and CCatiDiyafram, with fixed fallbacks wherever a stored value is null or zero.
 * The X, Y and Z spacings are written into three single-row grids and then read back from those
 * grids to build cumulative grid points. A stored connection string sets a group of flags that
 * later decides whether floor slabs are added rigid or released. Frame elements, walls, slabs,
 * trusses and beams are then re-added through this form's add methods, and the numeric part of
 * each label feeds counters that set the next free name for each kind.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.IO;
using System.Windows.Media;
using System.Windows;
using System.Windows.Threading;
using System.Runtime.Serialization.Formatters.Binary;


using BriefFiniteElementNet;

using MathNet.Numerics.LinearAlgebra.Double;



using ALTAVO.elements;
using ALTAVO.sections;
using ALTAVO.slabend;
using ALTAVO.mesh;
using System.Windows.Documents;
using VELBEBEX;
 

namespace VELBEBEX
{
    public partial class TTPLAKKONSOL : Syncfusion.Windows.Forms.Tools.RibbonForm
    {
        /// <summary>
        /// Reads fileName and rebuilds the global project state from it, in a fixed order:
        /// settings, then grids and grid points, then connection flags, then elements, slabs and
        /// trusses, then name counters and loads. Nothing is returned. Exceptions from opening the
        /// file, from deserializing, or from any Convert call on a malformed grid value or label
        /// are not caught here and leave the state partly loaded.
        /// </summary>
        public void deserializeData(String fileName)
        {
            if (true)
            {
                // Runs before the file is opened, so it has already happened if opening or
                // deserializing then throws. The grid and name lists filled further down are
                // appended to with Add rather than replaced, so whatever they hold at that point
                // carries into the result.
                ProjectGlobalTTPLAKKonsol.clearAllLists();
                // The using block closes the stream on every exit, including the early return on a
                // NaN spacing and any exception thrown while the model is being rebuilt.
                using (FileStream s = File.OpenRead(fileName))
                {
                    BinaryFormatter binRead = new BinaryFormatter();
                    // The binder set here takes part in resolving the type names stored in the
                    // stream during Deserialize, so it must be assigned before that call.
                    binRead.Binder = new FemNetSerializationBinderFAB();
                    // The root object of the stream must be a MyDataTTPKONSOL; any other type
                    // makes this cast throw InvalidCastException before any global state beyond
                    // the cleared lists has been changed.
                    ALTAVO.main.MyDataTTPKONSOL myd = (ALTAVO.main.MyDataTTPKONSOL)binRead.Deserialize(s);
                    // Older or partial files may leave these tables null; replacing them with
                    // empty Hashtables here means the later assignment of hashJointRestraints
                    // hands on a usable table.
                    if (myd.hashJointRestraints == null)
                        myd.hashJointRestraints = new Hashtable();

                    if (myd.hashElementParabolicProfiles == null)
                        myd.hashElementParabolicProfiles = new Hashtable();

                    // A stored value of 0 is treated as unset and replaced by 1, so the global
                    // factor is never left at zero after a load.
                    ALTAVO.performance.CPerformanceGlobal.BilgiDuzeyKatsayısı = myd.BilgiDuzeyKatsayısı;
                    if (ALTAVO.performance.CPerformanceGlobal.BilgiDuzeyKatsayısı == 0)
                        ALTAVO.performance.CPerformanceGlobal.BilgiDuzeyKatsayısı = 1;

                    // A null target level becomes the string "0" (Convert.ToString(0)); any
                    // non-null stored string, including an empty one, is kept as read.
                    ALTAVO.performance.CPerformanceGlobal.hedefPerformansDuzeyi = myd.hedefPerformansDuzeyi;
                    if(ALTAVO.performance.CPerformanceGlobal.hedefPerformansDuzeyi == null)
                        ALTAVO.performance.CPerformanceGlobal.hedefPerformansDuzeyi =Convert.ToString(0);

                    // Both hinge lists are assigned first and then checked, so a file without them
                    // gives empty lists rather than null ones.
                    ALTAVO.performance.CPerformanceGlobal.springHingeList = myd.springHingeList;
                    ALTAVO.performance.CPerformanceGlobal.manderHingeList = myd.manderHingeList;

                    if (ALTAVO.performance.CPerformanceGlobal.springHingeList == null)
                        ALTAVO.performance.CPerformanceGlobal.springHingeList = new List<ALTAVO.performance.nonlineerperformans.CSpringHingeInfo>();

                    if (ALTAVO.performance.CPerformanceGlobal.manderHingeList == null)
                        ALTAVO.performance.CPerformanceGlobal.manderHingeList = new List<ALTAVO.performance.nonlineerperformans.CManderHingeInfo>();


                    // Each grid is rebuilt from scratch: one unnamed first column that will hold
                    // the axis letter, one row, and then one column per stored spacing named "1",
                    // "2" and so on.
                    dataGridViewGridDX.Columns.Clear();
                    dataGridViewGridDY.Columns.Clear();
                    dataGridViewGridDZ.Columns.Clear();

                    dataGridViewGridDX.Columns.Add("", "");
                    dataGridViewGridDY.Columns.Add("", "");
                    dataGridViewGridDZ.Columns.Add("", "");

                    // The single row must exist before the loop below writes Rows[0].Cells[i + 1];
                    // the column for index i + 1 is added in the same iteration just before its
                    // cell is written.
                    dataGridViewGridDX.Rows.Add();

                    // For a listDX of three entries the grid ends with four columns: column 0 for
                    // the label and columns "1", "2", "3" holding listDX[0..2]. An empty list
                    // leaves only the label column.
                    for (int i = 0; i < myd.listDX.Count; i++)
                    {
                        dataGridViewGridDX.Columns.Add((i + 1).ToString(), (i + 1).ToString());
                        dataGridViewGridDX.Rows[0].Cells[i + 1].Value = myd.listDX[i];
                    }

                    dataGridViewGridDY.Rows.Add();

                    for (int i = 0; i < myd.listDY.Count; i++)
                    {
                        dataGridViewGridDY.Columns.Add((i + 1).ToString(), (i + 1).ToString());
                        dataGridViewGridDY.Rows[0].Cells[i + 1].Value = myd.listDY[i];
                    }

                    dataGridViewGridDZ.Rows.Add();

                    for (int i = 0; i < myd.listDZ.Count; i++)
                    {
                        dataGridViewGridDZ.Columns.Add((i + 1).ToString(), (i + 1).ToString());
                        dataGridViewGridDZ.Rows[0].Cells[i + 1].Value = myd.listDZ[i];
                    }

                    // Column 0 of each grid holds only the axis letter; the read-back loops
                    // further down start at column 1, so these letters are never parsed as
                    // numbers.
                    dataGridViewGridDX.Rows[0].Cells[0].Value = "X";
                    dataGridViewGridDY.Rows[0].Cells[0].Value = "Y";
                    dataGridViewGridDZ.Rows[0].Cells[0].Value = "Z";


                    // Each steel class field takes the stored object when it is present and
                    // otherwise gets its own new CSteelB420C instance; the same pattern repeats
                    // for every field through mksEtriyeClass.
                    if (myd.colonBoyunaClass != null) ALTAVO.materials.CElemanSteelClasses.colonBoyunaClass = myd.colonBoyunaClass; else ALTAVO.materials.CElemanSteelClasses.colonBoyunaClass = new ALTAVO.materials.CSteelB420C();
                    if (myd.colonEtriyeClass != null) ALTAVO.materials.CElemanSteelClasses.colonEtriyeClass = myd.colonEtriyeClass; else ALTAVO.materials.CElemanSteelClasses.colonEtriyeClass = new ALTAVO.materials.CSteelB420C();
                    if (myd.temelClass != null) ALTAVO.materials.CElemanSteelClasses.temelClass = myd.temelClass; else ALTAVO.materials.CElemanSteelClasses.temelClass = new ALTAVO.materials.CSteelB420C();
                    if (myd.askBoyunaClass != null) ALTAVO.materials.CElemanSteelClasses.askBoyunaClass = myd.askBoyunaClass; else ALTAVO.materials.CElemanSteelClasses.askBoyunaClass = new ALTAVO.materials.CSteelB420C();
                    if (myd.askEtriyeClass != null) ALTAVO.materials.CElemanSteelClasses.askEtriyeClass = myd.askEtriyeClass; else ALTAVO.materials.CElemanSteelClasses.askEtriyeClass = new ALTAVO.materials.CSteelB420C();
                    if (myd.ttpBoyunaClass != null) ALTAVO.materials.CElemanSteelClasses.ttpBoyunaClass = myd.ttpBoyunaClass; else ALTAVO.materials.CElemanSteelClasses.ttpBoyunaClass = new ALTAVO.materials.CSteelB420C();
                    if (myd.ttpEtriyeClass != null) ALTAVO.materials.CElemanSteelClasses.ttpEtriyeClass = myd.ttpEtriyeClass; else ALTAVO.materials.CElemanSteelClasses.ttpEtriyeClass = new ALTAVO.materials.CSteelB420C();
                    if (myd.kirisBoyunaClass != null) ALTAVO.materials.CElemanSteelClasses.kirisBoyunaClass = myd.kirisBoyunaClass; else ALTAVO.materials.CElemanSteelClasses.kirisBoyunaClass = new ALTAVO.materials.CSteelB420C();
                    if (myd.kirisEtriyeClass != null) ALTAVO.materials.CElemanSteelClasses.kirisEtriyeClass = myd.kirisEtriyeClass; else ALTAVO.materials.CElemanSteelClasses.kirisEtriyeClass = new ALTAVO.materials.CSteelB420C();
                    if (myd.olukBoyunaClass != null) ALTAVO.materials.CElemanSteelClasses.olukBoyunaClass = myd.olukBoyunaClass; else ALTAVO.materials.CElemanSteelClasses.olukBoyunaClass = new ALTAVO.materials.CSteelB420C();
                    if (myd.olukEtriyeClass != null) ALTAVO.materials.CElemanSteelClasses.olukEtriyeClass = myd.olukEtriyeClass; else ALTAVO.materials.CElemanSteelClasses.olukEtriyeClass = new ALTAVO.materials.CSteelB420C();

                    if (myd.mksBoyunaClass != null) ALTAVO.materials.CElemanSteelClasses.mksBoyunaClass = myd.mksBoyunaClass; else ALTAVO.materials.CElemanSteelClasses.mksBoyunaClass = new ALTAVO.materials.CSteelB420C();
                    if (myd.mksEtriyeClass != null) ALTAVO.materials.CElemanSteelClasses.mksEtriyeClass = myd.mksEtriyeClass; else ALTAVO.materials.CElemanSteelClasses.mksEtriyeClass = new ALTAVO.materials.CSteelB420C();

                    // The stored value is cast to double first, and the check then looks at
                    // myd.plakaKalinligi, so a stored 0 ends as 15 in the global field.
                    ALTAVO.materials.CElemanSteelClasses.plakaKalinligi = (double)myd.plakaKalinligi;
                    if (myd.plakaKalinligi == 0)
                        ALTAVO.materials.CElemanSteelClasses.plakaKalinligi = 15;

                    // Each rebar diameter uses the stored value unless it is 0; the fallbacks are
                    // 8 for both diaMakasEtriye fields, 14 for diaFoundationAlt, 12 for
                    // diaFoundationUst and 8 for diaKolonEtriyeCap.
                    if (myd.diaMakasEtriyeSoCap != 0)
                        ALTAVO.rebar.CRebarDiaList.diaMakasEtriyeSoCap = myd.diaMakasEtriyeSoCap;
                    else
                        ALTAVO.rebar.CRebarDiaList.diaMakasEtriyeSoCap = 8;


                    if (myd.diaMakasEtriyeSkCap != 0)
                        ALTAVO.rebar.CRebarDiaList.diaMakasEtriyeSkCap = myd.diaMakasEtriyeSkCap;
                    else
                        ALTAVO.rebar.CRebarDiaList.diaMakasEtriyeSkCap = 8;

                    if (myd.diaFoundationAlt != 0)
                        ALTAVO.rebar.CRebarDiaList.diaFoundationAlt = myd.diaFoundationAlt;
                    else
                        ALTAVO.rebar.CRebarDiaList.diaFoundationAlt = 14;

                    if (myd.diaFoundationUst != 0)
                        ALTAVO.rebar.CRebarDiaList.diaFoundationUst = myd.diaFoundationUst;
                    else
                        ALTAVO.rebar.CRebarDiaList.diaFoundationUst = 12;

                    if (myd.diaKolonEtriyeCap != 0)
                        ALTAVO.rebar.CRebarDiaList.diaKolonEtriyeCap = myd.diaKolonEtriyeCap;
                    else
                        ALTAVO.rebar.CRebarDiaList.diaKolonEtriyeCap = 8;

                    // These fallbacks are written back into myd, so the later copy of
                    // isBodrumluBina picks up "YOK" when the file held null; isSocketedFoundation
                    // falls back to "NO" the same way.
                    if (myd.isBodrumluBina == null)
                        myd.isBodrumluBina = "YOK";
                    if (myd.isSocketedFoundation == null)
                        myd.isSocketedFoundation = "NO";

                    ProjectGlobalTTPLAKKonsol.isSocketedFoundation = myd.isSocketedFoundation;

                    // A stored RUst of 0 becomes 3 before it is copied to the global.
                    if (myd.RUst == 0)
                        myd.RUst = 3;
                    ProjectGlobalTTPLAKKonsol.RUst = myd.RUst;

                    // From here many fields are copied with no fallback, so a value absent from
                    // the file arrives in the global as null or zero.
                    ProjectGlobalTTPLAKKonsol.hashJointRestraints = myd.hashJointRestraints;
                    ProjectGlobalTTPLAKKonsol.ZBodrumKatlarinToplamYuksekligi = myd.ZBodrumKatlarinToplamYuksekligi;
                    ProjectGlobalTTPLAKKonsol.isBodrumluBina = myd.isBodrumluBina;
                    ProjectGlobalTTPLAKKonsol.listFloor = myd.listFloor;

                    // Both triangle lists are forced to be non-null because the slab loops further
                    // down iterate them directly with foreach.
                    ProjectGlobalTTPLAKKonsol.listTriangleFloor = myd.listTriangleFloor;
                    if (ProjectGlobalTTPLAKKonsol.listTriangleFloor == null)
                        ProjectGlobalTTPLAKKonsol.listTriangleFloor = new List<CTriangleFloor>();

                    ProjectGlobalTTPLAKKonsol.listTriangleCati = myd.listTriangleCati;
                    if (ProjectGlobalTTPLAKKonsol.listTriangleCati == null)
                        ProjectGlobalTTPLAKKonsol.listTriangleCati = new List<CTriangleFloor>();

                    ProjectGlobalTTPLAKKonsol.listVincler = myd.listVincler;
                    ProjectGlobalTTPLAKKonsol.hashKolonb = myd.hashKolonb;
                    // The performance table falls back to an empty Hashtable when the file holds
                    // none.
                    ALTAVO.performance.CPerformanceGlobal.hashKolonKirisPerformans = myd.hashKolonKirisPerformans;
                    if(ALTAVO.performance.CPerformanceGlobal.hashKolonKirisPerformans == null)
                    {
                        ALTAVO.performance.CPerformanceGlobal.hashKolonKirisPerformans = new Hashtable();
                    }
                    // The coordinates, material class values, load values, soil values and
                    // foundation sizes below are taken as stored, with no zero or null fallback.
                    ProjectGlobalTTPLAKKonsol.boylamX = myd.boylamX;
                    ProjectGlobalTTPLAKKonsol.enlemY = myd.enlemY;
                    ProjectGlobalTTPLAKKonsol.döşemekaplama = myd.kaplama;
                    ProjectGlobalTTPLAKKonsol.CKirişSınıfı = myd.CKirişSınıfı;
                    ProjectGlobalTTPLAKKonsol.COGKirişSınıfı = myd.COGKirişSınıfı;
                    ProjectGlobalTTPLAKKonsol.CKolonSınıfı = myd.CKolonSınıfı;
                    ProjectGlobalTTPLAKKonsol.CÖGAşıkSınıfı = myd.CÖGAşıkSınıfı;
                    ProjectGlobalTTPLAKKonsol.CBTAşıkSınıfı = myd.CBTAşıkSınıfı;
                    ProjectGlobalTTPLAKKonsol.CÖGMakasSınıfı = myd.CÖGMakasSınıfı;
                    ProjectGlobalTTPLAKKonsol.CBTMakasSınıfı = myd.CBTMakasSınıfı;
                    ProjectGlobalTTPLAKKonsol.CÖGTTPlakSınıfı = myd.CÖGTTPlakSınıfı;
                    ProjectGlobalTTPLAKKonsol.CBTTTPlakSınıfı = myd.CBTTTPlakSınıfı;
                    ProjectGlobalTTPLAKKonsol.COlukSınıfı = myd.COlukSınıfı;
                    ProjectGlobalTTPLAKKonsol.COGOlukSınıfı = myd.COGOlukSınıfı;
                    ProjectGlobalTTPLAKKonsol.CToppingSınıfı = myd.CToppingSınıfı;
                    ProjectGlobalTTPLAKKonsol.CTemelSınıfı = myd.CTemelSınıfı;
                    ProjectGlobalTTPLAKKonsol.useRoofDiyafram = myd.useRoofDiyafram;
                    ProjectGlobalTTPLAKKonsol.catiKaplamaThickness = myd.catiKaplamaThickness;
                    // The three roof-diaphragm values are defaulted on myd itself (4, 4 and 255
                    // when zero) and only then copied into CCatiDiyafram.
                    if (myd.trifonSayısıByMetre == 0)
                        myd.trifonSayısıByMetre = 4;
                    if (myd.trifonvidacap == 0)
                        myd.trifonvidacap = 4;
                    if (myd.fy == 0)
                        myd.fy = 255;

                    ALTAVO.catidiyafram.CCatiDiyafram.trifonSayısıByMetre = myd.trifonSayısıByMetre;
                    ALTAVO.catidiyafram.CCatiDiyafram.trifonvidacap = myd.trifonvidacap;
                    ALTAVO.catidiyafram.CCatiDiyafram.fy = myd.fy;

                    // A stored 0 for kMaxMafsallı becomes 2.
                    ProjectGlobalTTPLAKKonsol.kMaxMafsallı = myd.kMaxMafsallı;
                    if (ProjectGlobalTTPLAKKonsol.kMaxMafsallı == 0)
                        ProjectGlobalTTPLAKKonsol.kMaxMafsallı = 2;
                    ProjectGlobalTTPLAKKonsol.fpk = myd.fpk;
                    // A null socket type becomes the string "C30"; an empty string is kept as
                    // read.
                    ProjectGlobalTTPLAKKonsol.soketTipi = myd.soketTipi;
                    if (ProjectGlobalTTPLAKKonsol.soketTipi == null)
                        ProjectGlobalTTPLAKKonsol.soketTipi = "C30";
                    ProjectGlobalTTPLAKKonsol.zeminSınıfı = myd.zeminSınıfı;
                    // The global named qt is filled from the file field named zem.
                    ProjectGlobalTTPLAKKonsol.qt = myd.zem;
                    ProjectGlobalTTPLAKKonsol.yatakKatsayısı = myd.yatakKatsayısı;
                    ProjectGlobalTTPLAKKonsol.karYükü = myd.karYükü;
                    ProjectGlobalTTPLAKKonsol.catıKaplamaYükü = myd.catıKaplamaYükü;
                    ProjectGlobalTTPLAKKonsol.catıTesisatYükü = myd.catıTesisatYükü;
                    ProjectGlobalTTPLAKKonsol.catıEgim = myd.catıEgim;
                    ProjectGlobalTTPLAKKonsol.aşıkAralıgı = myd.aşıkAralıgı;
                    ProjectGlobalTTPLAKKonsol.I = myd.I;
                    ProjectGlobalTTPLAKKonsol.zemintabliye = myd.zemintabliye;
                    ProjectGlobalTTPLAKKonsol.n = myd.n;
                    ProjectGlobalTTPLAKKonsol.temelboyut = myd.temelboyut;
                    ProjectGlobalTTPLAKKonsol.bağkirişiboyut = myd.bağkirişiboyut;
                    ProjectGlobalTTPLAKKonsol.temelderinligi = myd.temelderinligi;
                    ProjectGlobalTTPLAKKonsol.projeSpecs = myd.projeSpecs;
                    ProjectGlobalTTPLAKKonsol.topping = myd.topping;

                    // Each of the two wall lists is replaced by an empty list when the file holds
                    // null.
                    ProjectGlobalTTPLAKKonsol.listDuvarPerdeAltıX = myd.listDuvarPerdeAltıX;

                    if (ProjectGlobalTTPLAKKonsol.listDuvarPerdeAltıX == null)
                        ProjectGlobalTTPLAKKonsol.listDuvarPerdeAltıX = new List<ALTAVO.elements.Element_DuvarPerdeAltıTemelX>();
                    ProjectGlobalTTPLAKKonsol.listDuvarPerdeAltıY = myd.listDuvarPerdeAltıY;
                    if (ProjectGlobalTTPLAKKonsol.listDuvarPerdeAltıY == null)
                        ProjectGlobalTTPLAKKonsol.listDuvarPerdeAltıY = new List<ALTAVO.elements.Element_DuvarPerdeAltıTemelY>();
                    ProjectGlobalTTPLAKKonsol.duvarBirimKütle = myd.duvarBirimKütle;
                    ProjectGlobalTTPLAKKonsol.duvarEni = myd.duvarEni;

                    ProjectGlobalTTPLAKKonsol.rijitlikKirisiWidth = myd.rijitlikKirisiWidth;

                    // listFener is assigned before its null check, with mahyaAsikMesafe copied in
                    // between; the check then swaps a null list for an empty one.
                    ProjectGlobalTTPLAKKonsol.listFener = myd.listFener;
                    ProjectGlobalTTPLAKKonsol.mahyaAsikMesafe = myd.mahyaAsikMesafe;
                    if (ProjectGlobalTTPLAKKonsol.listFener == null)
                    {
                        ProjectGlobalTTPLAKKonsol.listFener = new List<ALTAVO.elements.Element_Fener>();
                    }
                    ProjectGlobalTTPLAKKonsol.rijitlikKirisiHeight = myd.rijitlikKirisiHeight;
                    ProjectGlobalTTPLAKKonsol.use09GTemel = myd.use09GTemel;
                    ProjectGlobalTTPLAKKonsol.useNegativeTemelCheck = myd.useNegativeTemelCheck;
                    ProjectGlobalTTPLAKKonsol.otomatikKayıtYapsın = myd.otomatikKayıtYapsın;

                    // setcolnames runs only after all three grids have their columns. The
                    // viewport's children are cleared and nodeNumber is reset to 1 before any
                    // element is added.
                    setcolnames();
                    MainViewport.Children.Clear();
                    ProjectGlobalTTPLAKKonsol.nodeNumber = 1;


                    // Each spacing list is seeded with a leading 0, so the first grid line of each
                    // axis lies at coordinate 0 and every later entry is a distance from the
                    // previous line.
                    ProjectGlobalTTPLAKKonsol.listDXMakas.Add(0);
                    ProjectGlobalTTPLAKKonsol.listDX.Add(0);

                    double sumy4 = 0;
                    // Each non-null cell from column 1 on is parsed from the text before its first
                    // '-'. For the cells "6", "8-makas" and "6", listDX becomes [0, 6, 8, 6], the
                    // running sum passes 6, 14 and 20, and only 14 is appended to listDXMakas,
                    // giving [0, 14].
                    for (int y17 = 1; y17 < dataGridViewGridDX.ColumnCount; y17++)
                    {
                        if (dataGridViewGridDX.Rows[0].Cells[y17].Value != null)
                        {
                            string a = dataGridViewGridDX.Rows[0].Cells[y17].Value.ToString();
                            string aa = a.Split('-')[0];
                            // A value that converts to NaN leaves the whole method at this point,
                            // with the settings and grids already loaded but no grid points,
                            // elements or slabs.
                            if (double.IsNaN(Convert.ToDouble(aa)))
                                return;
                            double f = Convert.ToDouble(a.Split('-')[0]);

                            ProjectGlobalTTPLAKKonsol.listDX.Add(f);
                            sumy4 = sumy4 + Convert.ToDouble(a.Split('-')[0]);
                            // listDXMakas stores cumulative positions, not spacings: the sum of
                            // every spacing up to and including the cell whose text contains
                            // "makas".
                            if (a.Contains("makas"))
                            {
                                ProjectGlobalTTPLAKKonsol.listDXMakas.Add(sumy4);
                            }
                        }
                    }

                    ProjectGlobalTTPLAKKonsol.listDY.Add(0);
                    for (int y18 = 1; y18 < dataGridViewGridDY.ColumnCount; y18++)
                    {
                        if (dataGridViewGridDY.Rows[0].Cells[y18].Value != null)
                        {
                            ProjectGlobalTTPLAKKonsol.listDY.Add(Convert.ToDouble(dataGridViewGridDY.Rows[0].Cells[y18].Value.ToString()));
                        }
                    }

                    // Same read-back for the Z spacings, again seeded with 0.
                    ProjectGlobalTTPLAKKonsol.listDZ.Add(0);
                    for (int y19 = 1; y19 < dataGridViewGridDZ.ColumnCount; y19++)
                    {
                        if (dataGridViewGridDZ.Rows[0].Cells[y19].Value != null)
                        {
                            ProjectGlobalTTPLAKKonsol.listDZ.Add(Convert.ToDouble(dataGridViewGridDZ.Rows[0].Cells[y19].Value.ToString()));
                        }
                    }

                    // Builds one point per combination of cumulative X, Y and Z positions, with Z
                    // in the outer loop and X in the inner one. With listDX [0, 5, 5], listDY [0,
                    // 4] and listDZ [0, 3], this gives x values 0, 5, 10, y values 0, 4 and z
                    // values 0, 3, which makes 12 points, appended to listGridPointXYZ.
                    double ky = 0, ky2 = 0, ky3 = 0;
                    for (int uy = 0; uy < ProjectGlobalTTPLAKKonsol.listDZ.Count(); uy++)
                    {
                        ky3 = ky3 + ProjectGlobalTTPLAKKonsol.listDZ[uy];
                        for (int uy2 = 0; uy2 < ProjectGlobalTTPLAKKonsol.listDY.Count(); uy2++)
                        {
                            ky2 = ky2 + ProjectGlobalTTPLAKKonsol.listDY[uy2];
                            for (int uy3 = 0; uy3 < ProjectGlobalTTPLAKKonsol.listDX.Count(); uy3++)
                            {
                                ky = ky + ProjectGlobalTTPLAKKonsol.listDX[uy3];
                                // The floor flag for each point comes from nodeHasFloor, which is
                                // evaluated with the point's cumulative coordinates.
                                bool fz = nodeHasFloor(ky, ky2, ky3);
                                GridPointXYZ a = new GridPointXYZ(ky, ky2, ky3, fz);
                                ProjectGlobalTTPLAKKonsol.listGridPointXYZ.Add(a);
                            }
                            // ky is reset after each X run and ky2 after each Y run. ky3 is never
                            // reset, because Z is the outermost axis and keeps accumulating.
                            ky = 0;
                        }
                        ky2 = 0;
                    }

                    // These counts include the label column, so a grid with four spacings stores
                    // 5.
                    ProjectGlobalTTPLAKKonsol.aralıkNameX = dataGridViewGridDX.ColumnCount;
                    ProjectGlobalTTPLAKKonsol.aralıkNameY = dataGridViewGridDY.ColumnCount;
                    ProjectGlobalTTPLAKKonsol.aralıkNameZ = dataGridViewGridDZ.ColumnCount;


                    // Each counter records the highest number found in the labels of one element
                    // kind and later becomes that kind's next name. All of them start at 1 except
                    // maxTTPLAKNumberK2, which starts at 50000, so colName2 is at least 50001.
                    int maxTTPLAKNumberTTP = 1, maxTTPLAKNumberIM = 1, maxTTPLAKNumberI = 1, maxTTPLAKNumberK = 1,
                        maxTTPLAKNumberOluk = 1, maxTTPLAKNumberSundurma = 1, maxTTPLAKNumberT = 1, maxTTPLAKNumberBeam = 1,
                        maxTTPLAKNumberBDK = 1, maxTTPLAKNumberK2 = 50000, maxTTPLAKNumberVinc = 1, maxTTPLAKNumberX = 1;

                    // The stored connection string selects one configuration: it sets the ten
                    // connection flags (isBagımsızTemel included) and the RMafsallı and RRigid
                    // values. A non-null string that matches none of the branches leaves all of
                    // these as they were before this call.
                    if (myd.rigid != null)
                    {
                        // This branch sets the same flags and values as the null case at the end
                        // of the chain: only isArakatMafsallıConnection is true, with RRigid 5.
                        if (myd.rigid.Equals("Arakat Mafsallı Catı Mafsallı - MAB3"))
                        {
                            ProjectGlobalTTPLAKKonsol.isArakatMafsallıConnection = true;
                            ProjectGlobalTTPLAKKonsol.isCompleteMafsalConnection = false;
                            ProjectGlobalTTPLAKKonsol.isCompleteArakatVeCatiRigidConnectionMAB3 = false;
                            ProjectGlobalTTPLAKKonsol.isCompleteArakatVeCatiRigidConnectionMAB1 = false;
                            ProjectGlobalTTPLAKKonsol.isArakatRigidConnectionMAB3 = false;
                            ProjectGlobalTTPLAKKonsol.isCompleteRigidConnectionMAB3 = false;
                            ProjectGlobalTTPLAKKonsol.isArakatRigidConnectionMAB1 = false;
                            ProjectGlobalTTPLAKKonsol.isCompleteRigidConnectionMAB1 = false;
                            ProjectGlobalTTPLAKKonsol.isBagımsızTemel = false;
                            ProjectGlobalTTPLAKKonsol.RMafsallı = 3;
                            ProjectGlobalTTPLAKKonsol.RRigid = 5;


                        }
                        else if (myd.rigid.Equals("B1"))
                        {
                            ProjectGlobalTTPLAKKonsol.isArakatMafsallıConnection = false;
                            ProjectGlobalTTPLAKKonsol.isCompleteMafsalConnection = false;
                            // "B1" is the only case that makes isArakatRigidConnectionMAB3 true;
                            // it keeps RRigid at 5.
                            ProjectGlobalTTPLAKKonsol.isArakatRigidConnectionMAB3 = true;
                            ProjectGlobalTTPLAKKonsol.isCompleteRigidConnectionMAB3 = false;

                            ProjectGlobalTTPLAKKonsol.isCompleteArakatVeCatiRigidConnectionMAB3 = false;
                            ProjectGlobalTTPLAKKonsol.isCompleteArakatVeCatiRigidConnectionMAB1 = false;
                            ProjectGlobalTTPLAKKonsol.isArakatRigidConnectionMAB1 = false;
                            ProjectGlobalTTPLAKKonsol.isCompleteRigidConnectionMAB1 = false;
                            ProjectGlobalTTPLAKKonsol.isBagımsızTemel = false;
                            ProjectGlobalTTPLAKKonsol.RMafsallı = 3;
                            ProjectGlobalTTPLAKKonsol.RRigid = 5;

                        }
                        else if (myd.rigid.Equals("B2"))
                        {
                            ProjectGlobalTTPLAKKonsol.isArakatMafsallıConnection = false;
                            ProjectGlobalTTPLAKKonsol.isCompleteMafsalConnection = false;
                            ProjectGlobalTTPLAKKonsol.isArakatRigidConnectionMAB3 = false;
                            ProjectGlobalTTPLAKKonsol.isCompleteRigidConnectionMAB3 = false;

                            ProjectGlobalTTPLAKKonsol.isCompleteArakatVeCatiRigidConnectionMAB3 = false;
                            ProjectGlobalTTPLAKKonsol.isCompleteArakatVeCatiRigidConnectionMAB1 = false;
                            // "B2" makes isArakatRigidConnectionMAB1 true and is one of the three
                            // cases, with "B4" and "B9", that set RRigid to 7.
                            ProjectGlobalTTPLAKKonsol.isArakatRigidConnectionMAB1 = true;
                            ProjectGlobalTTPLAKKonsol.isCompleteRigidConnectionMAB1 = false;
                            ProjectGlobalTTPLAKKonsol.isBagımsızTemel = false;
                            ProjectGlobalTTPLAKKonsol.RMafsallı = 3;
                            ProjectGlobalTTPLAKKonsol.RRigid = 7;
                        }
                        else if (myd.rigid.Equals("B3"))
                        {
                            ProjectGlobalTTPLAKKonsol.isArakatMafsallıConnection = false;
                            ProjectGlobalTTPLAKKonsol.isCompleteMafsalConnection = false;
                            ProjectGlobalTTPLAKKonsol.isArakatRigidConnectionMAB3 = false;
                            // "B3" makes only isCompleteRigidConnectionMAB3 true, with RRigid 5.
                            ProjectGlobalTTPLAKKonsol.isCompleteRigidConnectionMAB3 = true;

                            ProjectGlobalTTPLAKKonsol.isCompleteArakatVeCatiRigidConnectionMAB3 = false;
                            ProjectGlobalTTPLAKKonsol.isCompleteArakatVeCatiRigidConnectionMAB1 = false;
                            ProjectGlobalTTPLAKKonsol.isArakatRigidConnectionMAB1 = false;
                            ProjectGlobalTTPLAKKonsol.isCompleteRigidConnectionMAB1 = false;
                            ProjectGlobalTTPLAKKonsol.isBagımsızTemel = false;
                            ProjectGlobalTTPLAKKonsol.RMafsallı = 3;
                            ProjectGlobalTTPLAKKonsol.RRigid = 5;

                        }
                        else if (myd.rigid.Equals("B4"))
                        {
                            ProjectGlobalTTPLAKKonsol.isArakatMafsallıConnection = false;
                            ProjectGlobalTTPLAKKonsol.isCompleteMafsalConnection = false;
                            ProjectGlobalTTPLAKKonsol.isArakatRigidConnectionMAB3 = false;
                            ProjectGlobalTTPLAKKonsol.isCompleteRigidConnectionMAB3 = false;

                            ProjectGlobalTTPLAKKonsol.isCompleteArakatVeCatiRigidConnectionMAB3 = false;
                            ProjectGlobalTTPLAKKonsol.isCompleteArakatVeCatiRigidConnectionMAB1 = false;
                            ProjectGlobalTTPLAKKonsol.isArakatRigidConnectionMAB1 = false;
                            // "B4" makes only isCompleteRigidConnectionMAB1 true, with RRigid 7.
                            ProjectGlobalTTPLAKKonsol.isCompleteRigidConnectionMAB1 = true;
                            ProjectGlobalTTPLAKKonsol.isBagımsızTemel = false;
                            ProjectGlobalTTPLAKKonsol.RMafsallı = 3;
                            ProjectGlobalTTPLAKKonsol.RRigid = 7;
                        }
                        else if (myd.rigid.Equals("B5"))
                        {
                            ProjectGlobalTTPLAKKonsol.isArakatMafsallıConnection = false;
                            ProjectGlobalTTPLAKKonsol.isCompleteRigidConnectionMAB3 = false;
                            ProjectGlobalTTPLAKKonsol.isCompleteRigidConnectionMAB1 = false;
                            ProjectGlobalTTPLAKKonsol.isArakatRigidConnectionMAB3 = false;
                            ProjectGlobalTTPLAKKonsol.isArakatRigidConnectionMAB1 = false;


                            // "B5" makes only isCompleteMafsalConnection true. Since none of the
                            // six rigid flags is set, floor slabs are later added through the
                            // released path.
                            ProjectGlobalTTPLAKKonsol.isCompleteMafsalConnection = true;
                            ProjectGlobalTTPLAKKonsol.isBagımsızTemel = false;
                            ProjectGlobalTTPLAKKonsol.isCompleteArakatVeCatiRigidConnectionMAB3 = false;
                            ProjectGlobalTTPLAKKonsol.isCompleteArakatVeCatiRigidConnectionMAB1 = false;
                            ProjectGlobalTTPLAKKonsol.RMafsallı = 3;
                            ProjectGlobalTTPLAKKonsol.RRigid = 5;
                        }
                        else if (myd.rigid.Equals("B6"))
                        {
                            ProjectGlobalTTPLAKKonsol.isArakatMafsallıConnection = false;
                            ProjectGlobalTTPLAKKonsol.isCompleteMafsalConnection = false;
                            ProjectGlobalTTPLAKKonsol.isArakatRigidConnectionMAB3 = false;
                            ProjectGlobalTTPLAKKonsol.isCompleteRigidConnectionMAB3 = false;

                            ProjectGlobalTTPLAKKonsol.isCompleteArakatVeCatiRigidConnectionMAB3 = false;
                            ProjectGlobalTTPLAKKonsol.isCompleteArakatVeCatiRigidConnectionMAB1 = false;
                            ProjectGlobalTTPLAKKonsol.isArakatRigidConnectionMAB1 = false;
                            ProjectGlobalTTPLAKKonsol.isCompleteRigidConnectionMAB1 = false;
                            // "B6" makes only isBagımsızTemel true, which also leaves every rigid
                            // flag false and so sends floors through the released path.
                            ProjectGlobalTTPLAKKonsol.isBagımsızTemel = true;
                            ProjectGlobalTTPLAKKonsol.RMafsallı = 3;
                            ProjectGlobalTTPLAKKonsol.RRigid = 5;

                        }
                        else if (myd.rigid.Equals("B7"))
                        {
                            ProjectGlobalTTPLAKKonsol.isArakatMafsallıConnection = false;
                            ProjectGlobalTTPLAKKonsol.isCompleteMafsalConnection = false;
                            ProjectGlobalTTPLAKKonsol.isArakatRigidConnectionMAB3 = false;
                            ProjectGlobalTTPLAKKonsol.isCompleteRigidConnectionMAB3 = false;
                            ProjectGlobalTTPLAKKonsol.isArakatRigidConnectionMAB1 = false;
                            ProjectGlobalTTPLAKKonsol.isCompleteRigidConnectionMAB1 = false;
                            ProjectGlobalTTPLAKKonsol.isBagımsızTemel = false;

                            // "B7" makes only isCompleteArakatVeCatiRigidConnectionMAB3 true, with
                            // RRigid 5.
                            ProjectGlobalTTPLAKKonsol.isCompleteArakatVeCatiRigidConnectionMAB3 = true;
                            ProjectGlobalTTPLAKKonsol.isCompleteArakatVeCatiRigidConnectionMAB1 = false;
                            ProjectGlobalTTPLAKKonsol.RMafsallı = 3;
                            ProjectGlobalTTPLAKKonsol.RRigid = 5;
                        }
                        else if (myd.rigid.Equals("B9"))
                        {
                            ProjectGlobalTTPLAKKonsol.isArakatMafsallıConnection = false;
                            ProjectGlobalTTPLAKKonsol.isCompleteMafsalConnection = false;
                            ProjectGlobalTTPLAKKonsol.isArakatRigidConnectionMAB3 = false;
                            ProjectGlobalTTPLAKKonsol.isCompleteRigidConnectionMAB3 = false;
                            ProjectGlobalTTPLAKKonsol.isArakatRigidConnectionMAB1 = false;
                            ProjectGlobalTTPLAKKonsol.isCompleteRigidConnectionMAB1 = false;
                            ProjectGlobalTTPLAKKonsol.isBagımsızTemel = false;

                            ProjectGlobalTTPLAKKonsol.isCompleteArakatVeCatiRigidConnectionMAB3 = false;
                            // "B9" makes only isCompleteArakatVeCatiRigidConnectionMAB1 true, with
                            // RRigid 7.
                            ProjectGlobalTTPLAKKonsol.isCompleteArakatVeCatiRigidConnectionMAB1 = true;
                            ProjectGlobalTTPLAKKonsol.RMafsallı = 3;
                            ProjectGlobalTTPLAKKonsol.RRigid = 7;
                        }
                        else if (myd.rigid.Equals("B8"))
                        {
                            ProjectGlobalTTPLAKKonsol.isArakatMafsallıConnection = false;
                            ProjectGlobalTTPLAKKonsol.isCompleteMafsalConnection = false;
                            ProjectGlobalTTPLAKKonsol.isArakatRigidConnectionMAB3 = false;
                            ProjectGlobalTTPLAKKonsol.isCompleteRigidConnectionMAB3 = false;

                            ProjectGlobalTTPLAKKonsol.isCompleteArakatVeCatiRigidConnectionMAB3 = false;
                            ProjectGlobalTTPLAKKonsol.isCompleteArakatVeCatiRigidConnectionMAB1 = false;
                            ProjectGlobalTTPLAKKonsol.isArakatRigidConnectionMAB1 = false;
                            ProjectGlobalTTPLAKKonsol.isCompleteRigidConnectionMAB1 = false;
                            ProjectGlobalTTPLAKKonsol.isBagımsızTemel = false;
                            ProjectGlobalTTPLAKKonsol.RMafsallı = 3;
                            // "B8" sets every flag false and is the only case giving RRigid 4.
                            ProjectGlobalTTPLAKKonsol.RRigid = 4;
                        }
                    }
                    else
                    {
                        // With no stored connection string, the configuration is the same as the
                        // first branch of the chain.
                        ProjectGlobalTTPLAKKonsol.isArakatMafsallıConnection = true;
                        ProjectGlobalTTPLAKKonsol.isArakatRigidConnectionMAB3 = false;
                        ProjectGlobalTTPLAKKonsol.isCompleteRigidConnectionMAB3 = false;
                        ProjectGlobalTTPLAKKonsol.isArakatRigidConnectionMAB1 = false;
                        ProjectGlobalTTPLAKKonsol.isCompleteRigidConnectionMAB1 = false;
                        ProjectGlobalTTPLAKKonsol.isCompleteMafsalConnection = false;
                        ProjectGlobalTTPLAKKonsol.isCompleteArakatVeCatiRigidConnectionMAB3 = false;
                        ProjectGlobalTTPLAKKonsol.isCompleteArakatVeCatiRigidConnectionMAB1 = false;
                        ProjectGlobalTTPLAKKonsol.isBagımsızTemel = false;
                        ProjectGlobalTTPLAKKonsol.RMafsallı = 3;
                        ProjectGlobalTTPLAKKonsol.RRigid = 5;
                    }

                    // The global model is replaced by an empty Model. The saved model is only
                    // walked for its elements, and each frame that matches a label pattern is
                    // passed to addElement6 with its end coordinates, Geometry, label and
                    // HingedAtEnd.
                    BriefFiniteElementNet.Model fileModel = myd.model;
                    ProjectGlobalTTPLAKKonsol.model = new BriefFiniteElementNet.Model();
                    foreach (BriefFiniteElementNet.Element modelElement in fileModel.Elements)
                    {
                        double elementClass = 20;
                        // Only FrameElement2Node elements are handled; any other element type in
                        // the saved model is skipped.
                        if (modelElement is BriefFiniteElementNet.FrameElement2Node)
                        {
                            BriefFiniteElementNet.FrameElement2Node frame = (BriefFiniteElementNet.FrameElement2Node)modelElement;
                            string label = frame.Label;
                            var start = frame.Nodes[0].Location;
                            var end = frame.Nodes[1].Location;

                            // The label tests are separate ifs, not an else-if chain, so a label
                            // matching more than one pattern is passed to addElement6 once per
                            // match and updates each matching counter.
                            if (label.Contains("BEAM_LABEL") && label.Contains("BEAM_X"))
                            {
                                // The number is the text between the first and second 'x' of the
                                // label; if the label has no 'x', or that text is not an integer,
                                // this throws. A label whose text after its only 'x' is "12"
                                // raises maxTTPLAKNumberX to at least 12.
                                int no = Convert.ToInt32(label.Split('x')[1]);
                                if (no > maxTTPLAKNumberX)
                                    maxTTPLAKNumberX = no;
                                elementClass = ProjectGlobalTTPLAKKonsol.CKirişSınıfı;
                                addElement6(start.X, start.Y, start.Z, end.X, end.Y, end.Z, frame.Geometry, elementClass, label, frame.HingedAtEnd);
                            }
                            if (label.Contains("BEAM_LABEL") && label.Contains("BEAM_Y"))
                            {
                                // Y-direction beams raise the same maxTTPLAKNumberX counter as the
                                // X-direction ones, so both kinds share one numbering.
                                int no = Convert.ToInt32(label.Split('y')[1]);
                                if (no > maxTTPLAKNumberX)
                                    maxTTPLAKNumberX = no;
                                elementClass = ProjectGlobalTTPLAKKonsol.CKirişSınıfı;
                                addElement6(start.X, start.Y, start.Z, end.X, end.Y, end.Z, frame.Geometry, elementClass, label, frame.HingedAtEnd);
                            }
                            if (label.Contains("BEAM_DASH_LABEL"))
                            {
                                // Dash-labelled beams take their number from the segment after the
                                // first '-' and share maxTTPLAKNumberX too.
                                int no = Convert.ToInt32(label.Split('-')[1]);
                                if (no > maxTTPLAKNumberX)
                                    maxTTPLAKNumberX = no;
                                elementClass = ProjectGlobalTTPLAKKonsol.CKirişSınıfı;
                                addElement6(start.X, start.Y, start.Z, end.X, end.Y, end.Z, frame.Geometry, elementClass, label, frame.HingedAtEnd);
                            }
                            if (label.Contains("BDK_LABEL"))
                            {
                                // BDK, IM, I, BEAMT and BEAM_LABEL_1/2 labels all take their
                                // number from the segment after the first 'ş', but each kind has
                                // its own counter.
                                int no = Convert.ToInt32(label.Split('ş')[1]);
                                if (no > maxTTPLAKNumberBDK)
                                    maxTTPLAKNumberBDK = no;
                                elementClass = ProjectGlobalTTPLAKKonsol.CKirişSınıfı;
                                addElement6(start.X, start.Y, start.Z, end.X, end.Y, end.Z, frame.Geometry, elementClass, label, frame.HingedAtEnd);
                            }
                            if (label.Contains("IM_LABEL"))
                            {
                                int no = Convert.ToInt32(label.Split('ş')[1]);
                                if (no > maxTTPLAKNumberIM)
                                    maxTTPLAKNumberIM = no;
                                elementClass = ProjectGlobalTTPLAKKonsol.CKirişSınıfı;
                                addElement6(start.X, start.Y, start.Z, end.X, end.Y, end.Z, frame.Geometry, elementClass, label, frame.HingedAtEnd);
                            }
                            // Labels containing either I_LABEL_1 or I_LABEL_2 count toward
                            // maxTTPLAKNumberI.
                            if (label.Contains("I_LABEL_1") || label.Contains("I_LABEL_2"))
                            {
                                int no = Convert.ToInt32(label.Split('ş')[1]);
                                if (no > maxTTPLAKNumberI)
                                    maxTTPLAKNumberI = no;
                                elementClass = ProjectGlobalTTPLAKKonsol.CKirişSınıfı;
                                addElement6(start.X, start.Y, start.Z, end.X, end.Y, end.Z, frame.Geometry, elementClass, label, frame.HingedAtEnd);
                            }
                            if (label.Contains("VINC_LABEL"))
                            {
                                // For these labels only the part before the first '-' is examined,
                                // and the number follows the first 'l' or the first 'g' in that
                                // part, depending on whether the label contains VINC_L_LABEL.
                                elementClass = ProjectGlobalTTPLAKKonsol.CKirişSınıfı;
                                if (label.Contains("VINC_L_LABEL"))
                                {
                                    int no = Convert.ToInt32(label.Split('-')[0].Split('l')[1]);
                                    if (no > maxTTPLAKNumberVinc)
                                        maxTTPLAKNumberVinc = no;
                                }
                                else
                                {
                                    int no = Convert.ToInt32(label.Split('-')[0].Split('g')[1]);
                                    if (no > maxTTPLAKNumberVinc)
                                        maxTTPLAKNumberVinc = no;
                                }
                                addElement6(start.X, start.Y, start.Z, end.X, end.Y, end.Z, frame.Geometry, elementClass, label, frame.HingedAtEnd);
                            }
                            if (label.Contains("TTP_LABEL"))
                            {
                                int no = Convert.ToInt32(label.Split('k')[1]);
                                if (no > maxTTPLAKNumberTTP)
                                    maxTTPLAKNumberTTP = no;
                                // These frames are the only ones that use CBTTTPlakSınıfı; the
                                // column frames use CKolonSınıfı and every other frame uses
                                // CKirişSınıfı.
                                elementClass = ProjectGlobalTTPLAKKonsol.CBTTTPlakSınıfı;
                                addElement6(start.X, start.Y, start.Z, end.X, end.Y, end.Z, frame.Geometry, elementClass, label, frame.HingedAtEnd);
                            }
                            // Columns are split by the Z of their start node: those starting
                            // exactly at 0 raise maxTTPLAKNumberK, and the rest raise
                            // maxTTPLAKNumberK2. Both take their number after the first 'n'.
                            if (label.Contains("COLUMN_LABEL") && frame.StartNode.Location.Z == 0)
                            {
                                int no = Convert.ToInt32(label.Split('n')[1]);
                                if (no > maxTTPLAKNumberK)
                                    maxTTPLAKNumberK = no;
                                elementClass = ProjectGlobalTTPLAKKonsol.CKolonSınıfı;
                                addElement6(start.X, start.Y, start.Z, end.X, end.Y, end.Z, frame.Geometry, elementClass, label, frame.HingedAtEnd);
                            }
                            if (label.Contains("COLUMN_LABEL") && frame.StartNode.Location.Z != 0)
                            {
                                int no = Convert.ToInt32(label.Split('n')[1]);
                                if (no > maxTTPLAKNumberK2)
                                    maxTTPLAKNumberK2 = no;
                                elementClass = ProjectGlobalTTPLAKKonsol.CKolonSınıfı;
                                addElement6(start.X, start.Y, start.Z, end.X, end.Y, end.Z, frame.Geometry, elementClass, label, frame.HingedAtEnd);
                            }
                            if (label.Contains("OLUK_LABEL"))
                            {
                                // OLUK_LABEL (number after 'k') and OLUK_A_LABEL (number after
                                // 'a') both raise maxTTPLAKNumberOluk, so they share one name
                                // sequence.
                                int no = Convert.ToInt32(label.Split('k')[1]);
                                if (no > maxTTPLAKNumberOluk)
                                    maxTTPLAKNumberOluk = no;
                                elementClass = ProjectGlobalTTPLAKKonsol.CKirişSınıfı;
                                addElement6(start.X, start.Y, start.Z, end.X, end.Y, end.Z, frame.Geometry, elementClass, label, frame.HingedAtEnd);
                            }
                            if (label.Contains("OLUK_A_LABEL"))
                            {
                                int no = Convert.ToInt32(label.Split('a')[1]);
                                if (no > maxTTPLAKNumberOluk)
                                    maxTTPLAKNumberOluk = no;
                                elementClass = ProjectGlobalTTPLAKKonsol.CKirişSınıfı;
                                addElement6(start.X, start.Y, start.Z, end.X, end.Y, end.Z, frame.Geometry, elementClass, label, frame.HingedAtEnd);
                            }
                            if (label.Contains("BEAMT_LABEL"))
                            {
                                int no = Convert.ToInt32(label.Split('ş')[1]);
                                if (no > maxTTPLAKNumberT)
                                    maxTTPLAKNumberT = no;
                                elementClass = ProjectGlobalTTPLAKKonsol.CKirişSınıfı;
                                addElement6(start.X, start.Y, start.Z, end.X, end.Y, end.Z, frame.Geometry, elementClass, label, frame.HingedAtEnd);
                            }
                            if (label.Contains("BEAM_LABEL_1") || label.Contains("BEAM_LABEL_2"))
                            {
                                int no = Convert.ToInt32(label.Split('ş')[1]);
                                if (no > maxTTPLAKNumberBeam)
                                    maxTTPLAKNumberBeam = no;
                                elementClass = ProjectGlobalTTPLAKKonsol.CKirişSınıfı;
                                addElement6(start.X, start.Y, start.Z, end.X, end.Y, end.Z, frame.Geometry, elementClass, label, frame.HingedAtEnd);
                            }
                        }
                    }

                    // The wall collections are kept even when null, while the panel lists below
                    // are replaced by empty lists first.
                    ProjectGlobalTTPLAKKonsol.listPerdeX = myd.listPerdeX;
                    ProjectGlobalTTPLAKKonsol.listPerdeY = myd.listPerdeY;
                    if (myd.listPanelX == null)
                        myd.listPanelX = new List<VELBEBEX.elements.Element_PanelX>();
                    if (myd.listPanelY == null)
                        myd.listPanelY = new List<VELBEBEX.elements.Element_PanelY>();
                    ProjectGlobalTTPLAKKonsol.listPanelX = myd.listPanelX;
                    ProjectGlobalTTPLAKKonsol.listPanelY = myd.listPanelY;
                    // Each wall in every collection is re-added from its four corner points,
                    // thickness and fck, and the stored object itself is passed along; a null
                    // collection list skips the loop.
                    if (ProjectGlobalTTPLAKKonsol.listPerdeX != null)
                    {
                        foreach (VELBEBEX.elements.Element_PerdeXCollection perdeCollection in ProjectGlobalTTPLAKKonsol.listPerdeX)
                        {
                            foreach (VELBEBEX.elements.Element_PerdeX perde in perdeCollection.list)
                            {
                                addPerdeXFile(perde.x0, perde.y0, perde.z0, perde.x1, perde.y1, perde.z1, perde.x2, perde.y2, perde.z2, perde.x3, perde.y3, perde.z3, perde.thickness, perde.fck, perde);
                            }
                        }
                    }
                    if (ProjectGlobalTTPLAKKonsol.listPerdeY != null)
                    {
                        foreach (VELBEBEX.elements.Element_PerdeYCollection perdeCollection in ProjectGlobalTTPLAKKonsol.listPerdeY)
                        {
                            foreach (VELBEBEX.elements.Element_PerdeY perde in perdeCollection.list)
                            {
                                addPerdeYFile(perde.x0, perde.y0, perde.z0, perde.x1, perde.y1, perde.z1, perde.x2, perde.y2, perde.z2, perde.x3, perde.y3, perde.z3, perde.thickness, perde.fck, perde);
                            }
                        }
                    }

                    // Every foundation list is given an empty list when the file holds null, so
                    // the label scans below can read Count without a null check.
                    if (myd.listBkX == null)
                        myd.listBkX = new List<Element_BagKirişi>();
                    if (myd.listBkY == null)
                        myd.listBkY = new List<Element_BagKirişi>();
                    if (myd.listTekilTemel == null)
                        myd.listTekilTemel = new List<CTemelKesit>();
                    if (myd.listMatTemel == null)
                        myd.listMatTemel = new List<ALTAVO.elements.Element_MatFoundation>();
                    ProjectGlobalTTPLAKKonsol.listBkX = myd.listBkX;
                    ProjectGlobalTTPLAKKonsol.listBkY = myd.listBkY;
                    if (myd.listSeritTemelX == null)
                        myd.listSeritTemelX = new List<ALTAVO.elements.Element_SeritTemelX>();
                    if (myd.listSeritTemelY == null)
                        myd.listSeritTemelY = new List<ALTAVO.elements.Element_SeritTemelY>();
                    if (myd.listKirisSeritTemelY == null)
                        myd.listKirisSeritTemelY = new List<ALTAVO.elements.Element_KirisSeritTemelY>();
                    ProjectGlobalTTPLAKKonsol.listKirisSeritTemelY = myd.listKirisSeritTemelY;
                    if (myd.listKirisSeritTemelX == null)
                        myd.listKirisSeritTemelX = new List<ALTAVO.elements.Element_KirisSeritTemelX>();
                    ProjectGlobalTTPLAKKonsol.listKirisSeritTemelX = myd.listKirisSeritTemelX;
                    ProjectGlobalTTPLAKKonsol.listSeritTemelX = myd.listSeritTemelX;
                    ProjectGlobalTTPLAKKonsol.listSeritTemelY = myd.listSeritTemelY;
                    ProjectGlobalTTPLAKKonsol.listTekilTemel = myd.listTekilTemel;
                    if (myd.listPerdeTemelX == null)
                        myd.listPerdeTemelX = new List<ALTAVO.elements.Element_PerdeTemelX>();
                    if (myd.listPerdeTemelY == null)
                        myd.listPerdeTemelY = new List<ALTAVO.elements.Element_PerdeTemelY>();
                    ProjectGlobalTTPLAKKonsol.listPerdeTemelX = myd.listPerdeTemelX;
                    ProjectGlobalTTPLAKKonsol.listPerdeTemelY = myd.listPerdeTemelY;

                    // Each strip-foundation label must contain a '-' with an integer after it. The
                    // highest number across the four lists sets seritTemel: labels ending in 3 and
                    // 7 in the X list and 5 in the Y list give 8, and four empty lists give 1.
                    // Each visited item also has its status reset to "".
                    int maxLabel = 0;
                    List<int> maxLabels = new List<int>();
                    for (int ik = 0; ik < ProjectGlobalTTPLAKKonsol.listSeritTemelX.Count; ik++)
                    {
                        ALTAVO.elements.Element_SeritTemelX temel = ProjectGlobalTTPLAKKonsol.listSeritTemelX[ik];
                        temel.status = "";
                        int no = Convert.ToInt32(temel.Label.Split('-')[1]);
                        if (no > maxLabel)
                            maxLabel = no;
                    }
                    maxLabels.Add(maxLabel);
                    maxLabel = 0;
                    for (int ik = 0; ik < ProjectGlobalTTPLAKKonsol.listSeritTemelY.Count; ik++)
                    {
                        ALTAVO.elements.Element_SeritTemelY temel = ProjectGlobalTTPLAKKonsol.listSeritTemelY[ik];
                        temel.status = "";
                        int no = Convert.ToInt32(temel.Label.Split('-')[1]);
                        if (no > maxLabel)
                            maxLabel = no;
                    }
                    maxLabels.Add(maxLabel);
                    maxLabel = 0;
                    for (int ik = 0; ik < ProjectGlobalTTPLAKKonsol.listKirisSeritTemelX.Count; ik++)
                    {
                        ALTAVO.elements.Element_KirisSeritTemelX temel = ProjectGlobalTTPLAKKonsol.listKirisSeritTemelX[ik];
                        temel.status = "";
                        int no = Convert.ToInt32(temel.Label.Split('-')[1]);
                        if (no > maxLabel)
                            maxLabel = no;
                    }
                    maxLabels.Add(maxLabel);
                    maxLabel = 0;
                    for (int ik = 0; ik < ProjectGlobalTTPLAKKonsol.listKirisSeritTemelY.Count; ik++)
                    {
                        ALTAVO.elements.Element_KirisSeritTemelY temel = ProjectGlobalTTPLAKKonsol.listKirisSeritTemelY[ik];
                        temel.status = "";
                        int no = Convert.ToInt32(temel.Label.Split('-')[1]);
                        if (no > maxLabel)
                            maxLabel = no;
                    }
                    maxLabels.Add(maxLabel);
                    ProjectGlobalTTPLAKKonsol.seritTemel = maxLabels.Max() + 1;

                    // Mat foundations follow the same rule with their own counter: matTemel
                    // becomes the highest label number plus 1, or 1 when the list is empty.
                    int maxMatLabel = 0;
                    ProjectGlobalTTPLAKKonsol.listMatTemel = myd.listMatTemel;
                    if (ProjectGlobalTTPLAKKonsol.listMatTemel == null)
                        ProjectGlobalTTPLAKKonsol.listMatTemel = new List<ALTAVO.elements.Element_MatFoundation>();
                    for (int ik = 0; ik < ProjectGlobalTTPLAKKonsol.listMatTemel.Count; ik++)
                    {
                        ALTAVO.elements.Element_MatFoundation temel = ProjectGlobalTTPLAKKonsol.listMatTemel[ik];
                        temel.status = "";
                        int no = Convert.ToInt32(temel.Label.Split('-')[1]);
                        if (no > maxMatLabel)
                            maxMatLabel = no;
                    }
                    ProjectGlobalTTPLAKKonsol.matTemel = maxMatLabel + 1;

                    // Roof triangles are always added through the released path, whatever
                    // connection type was chosen.
                    foreach (CTriangleFloor triangle in ProjectGlobalTTPLAKKonsol.listTriangleCati)
                    {
                        addSlabTriangleReleased(triangle.n1.x, triangle.n1.y, triangle.n1.z, triangle.n2.x, triangle.n2.y, triangle.n2.z, triangle.n3.x, triangle.n3.y, triangle.n3.z, triangle);
                    }

                    // A slab counts as rigid when any of the six rigid connection flags is set.
                    // The first branch, "B5", "B6", "B8" and the null case leave all six false.
                    bool rigidSlab = ProjectGlobalTTPLAKKonsol.isArakatRigidConnectionMAB3 || ProjectGlobalTTPLAKKonsol.isCompleteRigidConnectionMAB3
                        || ProjectGlobalTTPLAKKonsol.isArakatRigidConnectionMAB1 || ProjectGlobalTTPLAKKonsol.isCompleteRigidConnectionMAB1
                        || ProjectGlobalTTPLAKKonsol.isCompleteArakatVeCatiRigidConnectionMAB3 || ProjectGlobalTTPLAKKonsol.isCompleteArakatVeCatiRigidConnectionMAB1;

                    foreach (CTriangleFloor triangle in ProjectGlobalTTPLAKKonsol.listTriangleFloor)
                    {
                        if (rigidSlab)
                            addSlabTriangle(triangle.n1.x, triangle.n1.y, triangle.n1.z, triangle.n2.x, triangle.n2.y, triangle.n2.z, triangle.n3.x, triangle.n3.y, triangle.n3.z, triangle);
                        else
                            addSlabTriangleReleased(triangle.n1.x, triangle.n1.y, triangle.n1.z, triangle.n2.x, triangle.n2.y, triangle.n2.z, triangle.n3.x, triangle.n3.y, triangle.n3.z, triangle);
                    }

                    foreach (Cls_Floor floor in ProjectGlobalTTPLAKKonsol.listFloor)
                    {
                        // Floors marked isVinc never become slabs.
                        if (floor.isVinc)
                            continue;

                        // When several flags are set, the order decides the slab type: isBD wins
                        // over isTTPlak, which wins over isKirissiz. A floor with none of them is
                        // skipped.
                        string slabType = null;
                        if (floor.isBD)
                            slabType = "BD_SLAB";
                        else if (floor.isTTPlak)
                            slabType = "TTP_LABEL";
                        else if (floor.isKirissiz)
                            slabType = "KIRISSIZ_SLAB";

                        if (slabType == null)
                            continue;

                        // topping is divided by 100 before use, so a topping of 7 gives a
                        // thickness of 0.07.
                        double slabThickness = ProjectGlobalTTPLAKKonsol.topping / 100d;
                        // The corners are passed in the order n1, n4, n3, n2, which is the reverse
                        // of their numbering after n1.
                        if (rigidSlab)
                            addSlabFile(floor.n1.x, floor.n1.y, floor.n1.z, floor.n4.x, floor.n4.y, floor.n4.z, floor.n3.x, floor.n3.y, floor.n3.z, floor.n2.x, floor.n2.y, floor.n2.z, slabThickness, ProjectGlobalTTPLAKKonsol.CToppingSınıfı, slabType, floor);
                        else
                            addSlabReleasedFile(floor.n1.x, floor.n1.y, floor.n1.z, floor.n4.x, floor.n4.y, floor.n4.z, floor.n3.x, floor.n3.y, floor.n3.z, floor.n2.x, floor.n2.y, floor.n2.z, slabThickness, ProjectGlobalTTPLAKKonsol.CToppingSınıfı, slabType, floor);
                    }

                    // slabName is advanced once after all slabs are added.
                    ProjectGlobalTTPLAKKonsol.slabName++;
                    // Each name counter becomes its highest found number plus 1, so labels created
                    // after loading do not repeat loaded ones. A kind with no loaded elements
                    // starts at 2, since its counter began at 1.
                    ProjectGlobalTTPLAKKonsol.beamNameIndependentKiris = maxTTPLAKNumberX + 1;
                    ProjectGlobalTTPLAKKonsol.colName = maxTTPLAKNumberK + 1;
                    ProjectGlobalTTPLAKKonsol.colName2 = maxTTPLAKNumberK2 + 1;
                    ProjectGlobalTTPLAKKonsol.olukName = maxTTPLAKNumberOluk + 1;
                    // maxTTPLAKNumberSundurma is never raised by the element loop, so this sets 2,
                    // and sundurmaName is assigned again after the I, rectangular and bridge beams
                    // are re-added.
                    ProjectGlobalTTPLAKKonsol.sundurmaName = maxTTPLAKNumberSundurma + 1;
                    ProjectGlobalTTPLAKKonsol.beamNamet = maxTTPLAKNumberT + 1;
                    ProjectGlobalTTPLAKKonsol.beamName = maxTTPLAKNumberBeam + 1;
                    ProjectGlobalTTPLAKKonsol.beamNameBDK = maxTTPLAKNumberBDK + 1;
                    ProjectGlobalTTPLAKKonsol.beamNameIM = maxTTPLAKNumberIM + 1;
                    ProjectGlobalTTPLAKKonsol.beamNameI = maxTTPLAKNumberI + 1;
                    ProjectGlobalTTPLAKKonsol.beamNameVinc = maxTTPLAKNumberVinc + 1;
                    ProjectGlobalTTPLAKKonsol.beamNameTTP = maxTTPLAKNumberTTP + 1;

                    // The section table is copied with no fallback, unlike the three tables below,
                    // which become empty Hashtables when absent.
                    ProjectGlobalTTPLAKKonsol.hashElementSections = myd.hashElementsSec;
                    if (myd.hashSoketResults == null)
                        myd.hashSoketResults = new Hashtable();
                    ProjectGlobalTTPLAKKonsol.hashSoketResults = myd.hashSoketResults;

                    if (myd.hashDrawingElementNameList == null)
                        myd.hashDrawingElementNameList = new Hashtable();
                    ProjectGlobalTTPLAKKonsol.hashDrawingElementNameList = myd.hashDrawingElementNameList;

                    if (myd.hashCustomLoads == null)
                        myd.hashCustomLoads = new Hashtable();
                    ProjectGlobalTTPLAKKonsol.hashCustomLoads = myd.hashCustomLoads;
                    // The performance table and hashKolonb are copied from the file again here,
                    // with the same empty-table fallback for the former as before.
                    ALTAVO.performance.CPerformanceGlobal.hashKolonKirisPerformans = myd.hashKolonKirisPerformans;
                    if (ALTAVO.performance.CPerformanceGlobal.hashKolonKirisPerformans == null)
                    {
                        ALTAVO.performance.CPerformanceGlobal.hashKolonKirisPerformans = new Hashtable();
                    }
                    ProjectGlobalTTPLAKKonsol.hashKolonb = myd.hashKolonb;

                    ProjectGlobalTTPLAKKonsol.listMakas = myd.listMakas;
                    // A null isesnekderz becomes "no" on myd before being copied.
                    if (myd.isesnekderz == null)
                        myd.isesnekderz = "no";
                    ProjectGlobalTTPLAKKonsol.isesnekderz = myd.isesnekderz;

                    ProjectGlobalTTPLAKKonsol.listSteelTrussMakas = myd.listSteelTrussMakas;
                    // Each beam and truss list is replaced by an empty list when null, because the
                    // loops below read Count directly.
                    if (ProjectGlobalTTPLAKKonsol.listMakas == null)
                    {
                        ProjectGlobalTTPLAKKonsol.listMakas = new List<ALTAVO.mesh.CMeshedMakas>();
                    }
                    if (ProjectGlobalTTPLAKKonsol.listSteelTrussMakas == null)
                    {
                        ProjectGlobalTTPLAKKonsol.listSteelTrussMakas = new List<Element_SteelTruss>();
                    }
                    ProjectGlobalTTPLAKKonsol.listIKiris = myd.listIKiris;
                    if (ProjectGlobalTTPLAKKonsol.listIKiris == null)
                    {
                        ProjectGlobalTTPLAKKonsol.listIKiris = new List<CMeshedIKiris>();
                    }

                    ProjectGlobalTTPLAKKonsol.listDikdortgentKiris = myd.listDikdortgentKiris;
                    if (ProjectGlobalTTPLAKKonsol.listDikdortgentKiris == null)
                    {
                        ProjectGlobalTTPLAKKonsol.listDikdortgentKiris = new List<CMeshedDikdortgenKiris>();
                    }

                    ProjectGlobalTTPLAKKonsol.listKopruKiris = myd.listKopruKiris;
                    if (ProjectGlobalTTPLAKKonsol.listKopruKiris == null)
                    {
                        ProjectGlobalTTPLAKKonsol.listKopruKiris = new List<CMeshedKopruKiris>();
                    }
                    // eName, xName and makName are reset before the trusses are rebuilt. makName
                    // is set again from the loaded makas labels once that loop ends.
                    ProjectGlobalTTPLAKKonsol.eName = 1;
                    ProjectGlobalTTPLAKKonsol.xName = 0;
                    ProjectGlobalTTPLAKKonsol.makName = 1;
                    for (int ik = 0; ik < ProjectGlobalTTPLAKKonsol.listSteelTrussMakas.Count; ik++)
                    {
                        // A new Element_SteelTruss is built from the stored label, section and
                        // start location, and that new object is the one passed to
                        // addElementstoModel.
                        Element_SteelTruss a = ProjectGlobalTTPLAKKonsol.listSteelTrussMakas[ik];
                        Element_SteelTruss element = new Element_SteelTruss(a.Label, a.sec, a.StartNode.Location.X, a.StartNode.Location.Y, a.StartNode.Location.Z);
                        element.addElementstoModel();

                    }


                    // Each makas label must have an integer right after its first 's'. makName
                    // becomes the highest such number plus 1, so no makas gives 1.
                    int grt = 0;
                    for (int ik = 0; ik < ProjectGlobalTTPLAKKonsol.listMakas.Count; ik++)
                    {
                        CMeshedMakas a = ProjectGlobalTTPLAKKonsol.listMakas[ik];
                        addMakasFile(a.StartNode.Location.X, a.StartNode.Location.Y, a.StartNode.Location.Z, a.EndNode.Location.X, a.EndNode.Location.Y, a.EndNode.Location.Z, a.Label);
                        int grt2 = Convert.ToInt32(a.Label.Split('s')[1].ToString());
                        if (grt2 > grt)
                            grt = grt2;
                    }
                    grt = grt + 1;
                    ProjectGlobalTTPLAKKonsol.makName = grt;
                    // The I, rectangular and bridge beam lists share the grt3 counter, so
                    // sundurmaName runs past the highest number among all three kinds.
                    int grt3 = 0;
                    for (int ik = 0; ik < ProjectGlobalTTPLAKKonsol.listIKiris.Count; ik++)
                    {
                        CMeshedIKiris a = ProjectGlobalTTPLAKKonsol.listIKiris[ik];
                        // All three beam kinds are added with CBTSundurmaSınıfı and two true
                        // flags, regardless of any value stored on the beam.
                        addElement6IKiris(a.StartNode.Location.X, a.StartNode.Location.Y, a.StartNode.Location.Z, a.EndNode.Location.X, a.EndNode.Location.Y, a.EndNode.Location.Z, ProjectGlobalTTPLAKKonsol.CBTSundurmaSınıfı, a.Label, true, true);
                        int grt4 = Convert.ToInt32(a.Label.Split('I')[1].ToString());
                        if (grt4 > grt3)
                            grt3 = grt4;
                    }
                    for (int ik = 0; ik < ProjectGlobalTTPLAKKonsol.listDikdortgentKiris.Count; ik++)
                    {
                        CMeshedDikdortgenKiris a = ProjectGlobalTTPLAKKonsol.listDikdortgentKiris[ik];
                        addElement6Dikdortgen(a.StartNode.Location.X, a.StartNode.Location.Y, a.StartNode.Location.Z, a.EndNode.Location.X, a.EndNode.Location.Y, a.EndNode.Location.Z, ProjectGlobalTTPLAKKonsol.CBTSundurmaSınıfı, a.Label, true, true);
                        int grt4 = Convert.ToInt32(a.Label.Split('D')[1].ToString());
                        if (grt4 > grt3)
                            grt3 = grt4;
                    }

                    for (int ik = 0; ik < ProjectGlobalTTPLAKKonsol.listKopruKiris.Count; ik++)
                    {
                        CMeshedKopruKiris a = ProjectGlobalTTPLAKKonsol.listKopruKiris[ik];
                        addElement6KopruKiris(a.StartNode.Location.X, a.StartNode.Location.Y, a.StartNode.Location.Z, a.EndNode.Location.X, a.EndNode.Location.Y, a.EndNode.Location.Z, ProjectGlobalTTPLAKKonsol.CBTSundurmaSınıfı, a.Label, true, true);
                        int grt4 = Convert.ToInt32(a.Label.Split('K')[1].ToString());
                        if (grt4 > grt3)
                            grt3 = grt4;
                    }

                    // With none of these three beam kinds loaded, sundurmaName becomes 1,
                    // overwriting the value set earlier from maxTTPLAKNumberSundurma.
                    grt3++;
                    ProjectGlobalTTPLAKKonsol.sundurmaName = grt3;

                    // addAşıkElementsTrussMakasFile is called only after all trusses and makas
                    // elements have been re-added.
                    addAşıkElementsTrussMakasFile();
                    // clearLoads runs after every element is in place and before the seismic
                    // values below are copied in.
                    ProjectGlobalTTPLAKKonsol.clearLoads();

                    // The seismic spectrum values and deltaT are copied as stored, with no
                    // fallback for zero.
                    ProjectGlobalTTPLAKKonsol.Ss_DD2 = myd.Ss_DD2;
                    ProjectGlobalTTPLAKKonsol.S1_DD2 = myd.S1_DD2;
                    ProjectGlobalTTPLAKKonsol.Ss_DD3 = myd.Ss_DD3;
                    ProjectGlobalTTPLAKKonsol.S1_DD3 = myd.S1_DD3;
                    ProjectGlobalTTPLAKKonsol.deltaT = myd.deltaT;

                    // BKS and DD are the last values copied; like the ones above, they get no
                    // fallback for zero or null.
                    ProjectGlobalTTPLAKKonsol.BKS = myd.BKS;
                    ProjectGlobalTTPLAKKonsol.DD = myd.DD;
                }
            }
        }
    }
}
