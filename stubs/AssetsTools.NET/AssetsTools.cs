// Stand-in for the AssetsTools.NET library (reading and rewriting Unity asset bundles): the object model
// 004 names, over the stand-in's own bundle container (BundleFormat.cs), which the UnityEngine stand-in
// loads too; a file in any other format throws when it is read.
using System;
using System.Collections.Generic;
using System.IO;

namespace AssetsTools.NET
{
    public enum AssetBundleCompressionType { None, LZMA, LZ4 }

    public enum AssetValueType { None, Bool, Int8, UInt8, Int16, UInt16, Int32, UInt32, Int64, UInt64, Float, Double, String, Array, ByteArray, ManagedReferencesRegistry }

    public class AssetsFileReader : BinaryReader
    {
        public AssetsFileReader(Stream stream) : base(stream) { }
    }

    public class AssetsFileWriter : BinaryWriter
    {
        public AssetsFileWriter(Stream stream) : base(stream) { }
    }

    public partial class AssetBundleDirectoryInfo
    {
        public string Name { get; set; }
        public AssetsFile Replacement { get; private set; }
        public bool Removed { get; private set; }

        public void SetNewData(AssetsFile assetsFile) => Replacement = assetsFile;

        public void SetRemoved() => Removed = true;
    }

    public class AssetBundleBlockAndDirInfo
    {
        public List<AssetBundleDirectoryInfo> DirectoryInfos { get; set; } = new List<AssetBundleDirectoryInfo>();
    }

    public partial class AssetBundleFile
    {
        public AssetBundleBlockAndDirInfo BlockAndDirInfo { get; set; } = new AssetBundleBlockAndDirInfo();
        public bool DataIsCompressed { get; private set; }

        public bool IsAssetsFile(int index) => index >= 0 && index < BlockAndDirInfo.DirectoryInfos.Count && !BlockAndDirInfo.DirectoryInfos[index].Removed && BlockAndDirInfo.DirectoryInfos[index].Replacement != null;

        public void Read(AssetsFileReader reader) => ReadContainer(reader);

        public void Unpack(AssetsFileWriter writer) => WriteContainer(writer, AssetBundleCompressionType.None);

        public void Write(AssetsFileWriter writer, long filePos = 0) => WriteContainer(writer, AssetBundleCompressionType.None);

        /// <summary>
        /// In this stub only None and LZ4 can be packed (LZMA throws) and blockDirAtEnd is ignored,
        /// whereas AssetsTools.NET also packs LZMA bundles.
        /// </summary>
        public void Pack(AssetsFileWriter writer, AssetBundleCompressionType compType, bool blockDirAtEnd = true) => WriteContainer(writer, compType);
    }

    public class AssetTypeValue
    {
        public AssetValueType ValueType { get; set; }
        public object Value { get; set; }
    }

    public class AssetTypeValueField
    {
        public string FieldName { get; set; } = "";
        public AssetTypeValue Value { get; set; } = new AssetTypeValue();
        public List<AssetTypeValueField> Children { get; set; } = new List<AssetTypeValueField>();
        public bool IsDummy { get; set; }

        /// <summary>The child of that name, or a dummy field.</summary>
        public AssetTypeValueField this[string name] => Children.Find(c => c.FieldName == name) ?? new AssetTypeValueField { FieldName = name, IsDummy = true };

        private T Get<T>() => Value?.Value is T t ? t : default;

        /// <summary>
        /// Each getter returns the stored object only when it already has that CLR type, so AsInt
        /// on a field holding a byte gives 0 here, whereas the library converts between numeric
        /// value types.
        /// </summary>
        public byte AsByte { get => Get<byte>(); set => Value = new AssetTypeValue { ValueType = AssetValueType.UInt8, Value = value }; }
        public int AsInt { get => Get<int>(); set => Value = new AssetTypeValue { ValueType = AssetValueType.Int32, Value = value }; }
        public uint AsUInt { get => Get<uint>(); set => Value = new AssetTypeValue { ValueType = AssetValueType.UInt32, Value = value }; }
        public long AsLong { get => Get<long>(); set => Value = new AssetTypeValue { ValueType = AssetValueType.Int64, Value = value }; }
        public string AsString { get => Get<string>(); set => Value = new AssetTypeValue { ValueType = AssetValueType.String, Value = value }; }
        public byte[] AsByteArray { get => Get<byte[]>(); set => Value = new AssetTypeValue { ValueType = AssetValueType.ByteArray, Value = value }; }

        /// <summary>A deep copy of the field and its children.</summary>
        public AssetTypeValueField Clone()
        {
            AssetTypeValueField copy = new AssetTypeValueField { FieldName = FieldName, IsDummy = IsDummy, Value = new AssetTypeValue { ValueType = Value.ValueType, Value = Value.Value is byte[] b ? (byte[])b.Clone() : Value.Value } };
            foreach (AssetTypeValueField child in Children) copy.Children.Add(child.Clone());
            return copy;
        }
    }

    public static class ValueBuilder
    {
        /// <summary>A new element for the array field, shaped like its first element with default values.</summary>
        public static AssetTypeValueField DefaultValueFieldFromArrayTemplate(AssetTypeValueField arrayField)
        {
            // With an empty array this stub yields a bare field named data with no children and no
            // value type, unlike the library, which builds the new element from the array's type
            // template.
            AssetTypeValueField template = arrayField["Array"].Children.Count > 0 ? arrayField["Array"].Children[0] : new AssetTypeValueField { FieldName = "data" };
            AssetTypeValueField element = template.Clone();
            Reset(element);
            return element;
        }

        private static void Reset(AssetTypeValueField field)
        {
            field.Value = new AssetTypeValue { ValueType = field.Value.ValueType };
            foreach (AssetTypeValueField child in field.Children) Reset(child);
        }
    }

    public class AssetFileInfo
    {
        public int TypeId { get; set; }
        public long PathId { get; set; }
        public AssetTypeValueField Replacement { get; private set; }

        public void SetNewData(AssetTypeValueField baseField) => Replacement = baseField;
    }

    public class AssetsFileExternal
    {
        public string PathName { get; set; } = "";
    }

    public class AssetsFileMetadata
    {
        public List<AssetFileInfo> AssetInfos { get; set; } = new List<AssetFileInfo>();
        public List<AssetsFileExternal> Externals { get; set; } = new List<AssetsFileExternal>();
        public bool TypeTreeEnabled { get; set; }
    }

    public class AssetsFile
    {
        private Dictionary<long, AssetFileInfo> lookup;

        public AssetsFileMetadata Metadata { get; set; } = new AssetsFileMetadata();

        public void GenerateQuickLookup()
        {
            lookup = new Dictionary<long, AssetFileInfo>();
            foreach (AssetFileInfo info in Metadata.AssetInfos) lookup[info.PathId] = info;
        }

        public AssetFileInfo GetAssetInfo(long pathId) =>
            lookup != null ? (lookup.TryGetValue(pathId, out AssetFileInfo info) ? info : null) : Metadata.AssetInfos.Find(i => i.PathId == pathId);

        public List<AssetFileInfo> GetAssetsOfType(int typeId) => Metadata.AssetInfos.FindAll(i => i.TypeId == typeId);
    }
}

namespace AssetsTools.NET.Extra
{
    public class AssetsFileInstance
    {
        public AssetsFile file = new AssetsFile();
    }

    public class BundleFileInstance
    {
        public AssetBundleFile file = new AssetBundleFile();
    }

    public class AssetsManager
    {
        private readonly List<BundleFileInstance> bundles = new List<BundleFileInstance>();

        public BundleFileInstance LoadBundleFile(string path, bool unpackIfPacked = true)
        {
            using FileStream stream = File.OpenRead(path);
            return LoadBundleFile(stream, path, unpackIfPacked);
        }

        public BundleFileInstance LoadBundleFile(Stream stream, string path, bool unpackIfPacked = true)
        {
            BundleFileInstance bundle = new BundleFileInstance();
            bundle.file.Read(new AssetsFileReader(stream));
            bundles.Add(bundle);
            return bundle;
        }

        /// <summary>
        /// loadDeps is ignored here, whereas the library loads the file's dependencies when it is
        /// true.
        /// </summary>
        public AssetsFileInstance LoadAssetsFileFromBundle(BundleFileInstance bunInst, int index, bool loadDeps = false) =>
            bunInst.file.IsAssetsFile(index) ? bunInst.file.BlockAndDirInfo.DirectoryInfos[index].Replacement is AssetsFile f ? new AssetsFileInstance { file = f } : new AssetsFileInstance() : null;

        public AssetTypeValueField GetBaseField(AssetsFileInstance inst, AssetFileInfo info) => info.Replacement ?? new AssetTypeValueField { FieldName = "Base" };

        public void UnloadBundleFile(BundleFileInstance bunInst) => bundles.Remove(bunInst);

        public void UnloadAll(bool unloadClassData = false) => bundles.Clear();
    }
}
