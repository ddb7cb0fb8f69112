/*
 * Finds the largest absolute bending moment (My) and shear (Fz) along a two-node frame element
 * under one load combination. Internal forces come from BriefFiniteElementNet and are converted to
 * global axes before a component is read. Each max method samples from the start in fixed steps,
 * then checks the far end through its single-point counterpart, and keeps the largest magnitude.
 */
using BriefFiniteElementNet;
using MathNet.Numerics;

namespace VELBEBEX.independent
{
    public static class CForceUtils
    {
        public static double getMaxMomentKirisIndependent(BriefFiniteElementNet.FrameElement2Node elm, BriefFiniteElementNet.LoadCombination comb)
        {
            // Starts below any absolute value, so the first sample always replaces it.
            double dMaxVal = -1;
            double ElementLength = elm.GetElementLength();
            // Step in the element's length units; for length 0.25 the loop samples 0, 0.1 and 0.2,
            // and the end check adds 0.25.
            double deltaX = 0.1;
            // Samples every 0.1 length units from 0 while below ElementLength, then the far end itself.
            // An element of no length has no axes to transform along and returns -1.
            for (double D = 0; D < ElementLength; D += deltaX)
            {
                Force f = elm.TransformLocalToGlobal(elm.GetInternalForceAt(D, comb));
                double fabsMy = System.Math.Abs(f.My);
                if (fabsMy > dMaxVal) { dMaxVal = fabsMy; }
            }
            // Needed because the loop's strict bound never samples x equal to ElementLength.
            double fabsEndMy = getMomentKirisIndependent(elm, ElementLength, comb);
            if (fabsEndMy > dMaxVal) { dMaxVal = fabsEndMy; }
            return dMaxVal;
        }

        public static double getMomentKirisIndependent(BriefFiniteElementNet.FrameElement2Node elm, double x, BriefFiniteElementNet.LoadCombination comb)
        {
            // My is read after the global transform, so it is the global-axis component rather
            // than the local one.
            Force f = elm.TransformLocalToGlobal(elm.GetInternalForceAt(x, comb));
            double fabsMy = System.Math.Abs(f.My);
            return fabsMy;
        }

        public static double getMaxVKirisIndependent(BriefFiniteElementNet.FrameElement2Node elm, BriefFiniteElementNet.LoadCombination comb)
        {
            double dMaxVal = -1;
            double ElementLength = elm.GetElementLength();
            double deltaX = 0.1;
            // Same sampling as the moment loop, reading Fz instead of My.
            for (double D = 0; D < ElementLength; D+=deltaX)
            {
                Force f = elm.TransformLocalToGlobal(elm.GetInternalForceAt(D, comb));
                double fabsFz = System.Math.Abs(f.Fz);
                if (fabsFz > dMaxVal) { dMaxVal = fabsFz; }
            }
            double fabsEndFz = getVKirisIndependent(elm, ElementLength, comb);
            if (fabsEndFz > dMaxVal) { dMaxVal = fabsEndFz; }
            return dMaxVal;
        }

        public static double getVKirisIndependent(BriefFiniteElementNet.FrameElement2Node elm, double x, BriefFiniteElementNet.LoadCombination comb)
        {
            // Only the magnitude is returned; the sign of the shear is discarded.
            Force f = elm.TransformLocalToGlobal(elm.GetInternalForceAt(x, comb));
            double fabsFz = System.Math.Abs(f.Fz);
            return fabsFz;
        }
    }
}
