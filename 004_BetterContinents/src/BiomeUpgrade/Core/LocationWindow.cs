using System;

namespace BiomeUpgrade.Core
{
    /// <summary>
    /// The distance window a location places itself into, and the arithmetic that keeps it
    /// reachable when the continent is smaller.
    /// </summary>
    public static class LocationWindow
    {
        /// <summary>
        /// Scales the window a location looks in by <c>radius / 10000</c> when, unscaled, it does
        /// not reach the cell. The window stays as it is if it already reaches the cell or if
        /// scaling would not make it reach.
        /// </summary>
        public static WindowFit Fit(float min, float max, float cellMin, float cellMax, float radius,
            out float newMin, out float newMax)
        {
            newMin = min;
            newMax = max;
            // On every early return the outputs equal the inputs.
            if (Reaches(min, max, cellMin, cellMax)) return WindowFit.Unchanged;

            // For example, radius 5000 gives a factor of 0.5, and a window of 8000–10000 becomes
            // 4000–5000.
            float factor = radius / 10000f;
            // A factor that is non-positive, NaN or 1 cannot make an unreachable window reach.
            if (!(factor > 0f) || Math.Abs(factor - 1f) < 1e-6f)
                return WindowFit.StillUnreachable;

            float tmin = min * factor;
            float tmax = max == 0f ? 0f : max * factor;
            if (!Reaches(tmin, tmax, cellMin, cellMax)) return WindowFit.StillUnreachable;

            // The outputs are replaced only once the scaled window is known to reach the cell.
            newMin = tmin; newMax = tmax;
            return WindowFit.Scaled;
        }

        /// <summary>
        /// True when a window intersects a cell bounded by <paramref name="cellMin"/> and
        /// <paramref name="cellMax"/>. <c>max == 0</c> means no outer bound.
        /// </summary>
        public static bool Reaches(float min, float max, float cellMin, float cellMax)
        {
            // Both ends are inclusive, so a window that only touches the cell edge counts as
            // reaching it.
            return (max == 0f || max >= cellMin) && min <= cellMax;
        }
    }
}
