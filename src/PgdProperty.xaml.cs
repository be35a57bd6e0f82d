using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Shapes;
using System.IO;
using Microsoft.Win32;

namespace DiagramDesigner
{
    /// <summary>
    /// Interaction logic for PgdProperty.xaml
    /// </summary>
    public partial class PgdProperty : Window
    {
        public PgdProperty()
        {
            InitializeComponent();
        }


        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            //读取背景属性★★★
            if ((GlobalClass.curPgd.Background.ToString()) == "System.Windows.Media.ImageBrush")
            {
                rbnImg.IsChecked = true;
                ImageBrush imgbrush = GlobalClass.curPgd.Background as ImageBrush;
                txtImg.Text = imgbrush.ImageSource.ToString();
            }
            else
            {
                rbnBackground.IsChecked = true;
                // A SolidColorBrush prints its colour as text like #FFFF0000, which ColorConverter
                // parses back into a Color.
                ccbBackground.SelectedColor = (Color)ColorConverter.ConvertFromString(GlobalClass.curPgd.Background.ToString());
            }
            //读取图片路径
            txtImgDir.Text = GlobalClass.curPgd.Tag.ToString();
        }

        private void btnImgChoose_Click(object sender, RoutedEventArgs e)
        {
            OpenFileDialog ofdImg = new OpenFileDialog();
            ofdImg.Filter = "图像文件(*.bmp;*.jpg;*.png;*.gif;*.ico;*.dib;*.jpe;*.jpeg;*.tif;*.tiff)|*.bmp;*.jpg;*.png;*.gif;*.ico;*.dib;*.jpe;*.jpeg;*.tif;*.tiff|所有文件(*.*)|*.*";
            if (ofdImg.ShowDialog() == true)
            {
                txtImg.Text = ofdImg.FileName;
            }
        }
        /// <summary>
        /// 选择图片文件夹
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnImgDir_Click(object sender, RoutedEventArgs e)
        {
            OpenFileDialog ofdImg = new OpenFileDialog();
            ofdImg.Filter = "图像文件(*.bmp;*.jpg;*.png;*.gif;*.ico;*.dib;*.jpe;*.jpeg;*.tif;*.tiff)|*.bmp;*.jpg;*.png;*.gif;*.ico;*.dib;*.jpe;*.jpeg;*.tif;*.tiff|所有文件(*.*)|*.*";
            if (ofdImg.ShowDialog() == true)
            {
                // GetDirectoryName drops the file name, and the added backslash keeps the folder
                // ending in a separator, e.g. C:\pics\a.png gives C:\pics\.
                txtImgDir.Text = System.IO.Path.GetDirectoryName(ofdImg.FileName) + "\\";
            }
        }


        /// <summary>
        /// An empty or invalid image path returns before anything changes. Otherwise the folder text is stored
        /// in Tag, even when neither option is checked.
        /// </summary>
        private void btnConfrm_Click(object sender, RoutedEventArgs e)
        {
            //分为颜色和图片两种情况
            if (rbnBackground.IsChecked == true)
            {
                GlobalClass.curPgd.Background = new SolidColorBrush(ccbBackground.SelectedColor);
            }
            else if (rbnImg.IsChecked == true)
            {
                if (txtImg.Text == string.Empty)
                {
                    MessageBox.Show("背景图片不能为空！", "提示");
                    return;
                }
                BitmapImage bitimg = new BitmapImage();
                // UriSource must be set between BeginInit and EndInit, because a BitmapImage
                // cannot be reconfigured after EndInit.
                try
                {
                    bitimg.BeginInit();
                    // Only an absolute path or URI is accepted here; a relative name, or a file
                    // that is missing or no image, makes it throw and is refused below.
                    bitimg.UriSource = new Uri(txtImg.Text, UriKind.Absolute);
                    bitimg.EndInit();
                }
                catch (Exception)
                {
                    MessageBox.Show("背景图片路径无效！", "提示");
                    return;
                }
                GlobalClass.curPgd.Background = new ImageBrush(bitimg);          
            }
            //更新图片路径
            GlobalClass.curPgd.Tag = txtImgDir.Text;
            this.Close();
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
    }
}
