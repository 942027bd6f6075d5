using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace BetterContinents;

/// <summary>
/// What upgrading a world's recorded biomes wrote down, for one world: a state record, a biome overlay and a note, stored as numbered sections in a checksummed file beside the world.
/// </summary>
internal sealed class UpgradeSidecar
{
    public const string FileName = "BetterContinentsUpgrade";
    public const int FormatVersion = 1;

    // Unknown sections are kept through FromBytes and written back through ToBytes, untouched.
    private const int SectionState = 1, SectionOverlay = 2, SectionNote = 3;

    private static readonly byte[] Magic = { 0x42, 0x43, 0x55, 0x50 }; // BCUP

    /// <summary>
    /// Raw bytes, written only when not null.
    /// </summary>
    public byte[] State;

    /// <summary>The biome overlay section, when it could be read; null otherwise.</summary>
    public BiomeOverlay Overlay;

    /// <summary>The overlay section as read, when it could not be loaded; written back untouched.</summary>
    public byte[] OverlayAsRead;

    /// <summary>Why the overlay section could not be loaded.</summary>
    public string OverlayError;

    /// <summary>
    /// An empty note is not written. IsEmpty ignores the note, so a sidecar holding only a note
    /// counts as empty.
    /// </summary>
    public string Note = "";

    /// <summary>
    /// Kept sorted by id, so writes come out in a fixed order.
    /// </summary>
    private readonly SortedDictionary<int, byte[]> unknown = new SortedDictionary<int, byte[]>();

    /// <summary>Whether there is nothing to write.</summary>
    public bool IsEmpty => State == null && Overlay == null && OverlayAsRead == null && unknown.Count == 0;

    /// <summary>
    /// The '/' separator also works on Windows paths.
    /// </summary>
    public static string PathIn(string worldFolder) => worldFolder.TrimEnd('/', '\\') + "/" + FileName;

    /// <summary>
    /// The serialised sidecar, sections in id order.
    /// </summary>
    public byte[] ToBytes()
    {
        // Unknown sections come first and known ones go on top. FromBytes never puts a known id
        // into unknown, so they do not clash.
        SortedDictionary<int, byte[]> sections = new SortedDictionary<int, byte[]>(unknown);
        if (State != null) sections[SectionState] = State;
        // A loaded overlay is serialised again. Raw bytes are written back only when none loaded.
        if (Overlay != null) sections[SectionOverlay] = Overlay.ToBytes();
        else if (OverlayAsRead != null) sections[SectionOverlay] = OverlayAsRead;
        if (Note.Length > 0) sections[SectionNote] = Encoding.UTF8.GetBytes(Note);

        byte[] body;
        using (MemoryStream ms = new MemoryStream())
        using (BinaryWriter writer = new BinaryWriter(ms, Encoding.UTF8, leaveOpen: true))
        {
            // The section count, then each section as id, length and bytes.
            writer.Write(sections.Count);
            foreach (KeyValuePair<int, byte[]> section in sections)
            {
                writer.Write(section.Key);
                writer.Write(section.Value.Length);
                writer.Write(section.Value);
            }
            writer.Flush();

            body = ms.ToArray();
        }

        // Magic, version, body length, body and a CRC-32 of the body.
        using (MemoryStream output = new MemoryStream())
        using (BinaryWriter w = new BinaryWriter(output))
        {
            w.Write(Magic);
            w.Write(FormatVersion);
            w.Write(body.Length);
            w.Write(body);
            w.Write(Crc32.Compute(body, 0, body.Length));
            w.Flush();
            return output.ToArray();
        }
    }

    /// <summary>
    /// Reads a sidecar back. A damaged or foreign one throws <see cref="InvalidDataException"/>.
    /// </summary>
    public static UpgradeSidecar FromBytes(byte[] data)
    {
        UpgradeSidecar value = new UpgradeSidecar();

        try
        {
            using (MemoryStream input = new MemoryStream(data, writable: false))
            using (BinaryReader outer = new BinaryReader(input, Encoding.UTF8, leaveOpen: true))
            {
                byte[] magic = outer.ReadBytes(4);
                if (magic.Length != 4 || magic[0] != Magic[0] || magic[1] != Magic[1] || magic[2] != Magic[2] || magic[3] != Magic[3])
                    throw new InvalidDataException("not an upgrade sidecar (wrong magic)");
                int format = outer.ReadInt32();
                if (format < 1) throw new InvalidDataException($"an upgrade sidecar of format {format}");
                int count = outer.ReadInt32();
                // The body and its 4-byte checksum must fit in what remains.
                if (count < 0 || count > data.Length - input.Position - 4) throw new InvalidDataException("the upgrade sidecar ends early");

                byte[] body = outer.ReadBytes(count);
                // The whole body is checked here. The overlay section also carries its own
                // checksum.
                if (Crc32.Compute(body, 0, body.Length) != outer.ReadUInt32()) throw new InvalidDataException("the upgrade sidecar's checksum does not match (the file is damaged)");

                using (MemoryStream source = new MemoryStream(body, writable: false))
                using (BinaryReader r = new BinaryReader(source, Encoding.UTF8, leaveOpen: true))
                {
                    int sections = r.ReadInt32();
                    for (int i = 0; i < sections; i++)
                    {
                        int id = r.ReadInt32();
                        int length = r.ReadInt32();
                        // Each section must fit within what remains of the body.
                        if (length < 0 || length > body.Length - source.Position) throw new InvalidDataException("a section of the upgrade sidecar ends early");

                        byte[] section = r.ReadBytes(length);
                        switch (id)
                        {
                            case SectionState:
                                value.State = section;
                                break;
                            case SectionOverlay:
                                // An overlay that fails to load is kept as read, with its error, rather than dropped.
                                try { value.Overlay = BiomeOverlay.FromBytes(section); }
                                catch (InvalidDataException e) { value.OverlayAsRead = section; value.OverlayError = e.Message; }
                                break;
                            case SectionNote:
                                value.Note = Encoding.UTF8.GetString(section);
                                break;
                            default:
                                // What this build does not know, it keeps: dropping it on the next write-back is losing a newer mod's record.
                                value.unknown[id] = section;
                                break;
                        }
                    }
                }
            }
        }
        catch (EndOfStreamException e)
        {
            throw new InvalidDataException($"the upgrade sidecar ends early: {e.Message}");
        }

        return value;
    }

    /// <summary>
    /// Null when the world has no sidecar, or when neither it, the finished write beside it nor the previous copy can be read. Problems are reported through <paramref name="warn"/>.
    /// </summary>
    public static UpgradeSidecar Read(string worldFolder, Action<string> warn)
    {
        string file = PathIn(worldFolder);
        // .new is only looked at when the main file is missing. Write moves .new into place only
        // after writing it in full, so a lone .new is a finished write that was not moved, and a
        // partial one fails its checksum.
        if (!File.Exists(file))
        {
            // A finished write that was never moved into place.
            string aside = file + ".new";
            if (File.Exists(aside))
            {
                try
                {
                    UpgradeSidecar recovered = FromBytes(File.ReadAllBytes(aside));
                    warn($"{file} is missing; read the finished write {aside} instead.");
                    return recovered;
                }
                catch (Exception e) when (e is InvalidDataException || e is IOException || e is UnauthorizedAccessException)
                {
                }
            }

            // No sidecar, or a .new that cannot be read, gives null without a warning.
            return null;
        }

        try
        {
            return FromBytes(File.ReadAllBytes(file));
        }
        catch (Exception e) when (e is InvalidDataException || e is IOException || e is UnauthorizedAccessException)
        {
            // The previous copy, when the file itself is damaged.
            string spare = file + ".old";
            // Only damaged content falls back to .old. An I/O or access error on the file itself
            // does not.
            if (e is InvalidDataException && File.Exists(spare))
            {
                try
                {
                    UpgradeSidecar recovered = FromBytes(File.ReadAllBytes(spare));
                    warn($"{file} is damaged ({e.Message}); read the previous copy {spare} instead.");
                    return recovered;
                }
                catch (Exception e2) when (e2 is InvalidDataException || e2 is IOException || e2 is UnauthorizedAccessException)
                {
                }
            }

            // Also reached when .old is missing or cannot be read.
            warn($"{file} cannot be read ({e.Message}); the world is treated as having no biome upgrade.");
            return null;
        }
    }

    /// <summary>
    /// Writes the sidecar to a .new file first. That file then replaces the old sidecar with File.Replace, which keeps the old one as .old.
    /// </summary>
    public void Write(string worldFolder)
    {
        // Does nothing for a folder that already exists.
        Directory.CreateDirectory(worldFolder);

        string file = PathIn(worldFolder);
        string fresh = file + ".new";
        string spare = file + ".old";

        // The full record goes to .new first, so a failed write leaves the current sidecar
        // untouched.
        File.WriteAllBytes(fresh, ToBytes());

        // File.Replace swaps in the new sidecar and keeps the current one as .old for Read's
        // fallback. A first write just moves .new into place.
        if (File.Exists(file))
            File.Replace(fresh, file, spare);
        else
            File.Move(fresh, file);
    }
}
