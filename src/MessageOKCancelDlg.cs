/*
 * A WPF dialog that shows a caller-supplied message with OK and Cancel captions drawn as text
 * blocks over vector shapes. Each caption fakes a button by toggling separate hover and press Path
 * overlays from its mouse handlers. Releasing the left button over a caption stores the answer in
 * mr and hides the window instead of closing it. The window object therefore stays alive, so the
 * caller can read mr afterwards. InitializeComponent must run before any named element is touched,
 * because those fields are only assigned when Connect is called during XAML loading.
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

    public class MessageOKCancelDlg : Window, IComponentConnector
    {
        internal MessageOKCancelDlg Window;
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
        internal TextBlock tbCancelWordingOut;
        internal Run tbCancelWording;
        internal Path tbCancelBackground;
        internal Path tbOKBackground;
        internal Path btnCancel_Hover;
        internal Path btnCancel_Press;
        internal TextBlock tbCancel;
        internal Path btnOK_Hover;
        internal Path btnOK_Press;
        internal TextBlock tbOK;
        /// <summary>
        /// Set on the first InitializeComponent call so the XAML is loaded into this instance only
        /// once.
        /// </summary>
        private bool _contentLoaded;
        /// <summary>
        /// Starts as Cancel, so any dismissal that never reaches the OK release handler reports
        /// Cancel.
        /// </summary>
        public MessageBoxResult mr = MessageBoxResult.Cancel;

        /// <summary>
        /// The order matters: InitializeComponent fills tbText, the overlays and the caption runs,
        /// and touching them before it would hit null fields. The captions come from StringTable,
        /// so they follow whatever culture StringTable currently holds.
        /// </summary>
        public MessageOKCancelDlg(string s)
        {
            this.InitializeComponent();
            this.tbText.Text = s;
            // All four overlays start hidden so both captions first appear in their idle state.
            this.btnOK_Hover.Visibility = Visibility.Hidden;
            this.btnOK_Press.Visibility = Visibility.Hidden;
            this.btnCancel_Hover.Visibility = Visibility.Hidden;
            this.btnCancel_Press.Visibility = Visibility.Hidden;
            this.tbOKWording.Text = StringTable.OK;
            this.tbCancelWording.Text = StringTable.Cancel;
        }

        private void tbCancel_MouseEnter(object sender, MouseEventArgs e)
        {
            this.btnCancel_Hover.Visibility = Visibility.Visible;
        }

        /// <summary>
        /// Clears the press overlay too, so a press that is dragged off the caption does not stay
        /// drawn.
        /// </summary>
        private void tbCancel_MouseLeave(object sender, MouseEventArgs e)
        {
            this.btnCancel_Hover.Visibility = Visibility.Hidden;
            this.btnCancel_Press.Visibility = Visibility.Hidden;
        }

        /// <summary>
        /// Only shows the pressed look; the answer is not chosen until the button is released.
        /// </summary>
        private void tbCancel_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            this.btnCancel_Press.Visibility = Visibility.Visible;
        }

        /// <summary>
        /// Hides the press overlay before recording Cancel and hiding the window, so it is not left
        /// showing if the window is shown again.
        /// </summary>
        private void tbCancel_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            this.btnCancel_Press.Visibility = Visibility.Hidden;
            this.mr = MessageBoxResult.Cancel;
            base.Visibility = Visibility.Hidden;
        }

        /// <summary>
        /// Loads the compiled messageokcanceldlg.xaml resource into this window. During that load
        /// the framework calls Connect for each named element.
        /// </summary>
        [DebuggerNonUserCode]
        public void InitializeComponent()
        {
            if (!this._contentLoaded)
            {
                this._contentLoaded = true;
                Uri resourceLocator = new Uri("/MediaSharingUtil;component/messageokcanceldlg.xaml", UriKind.Relative);
                Application.LoadComponent(this, resourceLocator);
            }
        }

        /// <summary>
        /// Maps each numeric connection id from the XAML to its field, in the order the elements
        /// appear in the markup. Reordering or renaming elements in the XAML changes these ids, so
        /// this switch must match.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never), DebuggerNonUserCode]
        void IComponentConnector.Connect(int connectionId, object target)
        {
            switch (connectionId)
            {
                case 1:
                    this.Window = (MessageOKCancelDlg) target;
                    return;

                case 2:
                    this.圖層4 = (Canvas) target;
                    return;

                case 3:
                    this.Path = (Path) target;
                    return;

                case 4:
                    this.Group = (Viewbox) target;
                    return;

                case 5:
                    this.Image = (Image) target;
                    return;

                case 6:
                    this.Path_0 = (Path) target;
                    return;

                case 7:
                    this.Path_1 = (Path) target;
                    return;

                case 8:
                    this.Path_2 = (Path) target;
                    return;

                case 9:
                    this.tbText = (TextBlock) target;
                    return;

                case 10:
                    this.tbOKWordingOut = (TextBlock) target;
                    return;

                case 11:
                    this.tbOKWording = (Run) target;
                    return;

                case 12:
                    this.tbCancelWordingOut = (TextBlock) target;
                    return;

                case 13:
                    this.tbCancelWording = (Run) target;
                    return;

                case 14:
                    this.tbCancelBackground = (Path) target;
                    return;

                case 15:
                    this.tbOKBackground = (Path) target;
                    return;

                case 16:
                    this.btnCancel_Hover = (Path) target;
                    return;

                case 17:
                    this.btnCancel_Press = (Path) target;
                    return;

                case 18:
                    this.tbCancel = (TextBlock) target;
                    // The four handlers are attached here because this text block is the Cancel
                    // hit area.
                    this.tbCancel.MouseEnter += new MouseEventHandler(this.tbCancel_MouseEnter);
                    this.tbCancel.MouseLeave += new MouseEventHandler(this.tbCancel_MouseLeave);
                    this.tbCancel.MouseLeftButtonDown += new MouseButtonEventHandler(this.tbCancel_MouseLeftButtonDown);
                    this.tbCancel.MouseLeftButtonUp += new MouseButtonEventHandler(this.tbCancel_MouseLeftButtonUp);
                    return;

                case 19:
                    this.btnOK_Hover = (Path) target;
                    return;

                case 20:
                    this.btnOK_Press = (Path) target;
                    return;

                case 21:
                    this.tbOK = (TextBlock) target;
                    this.tbOK.MouseEnter += new MouseEventHandler(this.tbOK_MouseEnter);
                    this.tbOK.MouseLeave += new MouseEventHandler(this.tbOK_MouseLeave);
                    this.tbOK.MouseLeftButtonDown += new MouseButtonEventHandler(this.tbOK_MouseLeftButtonDown);
                    this.tbOK.MouseLeftButtonUp += new MouseButtonEventHandler(this.tbOK_MouseLeftButtonUp);
                    return;
            }
            // Only reached for an id that no case handles; it marks the content as loaded.
            this._contentLoaded = true;
        }

        private void tbOK_MouseEnter(object sender, MouseEventArgs e)
        {
            this.btnOK_Hover.Visibility = Visibility.Visible;
        }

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
        /// Mirrors the Cancel release handler, but records OK before hiding the window.
        /// </summary>
        private void tbOK_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            this.btnOK_Press.Visibility = Visibility.Hidden;
            this.mr = MessageBoxResult.OK;
            base.Visibility = Visibility.Hidden;
        }
    }
}
