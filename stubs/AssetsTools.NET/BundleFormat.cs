// Stand-in for AssetsTools.NET's bundle reading and writing: the stand-in's own container, which the
// UnityEngine stand-in's AssetBundle loads as well. Layout (BinaryWriter, little-endian):
//   "StandInBundle" (string), compression (byte: 0 none, 2 LZ4), then the body: as it is, or for LZ4 its
//   length (int), the block's length (int) and one LZ4 block of it.
//   body: entry count (int); per entry its name (string) and kind (byte: 1 serialized file, 0 resource);
//   a resource is its length (int) and bytes; a serialized file is the type-tree flag (bool), the externals
//   (int count, path names), the objects (int count; per object type id (int), path id (long), field).
//   field: name (string), value type (byte), the value, children (int count, fields).
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace AssetsTools.NET
{
    public partial class AssetBundleDirectoryInfo
    {
        /// <summary>A resource entry's bytes (null for a serialized file).</summary>
        internal byte[] Data { get; set; }
    }

    public partial class AssetBundleFile
    {
        private const string Magic = "StandInBundle";

        private void ReadContainer(AssetsFileReader reader)
        {
            // Only the container that WriteContainer writes can be read: a real Unity bundle is
            // refused here with NotSupportedException, whereas AssetsTools.NET reads it.
            if (reader.ReadString() != Magic) throw new NotSupportedException("not a bundle in the AssetsTools.NET stand-in's container");
            byte compression = reader.ReadByte();
            DataIsCompressed = compression != 0;
            byte[] body;
            // Compression byte 1 (LZMA) throws below, unlike the library, which decompresses LZMA
            // bundles.
            if (compression == (byte)AssetBundleCompressionType.LZ4)
            {
                int length = reader.ReadInt32();
                body = Lz4Decode(reader.ReadBytes(reader.ReadInt32()), length);
            }
            else if (compression == 0) body = reader.ReadBytes((int)(reader.BaseStream.Length - reader.BaseStream.Position));
            else throw new NotSupportedException("compression " + compression);
            using BinaryReader r = new BinaryReader(new MemoryStream(body), Encoding.UTF8);
            BlockAndDirInfo = new AssetBundleBlockAndDirInfo();
            for (int n = r.ReadInt32(); n > 0; n--)
            {
                AssetBundleDirectoryInfo dir = new AssetBundleDirectoryInfo { Name = r.ReadString() };
                if (r.ReadByte() == 1) dir.SetNewData(ReadAssets(r));
                else dir.Data = r.ReadBytes(r.ReadInt32());
                BlockAndDirInfo.DirectoryInfos.Add(dir);
            }
        }

        private void WriteContainer(AssetsFileWriter writer, AssetBundleCompressionType compression)
        {
            using MemoryStream ms = new MemoryStream();
            using (BinaryWriter w = new BinaryWriter(ms, Encoding.UTF8, true))
            {
                List<AssetBundleDirectoryInfo> kept = BlockAndDirInfo.DirectoryInfos.FindAll(d => !d.Removed);
                w.Write(kept.Count);
                foreach (AssetBundleDirectoryInfo dir in kept)
                {
                    w.Write(dir.Name);
                    w.Write((byte)(dir.Replacement != null ? 1 : 0));
                    if (dir.Replacement != null) WriteAssets(w, dir.Replacement);
                    else { w.Write(dir.Data.Length); w.Write(dir.Data); }
                }
            }
            byte[] body = ms.ToArray();
            writer.Write(Magic);
            writer.Write((byte)compression);
            if (compression == AssetBundleCompressionType.LZ4)
            {
                byte[] block = Lz4Encode(body);
                writer.Write(body.Length);
                writer.Write(block.Length);
                writer.Write(block);
            }
            else if (compression == AssetBundleCompressionType.None) writer.Write(body);
            else throw new NotSupportedException("the stand-in packs with LZ4 only");
        }

        private static AssetsFile ReadAssets(BinaryReader r)
        {
            AssetsFile file = new AssetsFile();
            file.Metadata.TypeTreeEnabled = r.ReadBoolean();
            for (int n = r.ReadInt32(); n > 0; n--) file.Metadata.Externals.Add(new AssetsFileExternal { PathName = r.ReadString() });
            for (int n = r.ReadInt32(); n > 0; n--)
            {
                AssetFileInfo info = new AssetFileInfo { TypeId = r.ReadInt32(), PathId = r.ReadInt64() };
                info.SetNewData(ReadField(r));
                file.Metadata.AssetInfos.Add(info);
            }
            file.GenerateQuickLookup();
            return file;
        }

        private static void WriteAssets(BinaryWriter w, AssetsFile file)
        {
            w.Write(file.Metadata.TypeTreeEnabled);
            w.Write(file.Metadata.Externals.Count);
            foreach (AssetsFileExternal e in file.Metadata.Externals) w.Write(e.PathName);
            w.Write(file.Metadata.AssetInfos.Count);
            foreach (AssetFileInfo info in file.Metadata.AssetInfos)
            {
                w.Write(info.TypeId);
                w.Write(info.PathId);
                WriteField(w, info.Replacement);
            }
        }

        private static AssetTypeValueField ReadField(BinaryReader r)
        {
            AssetTypeValueField f = new AssetTypeValueField { FieldName = r.ReadString() };
            AssetValueType type = (AssetValueType)r.ReadByte();
            // Only None, UInt8, Int32, UInt32, Int64, String and ByteArray values are read here;
            // Bool, Int8, the 16-bit ints, UInt64, Float, Double, arrays and the rest throw,
            // whereas the library reads every value type its type tree describes.
            f.Value = new AssetTypeValue
            {
                ValueType = type,
                Value = type switch
                {
                    AssetValueType.None => null,
                    AssetValueType.UInt8 => r.ReadByte(),
                    AssetValueType.Int32 => r.ReadInt32(),
                    AssetValueType.UInt32 => r.ReadUInt32(),
                    AssetValueType.Int64 => r.ReadInt64(),
                    AssetValueType.String => r.ReadString(),
                    AssetValueType.ByteArray => r.ReadBytes(r.ReadInt32()),
                    _ => throw new NotSupportedException("value type " + type),
                },
            };
            for (int n = r.ReadInt32(); n > 0; n--) f.Children.Add(ReadField(r));
            return f;
        }

        private static void WriteField(BinaryWriter w, AssetTypeValueField f)
        {
            w.Write(f.FieldName);
            w.Write((byte)f.Value.ValueType);
            // WriteField handles the same set of value types, so saving a field of any other value
            // type throws here.
            switch (f.Value.ValueType)
            {
                case AssetValueType.None: break;
                case AssetValueType.UInt8: w.Write(f.AsByte); break;
                case AssetValueType.Int32: w.Write(f.AsInt); break;
                case AssetValueType.UInt32: w.Write(f.AsUInt); break;
                case AssetValueType.Int64: w.Write(f.AsLong); break;
                case AssetValueType.String: w.Write(f.AsString ?? ""); break;
                case AssetValueType.ByteArray: w.Write(f.AsByteArray.Length); w.Write(f.AsByteArray); break;
                default: throw new NotSupportedException("value type " + f.Value.ValueType);
            }
            w.Write(f.Children.Count);
            foreach (AssetTypeValueField child in f.Children) WriteField(w, child);
        }

        /// <summary>One LZ4 block holding the bytes as a single run of literals (valid LZ4, not smaller).</summary>
        private static byte[] Lz4Encode(byte[] src)
        {
            using MemoryStream o = new MemoryStream();
            o.WriteByte((byte)(Math.Min(src.Length, 15) << 4));
            if (src.Length >= 15)
            {
                int l = src.Length - 15;
                for (; l >= 255; l -= 255) o.WriteByte(255);
                o.WriteByte((byte)l);
            }
            o.Write(src, 0, src.Length);
            return o.ToArray();
        }

        /// <summary>One LZ4 block (literal runs and matches) into exactly length bytes.</summary>
        private static byte[] Lz4Decode(byte[] src, int length)
        {
            byte[] dst = new byte[length];
            int ip = 0, op = 0;
            while (ip < src.Length)
            {
                int token = src[ip++];
                int lit = token >> 4;
                if (lit == 15) for (int b = 255; b == 255; lit += b) b = src[ip++];
                Buffer.BlockCopy(src, ip, dst, op, lit);
                ip += lit;
                op += lit;
                if (ip >= src.Length) break;
                int from = op - (src[ip] | src[ip + 1] << 8);
                ip += 2;
                int match = token & 15;
                if (match == 15) for (int b = 255; b == 255; match += b) b = src[ip++];
                for (match += 4; match > 0; match--) dst[op++] = dst[from++];
            }
            if (op != length) throw new InvalidDataException("LZ4 block decodes to " + op + " bytes, not " + length);
            return dst;
        }
    }
}
