// Stands in for ColorSupplement's ColorDialog.
using System.Windows;
using System.Windows.Media;

namespace ColorSupplement
{
    public partial class ColorDialog : Window
    {

        public Color Color { get; set; }

        public int[] SelectionColors { get; set; }

        public byte AlphaFixed { get; set; }

        public bool Synthesizable { get; set; }

        public ColorDialog()
        {
            Loaded += ColorDialog_Loaded;
            InitializeComponent();
            return;
        }

        private void ColorDialog_Loaded(object sender, RoutedEventArgs e)
        {
            foreach (var Value in SelectionColors ?? [])
            {
                var Plate = new ColorPlateButton() { Color = Color.FromArgb((byte)(Value >> 24), (byte)(Value >> 16), (byte)(Value >> 8), (byte)Value) };
                Plate.Click += Selection_Click;
                SelectionPanel.Children.Add(Plate);
            }
            ASlider.IsEnabled = AlphaFixed == 0;
            SynthesizeButton.IsEnabled = Synthesizable;
            TakeColor(Color);
            return;
        }

        private void TakeColor(Color NewColor)
        {
            ASlider.Value = AlphaFixed == 0 ? NewColor.A : AlphaFixed;
            RSlider.Value = NewColor.R;
            GSlider.Value = NewColor.G;
            BSlider.Value = NewColor.B;
            return;
        }

        private void Slider_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            ColorSample.Color = Color.FromArgb((byte)ASlider.Value, (byte)RSlider.Value, (byte)GSlider.Value, (byte)BSlider.Value);
            return;
        }

        private void Selection_Click(object sender, RoutedEventArgs e)
        {
            TakeColor(((ColorPlateButton)sender).Color);
            return;
        }

        private void Synthesize_Click(object sender, RoutedEventArgs e)
        {
            var Top = ColorSample.Color;
            var TopAlpha = Top.A / 255.0;
            var UnderAlpha = Color.A / 255.0 * (1 - TopAlpha);
            var Alpha = TopAlpha + UnderAlpha;
            byte Blend(byte TopValue, byte UnderValue) => (byte)(Alpha == 0 ? 0 : System.Math.Round((TopValue * TopAlpha + UnderValue * UnderAlpha) / Alpha));
            TakeColor(Color.FromArgb((byte)System.Math.Round(Alpha * 255), Blend(Top.R, Color.R), Blend(Top.G, Color.G), Blend(Top.B, Color.B)));
            return;
        }

        private void OK_Click(object sender, RoutedEventArgs e)
        {
            Color = ColorSample.Color;
            DialogResult = true;
            return;
        }

    }
}
