/*
 * Loads a saved canvas from a XAML file in the working directory, or creates a blank white 800x600
 * canvas with Tag 0, and shares it through GlobalClass.curDsc. Toolbar buttons add borders, lists
 * and grids at the last clicked point. Double-clicking an element stores it in the matching
 * GlobalClass field and opens its property dialog. Double-clicking empty canvas opens the canvas
 * dialog instead. Save writes the canvas back to the same file, which GlobalClass.RunWin can later
 * display.
 */
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Markup;
using System.Windows.Media;

namespace DiagramDesigner
{
    /// <summary>
    /// Interaction logic for DesignerWindow.xaml
    /// </summary>
    public partial class DesignerWindow : Window
    {
        #region 变量
        /// <summary>
        /// The path is relative to the working directory, and both the constructor and Save use it,
        /// so a saved layout reopens on the next start.
        /// </summary>
        private const string HomePage = "首页.xml";
        /// <summary>画布上最后一次单击的位置，新元素放在这里</summary>
        private Point clickPoint;
        #endregion

        public DesignerWindow()
        {
            InitializeComponent();
            if (File.Exists(HomePage))
            {
                GlobalClass.curDsc = (Canvas)XamlReader.Parse(File.ReadAllText(HomePage));
            }
            else
            {
                // Tag 0 means no opening animation; RunWin converts Tag to an integer, so the
                // canvas needs one.
                GlobalClass.curDsc = new Canvas { Width = 800, Height = 600, Background = new SolidColorBrush(Colors.White), Tag = 0 };
            }
            // XamlWriter does not save event handlers, so the handler is attached again after
            // every load. The Preview event sees clicks before child controls such as a ListBox
            // can handle them.
            GlobalClass.curDsc.PreviewMouseLeftButtonDown += Canvas_PreviewMouseLeftButtonDown;
            svDesign.Content = GlobalClass.curDsc;
        }

        /// <summary>
        /// Every new element gets the same 200x150 size. Its top-left corner is clickPoint, which
        /// is (0,0) until the canvas is first clicked.
        /// </summary>
        private void AddElement(FrameworkElement element)
        {
            element.Width = 200;
            element.Height = 150;
            Canvas.SetLeft(element, clickPoint.X);
            Canvas.SetTop(element, clickPoint.Y);
            GlobalClass.curDsc.Children.Add(element);
        }

        #region 事件
        private void Canvas_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            Canvas canvas = GlobalClass.curDsc;
            // The position is recorded on every click, not only double clicks, so a single click
            // chooses where the next added element goes.
            clickPoint = e.GetPosition(canvas);
            if (e.ClickCount != 2)
            {
                return;
            }
            //从被点中的部件向上找到画布上的元素
            DependencyObject hit = e.OriginalSource as DependencyObject;
            // Climbs from the clicked part to the top-level element whose parent is the canvas.
            // For example, a click on a ListBoxItem climbs through the item and the internal
            // panels to the ListBox. A click on bare canvas leaves hit as the canvas, so the
            // DscProperty branch is taken.
            while (hit != null && hit != canvas && VisualTreeHelper.GetParent(hit) != canvas)
            {
                hit = VisualTreeHelper.GetParent(hit);
            }
            Window dialog;
            if (hit is Border)
            {
                GlobalClass.curBdr = (Border)hit;
                dialog = new BdrProperty();
            }
            else if (hit is ListBox)
            {
                GlobalClass.curLst = (ListBox)hit;
                dialog = new LstProperty();
            }
            else if (hit is Grid)
            {
                GlobalClass.curPgd = (Grid)hit;
                dialog = new PgdProperty();
            }
            else
            {
                dialog = new DscProperty();
            }
            dialog.Owner = this;
            dialog.ShowDialog();
            // Marking the event handled stops the double click from also reaching the clicked
            // child control.
            e.Handled = true;
        }

        private void btnAddBorder_Click(object sender, RoutedEventArgs e)
        {
            AddElement(new Border { BorderBrush = new SolidColorBrush(Colors.Black), BorderThickness = new Thickness(1), Background = Brushes.Transparent });
        }

        private void btnAddList_Click(object sender, RoutedEventArgs e)
        {
            AddElement(new ListBox());
        }

        private void btnAddPage_Click(object sender, RoutedEventArgs e)
        {
            // The page Tag holds an image folder, so it starts empty.
            AddElement(new Grid { Background = new SolidColorBrush(Colors.LightGray), Tag = "" });
        }

        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            // Overwrites the home file with the current canvas and its children.
            File.WriteAllText(HomePage, XamlWriter.Save(GlobalClass.curDsc));
        }
        #endregion
    }
}
