/*
 * Exercises five small plugins loaded in the shared host: cooked creature drops, forced shout
 * chat, fog and weather switches, portal damage scaling, and enemy HUD rules. Plugin settings are
 * reached through each plugin's ConfigFile, found by GUID. Each test changes settings, drives game
 * methods directly and reads the game's resulting state. Where it changes a setting, it sets it
 * back before returning. The last test launches a separate host process and reads its output.
 */
using System.IO;
using System.Linq;
using BepInEx;
using BepInEx.Configuration;
using Host;
using UnityEngine;
using Xunit;

namespace Tests
{
    [Collection("Host")]
    public class SmallModsTests
    {
        /// <summary>
        /// First throws if no loaded plugin has the GUID, so a missing plugin fails the test at
        /// this lookup.
        /// </summary>
        private static ConfigFile ConfigOf(string guid) => GameHost.Plugins.First(p => p.Info.Metadata.GUID == guid).Config;

        /// <summary>
        /// Instantiates the creature prefab and runs a fresh Ragdoll's Setup on its CharacterDrop,
        /// so the result is the loot list the plugin left, as item names in list order.
        /// </summary>
        private static string[] LootOf(string creature)
        {
            GameObject body = Object.Instantiate(ZNetScene.instance.GetPrefab(creature));
            Ragdoll ragdoll = new GameObject("ragdoll").AddComponent<Ragdoll>();
            ragdoll.Setup(body.GetComponent<CharacterDrop>());
            return ragdoll.m_lootList.Select(l => l.Key.name).ToArray();
        }

        [Fact]
        public void CookedDropsCookListedRawDropsOnly()
        {
            // Raw meat is replaced by its cooked item while other drops such as hides and scraps
            // stay as they are.
            Assert.Equal(new[] { "CookedMeat", "LeatherScraps" }, LootOf("Boar"));
            Assert.Equal(new[] { "CookedMeat", "DeerHide" }, LootOf("Deer"));
            Assert.Equal(new[] { "SerpentMeatCooked", "SerpentScale" }, LootOf("Serpent"));
            // A creature with nothing on the list keeps its drops unchanged.
            Assert.Equal(new[] { "Resin" }, LootOf("Greydwarf"));
            GameObject cooked = ObjectDB.instance.GetItemPrefab("CookedLoxMeat");
            // With the cooked lox item missing from ObjectDB the raw meat is kept rather than
            // lost; the finally puts the item back for other tests.
            ObjectDB.instance.m_items.Remove(cooked);
            try { Assert.Equal(new[] { "LoxMeat", "LoxPelt" }, LootOf("Lox")); }
            finally { ObjectDB.instance.m_items.Add(cooked); }
        }

        [Fact]
        public void EnterShoutSendsEveryLineAsShout()
        {
            // A Normal message must be recorded with type Shout, so the last sent pair is compared
            // as a whole.
            Chat.instance.SendText(Talker.Type.Normal, "hi");
            Assert.Equal(new System.Collections.Generic.KeyValuePair<Talker.Type, string>(Talker.Type.Shout, "hi"), Chat.instance.m_sent.Last());
        }

        [Fact]
        public void FogOffConfigConsoleAndEnvironment()
        {
            // The plugin's config file must already hold every setting at its default value.
            string cfg = File.ReadAllText(Path.Combine(Paths.ConfigPath, "FogOff_Settings.cfg"));
            foreach (string line in new[] { "Turn_Fog = true", "Turn_Clouds = true", "Turn_Smokes = true", "Turn_Rain = true", "Fog_Multiplier = 1" })
                Assert.Contains(line, cfg);
            EnvSetup rain = EnvMan.instance.GetEnv("Rain");
            ConfigOf("FogOff_Settings").TryGetEntry("General", "Fog_Multiplier", out ConfigEntry<float> multiplier);
            multiplier.Value = 2f;
            // SetEnv applies the rain environment, which is when the plugin's fog multiplier and
            // weather switches take effect; each later check calls it again for the same reason.
            EnvMan.instance.SetEnv(rain, 1f, 0f, 0f, 0f, 0f);
            Assert.True(RenderSettings.fog);
            // Compared after rounding to five decimals, with the multiplier set to 2.
            Assert.Equal(0.02f, RenderSettings.fogDensity, 5);
            // GameObject.Find returns only active objects, so this is true only while a rain
            // object is shown.
            Assert.True(GameObject.Find("Rain"));

            foreach (string command in new[] { "FogOff", "cloudsoff", "smokeoff", "rainoff" }) GameHost.ConsoleLine(command);
            // The last four buffer lines ending in " OFF" must match the four commands, in the
            // order they were sent.
            Assert.Equal(new[] { "Fog is OFF", "Clouds is OFF", "Smoke is OFF", "Rain is OFF" }, Console.instance.m_chatBuffer.Where(l => l.EndsWith(" OFF")).TakeLast(4));
            EnvMan.instance.SetEnv(rain, 1f, 0f, 0f, 0f, 0f);
            Assert.False(RenderSettings.fog);
            Assert.False(EnvMan.instance.m_clouds.enabled || EnvMan.instance.m_rainClouds.enabled || EnvMan.instance.m_rainCloudsDownside.enabled);
            Assert.False(GameObject.Find("Rain"));
            // The object is built with its MeshRenderer before Smoke is added, so the component
            // has a renderer to switch; one Update with smoke off must leave it disabled.
            Smoke smoke = new GameObject("smoke", typeof(MeshRenderer)).AddComponent<Smoke>();
            smoke.Update();
            Assert.False(smoke.m_mr.enabled);

            // Turns everything back on and restores the multiplier to 1, so later tests see the
            // defaults.
            foreach (string command in new[] { "fogon", "cloudson", "smokeon", "rainon" }) GameHost.ConsoleLine(command);
            EnvMan.instance.SetEnv(rain, 1f, 0f, 0f, 0f, 0f);
            Assert.True(RenderSettings.fog && EnvMan.instance.m_clouds.enabled);
            Assert.True(GameObject.Find("Rain"));
            multiplier.Value = 1f;
        }

        /// <summary>
        /// A new WearNTear is taken to start at 400 health, so the return value is the damage
        /// taken: with factor 0.5 and 200 blunt, health ends at 300 and 100 comes back.
        /// </summary>
        private static float DamagePiece(string name, float blunt)
        {
            WearNTear piece = new GameObject(name).AddComponent<WearNTear>();
            piece.Damage(new HitData { m_damage = { m_blunt = blunt } });
            return 400f - piece.m_health;
        }

        [Fact]
        public void IndestructiblePortalsScaleOnlyPortalDamage()
        {
            ConfigFile config = ConfigOf("valtedor.indestructibleportals");
            config.TryGetEntry("General", "Damage Factor", out ConfigEntry<float> factor);
            // At the default factor of 0 a portal takes no damage, even with the "(Clone)" suffix
            // instances get.
            Assert.Equal(0f, DamagePiece("portal_wood(Clone)", 200f));
            factor.Value = 0.5f;
            Assert.Equal(100f, DamagePiece("portal_wood", 200f));
            // Pieces other than portals take the full hit whatever the factor.
            Assert.Equal(200f, DamagePiece("stone_wall", 200f));

            // Writing 2 into the file and reloading reads back 1, so the entry holds no value
            // above 1.
            File.WriteAllText(config.ConfigFilePath, File.ReadAllText(config.ConfigFilePath).Replace("Damage Factor = 0.5", "Damage Factor = 2"));
            config.Reload();
            Assert.Equal(1f, factor.Value);
            factor.Value = 0f;

            BaseUnityPlugin plugin = GameHost.Plugins.First(p => p.Info.Metadata.GUID == "valtedor.indestructibleportals");
            // With factor back at 0, a portal taking the full 200 after the plugin is destroyed
            // shows that its damage scaling stops with it.
            Object.DestroyImmediate(plugin);
            Assert.Equal(200f, DamagePiece("portal_wood", 200f));
        }

        private static bool HudShown(Character c)
        {
            // The HUD map is cleared first, so the result reflects only this one ShowHud call.
            EnemyHud.instance.m_huds.Clear();
            EnemyHud.instance.ShowHud(c, false);
            return EnemyHud.instance.m_huds.ContainsKey(c);
        }

        private static Character MakeCharacter(Character.Faction faction, bool boss = false, bool tamed = false)
        {
            Character c = new GameObject("c").AddComponent<Character>();
            c.m_faction = faction;
            c.m_boss = boss;
            c.m_tamed = tamed;
            return c;
        }

        [Fact]
        public void WorldHudShowsHudsByKindAndGatesWorldText()
        {
            Assert.False(HudShown(new GameObject("p").AddComponent<Player>()));
            Assert.True(HudShown(MakeCharacter(Character.Faction.Boss, boss: true)));
            Assert.True(HudShown(MakeCharacter(Character.Faction.ForestMonsters)));
            ConfigOf("zalsaTo.plugins.WorldHUD").TryGetEntry("Settings", "PetHUDsEnabled", out ConfigEntry<bool> pets);
            pets.Value = false;
            // With pet HUDs switched off a tamed creature gets none, though the same faction
            // untamed gets one.
            Assert.False(HudShown(MakeCharacter(Character.Faction.ForestMonsters, tamed: true)));
            pets.Value = true;
            Assert.True(HudShown(MakeCharacter(Character.Faction.AnimalsVeg)));
            // An unknown faction still gets a HUD, but the plugin logs an error naming it.
            Assert.Contains(UnityEngine.Debug.Lines, l => l.StartsWith("Error: ") && l.Contains("unrecognized faction"));

            // In-world chat is off by default, so adding text leaves the count unchanged until the
            // setting is turned on; it is turned off again at the end.
            int before = Chat.instance.m_worldTexts.Count;
            Chat.instance.AddInworldText(null, 1, Vector3.zero, Talker.Type.Normal, "me", "hello");
            Assert.Equal(before, Chat.instance.m_worldTexts.Count);
            ConfigOf("zalsaTo.plugins.WorldHUD").TryGetEntry("Settings", "InWorldChatEnabled", out ConfigEntry<bool> chat);
            chat.Value = true;
            Chat.instance.AddInworldText(null, 1, Vector3.zero, Talker.Type.Normal, "me", "hello");
            Assert.Equal(before + 1, Chat.instance.m_worldTexts.Count);
            chat.Value = false;
        }

        [Fact]
        public void HostLoadsThePlugInsAndRunsConsoleLines()
        {
            // Starts a separate host in the "child" folder with two console lines and returns its
            // output, which must show every plugin loading and the fog command's reply.
            string output = HostFixture.RunHost(Path.Combine(HostFixture.Root, "child"), "fogoff", "quit");
            foreach (string plugin in new[] { "Cooked Drops", "SeleniumEnterShout", "Fog-Clouds-Smoke-Off-On", "Indestructible Portals", "WorldHUD Begone" })
                Assert.Contains("Loaded plugin [" + plugin, output);
            Assert.Contains("Fog is OFF", output);
        }
    }
}
