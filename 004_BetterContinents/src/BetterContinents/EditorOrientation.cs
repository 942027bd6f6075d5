using System;

namespace BetterContinents
{
    // Orientation transforms applied to an imported heightmap. The array names are the tokens
    // accepted by 'orient=<name>'.
    internal static class EditorOrientation
    {
        /// <summary>
        /// The order must follow the numeric values of EditorOrient, because Name indexes by (int)o
        /// and TryParse casts the index straight back.
        /// </summary>
        public static readonly string[] Names =
        {
            "none", "flipy", "flipx", "rot180", "transpose", "antitranspose", "cw90", "ccw90"
        };

        public static string Name(EditorOrient o) { return Names[(int)o]; }

        public static bool TryParse(string text, out EditorOrient o)
        {
            int i = Array.IndexOf(Names, text);
            // Array.IndexOf compares exactly and is case-sensitive, so callers pass lowercase
            // text. An unknown name leaves o as index 0 ("none") and returns false.
            o = (EditorOrient)(i < 0 ? 0 : i);
            return i >= 0;
        }

        // Map one destination cell back to its source cell.
        public static (int r, int c) Map(EditorOrient o, int r, int c, int n)
        {
            switch (o)
            {
                case EditorOrient.FlipY:        return (n - 1 - r, c);
                case EditorOrient.FlipX:        return (r, n - 1 - c);
                case EditorOrient.Rot180:       return (n - 1 - r, n - 1 - c);
                case EditorOrient.Transpose:    return (c, r);
                case EditorOrient.AntiTranspose:return (n - 1 - c, n - 1 - r);
                case EditorOrient.Cw90:         return (n - 1 - c, r);
                case EditorOrient.Ccw90:        return (c, n - 1 - r);
                default:                        return (r, c);
            }
        }

        // Fill 'to' with rows [r0, r0 + rows) of 'src' oriented by 'o'. 'scratch' is one raw row
        // (src.Width) and 'to' is rows x src.Width. Reads one source row at a time.
        public static void FillRows(HeightSource src, EditorOrient o, int r0, int rows, float[] to, float[] scratch, Func<bool> cancelled = null)
        {
            int n = src.Width;

            // Flips keep every row whole, so each destination row needs exactly one source read.
            if (o == EditorOrient.None || o == EditorOrient.FlipY || o == EditorOrient.FlipX || o == EditorOrient.Rot180)
            {
                bool flipY = o == EditorOrient.FlipY || o == EditorOrient.Rot180;
                bool flipX = o == EditorOrient.FlipX || o == EditorOrient.Rot180;

                for (int f = 0; f < rows; f++)
                {
                    src.ReadRow(flipY ? (n - 1 - (r0 + f)) : (r0 + f), scratch);

                    if (flipX)
                    {
                        for (int k = n - 1, c = 0; k >= 0; k--, c++) to[f * n + c] = scratch[k];
                    }
                    else
                    {
                        // BlockCopy counts bytes, so offsets and lengths are floats times 4.
                        Buffer.BlockCopy(scratch, 0, to, f * n * 4, n * 4);
                    }
                }
                return;
            }

            // Transposes and quarter turns: driven from the source side so each scratch row is
            // consumed the moment it is read.
            for (int sr = 0; sr < n; sr++)
            {
                if (cancelled != null && cancelled()) throw new OperationCanceledException();
                src.ReadRow(sr, scratch);

                for (int f = 0; f < rows; f++)
                {
                    int r = r0 + f;

                    switch (o)
                    {
                    case EditorOrient.Transpose:     to[f * n + sr]       = scratch[r];         break;
                    case EditorOrient.AntiTranspose: to[f * n + (n - 1 - sr)] = scratch[n - 1 - r]; break;
                    case EditorOrient.Cw90:          to[f * n + (n - 1 - sr)] = scratch[r];         break;
                    // Only ccw90 reaches this branch, because the other cases returned above. Each
                    // case writes the same cell that Map gives.
                    default:                         to[f * n + sr]       = scratch[n - 1 - r]; break; // ccw90
                    }
                }
            }
        }
    }
}
