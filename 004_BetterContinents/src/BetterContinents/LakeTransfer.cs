using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Runtime.CompilerServices;

namespace BetterContinents
{
    /// <summary>
    /// How the server's lakes get to the clients.
    ///
    /// The set goes in one RPC, deflated, with its revision: to every joined client when it is broadcast, and to a client
    /// whose join went through while the lakes changed. A client for which Better Continents is off in this world leaves
    /// the pushed lakes out; one that cannot read them keeps the ones it has.
    /// </summary>
    internal static class LakeTransfer
    {
        internal const string RpcLakes = "BetterContinentsLakes";

        /// <summary>
        /// What the decompressed set may add up to on a client: a few hundred lakes weigh a few hundred kilobytes, so a megabyte
        /// is generous, and a stream that will not stop cannot take the memory.
        /// </summary>
        internal const int MaxRawLength = 1048576;

        /// <summary>Told when a set arrives from the server, with the new set.</summary>
        internal static Action<LakeSet> LakesChanged;

        /// <summary>The set, as what goes on the wire: its revision, the binary block's length, and the block deflated.</summary>
        internal static ZPackage Pack(LakeSet set)
        {
            byte[] raw = set.ToBlock();
            byte[] deflated;
            using (MemoryStream ms = new MemoryStream(raw.Length / 2 + 64))
            {
                // Disposing the DeflateStream writes its final block, and leaveOpen keeps ms
                // usable afterwards. That is why ToArray comes after the inner using.
                using (DeflateStream ds = new DeflateStream(ms, CompressionLevel.Optimal, leaveOpen: true))
                    ds.Write(raw, 0, raw.Length);
                deflated = ms.ToArray();
            }
            ZPackage pkg = new ZPackage();
            pkg.Write(set.Revision);
            pkg.Write(raw.Length);
            pkg.Write(deflated);
            return pkg;
        }

        internal static LakeSet Unpack(ZPackage pkg)
        {
            int revision, rawLength;
            byte[] deflated;
            try
            {
                revision = pkg.ReadInt();
                rawLength = pkg.ReadInt();
                deflated = pkg.ReadByteArray();
            }
            catch (Exception e) when (e is EndOfStreamException || e is IOException || e is ArgumentException || e is OverflowException)
            {
                throw new LakeFormatException("the pushed lakes are cut short");
            }
            // The claimed length is checked before anything is allocated. Under 12 bytes,
            // negative, or over MaxRawLength is refused, so a package can never make this allocate
            // more than 1 MiB.
            if (rawLength < 12 || rawLength > MaxRawLength) throw new LakeFormatException($"the pushed lakes say {rawLength} bytes");
            byte[] raw = new byte[rawLength];
            try
            {
                using (DeflateStream ds = new DeflateStream(new MemoryStream(deflated), CompressionMode.Decompress))
                {
                    int got = 0;
                    // Read may return fewer bytes than asked, so it is called until the buffer is
                    // full. A zero before then means the data is shorter than claimed.
                    while (got < raw.Length)
                    {
                        int read = ds.Read(raw, got, raw.Length - got);
                        if (read <= 0) throw new LakeFormatException($"the pushed lakes end after {got} of {rawLength} bytes");
                        got += read;
                    }
                    // A byte past the claimed length means the header is wrong, and the set is
                    // refused rather than cut.
                    if (ds.ReadByte() >= 0) throw new LakeFormatException($"the pushed lakes go on past {rawLength} bytes");
                }
            }
            catch (InvalidDataException e)
            {
                throw new LakeFormatException("the pushed lakes do not open (" + e.Message + ")");
            }
            LakeSet decoded = LakeSet.FromBlock(raw);
            // The revision is the one in the package header, not one from the block.
            return new LakeSet(decoded.Lakes, decoded.DepthScale, revision);
        }

        /// <summary>
        /// The lakes each joining client's join was serialized with, so that once the join went through it can be told
        /// whether they changed in between.
        /// </summary>
        private static readonly ConditionalWeakTable<BakedTransfer.LayerClient, JoinNote> noted = new ConditionalWeakTable<BakedTransfer.LayerClient, JoinNote>();
        private sealed class JoinNote { public LakeSet Lakes; }

        internal static void NoteSerialized(BakedTransfer.LayerClient client)
        {
            noted.GetValue(client, _ => new JoinNote()).Lakes = BetterContinents.Settings.Lakes;
        }

        /// <summary>
        /// Once the join went through: when the lakes changed since the join was serialized, the client is sent the set now.
        /// True when it was sent.
        /// </summary>
        internal static bool CatchUp(BakedTransfer.LayerClient client)
        {
            bool noteLess = !noted.TryGetValue(client, out JoinNote before);
            // The note is used once. A second CatchUp for the same client sends nothing.
            noted.Remove(client);
            LakeSet now = BetterContinents.Settings.Lakes;
            // Any new set object since the join counts as a change, even one with equal lakes.
            if (noteLess || now == null || ReferenceEquals(before.Lakes, now) || !client.JoinDone || !client.Link.Connected) return false;
            client.Link.Invoke(RpcLakes, Pack(now));
            BetterContinents.Log($"Lakes: {client} joined while the lakes changed; it was sent the current set (revision {now.Revision}, {now.Lakes.Count:N0} lakes)");
            return true;
        }

        /// <summary>Everyone connected and joined gets the current set: how many it was sent to.</summary>
        internal static int Broadcast(LakeSet set)
        {
            ZPackage pkg = Pack(set);
            int sent = 0;
            // The client list is copied, so it can change while the set is being sent.
            foreach (BakedTransfer.LayerClient c in BakedTransfer.Clients.ToList())
            {
                if (!c.JoinDone || !c.Link.Connected) continue;
                c.Link.Invoke(RpcLakes, pkg);
                sent++;
            }
            if (sent > 0) BetterContinents.Log($"Lakes: revision {set.Revision} ({set.Lakes.Count:N0} lakes, depth scale {set.DepthScale:0.##}) sent to {sent} player{(sent == 1 ? "" : "s")}");
            return sent;
        }

        /// <summary>The client's side of a pushed set: no answer goes back.</summary>
        internal static void RegisterClient(ZRpc rpc)
        {
            rpc.Register<ZPackage>(RpcLakes, (_, pkg) => Receive(pkg));
        }

        internal static bool Receive(ZPackage pkg)
        {
            try
            {
                LakeSet set = Unpack(pkg);
                BetterContinents.BetterContinentsSettings settings = BetterContinents.Settings;
                // The package is unpacked before this check, so an unreadable one is logged as
                // such even where Better Continents is off.
                if (!settings.EnabledForThisWorld) { BetterContinents.Log("Lakes: the server sent its lakes, but this world has no Better Continents settings here: left out"); return false; }
                settings.ReplaceLakes(set);
                BetterContinents.Log($"Lakes: the server's lakes, revision {set.Revision}: {set.Lakes.Count:N0} lakes, depth scale {set.DepthScale:0.##}");
                LakesChanged?.Invoke(set);
                return true;
            }
            catch (LakeFormatException e)
            {
                BetterContinents.LogError("Lakes: the server's lakes could not be read, so this client keeps the ones it has: " + e.Message);
                return false;
            }
        }
    }
}
