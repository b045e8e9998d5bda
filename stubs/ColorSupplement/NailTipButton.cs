// Stands in for ColorSupplement's NailTipButton.
namespace ColorSupplement
{
    public class NailTipButton : System.Windows.Controls.Button
    {

        public System.Windows.Media.Brush Brush
        {
            get
            {
                return Background;
            }
            set
            {
                Background = value;
                return;
            }
        }

    }
}
