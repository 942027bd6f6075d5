using System;
using System.Collections.Generic;

namespace BiomeUpgrade.Core;

/// <summary>
///     Connected-area labelling of a grid mask and per-area statistics, free of UnityEngine
///     so it is testable outside the game.
/// </summary>
public static class GridOverlay
{
    /// <summary>
    ///     Label the connected components of the mask, 4-connectivity, one area per connected
    ///     run of true cells. Returns a label per cell, -1 where the mask is false.
    /// </summary>
    public static int[,] Label(bool[,] mask, out int count)
    {
        // Cells are packed as x * ny + y into one int on the stack, so the grid must hold fewer
        // than 2^31 cells. code / ny and code % ny undo that packing.
        if (mask == null)
        {
            throw new ArgumentNullException(nameof(mask));
        }

        int nx = mask.GetLength(0);
        int ny = mask.GetLength(1);
        var labels = new int[nx, ny];
        for (int x = 0; x < nx; x++)
        {
            for (int y = 0; y < ny; y++)
            {
                labels[x, y] = -1;
            }
        }

        count = 0;
        // A cell is labelled before it is pushed, so each cell enters the stack at most once and
        // the stack never holds more entries than the grid has cells.
        var stack = new Stack<int>(1024);
        // Scanning y outer and x inner numbers the areas in order of their first cell by row. An
        // all-false or empty mask gives count 0 and every label -1.
        for (int sy = 0; sy < ny; sy++)
        {
            for (int sx = 0; sx < nx; sx++)
            {
                if (!mask[sx, sy] || labels[sx, sy] >= 0)
                {
                    continue;
                }

                int id = count++;
                labels[sx, sy] = id;
                stack.Push(sx * ny + sy);
                while (stack.Count > 0)
                {
                    int code = stack.Pop();
                    int cx = code / ny;
                    int cy = code % ny;
                    Try(mask, labels, stack, id, cx + 1, cy, nx, ny);
                    Try(mask, labels, stack, id, cx - 1, cy, nx, ny);
                    Try(mask, labels, stack, id, cx, cy + 1, nx, ny);
                    Try(mask, labels, stack, id, cx, cy - 1, nx, ny);
                }
            }
        }
        return labels;
    }

    private static void Try(bool[,] mask, int[,] labels, Stack<int> stack, int id, int x, int y, int nx, int ny)
    {
        // The labelled check keeps a cell from joining two areas or being pushed twice.
        if (x < 0 || y < 0 || x >= nx || y >= ny || !mask[x, y] || labels[x, y] >= 0)
        {
            return;
        }

        labels[x, y] = id;
        stack.Push(x * ny + y);
    }

    /// <summary>
    ///     Per-area statistics. Every labelled cell counts towards Cells. Bounds, sums and the
    ///     height range come only from cells off the grid's outer ring that have at least one
    ///     4-neighbour outside their own area; onNeighbor receives the area and the first such
    ///     neighbour's coordinates.
    /// </summary>
    public static OverlayStats[] Stats(int[,] labels, int count, float[,] heights, Action<int, int, int> onNeighbor = null)
    {
        // labels and heights must have the same size, and count must exceed every label, or
        // indexing throws.
        int nx = labels.GetLength(0);
        int ny = labels.GetLength(1);
        var stats = new OverlayStats[count];
        for (int i = 0; i < count; i++)
        {
            stats[i] = new OverlayStats();
        }

        for (int y = 0; y < ny; y++)
        {
            for (int x = 0; x < nx; x++)
            {
                int id = labels[x, y];
                if (id >= 0)
                {
                    stats[id].Cells++;
                }
            }
        }

        // The outer ring is skipped so the four neighbour reads stay in range. A grid narrower
        // than 3 on either axis gets only Cells.
        for (int y = 1; y < ny - 1; y++)
        {
            for (int x = 1; x < nx - 1; x++)
            {
                int id = labels[x, y];
                if (id < 0)
                {
                    continue;
                }

                int dx;
                int dy;
                // Neighbours are tried left, right, below, above. The first whose label differs,
                // either -1 or another area, is the one reported.
                if (labels[x - 1, y] != id)
                {
                    dx = x - 1;
                    dy = y;
                }
                else if (labels[x + 1, y] != id)
                {
                    dx = x + 1;
                    dy = y;
                }
                else if (labels[x, y - 1] != id)
                {
                    dx = x;
                    dy = y - 1;
                }
                else if (labels[x, y + 1] != id)
                {
                    dx = x;
                    dy = y + 1;
                }
                else
                {
                    continue;
                }

                // An area with no qualifying cell keeps EdgeCount 0 and whatever bounds and
                // heights OverlayStats starts with.
                OverlayStats s = stats[id];
                s.EdgeCount++;
                s.SumX += x;
                s.SumY += y;
                if (x < s.MinX)
                {
                    s.MinX = x;
                }

                if (x > s.MaxX)
                {
                    s.MaxX = x;
                }

                if (y < s.MinY)
                {
                    s.MinY = y;
                }

                if (y > s.MaxY)
                {
                    s.MaxY = y;
                }

                float h = heights[x, y];
                if (h < s.HeightMin)
                {
                    s.HeightMin = h;
                }

                if (h > s.HeightMax)
                {
                    s.HeightMax = h;
                }

                onNeighbor?.Invoke(id, dx, dy);
            }
        }

        return stats;
    }
}
