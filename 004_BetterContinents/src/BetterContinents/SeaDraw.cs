using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using BepInEx.Configuration;
using HarmonyLib;
using UnityEngine;
using UnityEngine.Rendering;

namespace BetterContinents
{
    /// <summary>
    /// While BC's sea is on, the materials the game draws its sea with are swapped to the shader that
    /// BC carries in an embedded asset bundle.  The sea field (and, when there is one, the depth of the
    /// sea under it) is made off the main thread and uploaded as global textures for that shader.  The
    /// material values the game set are captured before the swap and put back after it, and turning it
    /// off puts the game's own shader back on every swapped material.
    /// </summary>
    internal static class SeaDraw
    {
        internal const string ShaderName = "BetterContinents/Water";
        internal const string GameShaderName = "Custom/Water";
        internal const string ProbeShaderName = "BetterContinents/WaterProbe";
        internal const string BundleResource = "BetterContinents.bcwater";

        /// <summary>
        /// Read once and cached; every later call returns the first answer.
        /// </summary>
        private static bool? headless;
        private static bool on;
        private static bool failedOnce;
        private static string said;
        private static string blocked;
        private static bool bundleTried;
        private static AssetBundle bundle;
        private static Shader bcShader;
        private static Shader gameShader;
        private static Shader probeShader;
        private static string bundleError;
        private static SeaField uploadedFor;
        private static Texture2D fieldTexture;
        private static Texture2D depthTexture;
        private static Task<byte[]> preparing;
        private static SeaField preparingFor;
        private static int restoredValues;
        private static int restoredDepths;
        private static int frame;
        /// <summary>
        /// Null means the Soft value has not been sent to the shader yet, so the next SetSoft sends
        /// it whatever it is.
        /// </summary>
        private static bool? softSet;

        private const string NoGraphics = "this machine draws nothing";
        private const string NotReady = "the sea field is not ready yet";
        private const string GameSea = "this world's sea is the game's";
        private const string GameSeaAnyway = "this world's sea is the game's own";
        private const string NoHot = "the sea field has no hot channel";
        private const string OwnWaterOff = "Own Water is off";

        // True when the machine's graphics device is Unity's null device (batchmode servers),
        // which draws nothing.
        private static bool Headless
        {
            get
            {
                if (headless.HasValue) return headless.Value;
                headless = SystemInfo.graphicsDeviceType == GraphicsDeviceType.Null;
                return headless.Value;
            }
        }

        /// <summary>Clears any block and refreshes the sea patches and the Ashlands water.</summary>
        internal static void Refresh()
        {
            blocked = null;
            SeaPatches.Refresh();
            AshlandsWater.Refresh();
        }

        internal static void Tick()
        {
            SeaPatches.Tick();
            try
            {
                Reconcile();
            }
            catch (Exception exception)
            {
                // Only the first failure is logged, but turning the sea on clears failedOnce, so a
                // failure after a later turn-on is logged again.
                if (!failedOnce)
                    BetterContinents.LogError("Water: drawing Better Continents' own sea failed (" + exception.GetType().Name + ": " + exception.Message + "); the game's water is drawn.");
                failedOnce = true;
                // Not logged again here, since the error was just logged; the reason still reaches
                // the report through cause.
                TurnOff("an error, said in the log", false);
            }
            // Runs even when Reconcile threw, because the exception is caught above.
            AshlandsWater.Tick();
        }

        /// <summary>True while the game's own sea is replaced by BC's, on the materials the game's own water is drawn with.</summary>
        internal static bool On => on;

        /// <summary>
        /// The probe shader from the water bundle.  Null with the reason if nothing is drawn on this
        /// machine, the bundle cannot be loaded, or the shader is missing or unsupported.
        /// </summary>
        internal static Shader ProbeShader(out string why)
        {
            why = null;
            if (Headless)
            {
                why = NoGraphics;
                return null;
            }
            if (!EnsureShader(out why)) return null;
            if (probeShader == null)
            {
                why = "the water bundle holds no shader named " + ProbeShaderName;
                return null;
            }
            if (!probeShader.isSupported)
            {
                why = "the probe shader is not supported on this graphics device";
                return null;
            }
            return probeShader;
        }

        /// <summary>True if the renderer draws with BC's own sea.</summary>
        internal static bool Draws(Renderer renderer) => renderer != null && Swapped.ContainsKey(renderer);

        /// <summary>
        /// Expected states that are not worth a log line; Own Water being off, a block and a failed
        /// preparation are logged.
        /// </summary>
        private static bool Quiet(string why) => why == NoGraphics || why == NotReady || why == GameSea || why == GameSeaAnyway || why == NoHot;

        private static string WhyNot(SeaField field)
        {
            return Cause(Headless, field, SeaPatches.Snapshot.Pending || SeaPatches.Snapshot.Building, SeaSettings.OwnWater != null && !SeaSettings.OwnWater.Value, blocked, SeaPatches.ForcedOn);
        }

        /// <summary>
        /// The first reason that applies wins, so the order of these checks matters; null means
        /// nothing stands in the way. `forced` lets a field that matches the game's sea still be
        /// drawn.
        /// </summary>
        internal static string Cause(bool headless, SeaField field, bool fieldComing, bool ownWaterOff, string blockedBy, bool forced = false)
        {
            if (headless) return NoGraphics;
            if (field == null) return fieldComing ? NotReady : GameSea;
            if (field.SameAsGame && !forced) return GameSeaAnyway;
            if (field.Hot == null) return NoHot;
            if (ownWaterOff) return OwnWaterOff;
            return blockedBy;
        }

        // BC's sea is off, none of ours is on a material, its field has been put away and no field
        // is being made: there is nothing to do until one of those changes.
        private static bool Idle => !on && Swapped.Count == 0 && fieldTexture == null && depthTexture == null && preparing == null;

        private static void Reconcile()
        {
            frame++;
            var field = SeaField.Current;
            // Nothing to undo and no field: only the reason is updated, and the bundle is not
            // touched.
            if (field == null && Idle)
            {
                cause = SeaPatches.Snapshot.Pending || SeaPatches.Snapshot.Building ? NotReady : GameSea;
                return;
            }
            var blockedBy = WhyNot(field);
            // Prepare runs only when nothing blocks; otherwise this frame counts as failed, with
            // the block as the reason.
            var step = blockedBy == null ? Prepare(field, out blockedBy) : Step.Failed;
            if (step == Step.Failed)
            {
                // When idle there is nothing to put back, so only the reason is kept; otherwise
                // every swapped material goes back to the game's shader.
                if (Idle)
                    cause = blockedBy;
                else
                    TurnOff(blockedBy, !Quiet(blockedBy));
                // TurnOff leaves the state idle but has already set said for a logged reason, so
                // the same reason is never logged twice.
                if (Idle && !Quiet(blockedBy) && said != blockedBy)
                {
                    BetterContinents.Log("Water: the game's own water is drawn: " + blockedBy + ".");
                    said = blockedBy;
                }
                return;
            }
            // While the texture is being made, materials that are already swapped stay as they
            // are.
            if (step == Step.Waiting)
            {
                cause = blockedBy;
                return;
            }
            // Called again because the field's depth may appear after the field texture was
            // uploaded; it returns at once once this field has been tried.
            UploadDepth(field);
            SetSoft();
            // The far sea is swept every frame, the zone water volumes only when turning on and
            // every 30th frame after that (frames 30, 60, 90...).
            SwapAlive(!on || frame % 30 == 0);
            // TrySwap sets blocked when a sea material draws with a shader that is neither ours
            // nor the game's; it stays set until Refresh clears it.
            if (blocked != null)
            {
                TurnOff(blocked, true);
                return;
            }
            // The sea counts as on only after the first sweep has gone through without a block.
            if (!on)
            {
                on = true;
                cause = "";
                said = null;
                failedOnce = false;
                // Zone surfaces are the entries with far false; the rest are far sea.
                var zoneSurfaces = Swapped.Values.Count(v => !v.far);
                var farSeas = Swapped.Count - zoneSurfaces;
                BetterContinents.Log("Water: Better Continents' own sea is on: "
                                     + zoneSurfaces + " zone water surface(s) and "
                                     + farSeas + " far sea drawn with " + ShaderName
                                     + ((SeaSettings.SoftFarSea == null || SeaSettings.SoftFarSea.Value) && depthTexture != null ? ", the far sea takes the depth of the sea under it" : "")
                                     + " (the field: " + field + ").");
                AshlandsWater.Refresh();
            }
        }

        private enum Step { Ready, Waiting, Failed }

        // The shader is loaded first and checked for support; the field's texture bytes are then
        // made off the main thread and uploaded once they are done.
        private static Step Prepare(SeaField field, out string why)
        {
            why = null;
            // Compared by reference: a new field object always gets a new upload, even if it holds
            // the same data.
            if (ReferenceEquals(uploadedFor, field) && fieldTexture != null && bcShader != null) return Step.Ready;
            if (!EnsureShader(out why)) return Step.Failed;
            if (!SystemInfo.SupportsTextureFormat(TextureFormat.RG16))
            {
                why = "this graphics device has no two-channel 8 bit texture format (RG16)";
                return Step.Failed;
            }
            // A task started for an older field is replaced, and its result is never read.
            if (!ReferenceEquals(preparingFor, field) || preparing == null)
            {
                preparingFor = field;
                // Runs on the thread pool; the lambda keeps the field it was started for.
                preparing = Task.Run(() => field.Rg16());
            }
            if (!preparing.IsCompleted)
            {
                why = "the sea field is being uploaded";
                return Step.Waiting;
            }
            if (preparing.IsFaulted)
            {
                why = "the sea field's texture could not be made (" + preparing.Exception.GetBaseException().Message + ")";
                return Step.Failed;
            }
            // Texture creation and upload happen here on the main thread, once the bytes are
            // ready.
            Upload(field, preparing.Result);
            preparing = null;
            preparingFor = null;
            return Step.Ready;
        }

        private static void Upload(SeaField field, byte[] bytes)
        {
            // This also clears depthTriedFor, so the depth of the new field is uploaded afresh.
            DestroyTextures();
            // No mipmaps and linear data, so the bytes reach the shader unchanged; they must hold
            // Size × Size × 2 bytes (512 gives 524288).
            var texture = new Texture2D(field.Size, field.Size, TextureFormat.RG16, false, true) { name = "BCSeaField" };
            // Point filtering keeps each cell's values exact instead of blending neighbouring
            // cells.
            texture.filterMode = FilterMode.Point;
            texture.wrapMode = TextureWrapMode.Clamp;
            texture.anisoLevel = 0;
            texture.LoadRawTextureData(bytes);
            // The second true frees the CPU copy, so the texture can no longer be read back.
            texture.Apply(false, true);
            fieldTexture = texture;
            Shader.SetGlobalTexture(Ids.Field, texture);
            // Packed as origin x, origin z, 1/spacing and size, in that order; the shader reads
            // them by position.
            Shader.SetGlobalVector(Ids.Rect, new Vector4(field.OriginX, field.OriginZ, field.InvSpacing, field.Size));
            uploadedFor = field;
            // Forces SetSoft to send its value again after a new upload.
            softSet = null;
            UploadDepth(field);
        }

        // The depth of the sea under the land, uploaded once per field that has one.
        private static SeaField depthTriedFor;

        private static void UploadDepth(SeaField field)
        {
            if (ReferenceEquals(depthTriedFor, field)) return;
            var bytes = field.Depth;
            // Returns without marking the field, so a depth that arrives later is still uploaded.
            if (bytes == null) return;
            // Marked before the format check, so a device without R8 is checked once per field,
            // not every frame.
            depthTriedFor = field;
            if (!SystemInfo.SupportsTextureFormat(TextureFormat.R8)) return;
            // One byte per texel: DepthSize × DepthSize bytes (256 gives 65536).
            var texture = new Texture2D(field.DepthSize, field.DepthSize, TextureFormat.R8, false, true) { name = "BCSeaDepth" };
            // Bilinear, unlike the field texture, so the depth blends between samples.
            texture.filterMode = FilterMode.Bilinear;
            texture.wrapMode = TextureWrapMode.Clamp;
            texture.anisoLevel = 0;
            texture.LoadRawTextureData(bytes);
            texture.Apply(false, true);
            // The old depth texture is destroyed only after the new one is built.
            if (depthTexture != null) UnityEngine.Object.Destroy(depthTexture);
            depthTexture = texture;
            Shader.SetGlobalTexture(Ids.Depth, texture);
            // The third component is fixed at 1/64 (0.015625) here rather than taken from the
            // field.
            Shader.SetGlobalVector(Ids.DepthRect, new Vector4(field.DepthOriginX, field.DepthOriginZ, 1f / SeaField.DepthSpacing, field.DepthSize));
            softSet = null;
        }

        // Drawing the depth under the far sea is the Soft Far Sea setting; it only changes whether
        // the shader reads the depth texture, and only when there is one.
        private static void SetSoft()
        {
            var soft = (SeaSettings.SoftFarSea == null || SeaSettings.SoftFarSea.Value) && depthTexture != null;
            // The global is sent only when the value changes or softSet has been reset to null.
            if (softSet == soft) return;
            Shader.SetGlobalFloat(Ids.Soft, soft ? 1f : 0f);
            softSet = soft;
        }

        private static void DestroyTextures()
        {
            if (fieldTexture != null) UnityEngine.Object.Destroy(fieldTexture);
            if (depthTexture != null) UnityEngine.Object.Destroy(depthTexture);
            depthTexture = null;
            fieldTexture = null;
            // Clearing this makes the next Prepare upload the field again.
            uploadedFor = null;
            depthTriedFor = null;
        }

        private static bool EnsureShader(out string why)
        {
            why = null;
            // The bundle is loaded at most once per run; Refresh does not reset this, so a load
            // failure stays until restart.
            if (!bundleTried)
            {
                bundleTried = true;
                try
                {
                    LoadBundle();
                }
                catch (Exception exception)
                {
                    bundleError = "the water bundle could not be loaded (" + exception.GetType().Name + ": " + exception.Message + ")";
                }
            }
            if (bcShader == null)
            {
                // LoadBundle sets bundleError whenever it leaves bcShader null; the fallback
                // covers the case where none was set.
                why = bundleError ?? "the water bundle holds no shader";
                return false;
            }
            if (!bcShader.isSupported)
            {
                why = "the water shader is not supported on this graphics device";
                return false;
            }
            return true;
        }

        // The asset bundle BC ships as an embedded resource, holding the water shader and the
        // probe shader.
        private static void LoadBundle()
        {
            var assembly = Assembly.GetExecutingAssembly();
            if (!assembly.GetManifestResourceNames().Contains(BundleResource))
            {
                bundleError = "this build of Better Continents carries no water shader";
                return;
            }
            byte[] data;
            using (var stream = assembly.GetManifestResourceStream(BundleResource))
            using (var copy = new MemoryStream())
            {
                // Copied into a byte array because AssetBundle.LoadFromMemory takes an array, not
                // a stream.
                stream.CopyTo(copy);
                data = copy.ToArray();
            }
            bundle = AssetBundle.LoadFromMemory(data);
            if (bundle == null)
            {
                bundleError = "the water bundle could not be loaded (Unity refused it)";
                return;
            }
            var shaders = bundle.LoadAllAssets<Shader>();
            // The probe shader is optional here; its absence only shows up in ProbeShader.
            probeShader = shaders.FirstOrDefault(s => s.name == ProbeShaderName);
            bcShader = shaders.FirstOrDefault(s => s.name == ShaderName);
            if (bcShader == null)
            {
                bundleError = "the water bundle holds no shader named " + ShaderName;
                return;
            }
            BetterContinents.Log("Water: loaded " + ShaderName + " from the embedded bundle (" + data.Length + " bytes; LOD " + bcShader.maximumLOD + ", supported: " + bcShader.isSupported + ").");
        }

        // A water volume that was just built: its surface is swapped at once, as a zone water
        // surface, rather than waiting for the next sweep.
        internal static void Adopt(WaterVolume volume)
        {
            // Only while on; volumes built during preparation are picked up by the full sweep at
            // turn-on.
            if (!on || volume == null) return;
            try
            {
                TrySwap(volume.m_waterSurface, false);
                // A block found on this one volume turns the whole sea off at once.
                if (blocked != null) TurnOff(blocked, true);
            }
            catch (Exception exception)
            {
                if (!failedOnce)
                    BetterContinents.LogError("Water: swapping a zone's water failed (" + exception.GetType().Name + ": " + exception.Message + ").");
                // Unlike Tick, this does not turn the sea off.
                failedOnce = true;
            }
        }

        // Every far sea water, and when asked for everything, every live water volume as well.
        private static void SwapAlive(bool everything)
        {
            foreach (var water in Water.Instances)
                if (water != null)
                    TrySwap(water.GetComponent<MeshRenderer>(), true);
            if (!everything) return;
            foreach (var volume in AshlandsWater.Alive)
                if (volume != null)
                    TrySwap(volume.m_waterSurface, false);
            // Renderers that were destroyed are dropped.
            if (Swapped.Count > 0 && Swapped.Keys.Any(r => r == null))
                foreach (var renderer in Swapped.Keys.Where(r => r == null).ToList())
                    Swapped.Remove(renderer);
        }

        // The game's sea materials, matched by name.
        private static bool IsSea(Material material) => IsSeaName(material.name);

        internal static bool IsSeaName(string name)
        {
            // Instanced materials carry this suffix, e.g. "water_lod (Instance)" becomes
            // "water_lod".
            if (name.EndsWith(" (Instance)", StringComparison.Ordinal))
                name = name.Substring(0, name.Length - " (Instance)".Length);
            return name == "water" || name == "water_lod";
        }

        // One renderer whose shared material is a sea material: its material is moved onto BC's
        // shader, keeping its values.  A material that draws with neither the game's shader nor
        // ours blocks BC's sea.  `far` marks a far sea water rather than a zone water surface.
        private static void TrySwap(MeshRenderer renderer, bool far)
        {
            if (renderer == null || bcShader == null) return;
            // Each renderer is swapped only once while it is in the map.
            if (Swapped.ContainsKey(renderer)) return;
            var shared = renderer.sharedMaterial;
            // sharedMaterial is checked first because reading renderer.material gives the renderer
            // its own copy, which would happen to every renderer.
            if (shared == null || !IsSea(shared)) return;
            // The renderer's own copy, so the swap touches this renderer alone.
            var material = renderer.material;
            if (material == null) return;
            var was = material.shader;
            // Already on our shader: recorded, with nothing captured or changed.
            if (ReferenceEquals(was, bcShader))
            {
                // Standing since an earlier swap, with our shader.
                Swapped[renderer] = (material, far);
                return;
            }
            // Only the first such material is named in the reason.
            if (was == null || was.name != GameShaderName)
            {
                if (blocked == null)
                    blocked = "another mod has replaced the game's water shader (the " + material.name + " material draws with "
                              + (was == null ? "nothing" : was.name) + ")";
                return;
            }
            // The first game shader met is kept, and TurnOff puts it back.
            if (gameShader == null) gameShader = was;
            // Take the game's tessellation level.
            bcShader.maximumLOD = gameShader.maximumLOD;
            // Captured before the shader changes and put back after it, for values the new shader
            // shares that Unity did not carry over.
            var held = Capture(material);
            material.shader = bcShader;
            restoredValues += Restore(material, held);
            KeepWind(material);
            Swapped[renderer] = (material, far);
        }

        // A near (non-LOD) water material is set to use the global wind.
        internal static void KeepWind(Material material)
        {
            // Only when the material declares _IsLod and its value is below 0.5.
            if (material.HasProperty(Ids.IsLod) && material.GetFloat(Ids.IsLod) < 0.5f)
                material.SetFloat(Ids.UseGlobalWind, 1f);
        }

        // Every swapped material back to the game's shader, keeping its values, the textures put
        // away and the reason recorded (and logged when asked).
        private static void TurnOff(string why, bool log)
        {
            // Taken before the map is cleared, to know whether the Ashlands water needs a refresh.
            var was = on || Swapped.Count > 0;
            if (gameShader != null)
                foreach (var (material, _) in Swapped.Values)
                    if (material != null && ReferenceEquals(material.shader, bcShader))
                    {
                        var held = Capture(material);
                        material.shader = gameShader;
                        restoredValues += Restore(material, held);
                        KeepWind(material);
                    }
            Swapped.Clear();
            on = false;
            DestroyTextures();
            preparing = null;
            preparingFor = null;
            // The global is reset only when this class had set it to 1.
            if (softSet == true)
                Shader.SetGlobalFloat(Ids.Soft, 0f);
            softSet = null;
            cause = why;
            // Each distinct reason is logged once; a repeat of the last logged reason is silent.
            if (log && said != why)
                BetterContinents.Log("Water: the game's own water is drawn: " + why + ".");
            if (log) said = why;
            if (was)
                AshlandsWater.Refresh();
        }

        /// <summary>The values of a material's properties that its shader declares.</summary>
        internal sealed class Held
        {
            public readonly List<(int Id, float Value)> Floats = new();
            public readonly List<(int Id, Vector4 Value)> Vectors = new();
            public readonly List<(int Id, Texture Value)> Textures = new();
            // The depth array, which no shader declares as a property, so it is carried on the side.
            public float[] Depth;
        }

        // A material's own value of every property its current shader declares, and its depth array.
        internal static Held Capture(Material material)
        {
            var held = new Held();
            var shader = material.shader;
            // Only properties the current shader declares are captured; Int and other types are
            // skipped.
            var count = shader.GetPropertyCount();
            for (var i = 0; i < count; i++)
            {
                var id = shader.GetPropertyNameId(i);
                switch (shader.GetPropertyType(i))
                {
                    case ShaderPropertyType.Float:
                    case ShaderPropertyType.Range:
                        held.Floats.Add((id, material.GetFloat(id)));
                        break;
                    case ShaderPropertyType.Vector:
                    case ShaderPropertyType.Color:
                        held.Vectors.Add((id, material.GetVector(id)));
                        break;
                    case ShaderPropertyType.Texture:
                        held.Textures.Add((id, material.GetTexture(id)));
                        break;
                }
            }
            // _depth is not a declared property, so it is read separately; an empty array counts
            // as none.
            var depth = material.GetFloatArray(Ids.WaterDepth);
            held.Depth = depth != null && depth.Length > 0 ? depth : null;
            return held;
        }

        // Puts back every held value that the material's new shader declares and that changed,
        // and the depth array; returns how many values were put back.
        internal static int Restore(Material material, Held held)
        {
            var restored = 0;
            foreach (var (id, value) in held.Floats)
                if (material.HasProperty(id) && material.GetFloat(id) != value)
                {
                    material.SetFloat(id, value);
                    restored++;
                }
            foreach (var (id, value) in held.Vectors)
                if (material.HasProperty(id) && material.GetVector(id) != value)
                {
                    material.SetVector(id, value);
                    restored++;
                }
            foreach (var (id, value) in held.Textures)
                if (material.HasProperty(id) && material.GetTexture(id) != value)
                {
                    material.SetTexture(id, value);
                    restored++;
                }
            if (held.Depth != null)
            {
                var now = material.GetFloatArray(Ids.WaterDepth);
                // Compared element by element; this is counted in restoredDepths, not in the
                // returned number.
                if (now == null || now.Length != held.Depth.Length || !held.Depth.AsSpan().SequenceEqual(now))
                {
                    material.SetFloatArray(Ids.WaterDepth, held.Depth);
                    restoredDepths++;
                }
            }
            return restored;
        }

        internal static void Report(Action<string> output)
        {
            SeaPatches.Report(output);
            if (on)
            {
                var zoneSurfaces = Swapped.Values.Count(v => !v.far);
                output("Water: drawn with " + ShaderName + ": " + zoneSurfaces + " zone water surface(s) and "
                       + (Swapped.Count - zoneSurfaces) + " far sea (LOD " + bcShader?.maximumLOD + "). "
                       + "Soft Far Sea is " + (softSet == true ? "on" : "off") + ".");
                // Both counts add up over the whole run and are never reset.
                output("Water: " + restoredValues + " material value(s) did not survive a shader change and were put back"
                       + (restoredValues == 0 ? " (none: Unity keeps them by name)" : "")
                       + "; the zone depth arrays, which no shader declares, were put back " + restoredDepths + " time(s).");
            }
            else
                output("Water: the game's own water is drawn: " + (cause.Length > 0 ? cause : "BC's sea is not on") + ".");
        }

        // The shader's own property names, interned once.
        private static class Ids
        {
            internal static readonly int Field = Shader.PropertyToID("_BCSeaField");
            internal static readonly int Rect = Shader.PropertyToID("_BCSeaRect");
            internal static readonly int Depth = Shader.PropertyToID("_BCSeaDepth");
            internal static readonly int DepthRect = Shader.PropertyToID("_BCSeaDepthRect");
            internal static readonly int Soft = Shader.PropertyToID("_BCSeaSoft");
            internal static readonly int WaterDepth = Shader.PropertyToID("_depth");
            internal static readonly int UseGlobalWind = Shader.PropertyToID("_UseGlobalWind");
            internal static readonly int IsLod = Shader.PropertyToID("_IsLod");
        }

        // Why the game's own water is drawn, for the report.
        private static string cause = "no world";

        /// <summary>
        /// Keyed by renderer; destroyed renderers are dropped in SwapAlive.
        /// </summary>
        private static readonly Dictionary<Renderer, (Material material, bool far)> Swapped = new();

        // Keeps the water shader's LOD in step with the game's tessellation setting.
        [HarmonyPatch(typeof(GraphicsSettingsManager), nameof(GraphicsSettingsManager.ApplyTesselation))]
        private static class ApplyTesselationPatch
        {
            [HarmonyPostfix]
            private static void Postfix(GraphicsSettingsManager __instance)
            {
                try
                {
                    // Found by name among the game's tessellation shaders; a null array gives
                    // null.
                    var original = __instance.m_tesselationShaders?.FirstOrDefault(s => s != null && s.name == GameShaderName);
                    // If our shader is not loaded yet, TrySwap copies the LOD when the first swap
                    // happens.
                    if (original != null && bcShader != null)
                        bcShader.maximumLOD = original.maximumLOD;
                }
                catch (Exception exception)
                {
                    BetterContinents.LogWarning("Water: could not copy the game's tessellation setting to the water shader (" + exception.Message + ").");
                }
            }
        }
    }
}
