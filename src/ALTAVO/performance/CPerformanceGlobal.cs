/*
 * Keeps the open project's performance settings in static fields.
 * ProjectGlobalTTPLAKKonsol.clearAllLists replaces both hinge lists and the column-beam table with
 * empty ones, but leaves the coefficient and the target level as they are.
 */
using System.Collections;
using System.Collections.Generic;
using ALTAVO.performance.nonlineerperformans;

namespace ALTAVO.performance
{
    /// <summary>
    /// The performance-analysis settings of the open project.
    /// </summary>
    public static class CPerformanceGlobal
    {
        public static double BilgiDuzeyKatsayısı = 1;
        public static string hedefPerformansDuzeyi = "0";
        public static List<CSpringHingeInfo> springHingeList = new List<CSpringHingeInfo>();
        public static List<CManderHingeInfo> manderHingeList = new List<CManderHingeInfo>();
        public static Hashtable hashKolonKirisPerformans = new Hashtable();
    }
}
