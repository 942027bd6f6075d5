/*
 * Holds running counters: cell and edge counts, a bounding box, coordinate sums and a height
 * range, with extremes starting inverted.
 */
namespace BiomeUpgrade.Core
{
    public sealed class OverlayStats
    {
        public int Cells, EdgeCount, MinX = int.MaxValue, MinY = int.MaxValue, MaxX = int.MinValue, MaxY = int.MinValue;
        public double SumX, SumY;
        public float HeightMin = 99999f, HeightMax = -99999f;
    }
}
