using System.Runtime.InteropServices;

/// <summary>
/// The viewer's five handles: the V3d_Viewer at +0, the V3d_View at +4, the interactive context at
/// +8, the graphic device at +12 and the application at +16.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 20)] internal struct OCCViewer { }

/// <summary>
/// The document application, derived from TDocStd_Application with nothing of its own.
/// </summary>
internal struct FCApplicationOCC { internal TDocStd_Application Base; }

[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct Handle_FCApplicationOCC { }
