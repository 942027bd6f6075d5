namespace BetterContinents
{
    /// <summary>The verbs of `bc_lake`; printed lower-cased, so the names are the words.</summary>
    internal enum LakeVerb { Help, Server, Info, List, Here, At, Remove, Depth, Load, Import, Export, MaskAt, MaskLoad, MaskExport, Regen }

    /// <summary>How a pole shader copy draws one ring: at the scale, never, or everywhere.</summary>
    public enum RingMode { Scaled, Never, Always }
}
