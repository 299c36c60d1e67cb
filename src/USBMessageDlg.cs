/*
 * A WPF message dialog with a single OK caption, used for notices that need only acknowledgement.
 * The caption fakes a button by showing hover and press Path overlays from its mouse handlers.
 * Releasing the left button over it closes the window, and no result is kept. Named elements are
 * assigned only through Connect while InitializeComponent loads the XAML.
 */
namespace MediaSharingUtil
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Documents;
    using System.Windows.Ink;
    using System.Windows.Input;
    using System.Windows.Markup;
    using System.Windows.Media.Animation;
    using System.Windows.Shapes;

    public class USBMessageDlg : Window, IComponentConnector
    {
        internal USBMessageDlg Window;
        internal Grid LayoutRoot;
        internal Canvas 圖層4;
        internal Path Path;
        internal Viewbox Group;
        internal Image Image;
        internal Path Path_0;
        internal Path Path_1;
        internal Path Path_2;
        internal TextBlock tbText;
        internal TextBlock tbOKWordingOut;
        internal Run tbOKWording;
        internal Path tbOKBackground;
        internal Path btnOK_Hover;
        internal Path btnOK_Press;
        internal TextBlock tbOK;
        private bool _contentLoaded;

        /// <summary>
        /// InitializeComponent has to come first, since the overlays, tbText and tbOKWording are
        /// null until the XAML load connects them. The caption text is read from StringTable, so it
        /// follows StringTable's current culture.
        /// </summary>
        public USBMessageDlg(string s)
        {
            this.InitializeComponent();
            this.btnOK_Hover.Visibility = Visibility.Hidden;
            this.btnOK_Press.Visibility = Visibility.Hidden;
            this.tbText.Text = s;
            this.tbOKWording.Text = StringTable.OK;
        }

        /// <summary>
        /// Loads the compiled usbmessagedlg.xaml resource once, guarded by _contentLoaded.
        /// </summary>
        [DebuggerNonUserCode]
        public void InitializeComponent()
        {
            if (!this._contentLoaded)
            {
                this._contentLoaded = true;
                Uri resourceLocator = new Uri("/MediaSharingUtil;component/usbmessagedlg.xaml", UriKind.Relative);
                Application.LoadComponent(this, resourceLocator);
            }
        }

        /// <summary>
        /// Assigns each element by its XAML connection id. Case 16 also wires the mouse handlers,
        /// because tbOK is the only clickable area.
        /// </summary>
        [DebuggerNonUserCode, EditorBrowsable(EditorBrowsableState.Never)]
        void IComponentConnector.Connect(int connectionId, object target)
        {
            switch (connectionId)
            {
                case 1:
                    this.Window = (USBMessageDlg) target;
                    return;

                case 2:
                    this.LayoutRoot = (Grid) target;
                    return;

                case 3:
                    this.圖層4 = (Canvas) target;
                    return;

                case 4:
                    this.Path = (Path) target;
                    return;

                case 5:
                    this.Group = (Viewbox) target;
                    return;

                case 6:
                    this.Image = (Image) target;
                    return;

                case 7:
                    this.Path_0 = (Path) target;
                    return;

                case 8:
                    this.Path_1 = (Path) target;
                    return;

                case 9:
                    this.Path_2 = (Path) target;
                    return;

                case 10:
                    this.tbText = (TextBlock) target;
                    return;

                case 11:
                    this.tbOKWordingOut = (TextBlock) target;
                    return;

                case 12:
                    this.tbOKWording = (Run) target;
                    return;

                case 13:
                    this.tbOKBackground = (Path) target;
                    return;

                case 14:
                    this.btnOK_Hover = (Path) target;
                    return;

                case 15:
                    this.btnOK_Press = (Path) target;
                    return;

                case 16:
                    this.tbOK = (TextBlock) target;
                    this.tbOK.MouseEnter += new MouseEventHandler(this.tbOK_MouseEnter);
                    this.tbOK.MouseLeave += new MouseEventHandler(this.tbOK_MouseLeave);
                    this.tbOK.MouseLeftButtonDown += new MouseButtonEventHandler(this.tbOK_MouseLeftButtonDown);
                    this.tbOK.MouseLeftButtonUp += new MouseButtonEventHandler(this.tbOK_MouseLeftButtonUp);
                    return;
            }
            // Reached only for an id with no case, and it marks the content as loaded.
            this._contentLoaded = true;
        }

        private void tbOK_MouseEnter(object sender, MouseEventArgs e)
        {
            this.btnOK_Hover.Visibility = Visibility.Visible;
        }

        /// <summary>
        /// Hides both overlays, so leaving mid-press returns the caption to its idle look.
        /// </summary>
        private void tbOK_MouseLeave(object sender, MouseEventArgs e)
        {
            this.btnOK_Hover.Visibility = Visibility.Hidden;
            this.btnOK_Press.Visibility = Visibility.Hidden;
        }

        private void tbOK_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            this.btnOK_Press.Visibility = Visibility.Visible;
        }

        /// <summary>
        /// Closes the window rather than hiding it, because this dialog has no answer for the
        /// caller to read back. Once closed, this window instance cannot be shown again.
        /// </summary>
        private void tbOK_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            this.btnOK_Press.Visibility = Visibility.Hidden;
            base.Close();
        }
    }
}
