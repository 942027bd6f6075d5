using System;
using System.Globalization;
using System.IO;
using BepInEx.Configuration;
using BetterContinents;
using BiomeUpgrade.Core;

namespace BiomeUpgrade.Game
{
    /// <summary>
    /// Where a world's upgrade state lives and how the world is backed up. Other plugins may
    /// register their own; the core always registers <see cref="DefaultHost"/> as the fallback.
    /// </summary>
    public interface IUpgradeHost
    {
        string Name { get; }
        bool Owns(World world);
        /// <summary>The radius of the world in real metres; 1 or less means unknown.</summary>
        float RealWorldRadius { get; }
        /// <summary>True where the host paints the point itself, so the relabel leaves it alone.</summary>
        bool CoversPoint(float x, float z);
        UpgradeState LoadState(World world);
        void SaveState(World world, UpgradeState state);
        void BackupWorld(World world, string tag);
    }

    /// <summary>Whether a point is inside a rule's region.</summary>
    public delegate bool RelabelInside(in RelabelContext ctx);

    /// <summary>The coordinates GetBiome was asked for, carried from its prefix to its postfix.</summary>
    internal struct RealXZ
    {
        public float X;
        public float Z;
    }

    /// <summary>One location instance, as the snapshot of the unplaced ones holds it.</summary>
    internal sealed class LocInst
    {
        public Vector2s Zone;
        public string Name;
        public float X, Z;
        public bool Placed, Flagged;
    }

    /// <summary>A command's answer: to the client that asked over the remote command path, else the local console.</summary>
    internal static class Say
    {
        public static void To(ZRpc caller, string text)
        {
            UpgradeLog.Info(text);
            if (caller != null) { try { ZNet.instance?.RemotePrint(caller, text); } catch { } return; }
            try { foreach (string line in text.Split('\n')) Console.instance?.Print(line); } catch { }
        }
    }

    /// <summary>The "Fit location windows to the world radius" setting; null counts as on.</summary>
    internal static class LocationFit
    {
        public static ConfigEntry<bool> Enabled;
    }

    /// <summary>How this start decided the running mode, for the status report.</summary>
    internal static class WorldStart
    {
        public static string Summary = "no world started yet";
    }

    /// <summary>
    /// The host the program itself provides: the state lives in the world's starting keys (written
    /// into the .fwl with the world) and is mirrored in the world folder's upgrade sidecar.
    /// </summary>
    internal sealed class DefaultHost : IUpgradeHost
    {
        /// <summary>The folder the last backup went to, or null.</summary>
        public static string LastBackupPath;

        public string Name => "default (world keys + sidecar)";

        public bool Owns(World world) => true;

        public float RealWorldRadius
        {
            get
            {
                float r = ModBridge.EwdRadius();
                return r > 1f ? r : ModBridge.EwsRadius();
            }
        }

        public bool CoversPoint(float x, float z) => false;

        public UpgradeState LoadState(World world)
        {
            StateStore.Holder h = StateStore.Get(world, false);
            if (h?.State != null) return h.State;
            // No key in the world: the sidecar mirror, if any.
            UpgradeSidecar file = UpgradeSidecar.Read(BiomeOverlayStore.FolderOf(world), UpgradeLog.Warn);
            if (file?.State == null) return null;
            if (!UpgradeState.TryFromBytes(file.State, out UpgradeState s, out string e))
            {
                UpgradeLog.Error("world '" + world.m_worldName + "': the sidecar's BiomeUpgrade state is unreadable (" + e + "); ignoring it");
                return null;
            }
            StateStore.Put(world, s, "sidecar mirror");
            return s;
        }

        public void SaveState(World world, UpgradeState state)
        {
            StateStore.Put(world, state, "saved");
            string folder = BiomeOverlayStore.FolderOf(world);
            UpgradeSidecar file = UpgradeSidecar.Read(folder, UpgradeLog.Warn) ?? new UpgradeSidecar();
            file.State = state?.ToBytes();
            file.Write(folder);
        }

        public void BackupWorld(World world, string tag)
        {
            string root = SaveSystem.GetWorldsSaveRootPath(world.m_fileSource);
            string to = Path.Combine(root, world.m_worldName + "-backup-" + tag + "-" + DateTime.Now.ToString("yyyyMMdd-HHmmss", CultureInfo.InvariantCulture));
            Directory.CreateDirectory(to);
            // The world's own files (name.fwl, name.db, ...) and its folder.
            foreach (string f in Directory.GetFiles(root, world.m_worldName + ".*"))
                File.Copy(f, Path.Combine(to, Path.GetFileName(f)), true);
            string folder = BiomeOverlayStore.FolderOf(world);
            if (Directory.Exists(folder))
                foreach (string f in Directory.GetFiles(folder, "*", SearchOption.AllDirectories))
                {
                    string dest = Path.Combine(to, world.m_worldName, Path.GetRelativePath(folder, f));
                    Directory.CreateDirectory(Path.GetDirectoryName(dest));
                    File.Copy(f, dest, true);
                }
            LastBackupPath = to;
            UpgradeLog.Info("world '" + world.m_worldName + "' backed up to " + to);
        }
    }

    /// <summary>
    /// The built-in rule: the Wastes wedge (two sectors at the rim of the continent), so an
    /// upgrade has a rule when no other plugin registers one.
    /// </summary>
    internal static class BuiltinRules
    {
        public static ConfigEntry<bool> Enabled;
        public static string Status = "built-in rules: not set up yet (no world started)";

        /// <summary>Registers or withdraws the built-in rule; a client follows the server's switch.</summary>
        public static void Refresh()
        {
            bool client = ZNet.instance != null && !ZNet.instance.IsServer();
            bool on = client && SyncState.ServerBuiltin.HasValue ? SyncState.ServerBuiltin.Value : Enabled == null || Enabled.Value;
            string name = BiomeApi.WastesName;
            if (!on)
            {
                Runtime.RemoveBuiltin(name);
                Status = "built-in rules: off" + (client ? " (the server's switch)" : " (config)");
                return;
            }
            WedgeParams p = ModBridge.TryGetWiggle(out float f, out float w, out float sl, out float sw) ? WedgeParams.Wastes.WithWiggle(f, w, sl, sw) : WedgeParams.Wastes;
            RelabelInside inside = (in RelabelContext c) =>
            {
                float radius = Runtime.RealWorldRadius();
                float total = ModBridge.EwdTotalRadius();
                return WedgeGeometry.Inside(in p, c.RealX, c.RealZ, c.BaseAltitude, radius, total > radius ? total : radius * 1.05f);
            };
            Runtime.RemoveBuiltin(name);
            Status = Runtime.RegisterBuiltin(name, inside, p.MinAltitude, true)
                ? "built-in rules: '" + name + "' (wedge at the rim of the continent)"
                : "built-in rules: a plugin's rule owns '" + name + "'";
        }
    }
}
