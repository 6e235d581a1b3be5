// Stand-in for Managed DirectX (Microsoft.DirectX.Direct3D): the enumerations G-IMG uses.
// Format and DepthFormat carry the Direct3D 9 D3DFORMAT numbers, so a stored format number casts straight to them.
using System;

namespace Microsoft.DirectX.Direct3D
{
    public enum ResultCode { Success = 0 }

    public enum DeviceType { Hardware = 1, Reference = 2, Software = 3 }

    [Flags]
    public enum CreateFlags { PureDevice = 0x10, SoftwareVertexProcessing = 0x20, HardwareVertexProcessing = 0x40 }

    /// <summary>
    /// A stored number with no member here still casts, giving an unnamed Format value; the
    /// Direct3D enumeration names many more formats.
    /// </summary>
    public enum Format
    {
        Unknown = 0,
        R8G8B8 = 20,
        A8R8G8B8 = 21,
        X8R8G8B8 = 22,
        R5G6B5 = 23,
        X1R5G5B5 = 24,
        A1R5G5B5 = 25,
        A4R4G4B4 = 26,
        P8 = 41,
        L8 = 50,
        Dxt1 = 'D' | ('X' << 8) | ('T' << 16) | ('1' << 24),
        Dxt2 = 'D' | ('X' << 8) | ('T' << 16) | ('2' << 24),
        Dxt3 = 'D' | ('X' << 8) | ('T' << 16) | ('3' << 24),
        Dxt4 = 'D' | ('X' << 8) | ('T' << 16) | ('4' << 24),
        Dxt5 = 'D' | ('X' << 8) | ('T' << 16) | ('5' << 24)
    }

    public enum DepthFormat { D24S8 = 75, D24X8 = 77, D16 = 80 }

    [Flags]
    public enum Usage { None = 0, DepthStencil = 2 }

    public enum ResourceType { Surface = 1 }

    public enum SwapEffect { Discard = 1 }

    public enum PresentInterval { Default = 0 }

    [Flags]
    public enum ClearFlags { Target = 1, ZBuffer = 2 }

    [Flags]
    public enum SpriteFlags { None = 0, AlphaBlend = 16 }

    public enum Pool { Managed = 1 }

    [Flags]
    public enum LockFlags { None = 0 }

    public enum FontWeight { Normal = 400, Bold = 700 }

    public enum CharacterSet { Default = 1 }

    public enum Precision { Default = 0 }

    public enum FontQuality { Default = 0 }

    public enum PitchAndFamily { DefaultPitch = 0 }
}
