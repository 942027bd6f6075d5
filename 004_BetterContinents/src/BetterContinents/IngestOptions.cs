/*
 * Parses an ingest command string into an IngestOptions record and declares IngestResult, a plain
 * holder for the outcome of an ingest. Tokens splits the text into words, and TryParse reads each
 * one: a bare "preset" sets a flag, and a key=value token whose key is known is checked and
 * stored. Parsing stops at the first known key whose value cannot be read, and that token is
 * reported in the error. Unknown tokens, bare words other than preset, and tokens starting with
 * '=' are kept in their original case. They are joined with single spaces into exportText.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace BetterContinents
{
    // Options of an ingest command; unknown tokens are passed through to the export text.
    internal sealed class IngestOptions
    {
        public string Files;
        public EditorUnit Unit;
        /// <summary>
        /// Set to whether a unit= value was read; a range= token also sets it, because range
        /// selects the Range unit.
        /// </summary>
        public bool UnitGiven;
        public double RangeLo;
        public double RangeHi;
        public float? Amount;
        public bool AmountAuto;
        public float? SeaLevel;
        public bool SeaAuto;
        /// <summary>
        /// Null means orient=auto, so no fixed orientation was chosen.
        /// </summary>
        public EditorOrient? Orient;
        public int RawSize;
        public bool Preset;
        public string OutputDir;
        /// <summary>
        /// Defaults match ering=keep and fine=8, which apply when those tokens are absent.
        /// </summary>
        public bool RingKeep = true;
        public int FineBits = 8;

        public const string Usage = "[unit=v|metres] [range=lo,hi] [amount=auto|<n>] [sealevel=auto|<s>] [orient=auto|none|flipy|flipx|rot180|transpose|antitranspose|cw90|ccw90] [ering=keep|gaea] [fine=8|4|off] [files=<path>] [size=<n>] [preset]";

        public static bool TryParse(string text, out IngestOptions options, out string exportText, out string error)
        {
            options = new IngestOptions();
            exportText = "";
            error = "";
            List<string> passThrough = new List<string>();

            foreach (string token in Tokens(text))
            {
                string lower = token.ToLowerInvariant();
                // The '=' position is looked up in the original token but used on the lowercased
                // one; ToLowerInvariant maps each char to one char, so the index lines up. An eq
                // of 0 (for example "=x") is treated like a bare word.
                int eq = token.IndexOf('=');
                if (eq <= 0)
                {
                    if (lower == "preset") options.Preset = true;
                    else passThrough.Add(token);
                    continue;
                }

                // The key comes from the lowercased token, but the value keeps its original case
                // with surrounding double quotes trimmed, so files= and out= paths keep their
                // case.
                string key = lower.Substring(0, eq);
                string value = token.Substring(eq + 1).Trim('"');
                string lowerValue = value.ToLowerInvariant();
                bool ok = true;

                switch (key)
                {
                    case "unit":
                        if (lowerValue == "v") options.Unit = EditorUnit.V;
                        else if (lowerValue == "metres" || lowerValue == "meters") options.Unit = EditorUnit.Metres;
                        else ok = false;
                        options.UnitGiven = ok;
                        break;
                    case "range":
                        string[] parts = lowerValue.Split(',');
                        // Needs exactly two numbers that differ; for example "range=-500,1500"
                        // gives RangeLo -500 and RangeHi 1500. Their order is not checked, so lo
                        // may exceed hi.
                        ok = parts.Length == 2
                            && double.TryParse(parts[0], NumberStyles.Float, CultureInfo.InvariantCulture, out options.RangeLo)
                            && double.TryParse(parts[1], NumberStyles.Float, CultureInfo.InvariantCulture, out options.RangeHi)
                            && options.RangeHi != options.RangeLo;
                        options.Unit = EditorUnit.Range;
                        options.UnitGiven = true;
                        break;
                    case "amount":
                        if (lowerValue == "auto")
                        {
                            options.AmountAuto = true;
                        }
                        else
                        {
                            float amount;
                            // Accepts amounts greater than 0 and up to 81. The parsed value is
                            // stored even when the check fails, but the method then returns false.
                            ok = float.TryParse(lowerValue, NumberStyles.Float, CultureInfo.InvariantCulture, out amount) && amount > 0f && amount <= 81f;
                            options.Amount = amount;
                        }
                        break;
                    case "sealevel":
                        if (lowerValue == "auto")
                        {
                            options.SeaAuto = true;
                        }
                        else
                        {
                            float sea;
                            ok = float.TryParse(lowerValue, NumberStyles.Float, CultureInfo.InvariantCulture, out sea) && sea >= 0f && sea <= 1f;
                            options.SeaLevel = sea;
                        }
                        break;
                    case "orient":
                        if (lowerValue == "auto")
                        {
                            options.Orient = null;
                        }
                        else
                        {
                            EditorOrient orient;
                            // lowerValue is already lowercased, so "CW90" matches the lowercase
                            // name "cw90".
                            ok = EditorOrientation.TryParse(lowerValue, out orient);
                            options.Orient = orient;
                        }
                        break;
                    case "ering":
                        if (lowerValue == "keep") options.RingKeep = true;
                        else if (lowerValue == "gaea") options.RingKeep = false;
                        else ok = false;
                        break;
                    case "fine":
                        // "auto" is accepted as a synonym for 8.
                        if (lowerValue == "8" || lowerValue == "auto") options.FineBits = 8;
                        else if (lowerValue == "4") options.FineBits = 4;
                        else if (lowerValue == "off") options.FineBits = 0;
                        else ok = false;
                        break;
                    case "files":
                        options.Files = value;
                        break;
                    case "size":
                        ok = int.TryParse(lowerValue, NumberStyles.Integer, CultureInfo.InvariantCulture, out options.RawSize) && options.RawSize > 0;
                        break;
                    case "out":
                        options.OutputDir = value;
                        break;
                    default:
                        // The continue skips the ok check, so an unknown key never causes an
                        // error; its token is kept verbatim.
                        passThrough.Add(token);
                        continue;
                }

                if (!ok)
                {
                    error = "cannot read '" + token + "'";
                    return false;
                }
            }

            // With no pass-through tokens this is the empty string, and true is returned.
            exportText = string.Join(" ", passThrough);
            return true;
        }

        // Splits on spaces and tabs outside double quotes; the quotes stay in the token
        private static IEnumerable<string> Tokens(string text)
        {
            StringBuilder sb = new StringBuilder();
            bool quoted = false;

            foreach (char ch in text)
            {
                if (ch == '"')
                {
                    // Quotes only switch quoting on or off and stay in the token. An unbalanced
                    // quote keeps the rest of the text, spaces included, in one token.
                    quoted = !quoted;
                    sb.Append(ch);
                }
                else if ((ch == ' ' || ch == '\t') && !quoted)
                {
                    // Runs of spaces or tabs produce no empty tokens, because the builder is only
                    // emitted when it holds text.
                    if (sb.Length > 0) yield return sb.ToString();
                    sb.Clear();
                }
                else
                {
                    sb.Append(ch);
                }
            }

            if (sb.Length > 0) yield return sb.ToString();
        }
    }

    internal sealed class IngestResult
    {
        public string Error;
        public string OutDir;
        public EditorOrient Orientation;
        public bool OrientationFound;
        public int Size;
        public int SourceSize;
        public float Amount;
        public float SeaLevel;
        public long ClippedLow;
        public long ClippedHigh;
        public long Restored;
        public int FineBitsWritten;
        public readonly List<string> Lines = new List<string>();
        /// <summary>
        /// NaN marks that no height range in metres was recorded.
        /// </summary>
        public double MinMetres = double.NaN;
        public double MaxMetres = double.NaN;
        public string ReturnFile = "";
        public double[] OrientationScores = Array.Empty<double>();
    }
}
