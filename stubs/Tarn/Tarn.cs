// Stand-in for the Tarn mod (another mod Better Continents links to): known by its plug-in id only.
// Built beside the Host; installed by copying it to BepInEx/plugins.
using BepInEx;

namespace Tarn
{
    [BepInPlugin("com.raveniron.tarn", "Tarn", "1.0.0")]
    public sealed class Plugin : BaseUnityPlugin { }
}
