/*
 * Plays one looping ambient sound by the nearest lake, using the game's ocean clip. Update, called
 * with the frame's delta time, makes the audio source on first need. Once a second it picks the
 * nearest point of any lake volume, then eases volume and position toward it. Reset forces a fresh
 * pick. Any exception turns the sound off for good.
 */
using System;
using UnityEngine;

namespace BetterContinents
{
    internal static class LakeSound
    {
        private static AudioSource source;
        /// <summary>
        /// Seconds since the last nearest-lake search; Reset sets it to 1 so the next Update
        /// searches.
        /// </summary>
        private static float timer;
        private static Vector3 target;
        private static bool near;
        /// <summary>
        /// Set by any exception; Update then returns at once for the rest of the session.
        /// </summary>
        private static bool dead;

        internal static void Update(float dt)
        {
            if (dead) return;
            try
            {
                var am = AudioMan.instance;
                var volume = LakeSettings.SoundVolume;
                if (am == null || LakeWater.Volumes.Count == 0 || volume <= 0f)
                {
                    // Fades at 0.2 per second instead of cutting off: from 0.35 that takes 1.75 s.
                    if (source != null) source.volume = Mathf.MoveTowards(source.volume, 0f, 0.2f * dt);
                    return;
                }

                if (source == null)
                {
                    var obj = new GameObject("BCLakeAmbient");
                    // Kept across scene loads, so the source is made once and reused.
                    UnityEngine.Object.DontDestroyOnLoad(obj);
                    source = obj.AddComponent<AudioSource>();
                    source.clip = am.m_oceanAudio;
                    source.outputAudioMixerGroup = am.m_ambientMixer;
                    source.loop = true;
                    source.spatialBlend = 0.8f;
                    source.minDistance = 12f;
                    source.maxDistance = 70f;
                    source.rolloffMode = AudioRolloffMode.Linear;
                    source.dopplerLevel = 0f;
                    source.volume = 0f;
                    source.Play();
                }

                timer += dt;
                if (timer > 1f)
                {
                    timer = 0f;
                    var me = LakeStreamer.ListenerPosition(out var at) ? at : Vector3.zero;
                    if (Camera.main != null) me = Camera.main.transform.position;
                    var bestSq = float.MaxValue;
                    foreach (var v in LakeWater.Volumes.Values)
                    {
                        if (v.Water == null || v.Box) continue;
                        // Nearest point of a 64 m square around the volume's centre, at the
                        // centre's height. Standing at (100, 40, 0) by a centre at (0, 40, 0)
                        // gives (32, 40, 0), 68 m away, which is near.
                        var near2 = new Vector3(
                            Mathf.Clamp(me.x, v.Centre.x - 32f, v.Centre.x + 32f),
                            v.Centre.y,
                            Mathf.Clamp(me.z, v.Centre.z - 32f, v.Centre.z + 32f));
                        var d = (near2 - me).sqrMagnitude;
                        if (d < bestSq) { bestSq = d; target = near2; }
                    }
                    near = bestSq < 80f * 80f;
                }

                var wind = EnvMan.instance != null ? EnvMan.instance.GetWindIntensity() : 0.5f;
                // Wind scales the wanted volume from 40% to 100% of the setting.
                var want = near ? volume * Mathf.Lerp(0.4f, 1f, wind) : 0f;
                source.volume = Mathf.MoveTowards(source.volume, want, 0.15f * dt);
                // Moves a tenth of the way each frame, so the sound glides instead of jumping when
                // target changes.
                source.transform.position = Vector3.Lerp(source.transform.position, target, 0.1f);
            }
            catch (Exception e)
            {
                dead = true;
                BetterContinents.LogWarning("Lakes: the lake sound is off (" + e.GetType().Name + ": " + e.Message + ")");
            }
        }

        internal static void Reset()
        {
            near = false;
            timer = 1f;
        }
    }
}
