/*
 * Checks CForceUtils' moment and shear readings on frame elements whose end forces are set by hand
 * for one load combination, so FrameElement2Node interpolates linearly between them. The cases
 * cover peaks at either end, an element along global Y, a zero-length element and forces that are
 * negative along the whole element.
 */
using BriefFiniteElementNet;
using VELBEBEX.independent;
using Xunit;

namespace App.Tests
{
    public class ForceUtilsTests
    {
        static FrameElement2Node Frame(double x, double y, double z, LoadCombination comb, Force atStart, Force atEnd)
        {
            // The start node sits at the origin, so (x, y, z) is both the end location and the
            // element's direction; the end forces are in local axes.
            FrameElement2Node elm = new FrameElement2Node(new Node(0, 0, 0), new Node(x, y, z));
            elm.SetEndForces(comb, atStart, atEnd);
            return elm;
        }

        // Along global X, 3 long: My = 10x and Fz = -6 + 2x; the moment peaks at the far end.
        [Fact]
        public void ScansMomentAndShearAlongTheElement()
        {
            LoadCombination comb = new LoadCombination();
            FrameElement2Node elm = Frame(3, 0, 0, comb, new Force(0, 0, -6, 0, 0, 0), new Force(0, 0, 0, 0, 30, 0));
            // An int third argument rounds both values to 9 decimals before comparing. Expected
            // values are magnitudes: at x = 1.5 the shear is -6 + 2 * 1.5 = -3 and is expected as
            // 3.
            Assert.Equal(30, CForceUtils.getMaxMomentKirisIndependent(elm, comb), 9);
            Assert.Equal(15, CForceUtils.getMomentKirisIndependent(elm, 1.5, comb), 9);
            Assert.Equal(6, CForceUtils.getMaxVKirisIndependent(elm, comb), 9);
            Assert.Equal(3, CForceUtils.getVKirisIndependent(elm, 1.5, comb), 9);

            // Shear rises from 0 to 6, so a maximum of 6 is only found if the scan reaches x = 3
            // itself.
            FrameElement2Node endShear = Frame(3, 0, 0, comb, new Force(0, 0, 0, 0, 0, 0), new Force(0, 0, 6, 0, 0, 0));
            Assert.Equal(6, CForceUtils.getMaxVKirisIndependent(endShear, comb), 9);
        }

        [Fact]
        public void GlobalAxesZeroLengthAndSigns()
        {
            LoadCombination comb = new LoadCombination();
            // Along global Y the local My turns into global Mx; local Fz stays global Fz.
            FrameElement2Node alongY = Frame(0, 3, 0, comb, new Force(0, 0, 4, 0, 0, 0), new Force(0, 0, 4, 0, 30, 0));
            // Here ex = (0,1,0), ey = (-1,0,0) and ez = (0,0,1), so My = 30 becomes Mx = -30 and
            // Fz = 4 stays Fz = 4; the expected 0 and 4 are those global components.
            Assert.Equal(0, CForceUtils.getMaxMomentKirisIndependent(alongY, comb), 9);
            Assert.Equal(4, CForceUtils.getMaxVKirisIndependent(alongY, comb), 9);

            FrameElement2Node point = Frame(0, 0, 0, comb, new Force(0, 0, 4, 0, 5, 0), new Force(0, 0, 4, 0, 5, 0));
            // Both nodes at the origin give length 0, and -1 is expected exactly from both scans.
            Assert.Equal(-1, CForceUtils.getMaxMomentKirisIndependent(point, comb));
            Assert.Equal(-1, CForceUtils.getMaxVKirisIndependent(point, comb));

            FrameElement2Node negative = Frame(2, 0, 0, comb, new Force(0, 0, -7, 0, -5, 0), new Force(0, 0, -7, 0, -5, 0));
            // Constant Fz = -7 and My = -5 on a 2-long element; every reading is expected as a
            // positive magnitude.
            Assert.Equal(5, CForceUtils.getMaxMomentKirisIndependent(negative, comb), 9);
            Assert.Equal(5, CForceUtils.getMomentKirisIndependent(negative, 1, comb), 9);
            Assert.Equal(7, CForceUtils.getVKirisIndependent(negative, 1, comb), 9);
        }
    }
}
