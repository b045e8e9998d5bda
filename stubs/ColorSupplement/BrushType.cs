// Stands in for ColorSupplement's BrushType.
namespace ColorSupplement
{
    [System.Flags]
    public enum BrushType
    {

        LinearGradient = 1,
        RadialGradient = 2,
        ImageBrush = 4,
        VisualBrush = 8

    }
}
