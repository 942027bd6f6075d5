// Stands in for MonoMod and Mono.Cecil: the namespaces 002 imports but takes no member from get one marker each.
namespace MonoMod.Utils { public static class UtilsMarker { } }
namespace Mono.Cecil.Cil { public static class CecilCilMarker { } }
