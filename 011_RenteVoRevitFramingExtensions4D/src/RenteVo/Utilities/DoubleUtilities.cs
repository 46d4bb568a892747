/*
 * Compares doubles within 1e-9, so 0.1 + 0.2 counts as equal to 0.3.
 */
using System;

namespace RenteVo.Utilities
{
    public static class DoubleUtilities
    {
        public const double Tolerance = 1e-9;

        public static bool IsDoublesEqual(double first, double second) => Math.Abs(first - second) < Tolerance;
    }
}
