/*
 * Drives a sample window where a color swatch and a brush swatch are edited through dialogs and
 * color transforms. Each click handler reads the current ColorSample.Color or BrushSample.Brush,
 * passes it to a dialog or helper, and writes a result back only when one is produced. The two
 * swatches are the only state the handlers share. Loading resets both swatches and binds assembly
 * metadata as the data context.
 */
using System.Windows;

namespace ColorSupplement_Sampler
{
    public partial class MainWindow
    {

        public MainWindow()
        {
            Loaded += MainWindow_Loaded;
            InitializeComponent();
            return;
        }

        private void MainWindow_Loaded(object sender, RoutedEventArgs e)
        {
            DataContext = My.MyWpfExtension.Application.Info;
            // A default Color is all-zero ARGB, so the swatch starts fully transparent.
            ColorSample.Color = default;
            BrushSample.Brush = null;
            return;
        }

        private void WinFormsColorSelect_Click(object sender, RoutedEventArgs e)
        {
            var SampleColor = ColorSample.Color;
            // WPF and WinForms colors are separate types, so the channels are copied one by one in
            // each direction; the using declaration disposes the dialog when the method returns.
            using var ColorDialog = new System.Windows.Forms.ColorDialog()
            {
                Color = System.Drawing.Color.FromArgb(SampleColor.A, SampleColor.R, SampleColor.G, SampleColor.B),
                CustomColors = [0x33, 0x66, 0x99, 0xCC, 0x3300, 0x3333, 0x3366, 0x3399, 0x33CC, 0x6600, 0x6633, 0x6666, 0x6699, 0x66CC, 0x9900, 0x9933],
                FullOpen = true
            };
            // Cancelling leaves the swatch unchanged.
            if (ColorDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                var NewColor = ColorDialog.Color;
                ColorSample.Color = System.Windows.Media.Color.FromArgb(NewColor.A, NewColor.R, NewColor.G, NewColor.B);
            }
            return;
        }

        private void WpfColorSelect_Click(object sender, RoutedEventArgs e)
        {
            var ColorDialog = new ColorSupplement.ColorDialog()
            {
                Owner = this,
                WindowStartupLocation = System.Windows.WindowStartupLocation.CenterOwner,
                Title = "色を選んで！",
                Color = ColorSample.Color,
                SelectionColors = SelectionSetSwitch.IsChecked ? [0, -16777216, -14361820, -9568403, -14408449, -11964929, -4840412, -11936769, -56284, -37523, -2368732, -2368622, -14380508, -2405962, -4802890, -1] : null,
                AlphaFixed = (byte)(AlphaFixedSwitch.IsChecked ? 0x7F : 0x00),
                Synthesizable = SynthesizableSwitch.IsChecked
            };
            // ShowDialog returns a nullable bool, so only an explicit true applies the chosen
            // color; false or null keep the old one.
            if (ColorDialog.ShowDialog() == true)
            {
                ColorSample.Color = ColorDialog.Color;
            }
            return;
        }

        private void Monochrome_Click(object sender, RoutedEventArgs e)
        {
            var SampleColor = ColorSample.Color;
            var Y = ColorSupplement.PaintBox.GetYCrCb_Y(SampleColor.R, SampleColor.G, SampleColor.B);
            // The helper returns one byte, which fills all three channels and gives a gray;
            // FromRgb sets alpha to 255, so any transparency is dropped.
            ColorSample.Color = System.Windows.Media.Color.FromRgb(Y, Y, Y);
            return;
        }

        private void Reverse_Click(object sender, RoutedEventArgs e)
        {
            ColorSample.Color = ColorSupplement.PaintBox.Reverse(ColorSample.Color);
            return;
        }

        private void Complementary_Click(object sender, RoutedEventArgs e)
        {
            ColorSample.Color = ColorSupplement.PaintBox.Complementary(ColorSample.Color);
            return;
        }

        private void ColorSample_Click(object sender, RoutedEventArgs e)
        {
            var SampleColor = ColorSample.Color;
            // Each channel is shown as three-digit decimal and two-digit hex, so for example R =
            // 10 prints as "010(0A)".
            System.Windows.MessageBox.Show($"{SampleColor}\r\nA = {SampleColor.A:D3}({SampleColor.A:X2})\r\nR = {SampleColor.R:D3}({SampleColor.R:X2})\r\nG = {SampleColor.G:D3}({SampleColor.G:X2})\r\nB = {SampleColor.B:D3}({SampleColor.B:X2})\r\n", "現在のARGB値");
            return;
        }

        private void MakeBrush_Click(object sender, RoutedEventArgs e)
        {
            var BrushDialog = new ColorSupplement.BrushDialog()
            {
                Owner = this,
                WindowStartupLocation = System.Windows.WindowStartupLocation.CenterOwner,
                Title = "ブラシを作って！",
                Brush = BrushSample.Brush,
                Handle = ColorSupplement.BrushType.LinearGradient | ColorSupplement.BrushType.RadialGradient | ColorSupplement.BrushType.ImageBrush | ColorSupplement.BrushType.VisualBrush
            };
            // As with the color dialog, only an explicit true replaces the brush.
            if (BrushDialog.ShowDialog() == true)
            {
                BrushSample.Brush = BrushDialog.Brush;
            }
            return;
        }

    }
}
