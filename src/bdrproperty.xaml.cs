/*
 * A dialog edits the border held in GlobalClass.curBdr. On load it copies that border's color, top
 * thickness and top-left radius into its controls. Confirm copies the preview border bdrPre's
 * brush, thickness and radius back, and Cancel closes without writing.
 */
using System.Windows;
using System.Windows.Controls;

namespace DiagramDesigner
{
    /// <summary>
    /// Interaction logic for bdrProperty.xaml
    /// </summary>
    public partial class BdrProperty : Window
    {
        public BdrProperty()
        {
            InitializeComponent();
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // The brush is turned into text and parsed back into a Color, because the color picker
            // takes a Color rather than a Brush.
            this.ccbBorderBrush.SelectedColor = (System.Windows.Media.Color)System.Windows.Media.ColorConverter.ConvertFromString(GlobalClass.curBdr.BorderBrush.ToString());

            // Only the top side and the top-left corner are read, so borders with uneven sides
            // show as a single value.
            this.sldThickness.Value = GlobalClass.curBdr.BorderThickness.Top;
            this.sldCornerRadius.Value = GlobalClass.curBdr.CornerRadius.TopLeft;
         }

        private void btnConfrm_Click(object sender, RoutedEventArgs e)
        {
            GlobalClass.curBdr.BorderBrush = this.bdrPre.BorderBrush;
            GlobalClass.curBdr.BorderThickness = this.bdrPre.BorderThickness;
            GlobalClass.curBdr.CornerRadius = this.bdrPre.CornerRadius;
            this.Close();
        }
        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
    }
}
