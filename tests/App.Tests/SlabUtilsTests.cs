/*
 * Checks the K factors of flat and one-way slabs for end, interior and single-span cases against
 * three-decimal values.
 */
using ALTAVO.prestressed.slab;
using Xunit;

namespace App.Tests
{
    public class SlabUtilsTests
    {
        // Within 0.001: the interior flat-slab K is 2.1155, which the code's comment gives as 2.116.
        [Fact]
        public void KFactorsOfFlatAndOneWaySlabs()
        {
            // A double third argument is an absolute tolerance, unlike the int decimal count used
            // in ForceUtilsTests.
            Assert.Equal(1.916, CPTFlatSlabUtils.getKEndSpan(), 0.001);
            Assert.Equal(2.116, CPTFlatSlabUtils.getKInteriorSpan(), 0.001);
            Assert.Equal(1.857, CPTOneWaySlabUtils.getKOneWaySlabSimpleSupportedOneSpan(), 0.001);
            Assert.Equal(2.091, CPTOneWaySlabUtils.getKOneWaySlabFullyLoadedEndSpan(), 0.001);
            Assert.Equal(2.309, CPTOneWaySlabUtils.getKOneWaySlabFullyLoadedInteriorSpan(), 0.001);
        }
    }
}
