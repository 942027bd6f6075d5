/*
 * Maps each transfer-rate preset to a bytes-per-second limit and a human-readable label, with the
 * two switches kept in step so a preset's number matches its text. Enum values neither switch
 * names fall back to Default.
 */
namespace BetterContinents
{
    public static class TransferRate
    {
        /// <summary>
        /// Both methods recurse on this value for unrecognised presets, so it must stay a preset
        /// with its own case or the recursion never ends.
        /// </summary>
        public const TransferRatePreset Default = TransferRatePreset.KB512;

        /// <summary>
        /// 100 * 1024 * 1024 = 104,857,600 bytes, matching the "100 MB/s" label in Describe.
        /// </summary>
        public const int UnlimitedBytesPerSecond = 100 * 1024 * 1024;

        /// <summary>
        /// Vanilla yields null rather than a number, so callers must handle a missing limit.
        /// </summary>
        public static int? BytesPerSecond(TransferRatePreset preset)
        {
            switch (preset)
            {
                case TransferRatePreset.Vanilla: return null;
                case TransferRatePreset.KB256: return 256 * 1024;
                case TransferRatePreset.KB384: return 384 * 1024;
                case TransferRatePreset.KB512: return 512 * 1024;
                case TransferRatePreset.KB768: return 768 * 1024;
                case TransferRatePreset.MB1: return 1024 * 1024;
                // 1.5 * 1024 * 1024 = 1,572,864.0 exactly, so the int cast loses nothing.
                case TransferRatePreset.MB1_5: return (int)(1.5 * 1024 * 1024);
                case TransferRatePreset.MB3: return 3 * 1024 * 1024;
                case TransferRatePreset.Unlimited: return UnlimitedBytesPerSecond;
                default: return BytesPerSecond(Default);
            }
        }

        public static string Describe(TransferRatePreset preset)
        {
            switch (preset)
            {
                case TransferRatePreset.Vanilla: return "vanilla";
                case TransferRatePreset.KB256: return "256 KB/s";
                case TransferRatePreset.KB384: return "384 KB/s";
                case TransferRatePreset.KB512: return "512 KB/s";
                case TransferRatePreset.KB768: return "768 KB/s";
                case TransferRatePreset.MB1: return "1 MB/s";
                case TransferRatePreset.MB1_5: return "1.5 MB/s";
                case TransferRatePreset.MB3: return "3 MB/s";
                case TransferRatePreset.Unlimited: return "unlimited (100 MB/s)";
                default: return Describe(Default);
            }
        }
    }
}
