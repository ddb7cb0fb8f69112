using System;

namespace ALTAVO.prestressed.slab
{
    /// <summary>
    /// This uses the same cube-root form as the flat slab, but with 12 in place of 15.6, so the
    /// same rho gives a larger K.
    /// </summary>
    public static class CPTOneWaySlabUtils
    {
        /// <summary>
        ///  ACI 360 (10.3 b) One way slab simple supported one span
        /// </summary>
        public static double getKOneWaySlabSimpleSupportedOneSpan()
        {
            double K = 0.0;

            double rrho_ft_xmin = 0.013020833333333334;

            // 12 × 0.0130208 = 0.15625, and the cube root of 6.4 gives K ≈ 1.857.
            K = Math.Pow(1.0 / (12 * rrho_ft_xmin), 1.0 / 3.0);
            return K;
        }
        /// <summary>
        ///  ACI 360 (10.3 b) One way slab fully loaded End Span
        /// </summary>
        public static double getKOneWaySlabFullyLoadedEndSpan()
        {
            double K = 0.0;

            double rrho_ft_xmin = 0.009114583333333334;

            // 12 × 0.0091146 = 0.10938, so K ≈ 2.091.
            K = Math.Pow(1.0 / (12 * rrho_ft_xmin), 1.0 / 3.0);
            return K;
        }
        /// <summary>
        ///  ACI 360 (10.3 b) One way slab fully loaded Interior Span
        /// </summary>
        public static double getKOneWaySlabFullyLoadedInteriorSpan()
        {
            double K = 0.0;
            double rrho_ft_xmin = 0.0067708333333333336;
            // 12 × 0.0067708 = 0.08125, so K ≈ 2.309.
            K = Math.Pow(1.0 / (12 * rrho_ft_xmin), 1.0 / 3.0);

            return K;
        }
    }
}
