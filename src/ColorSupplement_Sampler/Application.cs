/*
 * Exposes the running assembly's descriptive metadata as an Info property, built fresh on each
 * read from the executing assembly.
 */
using System.Windows;

namespace ColorSupplement_Sampler
{
    public partial class Application : System.Windows.Application
    {

        internal Microsoft.VisualBasic.ApplicationServices.AssemblyInfo Info
        {
            [System.Diagnostics.DebuggerHidden()]
            get
            {
                return new Microsoft.VisualBasic.ApplicationServices.AssemblyInfo(System.Reflection.Assembly.GetExecutingAssembly());
            }
        }

    }

}
