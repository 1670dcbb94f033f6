/*
 * Builds and displays a popup form that loads a URL in a WebBrowserT under a custom title bar. The
 * constructor does all the work in order: child controls, then title, size and URL, then the close
 * button and window-drag handler, then a fade-in timer, and finally Show or ShowDialog. Creating
 * an instance is therefore what puts the window on screen. Page script in the hosted control can
 * close the form through the control's close event.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using QUARIMEX.Client.AppShell.UserControls;
using AldeNo;

namespace QUARIMEX.Client.AppShell.Client
{
    public class InvokeFormBase : BaseFormSink
    {
        /// <summary>
        /// Win32 user32 imports and message constants used to let the custom title panel drag the
        /// window.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "ReleaseCapture")]
        public static extern bool ReleaseCapture();
        public const int WM_SYSCOMMAND = 0x0112;

        public const int SC_MOVE = 0xF010;

        public const int HTCAPTION = 0x0002;

        [DllImport("user32.dll", EntryPoint = "SendMessage")]
        public static extern bool SendMessage(IntPtr hwnd, int wMsg, int wParam, int lParam);

        public const int WM_NCHITTEST = 0x0084;

		/// <summary>
		/// Standard Win32 hit-test results for the window's edges and corners.
		/// </summary>
		public const int HTLEFT = 10;
		public const int HTRIGHT = 11;
		public const int HTTOP = 12;
		public const int HTTOPLEFT = 13;
		public const int HTTOPRIGHT = 14;
		public const int HTBOTTOM = 15;
		public const int HTBOTTOMLEFT = 16;
		public const int HTBOTTOMRIGHT = 17;
        public InvokeFormBase(string title, Size size, string url, bool isTopMost, bool isShowDialog,bool isSizeChanged)
        {
            InitializeComponent();
            this.formTitle.Text = title;
            this.Size = size;
            this.webBrowserT1.ResponseUrl = url;
            this.TopMost = isTopMost;
            // When resizing is off, the maximum and minimum both equal size, pinning the window;
            // the next assignment sets the minimum in either case, so a resizable window still
            // cannot shrink below its starting size.
            if (isSizeChanged == false)
            {
                this.MaximumSize = this.MinimumSize = size;
            }

            this.MinimumSize = size;
            buttonCloseControl = new ButtonCloseControl("invokebase");
            this.buttonCloseControl.Name = "buttonCloseControl";
            buttonCloseControl.Size = new System.Drawing.Size(27, 18);
            buttonCloseControl.Parent = Title;
            this.Title.Controls.Add(this.buttonCloseControl);
            buttonCloseControl.BringToFront();
            Title.MouseDown+=new MouseEventHandler((sender,e)=>
            {
                // Releasing mouse capture and then sending SC_MOVE plus HTCAPTION (0xF012) hands
                // the drag to the system move loop, as if the title panel were the window caption.
                ReleaseCapture();

                SendMessage(this.Handle, WM_SYSCOMMAND, SC_MOVE + HTCAPTION, 0);
            });

            this.buttonCloseControl.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.buttonCloseControl.Event_CloseHandler += () =>
            {
                Close();
            };
            // With a 400-pixel width the button sits at x 358; when the inherited sysVersion is
            // below 6 the border is removed and the button moves to x 375.
            this.buttonCloseControl.Location = new Point(size.Width - 42, 4);
            this.buttonCloseControl.Parent = Title;

            if (sysVersion < 6)
            {
                this.FormBorderStyle = FormBorderStyle.None;
                this.buttonCloseControl.Location = new Point(size.Width - 25, 3);
                this.buttonCloseControl.Parent = Title;
            }
            timerShow.Tick += new EventHandler((sender, e) =>
            {
                // Opacity starts at 0 and rises by 0.5 on each 20 ms tick, reaching 0.5 and then
                // 1.0; at 1 the counter resets and the timer stops, so the fade takes two ticks.
                this.Opacity = display += 0.5;
                if (this.Opacity >= 1)
                {
                    display = 0;
                    timerShow.Enabled = false;
                }
            });
            timerShow.Interval = 20;
            timerShow.Enabled = true;
            this.Opacity = 0;
            webBrowserT1.EventCloseHandler += () =>
            {
                this.Dispose();
            };
            // ShowDialog blocks inside the constructor until the window closes, while Show returns
            // at once.
            if (isShowDialog)
            {
				ShowDialog();
            }
            else
            {
                this.Show();
            }
        }

        Timer timerShow = new Timer();
        private double display = 0;
        protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

        private IContainer components;

        private Panel Title;

        private ButtonCloseControl buttonCloseControl;

        private Label formTitle;

        protected WebBrowserT webBrowserT1;

        /// <summary>
        /// Default layout only; the TopMost value set here is overwritten by the constructor's
        /// isTopMost.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(InvokeFormBase));
            this.Title = new Panel();
            this.formTitle = new Label();
            this.webBrowserT1 = new WebBrowserT();
            this.Title.SuspendLayout();
            this.SuspendLayout();
            this.Title.BackgroundImage = (Image)resources.GetObject("Title.BackgroundImage");
            this.Title.Controls.Add(this.formTitle);
            this.Title.Dock = DockStyle.Top;
            this.Title.Location = new Point(0, 0);
            this.Title.Name = "Title";
            this.Title.Size = new Size(495, 23);
            this.Title.TabIndex = 0;
            this.formTitle.AutoSize = true;
            this.formTitle.BackColor = Color.Transparent;
            this.formTitle.ForeColor = Color.White;
            this.formTitle.Location = new Point(5, 6);
            this.formTitle.Name = "formTitle";
            this.formTitle.Size = new Size(35, 12);
            this.formTitle.TabIndex = 1;
            this.formTitle.Text = "Title";
            this.webBrowserT1.Anchor = ((AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right) | AnchorStyles.Top;
            this.webBrowserT1.AutoScroll = true;
            this.webBrowserT1.Location = new Point(4, 22);
            this.webBrowserT1.Name = "webBrowserT1";
            this.webBrowserT1.ResponseUrl = null;
            this.webBrowserT1.Size = new Size(488, 298);
            this.webBrowserT1.TabIndex = 1;
            this.AutoScaleDimensions = new SizeF(6f, 12f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(21,27,41);
            this.ClientSize = new Size(495, 324);
            this.Controls.Add(this.webBrowserT1);
            this.Controls.Add(this.Title);
            this.DoubleBuffered = true;
            this.Name = "InvokeFormBase";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "InvokeFormBase";
            this.TopMost = true;
            this.Title.ResumeLayout(false);
            this.Title.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
