using System;
using System.Collections.Generic;

namespace BiomeUpgrade.Core;

/// <summary>
///     O(1) default-landmass decisions for the pin pass. Kind InnerRadius answers with a
///     squared comparison against innerRadius_real^2; Holes answers with an O(1) lookup
///     in a dense bitmap of the hole zones' bounding box, with a HashSet for the case where
///     that box would exceed 64M zones. Kind None answers false for everything, so a world
///     that needs no pin keeps the plain default path.
/// </summary>
public sealed class PinMap
{
    private readonly PinKind _kind;
    private readonly double _r2;

    // Bitmap mode (Holes with a small enough bounding box); _bits is null in set mode.
    private readonly int _minX;
    private readonly int _minY;
    private readonly int _w;
    private readonly int _h;
    private readonly ulong[] _bits;

    // Set mode, entered when the bitmap would exceed 64M zones.
    private readonly HashSet<ZoneId> _set;

    public PinKind Kind => _kind;

    public PinMap(UpgradeState state)
    {
        _kind = state == null ? PinKind.None : state.Pin;
        if (state == null)
        {
            return;
        }

        if (_kind == PinKind.InnerRadius)
        {
            double r = state.InnerRadiusReal;
            // A radius of zero or less stores -1, which no squared distance can reach, so nothing
            // is pinned, not even the origin.
            _r2 = r > 0d ? r * r : -1d;
            return;
        }

        // Holes with no zones falls back to None. HoleZones is never null after the UpgradeState
        // constructor.
        if (_kind != PinKind.Holes || state.HoleZones.Length == 0)
        {
            _kind = PinKind.None;
            return;
        }

        int loX = int.MaxValue;
        int loY = int.MaxValue;
        int hiX = int.MinValue;
        int hiY = int.MinValue;
        foreach (ZoneId z in state.HoleZones)
        {
            if (z.X < loX) loX = z.X;
            if (z.X > hiX) hiX = z.X;
            if (z.Y < loY) loY = z.Y;
            if (z.Y > hiY) hiY = z.Y;
        }

        // Computed in long because the span between two ints can reach 2^32.
        long w = (long)hiX - loX + 1;
        long hgt = (long)hiY - loY + 1;
        // 67108864 is 2^26 zones, which is at most 2^20 words or 8 MiB of bitmap.
        if (w * hgt <= 67108864L)
        {
            _minX = loX;
            _minY = loY;
            _w = (int)w;
            _h = (int)hgt;
            _bits = new ulong[(int)((w * hgt + 63) / 64)];
            foreach (ZoneId z in state.HoleZones)
            {
                // Row-major from the box's low corner. Example: width 10 and zone offset (3, 7)
                // give bit 73, which is word 1, bit 9.
                long bit = (long)(z.Y - loY) * _w + (z.X - loX);
                _bits[(int)(bit >> 6)] |= 1UL << (int)(bit & 63);
            }
        }
        else
        {
            _set = new HashSet<ZoneId>(state.HoleZones);
        }
    }

    /// <summary>O(1). Real space throughout.</summary>
    public bool IsPinned(float realX, float realZ)
    {
        switch (_kind)
        {
            case PinKind.InnerRadius:
                // Widened to double before squaring so that large coordinates keep their
                // precision. Points on the circle count as pinned.
                return (double)realX * realX + (double)realZ * realZ <= _r2;
            case PinKind.Holes:
                int zx = ZoneId.ZoneCoord(realX);
                int zy = ZoneId.ZoneCoord(realZ);
                if (_bits != null)
                {
                    int cx = zx - _minX;
                    int cy = zy - _minY;
                    // A zone outside the hole bounding box is never a hole.
                    if (cx < 0 || cy < 0 || cx >= _w || cy >= _h)
                    {
                        return false;
                    }

                    long bit = (long)cy * _w + cx;
                    return (_bits[(int)(bit >> 6)] & (1UL << (int)(bit & 63))) != 0UL;
                }

                return _set != null && _set.Contains(new ZoneId(zx, zy));
            default:
                return false;
        }
    }
}
