// Stands in for ColorSupplement's ColorPlateButton.
using System.Windows.Media;

namespace ColorSupplement
{
    public class ColorPlateButton : System.Windows.Controls.Button
    {

        private Color PlateColor;

        public Color Color
        {
            get
            {
                return PlateColor;
            }
            set
            {
                PlateColor = value;
                Background = new SolidColorBrush(value);
                return;
            }
        }

    }
}
