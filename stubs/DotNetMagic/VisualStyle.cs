// Stand-in for DotNetMagic (Crownwood.DotNetMagic.Common): the visual styles G-IMG offers for its tab control.

namespace Crownwood.DotNetMagic.Common
{
    public enum VisualStyle
    {
        Office2007Blue,
        Office2007Silver,
        Office2007Black,
        Office2003,
        IDE2005,
        Plain
    }
}
