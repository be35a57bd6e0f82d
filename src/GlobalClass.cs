/*
 * Keeps the element being edited in static fields that the designer window and the property
 * dialogs share. RunWin reads a saved canvas file, parses it back into a Canvas, and fades it in
 * over one second when its Tag is 1. It then shows the canvas in a new window sized to fit it.
 */
using System;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Media.Animation;

namespace DiagramDesigner
{
    /// <summary>
    /// 当前编辑的元素，以及运行已保存的页面
    /// </summary>
    public static class GlobalClass
    {
        #region 变量
        /// <summary>设计画布；Tag 为打开动画的序号（0 无，1 淡入）</summary>
        public static Canvas curDsc;
        /// <summary>列表；Tag 为图片文件夹、"XML" 或 null</summary>
        public static ListBox curLst;
        /// <summary>页面；Tag 为图片文件夹</summary>
        public static Grid curPgd;
        /// <summary>边框</summary>
        public static Border curBdr;
        #endregion

        /// <summary>
        /// 在新窗口中显示设计器保存的页面（用 XamlWriter 写入的设计画布）
        /// </summary>
        /// <param name="file">相对工作目录的文件名</param>
        public static void RunWin(string file)
        {
            // A missing file only shows a message, and no window opens.
            if (!File.Exists(file))
            {
                MessageBox.Show(file + "不存在！", "提示");
                return;
            }
            Canvas canvas = (Canvas)XamlReader.Parse(File.ReadAllText(file));
            // A Tag read back from XAML is a string, so it goes through ToString before
            // conversion. "1" fades the canvas in, while "0" shows it at once.
            if (Convert.ToInt32(canvas.Tag.ToString()) == 1)
            {
                //淡入
                canvas.BeginAnimation(UIElement.OpacityProperty, new DoubleAnimation(0, 1, TimeSpan.FromSeconds(1)));
            }
            Window win = new Window();
            win.Title = Path.GetFileNameWithoutExtension(file);
            win.Content = canvas;
            // The window takes the canvas's fixed size, for example 800x600 for a new canvas.
            win.SizeToContent = SizeToContent.WidthAndHeight;
            win.Show();
        }
    }
}
