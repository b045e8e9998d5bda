// Stands in for ColorSupplement's BrushDialog.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace ColorSupplement
{
    public partial class BrushDialog : Window
    {

        public Brush Brush { get; set; }

        public BrushType Handle { get; set; }

        private ImageSource Picture;

        public BrushDialog()
        {
            Loaded += BrushDialog_Loaded;
            InitializeComponent();
            return;
        }

        private void BrushDialog_Loaded(object sender, RoutedEventArgs e)
        {
            foreach (ComboBoxItem Item in KindList.Items)
            {
                Item.Visibility = Item.Tag is BrushType Kind && !Handle.HasFlag(Kind) ? Visibility.Collapsed : Visibility.Visible;
            }
            FirstColor.Color = Brush is SolidColorBrush Solid ? Solid.Color : Colors.Black;
            KindList.SelectedIndex = 0;
            Preview.Background = Brush;
            return;
        }

        private void Brush_Changed(object sender, RoutedEventArgs e)
        {
            var Text = new TextBlock() { Text = VisualText.Text, Foreground = new SolidColorBrush(FirstColor.Color), Background = new SolidColorBrush(SecondColor.Color) };
            Text.Measure(new Size(double.PositiveInfinity, double.PositiveInfinity));
            Text.Arrange(new Rect(Text.DesiredSize));
            Preview.Background = ((ComboBoxItem)KindList.SelectedItem).Tag switch
            {
                BrushType.LinearGradient => new LinearGradientBrush(FirstColor.Color, SecondColor.Color, 0),
                BrushType.RadialGradient => new RadialGradientBrush(FirstColor.Color, SecondColor.Color),
                BrushType.ImageBrush => new ImageBrush(Picture),
                BrushType.VisualBrush => new VisualBrush(Text),
                _ => new SolidColorBrush(FirstColor.Color)
            };
            return;
        }

        private void Color_Click(object sender, RoutedEventArgs e)
        {
            var Plate = (ColorPlateButton)sender;
            var ColorDialog = new ColorDialog() { Owner = this, Color = Plate.Color };
            if (ColorDialog.ShowDialog() == true)
            {
                Plate.Color = ColorDialog.Color;
                Brush_Changed(sender, e);
            }
            return;
        }

        private void Image_Click(object sender, RoutedEventArgs e)
        {
            var FileDialog = new Microsoft.Win32.OpenFileDialog() { Filter = "画像|*.png;*.jpg;*.bmp;*.gif" };
            if (FileDialog.ShowDialog(this) == true)
            {
                Picture = new System.Windows.Media.Imaging.BitmapImage(new System.Uri(FileDialog.FileName));
                Brush_Changed(sender, e);
            }
            return;
        }

        private void OK_Click(object sender, RoutedEventArgs e)
        {
            Brush = Preview.Background;
            DialogResult = true;
            return;
        }

    }
}
