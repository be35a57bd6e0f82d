// Stand-in for the third-party ColorPicker control library: a ComboBox of the named colours of
// System.Windows.Media.Colors, with the one member the designer uses, SelectedColor.
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;

namespace ColorPicker
{
    public class ColorComboBox : ComboBox
    {
        public static readonly DependencyProperty SelectedColorProperty = DependencyProperty.Register(
            "SelectedColor", typeof(Color), typeof(ColorComboBox), new PropertyMetadata(OnSelectedColorChanged));

        public ColorComboBox()
        {
            foreach (PropertyInfo property in typeof(Colors).GetProperties(BindingFlags.Public | BindingFlags.Static))
            {
                Color color = (Color)property.GetValue(null, null);
                StackPanel content = new StackPanel { Orientation = Orientation.Horizontal };
                content.Children.Add(new Rectangle { Width = 16, Height = 12, Margin = new Thickness(0, 0, 6, 0), Fill = new SolidColorBrush(color), Stroke = Brushes.Gray });
                content.Children.Add(new TextBlock { Text = property.Name });
                Items.Add(new ComboBoxItem { Content = content, Tag = color });
            }
        }

        public Color SelectedColor
        {
            get { return (Color)GetValue(SelectedColorProperty); }
            set { SetValue(SelectedColorProperty, value); }
        }

        protected override void OnSelectionChanged(SelectionChangedEventArgs e)
        {
            base.OnSelectionChanged(e);
            ComboBoxItem item = SelectedItem as ComboBoxItem;
            if (item != null)
            {
                SelectedColor = (Color)item.Tag;
            }
        }

        // Selects the entry of the new colour; a colour the list lacks stays as SelectedColor with no entry selected.
        private static void OnSelectedColorChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ColorComboBox box = (ColorComboBox)d;
            ComboBoxItem current = box.SelectedItem as ComboBoxItem;
            if (current != null && (Color)current.Tag == (Color)e.NewValue)
            {
                return; // a colour listed under two names (Aqua, Cyan) keeps the name that was picked
            }
            ComboBoxItem match = null;
            foreach (ComboBoxItem item in box.Items)
            {
                if ((Color)item.Tag == (Color)e.NewValue)
                {
                    match = item;
                    break;
                }
            }
            box.SelectedItem = match;
        }
    }
}
