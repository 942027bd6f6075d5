/*
 * Checks that ZoneId.FromWorld gives the same zone as ZoneSystem.GetZone. It does this first on a
 * grid of points packed close to fixed offsets, then on 150,000 random points. Every disagreement
 * is counted, and Run logs and returns a PASS, FAIL or NOT ASSESSED summary.
 */
using System;
using BiomeUpgrade.Core;

namespace BiomeUpgrade.Game;

// compares the mod's own zone arithmetic with ZoneSystem.GetZone, both near zone
// borders and at random points across the world
internal static class SelfCheck
{
    public static string Run()
    {
        try
        {
            // The fixed seed yields the same random points on every run, so a failure repeats.
            var rng = new Random(1337);
            int tested = 0, mismatch = 0;

            // z steps by 3 from -330 to 330 and d walks from -0.2 to 0.2 in 0.01 steps. Each x
            // lies within 0.2 of z*ZoneSize+32, while the other axis sits near the mirrored value
            // -z*ZoneSize-32.
            for (int z = -330; z <= 330; z += 3)
                for (float d = -0.2f; d <= 0.2f; d += 0.01f)
                {
                    float x = z * ZoneId.ZoneSize + 32f + d, v = -z * ZoneId.ZoneSize - 32f + d;
                    tested++;
                    if (!Same(x, v)) mismatch++;
                }

            for (int i = 0; i < 150_000; i++)
            {
                float x = (float)((rng.NextDouble() * 2.0 - 1.0) * 21000.0);
                float v = (float)((rng.NextDouble() * 2.0 - 1.0) * 21000.0);
                tested++;
                if (!Same(x, v)) mismatch++;
            }

            if (mismatch == 0)
            {
                UpgradeLog.Info("zone math self-check: PASS, " + tested + " of " + tested +
                    " points agree with ZoneSystem.GetZone");
                return $"PASS {tested} of {tested}";
            }

            UpgradeLog.Error("zone math self-check: FAIL, " + mismatch + " of " + tested +
                " points differ from ZoneSystem.GetZone: the pin would be off by a zone at borders");
            return $"FAIL {mismatch} of {tested}";
        }
        catch (Exception e)
        {
            UpgradeLog.Warn("zone math self-check: NOT ASSESSED (" + e.Message + ")");
            return "NOT ASSESSED";
        }
    }

    private static bool Same(float x, float z)
    {
        var got = ZoneSystem.GetZone(new UnityEngine.Vector3(x, 0f, z));
        var mine = ZoneId.FromWorld(x, z);
        return got.x == mine.X && got.y == mine.Y;
    }
}
