/*
 * Turns one bc_lake command line into a LakeCommand and decides whether its verb may run where it
 * was typed. Parse splits the line on spaces and tabs, lowercases the first word, pulls 'confirm'
 * and 'convert' out of the remaining words, and checks what is left against that verb's own shape.
 * Every failure becomes a Help command whose Error holds the message. 'server' lines are parsed
 * once more without that word, so a bad line is refused before it is sent. ReadOnly, Changes and
 * Refusal then sort the parsed verb by whether it needs a loaded world and the right to change it.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace BetterContinents;

/// <summary>
/// One decoded command; each verb fills only the fields it uses and leaves the rest at their
/// defaults.
/// </summary>
internal sealed class LakeCommand
{
    public LakeVerb Verb { get; init; }
    public float? X { get; init; }
    public float? Z { get; init; }
    /// <summary>
    /// Count, Radius and Margin start at the parser's defaults, so a command that omits them still
    /// carries usable values.
    /// </summary>
    public int Count { get; init; } = LakeCommandLine.DefaultListCount;
    public float Radius { get; init; } = LakeCommandLine.DefaultRadius;
    public float Margin { get; init; } = LakeCommandLine.DefaultMargin;
    public float? Scale { get; init; }
    /// <summary>
    /// Holds the joined free words: a lake name, a folder, a file path, or for Server the whole
    /// inner line. It is null when no such words were given.
    /// </summary>
    public string Text { get; init; }
    /// <summary>
    /// Non-null only on commands built by Fail, whose Verb is then Help.
    /// </summary>
    public string Error { get; init; }
    public bool Confirm { get; init; }
    public bool Convert { get; init; }
}

// The words of bc_lake, decoded into a LakeCommand.
//
// confirm and convert may stand anywhere among the words.
internal static class LakeCommandLine
{
    /// <summary>
    /// Invariant culture, so "1.5" parses as one and a half whatever the machine's locale is.
    /// </summary>
    private static readonly CultureInfo C = CultureInfo.InvariantCulture;
    public const int DefaultListCount = 10;
    public const float DefaultRadius = 120f;
    public const float DefaultMargin = 0.3f;
    public const float MaxRadius = 1000f;
    public const float MaxMargin = 20f;

    public const string Usage =
        "bc_lake [help | info | list [n] | here [radius] [margin] | at <x> <z> [radius] [margin] | " +
        "remove <name|all> | depth [scale] | load [folder] | import [path] | export [folder] | " +
        "mask at <x> <z> | mask load <file> | mask export <file> | regen | server ...]   " +
        "(load, import, remove all, regen, and writing over a file need 'confirm')";

    /// <summary>
    /// Every error path ends here, prefixing the message so the caller can print it directly.
    /// </summary>
    private static LakeCommand Fail(string error) => new()
    {
        Verb = LakeVerb.Help, Error = "bc_lake: " + error
    };

    /// <summary>
    /// NumberStyles.Float accepts a sign, a decimal point and an exponent such as "1e3". NaN and
    /// infinities are rejected, so later range checks always compare real numbers.
    /// </summary>
    private static bool Number(string text, out float value) =>
        float.TryParse(text, NumberStyles.Float, C, out value) &&
        !float.IsNaN(value) && !float.IsInfinity(value);

    public static LakeCommand Parse(string line)
    {
        // A null line becomes empty, and runs of blanks produce no empty words, so "  list   5 "
        // gives exactly ["list", "5"].
        var words = (line ?? "").Split(new[] { ' ', '\t' },
                                       StringSplitOptions.RemoveEmptyEntries).ToList();

        // An empty line, "?" or "help" alone asks for help; "help" followed by anything is an
        // error instead.
        if (words.Count == 0 || words[0] == "?" ||
            words[0].Equals("help", StringComparison.OrdinalIgnoreCase))
            return words.Count <= 1 ? new LakeCommand { Verb = LakeVerb.Help } : Fail("'help' takes no more words");

        var word = words[0].ToLowerInvariant();
        words.RemoveAt(0);

        // the rest is to run on the server; it must parse here first
        if (word == "server")
        {
            if (words.Count == 0)
                return Fail("'server' needs the words to run on the server: bc_lake server remove all confirm");
            if (words[0].Equals("server", StringComparison.OrdinalIgnoreCase))
                return Fail("'server server' is no use");
            // Parsing the inner words recursively reuses every check. "server remove all confirm"
            // returns Server with Text "remove all confirm", while "server at 5" returns the inner
            // "at" error.
            LakeCommand inner = Parse(string.Join(" ", words));
            return inner?.Error == null
                ? new LakeCommand { Verb = LakeVerb.Server, Text = string.Join(" ", words) }
                : new LakeCommand { Verb = LakeVerb.Help, Error = inner.Error };
        }

        // Because these two words are removed before positions are read, "confirm remove all" and
        // "remove all confirm" parse the same.
        bool confirm = false, convert = false;
        var rest = new List<string>();
        foreach (var w in words)
        {
            if (w.Equals("confirm", StringComparison.OrdinalIgnoreCase)) confirm = true;
            else if (w.Equals("convert", StringComparison.OrdinalIgnoreCase)) convert = true;
            else rest.Add(w);
        }

        switch (word)
        {
            case "info":
                return rest.Count <= 0 ? Done(LakeVerb.Info) : Fail("'info' takes no more words");

            case "regen":
                return rest.Count <= 0 ? Done(LakeVerb.Regen, allowConfirm: true) : Fail("'regen' takes no more words");

            case "list":
            {
                if (rest.Count > 1) return Fail("list [n]");
                int n = DefaultListCount;
                // rest[0] must be a whole number from 1 to 1000; "list 0" or "list 2.5" fails.
                if (rest.Count == 1 &&
                    (!int.TryParse(rest[0], NumberStyles.Integer, C, out n) || n < 1 || n > 1000))
                    return Fail($"'{rest[0]}' is not a number of lakes between 1 and 1000");
                return confirm || convert
                    ? Fail("'list' takes no 'confirm' or 'convert'")
                    : new LakeCommand { Verb = LakeVerb.List, Count = n };
            }

            case "depth":
            {
                if (rest.Count > 1) return Fail("depth [scale]");
                float? scale = null;
                if (rest.Count == 1)
                {
                    // The scale is optional; when it is given, it must lie from 0 to
                    // LakeSet.MaxDepthScale inclusive, and Scale stays null when it is omitted.
                    if (!Number(rest[0], out float d) || d < 0f || d > LakeSet.MaxDepthScale)
                        return Fail($"'{rest[0]}' is not a depth scale between 0 and {LakeSet.MaxDepthScale:0}");
                    scale = d;
                }
                return confirm || convert
                    ? Fail("'depth' takes no 'confirm' or 'convert'")
                    : new LakeCommand { Verb = LakeVerb.Depth, Scale = scale };
            }

            case "here":
            {
                if (rest.Count > 2) return Fail("here [radius] [margin]");
                if (confirm || convert) return Fail("'here' takes no 'confirm' or 'convert'");
                // Radius and margin start at index 0 here; "here 200" yields radius 200 and the
                // default margin of 0.3.
                if (!Spill(rest, 0, out float r, out float m, out string reason))
                    return Fail(reason);
                return new LakeCommand { Verb = LakeVerb.Here, Radius = r, Margin = m };
            }

            case "at":
            {
                if (rest.Count < 2 || rest.Count > 4)
                    return Fail("at <x> <z> [radius] [margin]");
                if (confirm || convert) return Fail("'at' takes no 'confirm' or 'convert'");
                // The first two words are the position; "at 10 -20 50 2" gives X 10, Z -20, radius
                // 50 and margin 2.
                if (!Number(rest[0], out float ax) || !Number(rest[1], out float az))
                    return Fail("'at' needs two numbers: at <x> <z> [radius] [margin]");
                if (!Spill(rest, 2, out float r, out float m, out string reason))
                    return Fail(reason);
                return new LakeCommand { Verb = LakeVerb.At, X = ax, Z = az, Radius = r, Margin = m };
            }

            case "remove":
                // Every word left after 'remove' becomes the name, so names with spaces survive;
                // 'all' is passed on as a plain name for the runner to treat specially.
                return rest.Count == 0
                    ? Fail("remove <name|all>")
                    : convert
                        ? Fail("'remove' takes no 'convert'")
                        : new LakeCommand { Verb = LakeVerb.Remove, Text = Joined(), Confirm = confirm };

            // load and import accept any number of words, and both 'confirm' and 'convert'; with
            // no words, Text is null.
            case "load":
                return new LakeCommand
                {
                    Verb = LakeVerb.Load, Confirm = confirm, Convert = convert, Text = Joined()
                };

            case "import":
                return new LakeCommand
                {
                    Verb = LakeVerb.Import, Confirm = confirm, Convert = convert, Text = Joined()
                };

            case "export":
                return convert
                    ? Fail("'export' takes no 'convert'")
                    : new LakeCommand { Verb = LakeVerb.Export, Text = Joined(), Confirm = confirm };

            case "mask":
            {
                if (rest.Count == 0)
                    return Fail("mask at <x> <z> | mask load <file> | mask export <file>");
                // The second word selects the mask action, and the words after it are its
                // arguments.
                string sub = rest[0].ToLowerInvariant();
                var tail = rest.Skip(1).ToList();
                switch (sub)
                {
                    case "at":
                        if (tail.Count != 2 || !Number(tail[0], out float ax) || !Number(tail[1], out float az))
                            return Fail("mask at <x> <z>");
                        return confirm || convert
                            ? Fail("'mask at' takes no 'confirm' or 'convert'")
                            : new LakeCommand { Verb = LakeVerb.MaskAt, X = ax, Z = az };
                    case "load":
                        if (tail.Count == 0) return Fail("mask load <file>");
                        return new LakeCommand
                        {
                            Verb = LakeVerb.MaskLoad, Text = string.Join(" ", tail),
                            Confirm = confirm, Convert = convert
                        };
                    case "export":
                        if (tail.Count == 0) return Fail("mask export <file>");
                        return convert
                            ? Fail("'mask export' takes no 'convert'")
                            : new LakeCommand
                            {
                                Verb = LakeVerb.MaskExport, Text = string.Join(" ", tail), Confirm = confirm
                            };
                    default:
                        return Fail($"'mask {rest[0]}' is not understood: mask at <x> <z> | mask load <file> | mask export <file>");
                }
            }

            default:
                return Fail($"'{word}' is not understood. {Usage}");
        }

        // Used by the verbs that take no other words: 'confirm' or 'convert' present without
        // permission turns the result into an error. For example, "info confirm" fails while
        // "regen confirm" passes.
        LakeCommand Done(LakeVerb v, bool allowConfirm = false, bool allowConvert = false)
        {
            if (confirm && !allowConfirm) return Fail($"'{word}' takes no 'confirm'");
            if (convert && !allowConvert) return Fail($"'{word}' takes no 'convert'");
            return new LakeCommand { Verb = v, Confirm = confirm, Convert = convert };
        }

        // Captures rest, so it returns the leftover words after 'confirm' and 'convert' have been
        // removed.
        string Joined() => rest.Count == 0 ? null : string.Join(" ", rest);
    }

    /// <summary>
    /// Reads an optional radius at rest[from] and an optional margin right after it. Each omitted
    /// value keeps its default. On failure, error holds the message; radius may then hold what
    /// TryParse left there, so callers use it only when the method returns true.
    /// </summary>
    private static bool Spill(List<string> rest, int from, out float radius, out float margin,
                              out string error)
    {
        radius = DefaultRadius;
        margin = DefaultMargin;
        error = "";
        if (rest.Count > from)
        {
            // The radius must be from 4 to 1000 m; "here 3" fails with the range in the message.
            if (!Number(rest[from], out radius) || radius < 4f || radius > MaxRadius)
            {
                error = $"'{rest[from]}' is not a radius between 4 and {MaxRadius:0} m";
                return false;
            }
        }
        // The margin is read only when a word follows the radius, so a margin can never be given
        // without a radius.
        if (rest.Count > from + 1)
        {
            if (!Number(rest[from + 1], out margin) || margin < 0f || margin > MaxMargin)
            {
                error = $"'{rest[from + 1]}' is not a margin between 0 and {MaxMargin:0} m";
                return false;
            }
        }
        return true;
    }

    // Verbs that only read the world and change nothing.
    internal static bool ReadOnly(LakeVerb verb) =>
        verb is LakeVerb.Help or LakeVerb.Info or LakeVerb.List or LakeVerb.MaskAt
             or LakeVerb.MaskExport or LakeVerb.Export or LakeVerb.Server;

    // The sentence to print when this verb cannot run here. null when it can.
    internal static string Refusal(LakeVerb verb, bool runsWorld, bool inWorld)
    {
        // The checks run in order: help, info and server are always allowed; every other verb
        // needs a loaded world; read-only verbs stop there. A verb that changes things is refused
        // only where the world is not run, and the message points to the server form. Example:
        // "depth 2" on a client that does not run the world returns that sentence.
        if (verb is LakeVerb.Help or LakeVerb.Info or LakeVerb.Server)
            return null;
        if (!inWorld)
            return "load a world first.";
        if (ReadOnly(verb))
            return null;
        if (!runsWorld)
            return "this runs where the world is. Ask the server: bc_lake server <the same words> (admins only).";
        return null;
    }

    // Verbs that change the world.
    internal static bool Changes(LakeVerb verb) => verb is LakeVerb.MaskLoad
        or LakeVerb.Here or LakeVerb.At or LakeVerb.Remove or LakeVerb.Depth
        or LakeVerb.Load or LakeVerb.Import or LakeVerb.Regen;
}
