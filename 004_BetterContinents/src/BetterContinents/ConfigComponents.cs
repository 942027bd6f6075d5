/*
 * Wraps a BepInEx ConfigFile in a fluent builder that declares settings group by group. AddGroup
 * builds a GroupBuilder and passes it straight to the caller's callback. Each group takes the next
 * number from the shared ConfigBuilder and prefixes it to its section name, so declaration order
 * is kept.
 */
using System;
using BepInEx.Configuration;

namespace BetterContinents
{
    public static class ConfigFileExtensions
    {
        public static ConfigBuilder Declare(this ConfigFile configFile)
        {
            return new ConfigBuilder(configFile);
        }
    }

    public class ConfigBuilder
    {
        internal ConfigFile configFile;

        /// <summary>
        /// Next group number, shared by every group of this builder; the first group gets 0.
        /// </summary>
        internal int groupIdx = 0;

        internal ConfigBuilder(ConfigFile configFile)
        {
            this.configFile = configFile;
        }

        public ConfigBuilder AddGroup(string groupNameBase, Action<GroupBuilder> groupBuilder)
        {
            // The callback runs before AddGroup returns, so groups are numbered in call order.
            groupBuilder(new GroupBuilder(this, groupNameBase));
            return this;
        }
    }

    public class GroupBuilder
    {
        internal readonly ConfigBuilder configBuilder;
        internal readonly string groupName;

        internal int valueIdx = 0;

        internal GroupBuilder(ConfigBuilder configBuilder, string groupNameBase)
        {
            this.configBuilder = configBuilder;
            // Example: the fourth group declared as "Terrain" takes index 3 and becomes section
            // "03 Terrain".
            groupName = SectionName(configBuilder.groupIdx++, groupNameBase);
        }

        internal static string SectionName(int index, string groupNameBase)
        {
            /*
             * ConfigurationManager orders configuration groups by their names (sections), so a padded sort key is needed to
             * preserve the order the groups are declared in.
             * 
             * See https://github.com/BepInEx/BepInEx.ConfigurationManager/
             *   blob/4e31bcadfb5068a53769a56c95f862cb7a0fd5b0/ConfigurationManager/ConfigurationManager.cs#L948
             */
            return string.Format("{0:00} {1}", index, groupNameBase);
        }

        public ValueBuilder AddValue(string key)
        {
            return new ValueBuilder(this, key);
        }
    }
}
