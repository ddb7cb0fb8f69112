/*
 * Returns fixed cube-root factors for flat-slab end and interior spans, each computed as (1 /
 * (15.6 × ratio))^(1/3) from a hard-coded ratio, with no inputs or shared state.
 */
using System;

namespace ALTAVO.prestressed.slab
{
    public static class CPTFlatSlabUtils
    {
        /// <summary>
        ///  ACI 360 (10.3 b) 
        /// </summary>
        public static double getKEndSpan()
        {
            double Kx = 0.0;
            
            double rrho_ft_xmin = 0.009114583333333334;

            // For example, 15.6 × 0.0091146 ≈ 0.1422, whose reciprocal ≈ 7.03 has a cube root of ≈
            // 1.92.
            Kx = Math.Pow(1.0 / (15.6 * rrho_ft_xmin), 1.0/3.0);
            return Kx;
        }
        /// <summary>
        /// ACI 360 (10.3 b) 
        /// </summary>
        public static double getKInteriorSpan()
        {
            double Kx = 0.0;
            double rrho_ft_xmin = 0.0067708333333333336;
            // The smaller ratio gives a larger factor, ≈ 2.12.
            Kx = Math.Pow(1.0 / (15.6 * rrho_ft_xmin), 1.0 / 3.0);
            
            return Kx;
        }
    }
}
