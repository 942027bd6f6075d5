/*
 * Tests importing an edited height map from the editor. A 64-square export is built from the
 * slope-and-bowl function `V`, a mirrored copy is returned in `editor/return`, and `bc_import
 * edited` is run. The import is then checked: the mirroring is found and undone, the `-edited`
 * folder is written beside the export, the export itself is left unchanged, and the PNG's pixels,
 * text record and manifest hold what is expected. `N`, `V` and `RunToEnd` are shared with the
 * other return tests.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

namespace Tests
{
    [Collection("Host")]
    public class EditorIngestTests
    {
        internal const int N = 64;

        // The export's own height: a gentle slope east and a bowl north, so every turn of it looks different.
        internal static float V(int x, int y) => 0.4f + 0.002f * x / N + 0.001f * (y / (float)N) * (y / (float)N);

        private static void WriteR32(string path, Func<int, int, float> v)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            // Raw little-endian floats, row by row with the top row first, and no header.
            using var w = new BinaryWriter(File.Create(path));
            for (int y = 0; y < N; y++)
                for (int x = 0; x < N; x++) w.Write(v(x, y));
        }

        internal static List<string> RunToEnd(string line)
        {
            int before = Console.instance.m_chatBuffer.Count;
            GameScene.ConsoleLine(line);
            // The job counts as ended once `bc_import status` no longer prints an "Editor return:"
            // line.
            HostFixture.WaitFor(() => !BetterContinentsStartTests.Run("bc_import status").Any(l => l.StartsWith("Editor return:")), "the editor return of '" + line + "' to end");
            return Console.instance.m_chatBuffer.Skip(before).ToList();
        }

        [Fact]
        public void EditedReturnIsTurnedBackAndWrittenBesideTheExport()
        {
            string export = Path.Combine(HostFixture.Root, "exports", "World-1");
            Directory.CreateDirectory(export);
            File.WriteAllText(Path.Combine(export, "manifest.json"),
                "{\"size\": 64, \"totalSize\": 21000, \"worldRadius\": 10000, \"totalRadius\": 10500, \"heightmapAmount\": 1, \"seaLevel\": 0.5, \"notes\": [\"first\"]}");
            // The location map is plain text rather than a real image; the test checks that it is
            // copied unchanged.
            File.WriteAllText(Path.Combine(export, "locationmap.png"), "the export's location map");
            Directory.CreateDirectory(Path.Combine(export, "editor"));
            File.WriteAllText(Path.Combine(export, "editor", "editor.json"), "{\"grid\": {\"size\": 64}, \"height\": {\"amount\": 1, \"seaLevel\": 0.5, \"valueRange\": [0, 1]}}");
            WriteR32(Path.Combine(export, "editor", "height.r32"), V);

            // A missing return and a bad option are reported, not thrown.
            Assert.Contains(RunToEnd("bc_import edited " + export), l => l.Contains("there is no folder") && l.Contains("return"));
            // A bad option is rejected at once, so `Run` sees the error without waiting for a job.
            Assert.Contains(BetterContinentsStartTests.Run("bc_import edited " + export + " unit=furlongs"), l => l.StartsWith("bc_import edited: ") && l.Contains("furlongs"));

            // The editor gave it back mirrored east to west.
            WriteR32(Path.Combine(export, "editor", "return", "height.r32"), (x, y) => V(N - 1 - x, y));
            List<string> said = RunToEnd("bc_import edited " + export);
            Assert.Contains(said, l => l.Contains("undone with 'flipx'"));

            string edited = export + "-edited";
            foreach (string f in new[] { "heightmap.png", "heightmap-fine.png", "export.cfg", "README.txt", "manifest.json", "locationmap.png" })
                Assert.True(File.Exists(Path.Combine(edited, f)), f);
            // No `.tmp` files are left once the write has finished.
            Assert.Empty(Directory.GetFiles(edited, "*.tmp"));
            Assert.Equal("the export's location map", File.ReadAllText(Path.Combine(edited, "locationmap.png")));
            // The export itself still holds only its own three entries, in ordinal order;
            // everything written goes to the `-edited` folder.
            Assert.Equal(new[] { "editor", "locationmap.png", "manifest.json" }, Directory.GetFileSystemEntries(export).Select(Path.GetFileName).OrderBy(f => f, StringComparer.Ordinal));

            // heightmap.png: 16-bit grey with its height record; the export's own heights come back.
            using var png = SixLabors.ImageSharp.Image.Load<SixLabors.ImageSharp.PixelFormats.L16>(Path.Combine(edited, "heightmap.png"));
            Assert.Equal(N, png.Width);
            // The height record is stored in a PNG text chunk with the keyword "BetterContinents".
            Assert.StartsWith("heightmap amount=1", SixLabors.ImageSharp.MetadataExtensions.GetPngMetadata(png.Metadata).TextData.Single(t => t.Keyword == "BetterContinents").Value);
            // Its rows run as the export's own files do.
            Assert.InRange(png[10, 0].PackedValue / 65535f, V(10, 0) - 0.00002f, V(10, 0) + 0.00002f);
            Assert.InRange(png[50, N - 1].PackedValue / 65535f, V(50, N - 1) - 0.00002f, V(50, N - 1) + 0.00002f);
            string manifest = File.ReadAllText(Path.Combine(edited, "manifest.json"));
            // The manifest records the undone orientation and keeps the export's notes.
            Assert.Contains("\"orientation\": \"flipx\"", manifest);
            Assert.Contains("\"first\"", manifest);
            Assert.Contains("Heightmap Amount = 1", File.ReadAllText(Path.Combine(edited, "export.cfg")));
        }
    }
}
