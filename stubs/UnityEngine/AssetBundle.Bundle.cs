// Stand-in for the engine's asset bundle files: AssetBundle.LoadFromFile and LoadFromMemory read the
// AssetsTools.NET stand-in's bundle container and give one Shader per serialized Shader object (its m_ParsedForm.m_Name);
// Build writes such a bundle of shaders, each with one GL Core program, for the game stand-in's data folder.
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using AssetsTools.NET;
using AssetsTools.NET.Extra;

namespace UnityEngine
{
    public partial class AssetBundle
    {
        private const int ShaderClassId = 48, AssetBundleClassId = 142, GlCore = 15;

        /// <summary>The bundle's shaders (from the file, or from binary when given), or null (with an error logged) for a missing or unreadable one, as the engine does.</summary>
        private static AssetBundle Load(string path, byte[] binary = null)
        {
            AssetsManager manager = new AssetsManager();
            try
            {
                BundleFileInstance bundle = binary == null ? manager.LoadBundleFile(path) : manager.LoadBundleFile(new MemoryStream(binary), path);
                List<Object> shaders = new List<Object>();
                for (int i = 0; i < bundle.file.BlockAndDirInfo.DirectoryInfos.Count; i++)
                {
                    if (!bundle.file.IsAssetsFile(i)) continue;
                    AssetsFileInstance inner = manager.LoadAssetsFileFromBundle(bundle, i);
                    // Only serialized Shader objects become assets here, each named by its parsed
                    // m_Name; the engine's bundle also gives its other objects, such as textures,
                    // meshes and prefabs.
                    foreach (AssetFileInfo info in inner.file.GetAssetsOfType(ShaderClassId))
                        shaders.Add(new Shader(manager.GetBaseField(inner, info)["m_ParsedForm"]["m_Name"].AsString));
                }
                return new AssetBundle(shaders) { name = Path.GetFileName(path) };
            }
            catch (Exception e) when (e is IOException || e is NotSupportedException || e is InvalidDataException)
            {
                Debug.LogError("Unable to open archive file: " + path + " (" + e.Message + ")");
                return null;
            }
            finally { manager.UnloadAll(); }
        }

        /// <summary>
        /// Writes a bundle of shaders at path: per shader one GL Core program of the given text, stored raw (a
        /// program header listing one entry, the entry with gpu program type 6, no keywords, the code), and the
        /// AssetBundle object listing them.
        /// </summary>
        public static void Build(string path, params (string Name, string GlCoreProgram)[] shaders)
        {
            // The engine's AssetBundle has no Build method, since the editor's BuildPipeline
            // writes bundles there; this one writes only shaders, in the layout that Load reads
            // back.
            string file = Path.GetFileName(path);
            List<AssetFileInfo> infos = new List<AssetFileInfo>();
            AssetTypeValueField preloads = Field("Array"), containers = Field("Array");
            for (int i = 0; i < shaders.Length; i++)
            {
                long pathId = i + 2;
                byte[] code = Encoding.Latin1.GetBytes(shaders[i].GlCoreProgram);
                byte[] blob = new byte[16 + 32 + code.Length];
                BitConverter.GetBytes(1).CopyTo(blob, 0);
                BitConverter.GetBytes(16).CopyTo(blob, 4);
                BitConverter.GetBytes(32 + code.Length).CopyTo(blob, 8);
                BitConverter.GetBytes(6).CopyTo(blob, 16 + 4);
                BitConverter.GetBytes(code.Length).CopyTo(blob, 16 + 28);
                code.CopyTo(blob, 16 + 32);
                byte[] guid = MD5.HashData(Encoding.UTF8.GetBytes(shaders[i].Name));
                AssetTypeValueField guidField = Field("m_AssetGUID");
                for (int k = 0; k < 4; k++) guidField.Children.Add(Field("data[" + k + "]", BitConverter.ToUInt32(guid, 4 * k)));
                AssetTypeValueField shader = Field("Base",
                    Field("m_ParsedForm", Field("m_Name", shaders[i].Name)),
                    Field("platforms", Field("Array", Field("data", (uint)GlCore))),
                    Field("offsets", Field("Array", Field("data", Field("Array", Field("data", 0u))))),
                    Field("compressedLengths", Field("Array", Field("data", Field("Array", Field("data", (uint)blob.Length))))),
                    Field("decompressedLengths", Field("Array", Field("data", Field("Array", Field("data", (uint)blob.Length))))),
                    Field("compressedBlob", blob), guidField, Field("m_Dependencies", Field("Array")));
                infos.Add(Info(ShaderClassId, pathId, shader));
                preloads.Children.Add(Field("data", Field("m_FileID", 0), Field("m_PathID", pathId)));
                containers.Children.Add(Field("data", Field("first", "Assets/Shaders/" + shaders[i].Name.Replace("/", "_") + ".shader"),
                    Field("second", Field("preloadIndex", i), Field("preloadSize", 1), Field("asset", Field("m_FileID", 0), Field("m_PathID", pathId)))));
            }
            infos.Insert(0, Info(AssetBundleClassId, 1, Field("Base", Field("m_Name", file), Field("m_AssetBundleName", file),
                Field("m_PreloadTable", preloads), Field("m_Container", containers), Field("m_Dependencies", Field("Array")))));
            AssetsFile assets = new AssetsFile();
            assets.Metadata.TypeTreeEnabled = true;
            assets.Metadata.AssetInfos = infos;
            AssetBundleDirectoryInfo dir = new AssetBundleDirectoryInfo { Name = "CAB-" + Convert.ToHexStringLower(MD5.HashData(Encoding.UTF8.GetBytes(file))) };
            dir.SetNewData(assets);
            AssetBundleFile bundle = new AssetBundleFile();
            bundle.BlockAndDirInfo.DirectoryInfos.Add(dir);
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(path)));
            using FileStream stream = File.Create(path);
            using AssetsFileWriter writer = new AssetsFileWriter(stream);
            bundle.Write(writer);
        }

        private static AssetFileInfo Info(int typeId, long pathId, AssetTypeValueField field)
        {
            AssetFileInfo info = new AssetFileInfo { TypeId = typeId, PathId = pathId };
            info.SetNewData(field);
            return info;
        }

        private static AssetTypeValueField Field(string name, params AssetTypeValueField[] children) =>
            new AssetTypeValueField { FieldName = name, Children = new List<AssetTypeValueField>(children) };

        private static AssetTypeValueField Field(string name, object value)
        {
            AssetTypeValueField field = Field(name);
            switch (value)
            {
                case int i: field.AsInt = i; break;
                case uint u: field.AsUInt = u; break;
                case long l: field.AsLong = l; break;
                case string s: field.AsString = s; break;
                case byte[] b: field.AsByteArray = b; break;
            }
            return field;
        }
    }
}
