/*
 * Provides a small title-bar strip with minimize, maximize/restore and close panels. Each panel's
 * face is a 21x18 tile cut from one sprite bitmap, and the tile changes on hover. Clicks are
 * forwarded through the three events. Per-panel state fields record the last mouse event, and
 * Redraw reads them to choose tiles. The maximize and restore panels share one spot, and each
 * click swaps which of them is on top.
 */
using System.Drawing;
using System.Windows.Forms;

namespace GaldaTra.Menu
{
    /// <summary>
    /// 按钮控件
    /// </summary>
    public partial class ButtonBarControls : UserControl
    {
        public delegate void CloseDelegate();

        public event CloseDelegate EventCloseHandler;

        public delegate void MinDelegate();

        public event MinDelegate EventMinHandler;

        public event MaxDelegate EventMaxHandler;

        public delegate void MaxDelegate();

        /// <summary>
        /// Sprite sheet with 21-pixel columns at x 0, 21 and 42 for minimize, maximize/restore and
        /// close, and separate rows for the plain and hover faces.
        /// </summary>
        private Image _basemap;
        /// <summary>
        /// Its parity after each click decides which of the two overlapping panels MaxClick raises.
        /// </summary>
        private int countMax;
        /// <summary>
        /// Redraw repaints a panel only when its state is Load, MouseEnter or MouseLeave; any other
        /// state keeps the current image.
        /// </summary>
        private ButtonEventType _closeButton = ButtonEventType.Load;
        private ButtonEventType _maxButton = ButtonEventType.Load;
        private ButtonEventType _minimizeButton = ButtonEventType.Load;
        private ButtonEventType _normalButton = ButtonEventType.Load;

        public ButtonBarControls()
        {
            InitializeComponent();
            // The designer nests btnNormal inside btnMax, so both are reparented to this control
            // as siblings at one location, letting z-order decide which is visible.
            btnNormal.Parent = this;
            btnMax.Parent = this;
            btnNormal.Location = btnMax.Location;
            btnNormal.SendToBack();

            _basemap = new Bitmap(QUARIMEX.Client.AppShell.Properties.Resources.btn);

            // All states are still Load here, so every panel gets its plain tile.
            Redraw();
            btnMin.Click += delegate { EventMinHandler(); };
            btnClose.Click += delegate { EventCloseHandler(); };
            // Both max and normal clicks change _normalButton, not _maxButton, to a state Redraw
            // skips, so the normal panel keeps its image until the next enter or leave.
            btnMax.Click += delegate
            {
                _normalButton = ButtonEventType.MouseDown;
                MaxClick();
            };
            btnNormal.Click += delegate
            {
                _normalButton = ButtonEventType.MouseUp;
                MaxClick();
            };

            btnMin.MouseEnter += delegate
            {
                _minimizeButton = ButtonEventType.MouseEnter;
                Redraw();
            };
            btnMin.MouseLeave += delegate
            {
                _minimizeButton = ButtonEventType.MouseLeave;
                Redraw();
            };

            btnMax.MouseEnter += delegate
            {
                _maxButton = ButtonEventType.MouseEnter;
                Redraw();
            };
            btnMax.MouseLeave += delegate
            {
                _maxButton = ButtonEventType.MouseLeave;
                Redraw();
            };

            btnClose.MouseEnter += delegate
            {
                _closeButton = ButtonEventType.MouseEnter;
                Redraw();
            };
            btnClose.MouseLeave += delegate
            {
                _closeButton = ButtonEventType.MouseLeave;
                Redraw();
            };

            btnNormal.MouseEnter += delegate
            {
                _normalButton = ButtonEventType.MouseEnter;
                Redraw();
            };
            btnNormal.MouseLeave += delegate
            {
                _normalButton = ButtonEventType.MouseLeave;
                Redraw();
            };
            // The restore panel starts on top and hides btnMax.
            btnNormal.BringToFront();
        }

        /// <summary>
        /// Toggles the visible panel; countMax starts at 0, so the first click raises btnMax, the
        /// second raises btnNormal, and so on alternately.
        /// </summary>
        private void MaxClick()
        {
            if (countMax%2 != 0)
            {
                btnNormal.BringToFront();
            }
            else
            {
                btnMax.BringToFront();
            }
            EventMaxHandler();
            Redraw();
            countMax++;
        }

        /// <summary>
        /// Drawing the sheet at negative offsets into a 21x18 bitmap crops one tile; for example
        /// (-21, -34) shows sheet pixels x 21 to 41, y 34 to 51, the hovered maximize face.
        /// </summary>
        private void Redraw()
        {
            if (_minimizeButton == ButtonEventType.Load || _minimizeButton == ButtonEventType.MouseLeave
                || _minimizeButton == ButtonEventType.MouseEnter)
            {
                // The previous bitmap is disposed before it is replaced so each redraw does not
                // leave an image behind.
                btnMin.BackgroundImage?.Dispose();
                btnMin.BackgroundImage = new Bitmap(21, 18);
                Graphics g = Graphics.FromImage(btnMin.BackgroundImage);
                if (_minimizeButton == ButtonEventType.MouseEnter)
                {
                    g.DrawImage(_basemap, 0, -34);
                }
                else
                {
                    g.DrawImage(_basemap, 0, 0);
                }
                g.Dispose();
            }
            if (_maxButton == ButtonEventType.Load || _maxButton == ButtonEventType.MouseLeave
                || _maxButton == ButtonEventType.MouseEnter)
            {
                btnMax.BackgroundImage?.Dispose();
                btnMax.BackgroundImage = new Bitmap(21, 18);
                Graphics g = Graphics.FromImage(btnMax.BackgroundImage);
                if (_maxButton == ButtonEventType.MouseEnter)
                {
                    g.DrawImage(_basemap, -21, -34);
                }
                else
                {
                    g.DrawImage(_basemap, -21, 0);
                }
                g.Dispose();
            }
            // The restore glyph sits in the maximize column but 17 pixels lower, at y 17 plain and
            // y 51 on hover.
            if (_normalButton == ButtonEventType.Load || _normalButton == ButtonEventType.MouseLeave
                || _normalButton == ButtonEventType.MouseEnter)
            {
                btnNormal.BackgroundImage?.Dispose();
                btnNormal.BackgroundImage = new Bitmap(21, 18);
                Graphics g = Graphics.FromImage(btnNormal.BackgroundImage);
                if (_normalButton == ButtonEventType.MouseEnter)
                {
                    g.DrawImage(_basemap, -21, -51);
                }
                else
                {
                    g.DrawImage(_basemap, -21, -17);
                }
                g.Dispose();
            }
            if (_closeButton == ButtonEventType.Load || _closeButton == ButtonEventType.MouseLeave
                || _closeButton == ButtonEventType.MouseEnter)
            {
                btnClose.BackgroundImage?.Dispose();
                btnClose.BackgroundImage = new Bitmap(21, 18);
                Graphics g = Graphics.FromImage(btnClose.BackgroundImage);
                if (_closeButton == ButtonEventType.MouseEnter)
                {
                    g.DrawImage(_basemap, -42, -34);
                }
                else
                {
                    g.DrawImage(_basemap, -42, 0);
                }
                g.Dispose();
            }
        }
    }
}
