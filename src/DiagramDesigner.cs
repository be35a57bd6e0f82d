namespace DiagramDesigner {
    using System;
    using System.IO;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Markup;
    
    
    /// <summary>
    /// DscProperty
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
    public class DscProperty : System.Windows.Window, System.Windows.Markup.IComponentConnector {
        internal System.Windows.Controls.Label lblWidth;
        internal System.Windows.Controls.TextBox txtWidth;
        internal System.Windows.Controls.Label lblHeight;
        internal System.Windows.Controls.RadioButton rbnColor;
        internal System.Windows.Controls.RadioButton rbnImg;
        internal System.Windows.Controls.TextBox txtHeight;
        internal ColorPicker.ColorComboBox ccbBackground;
        internal System.Windows.Controls.TextBox txtImg;
        internal System.Windows.Controls.Button btnImgChoose;
        internal System.Windows.Controls.Label lblAnimation;
        internal System.Windows.Controls.ComboBox cbxAnimation;
        internal System.Windows.Controls.StackPanel stackPanel1;
        internal System.Windows.Controls.Button btnConfrm;
        internal System.Windows.Controls.Button btnCancel;
        private bool _contentLoaded;
        public DscProperty() {
            InitializeComponent();
        }
        
        #region 事件
        private void Window_Loaded(object sender, RoutedEventArgs e) {
            
            txtWidth.Text = GlobalClass.curDsc.Width.ToString();
            txtHeight.Text = GlobalClass.curDsc.Height.ToString();
            
            if (GlobalClass.curDsc.Background.ToString() == "System.Windows.Media.ImageBrush") {
                rbnImg.IsChecked = true;
                var ib = GlobalClass.curDsc.Background as System.Windows.Media.ImageBrush;
                txtImg.Text = ib.ImageSource.ToString();
            } else {
                rbnColor.IsChecked = true;
                ccbBackground.SelectedColor = (System.Windows.Media.Color)System.Windows.Media.ColorConverter.ConvertFromString(GlobalClass.curDsc.Background.ToString()); 
            }
            cbxAnimation.SelectedIndex=Convert.ToInt32(GlobalClass.curDsc.Tag.ToString());
        }

        private void btnImgChoose_Click(object sender, RoutedEventArgs e) { 
            Microsoft.Win32.OpenFileDialog openfile = new Microsoft.Win32.OpenFileDialog();
            openfile.Filter = "图像文件(*.bmp;*.jpg;*.png;*.gif;*.ico;*.dib;*.jpe;*.jpeg;*.tif;*.tiff)|*.bmp;*.jpg;*.png;*.gif;*.ico;*.dib;*.jpe;*.jpeg;*.tif;*.tiff|所有文件(*.*)|*.*";
            if (openfile.ShowDialog() == true) {
                txtImg.Text = openfile.FileName;
            }
        }

        private void btnConfrm_Click(object sender, RoutedEventArgs e) {  
            try {
                GlobalClass.curDsc.Width = Convert.ToDouble(txtWidth.Text);  
            } catch (FormatException) {
                MessageBox.Show("宽度值应为数字类型！", "提示"); return;
            } catch (Exception) { MessageBox.Show("宽度输入值无效！", "提示"); return; } 
            
            double oldWidth = GlobalClass.curDsc.Width;
            try{
                GlobalClass.curDsc.Height = Convert.ToDouble(txtHeight.Text); 
            }catch (FormatException) {
                GlobalClass.curDsc.Width = oldWidth; MessageBox.Show("高度值应为数字类型！", "提示"); return;
            } catch (Exception) { GlobalClass.curDsc.Width = oldWidth; MessageBox.Show("高度输入值无效！", "提示"); return; } 
            
            
            if (rbnColor.IsChecked==true)
            {
                GlobalClass.curDsc.Background = new System.Windows.Media.SolidColorBrush(ccbBackground.SelectedColor);
            }
            else if (rbnImg.IsChecked==true)
            {
                if(txtImg.Text==String.Empty)
                {
                    MessageBox.Show("背景图片不能为空！", "提示");
                    return; 
                }
                System.Windows.Media.Imaging.BitmapImage bi = new System.Windows.Media.Imaging.BitmapImage();
                try {
                    bi.BeginInit();
                    bi.UriSource = new Uri(txtImg.Text, UriKind.Absolute);
                    bi.EndInit();
                } catch (Exception) { MessageBox.Show("背景图片路径无效！", "提示"); return; }

                GlobalClass.curDsc.Background = new System.Windows.Media.ImageBrush(bi);
            }

            GlobalClass.curDsc.Tag = cbxAnimation.SelectedIndex;
            Close(); 
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e) {
            Close(); 
        }
        #endregion
        
        /// <summary>
        /// InitializeComponent
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            System.Uri resourceLocater = new System.Uri("/DiagramDesigner;component/ctlproperty/dscproperty.xaml", System.UriKind.Relative);
            
            #line 1 "..\..\ctlProperty\dscProperty.xaml"
            System.Windows.Application.LoadComponent(this, resourceLocater);
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
            switch (connectionId)
            {
            case 1:
            this.Loaded += new System.Windows.RoutedEventHandler(this.Window_Loaded);
            return;
            case 2:
            this.lblWidth = ((System.Windows.Controls.Label)(target));
            return;
            case 3:
            this.txtWidth = ((System.Windows.Controls.TextBox)(target));
            return;
            case 4:
            this.lblHeight = ((System.Windows.Controls.Label)(target));
            return;
            case 5:
            this.rbnColor = ((System.Windows.Controls.RadioButton)(target));
            return;
            case 6:
            this.rbnImg = ((System.Windows.Controls.RadioButton)(target));
            return;
            case 7:
            this.txtHeight = ((System.Windows.Controls.TextBox)(target));
            return;
            case 8:
            this.ccbBackground = ((ColorPicker.ColorComboBox)(target));
            return;
            case 9:
            this.txtImg = ((System.Windows.Controls.TextBox)(target));
            return;
            case 10:
            this.btnImgChoose = ((System.Windows.Controls.Button)(target));
            
            #line 79 "..\..\ctlProperty\dscProperty.xaml"
            this.btnImgChoose.Click += new System.Windows.RoutedEventHandler(this.btnImgChoose_Click);
            
            #line default
            #line hidden
            return;
            case 11:
            this.lblAnimation = ((System.Windows.Controls.Label)(target));
            return;
            case 12:
            this.cbxAnimation = ((System.Windows.Controls.ComboBox)(target));
            return;
            case 13:
            this.stackPanel1 = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 14:
            this.btnConfrm = ((System.Windows.Controls.Button)(target));
            
            #line 137 "..\..\ctlProperty\dscProperty.xaml"
            this.btnConfrm.Click += new System.Windows.RoutedEventHandler(this.btnConfrm_Click);
            
            #line default
            #line hidden
            return;
            case 15:
            this.btnCancel = ((System.Windows.Controls.Button)(target));
            
            #line 138 "..\..\ctlProperty\dscProperty.xaml"
            this.btnCancel.Click += new System.Windows.RoutedEventHandler(this.btnCancel_Click);
            
            #line default
            #line hidden
            return;
            }
            this._contentLoaded = true;
        }
    }
}

namespace DiagramDesigner {
    using System;
    using System.IO;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using System.Windows.Markup;
    using System.Windows.Media;
    using System.Windows.Media.Imaging;
    
    
    /// <summary>
    /// SplashScreen
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
    public class SplashScreen : System.Windows.Window, System.Windows.Markup.IComponentConnector {
        
        #region 变量
        System.Windows.Threading.DispatcherTimer dispatcherTimer; 
        #endregion

        internal System.Windows.Controls.Image imgSL;
        
        private bool _contentLoaded;
        public SplashScreen() {
            InitializeComponent();
        }

        #region 事件
        private void dispatcherTimer_Tick(object sender, EventArgs e)
        { 
           dispatcherTimer.IsEnabled = false;
           GlobalClass.RunWin("首页.xml");
           this.Close();
        }
        private void Window_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        { 
           dispatcherTimer.IsEnabled = false;
           DesignerWindow owin = new DesignerWindow();
           owin.Show();
           this.Close();
        }
        private void Window_Loaded(object sender, RoutedEventArgs e) {
            dispatcherTimer = new System.Windows.Threading.DispatcherTimer();  
            dispatcherTimer.Tick += new EventHandler(dispatcherTimer_Tick);
            dispatcherTimer.Interval = new TimeSpan(0, 0, 10); 
            dispatcherTimer.Start(); 
        }
        #endregion
        
        /// <summary>
        /// InitializeComponent
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            System.Uri resourceLocater = new System.Uri("/DiagramDesigner;component/splashscreen.xaml", System.UriKind.Relative);
            
            #line 1 "..\..\splashscreen.xaml"
            System.Windows.Application.LoadComponent(this, resourceLocater);
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
            switch (connectionId)
            {
            case 1:
            
            #line 5 "..\..\splashscreen.xaml"
            ((DiagramDesigner.SplashScreen)(target)).MouseDoubleClick += new System.Windows.Input.MouseButtonEventHandler(this.Window_MouseDoubleClick);
            
            #line default
            #line hidden
            
            #line 5 "..\..\splashscreen.xaml"
            ((DiagramDesigner.SplashScreen)(target)).Loaded += new System.Windows.RoutedEventHandler(this.Window_Loaded);
            
            #line default
            #line hidden
            return;
            case 2:
            this.imgSL = ((System.Windows.Controls.Image)(target));
            return;
            }
            this._contentLoaded = true;
        }
    }
}

namespace DiagramDesigner {
    using System;
    using System.IO;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Markup;
    using System.Windows.Media;
    
    
    /// <summary>
    /// LstProperty
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
    public class LstProperty : System.Windows.Window, System.Windows.Markup.IComponentConnector {
        
        internal System.Windows.Controls.Button btnImgDirChoose;
        
        internal System.Windows.Controls.TextBox txtImgDir;
        
        internal ColorPicker.ColorComboBox ccbBackground;
        
        internal System.Windows.Controls.Label lblBackground;
        
        internal System.Windows.Controls.StackPanel stackPanel1;
        
        internal System.Windows.Controls.Button btnConfrm;
        
        internal System.Windows.Controls.Button btnCancel;
        
        internal System.Windows.Controls.RadioButton rbnXmlData;
        
        internal System.Windows.Controls.RadioButton rbnImgDir;
        
        private bool _contentLoaded;
        public LstProperty() {
            InitializeComponent();
        }


        #region 事件
        private void Window_Loaded(object sender, RoutedEventArgs e) {
            if (GlobalClass.curLst.Tag != null)
            {
                if (GlobalClass.curLst.Tag.ToString() == "XML")
                {
                    rbnXmlData.IsChecked=true;
                }
                else
                {
                    rbnImgDir.IsChecked = true;
                    txtImgDir.Text = GlobalClass.curLst.Tag.ToString();
                }
            }

            ccbBackground.SelectedColor = (System.Windows.Media.Color)System.Windows.Media.ColorConverter.ConvertFromString(GlobalClass.curLst.Background.ToString()); 
        }

        private void btnImgDirChoose_Click(object sender, RoutedEventArgs e) {
            Microsoft.Win32.OpenFileDialog openfile = new Microsoft.Win32.OpenFileDialog();
            openfile.Filter = "图像文件(*.bmp;*.jpg;*.png;*.gif;*.ico;*.dib;*.jpe;*.jpeg;*.tif;*.tiff)|*.bmp;*.jpg;*.png;*.gif;*.ico;*.dib;*.jpe;*.jpeg;*.tif;*.tiff|所有文件(*.*)|*.*";
            if (openfile.ShowDialog() == true) {
                txtImgDir.Text = System.IO.Path.GetDirectoryName(openfile.FileName) + "\\";
            }
        }

        private void btnConfrm_Click(object sender, RoutedEventArgs e)
        {
         
            if (rbnImgDir.IsChecked==true )
            {   if (txtImgDir.Text!="")
                {
                    GlobalClass.curLst.Tag = txtImgDir.Text; 
                }
                else
                {
                    GlobalClass.curLst.Tag =null; 
                }
            }else if (rbnXmlData.IsChecked == true)
            {
                GlobalClass.curLst.Tag = "XML";
            } 

            GlobalClass.curLst.Background = new System.Windows.Media.SolidColorBrush(ccbBackground.SelectedColor);
            Close();
        }
        
        private void btnCancel_Click(object sender, RoutedEventArgs e) {
            
            Close();
        }
        #endregion 
        
        /// <summary>
        /// InitializeComponent
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            System.Uri resourceLocater = new System.Uri("/DiagramDesigner;component/ctlproperty/lstproperty.xaml", System.UriKind.Relative);
            
            #line 1 "..\..\ctlProperty\lstProperty.xaml"
            System.Windows.Application.LoadComponent(this, resourceLocater);
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
            switch (connectionId)
            {
            case 1:
            this.Loaded += new System.Windows.RoutedEventHandler(this.Window_Loaded);
            return;
            case 2:
            this.btnImgDirChoose = ((System.Windows.Controls.Button)(target));
            
            #line 114 "..\..\ctlProperty\lstProperty.xaml"
            this.btnImgDirChoose.Click += new System.Windows.RoutedEventHandler(this.btnImgDirChoose_Click);
            
            #line default
            #line hidden
            return;
            case 3:
            this.txtImgDir = ((System.Windows.Controls.TextBox)(target));
            return;
            case 4:
            this.ccbBackground = ((ColorPicker.ColorComboBox)(target));
            return;
            case 5:
            this.lblBackground = ((System.Windows.Controls.Label)(target));
            return;
            case 6:
            this.stackPanel1 = ((System.Windows.Controls.StackPanel)(target));
            return;
            case 7:
            this.btnConfrm = ((System.Windows.Controls.Button)(target));
            
            #line 173 "..\..\ctlProperty\lstProperty.xaml"
            this.btnConfrm.Click += new System.Windows.RoutedEventHandler(this.btnConfrm_Click);
            
            #line default
            #line hidden
            return;
            case 8:
            this.btnCancel = ((System.Windows.Controls.Button)(target));
            
            #line 176 "..\..\ctlProperty\lstProperty.xaml"
            this.btnCancel.Click += new System.Windows.RoutedEventHandler(this.btnCancel_Click);
            
            #line default
            #line hidden
            return;
            case 9:
            this.rbnXmlData = ((System.Windows.Controls.RadioButton)(target));
            return;
            case 10:
            this.rbnImgDir = ((System.Windows.Controls.RadioButton)(target));
            return;
            }
            this._contentLoaded = true;
        }
    }
}
