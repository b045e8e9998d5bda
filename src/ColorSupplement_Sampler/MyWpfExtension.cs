/*
 * Returns Application.Current cast to the sampler's Application type; the cast throws if a
 * different Application subclass is running.
 */
namespace ColorSupplement_Sampler.My
{
    internal static class MyWpfExtension
    {

        internal static ColorSupplement_Sampler.Application Application
        {
            get
            {
                return (ColorSupplement_Sampler.Application)System.Windows.Application.Current;
            }
        }

    }
}
