using System;

namespace BiomeUpgrade.Core
{
    /// <summary>
    /// An integer identifier for one 64 m zone of the world grid.
    ///
    /// Hashing mixes both axes with two large primes, the struct needs no allocation, and it is
    /// directly comparable for ordering.
    ///
    /// The centre of a zone is coord × 64; <see cref="FromWorld"/> maps any world (x,z) to its zone.
    /// </summary>
    public readonly struct ZoneId : IEquatable<ZoneId>, IComparable<ZoneId>
    {
        /// <summary>
        /// The zone size, in world metres.
        /// </summary>
        public const float ZoneSize = 64f;

        public readonly int X;
        public readonly int Y;

        public ZoneId(int x, int y)
        {
            X = x;
            Y = y;
        }

        /// <summary>
        /// Floors a value to an int (valid above -64000).
        /// </summary>
        public static int FloorToInt(float f) => (int)(f + 64000f) - 64000;

        /// <summary>
        /// World axis (x or z) → zone coord.
        /// </summary>
        public static int ZoneCoord(float world) =>
            FloorToInt((float)((world + (ZoneSize * 0.5)) / ZoneSize));

        /// <summary>
        /// The world→zone-id entry point.
        /// </summary>
        public static ZoneId FromWorld(float worldX, float worldZ) =>
            new ZoneId(ZoneCoord(worldX), ZoneCoord(worldZ));

        /// <summary>World-x of the cell centre.</summary>
        public float CenterX => X * ZoneSize;

        /// <summary>World-z of the cell centre.</summary>
        public float CenterZ => Y * ZoneSize;

        public bool Equals(ZoneId o) => X == o.X && Y == o.Y;
        public override bool Equals(object o) => o is ZoneId z && Equals(z);
        /// <summary>
        /// unchecked lets the prime products wrap instead of throwing.
        /// </summary>
        public override int GetHashCode() => unchecked(X * 73856093 ^ Y * 19349663);
        /// <summary>
        /// Ordering is by X first, then Y.
        /// </summary>
        public int CompareTo(ZoneId o) => X != o.X ? X.CompareTo(o.X) : Y.CompareTo(o.Y);
        public override string ToString() => $"({X},{Y})";
        public static bool operator ==(ZoneId a, ZoneId b) => a.X == b.X && a.Y == b.Y;
        public static bool operator !=(ZoneId a, ZoneId b) => !(a == b);
    }
}
