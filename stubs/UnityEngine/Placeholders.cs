// Stand-ins for engine and platform namespaces the parts only import (TextMeshPro, UnityEngine.UI,
// UnityEngine.Networking, the platform layer and the Steam wrapper): one placeholder type each, so the
// `using` directives resolve.
namespace TMPro { public sealed class TextMeshProPlaceholder { } }
namespace UnityEngine.UI { public sealed class UiPlaceholder { } }
namespace UnityEngine.Networking { public sealed class NetworkingPlaceholder { } }
namespace Splatform { public sealed class SplatformPlaceholder { } }
namespace Steamworks { public sealed class SteamworksImportPlaceholder { } }
