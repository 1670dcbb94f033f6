/*
 * Shows an always-on-top notice window with a title bar, a close button and a fixed
 * risk-disclaimer text, and it shows itself as soon as it is constructed. The title panel works as
 * a drag handle by handing the mouse over to the system move command, and the close button closes
 * the form. Setting the minimum and maximum to the same value locks the final size.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using AldeNo;
using QUARIMEX.Client.AppShell.UserControls;

namespace QUARIMEX.Client.AppShell.Client
{
    /// <summary>
    /// 广告窗体
    /// </summary>
    public partial class AdvertForm : BaseFormSink
    {
        #region 常量的定义
        /// <summary>
        /// Win32 values: WM_SYSCOMMAND sent with SC_MOVE + HTCAPTION (0xF012) starts a system
        /// window move, as if the caption were being dragged.
        /// </summary>
        public const int WM_SYSCOMMAND = 0x112;
        public const int SC_MOVE = 0xF010;
        public const int HTCAPTION = 0x0002;
        public const int WM_NCHITTEST = 0x0084;
        public const int HTLEFT = 10;
        public const int HTRIGHT = 11;
        public const int HTTOP = 12;
        public const int HTTOPLEFT = 13;
        public const int HTTOPRIGHT = 14;
        public const int HTBOTTOM = 15;
        public const int HTBOTTOMLEFT = 16;
        public const int HTBOTTOMRIGHT = 17;
        #endregion

        #region API相关定义
        /// <summary>
        /// ReleaseCapture frees the mouse from the title panel so that the system move loop can
        /// take it over.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern bool ReleaseCapture();
        [DllImport("user32.dll")]
        public static extern bool SendMessage(IntPtr hwnd, int wMsg, int wParam, int lParam);
        #endregion

        #region 构造函数
        /// <summary>
        /// 广告窗体构造函数
        /// </summary>
        /// <param name="title">广告标题</param>
        /// <param name="size">广告大小</param>
        public AdvertForm(string title, Size size)
        {
            InitializeComponent();
            // The client area takes the caller's size, and the close button's position below is
            // derived from its width.
            this.ClientSize = size;
            #region 初始化shell关闭按钮
            buttonCloseControl = new ButtonCloseControl("invokebase");
            buttonCloseControl.Name = "buttonCloseControl";
            buttonCloseControl.Size = new Size(27, 18);
            buttonCloseControl.Parent = Title;
            Title.Controls.Add(buttonCloseControl);
            buttonCloseControl.BringToFront();
            #endregion

            this.richTextBox1.Text = "用户依据本产品提供的信息、资料及图表进行证券投资所造成的盈亏,本公司、产品提供方、产品信息提供方及产品著作权人均不承担任何法律和经济责任。\n\n投资有风险，入市需谨慎。";
            this.formTitle.Text = title; 
            #region 事件委托...
            Title.MouseDown += delegate(object sender, MouseEventArgs e)
            {
                ReleaseCapture();
                SendMessage(this.Handle, WM_SYSCOMMAND, SC_MOVE + HTCAPTION, 0);  
            };

            this.buttonCloseControl.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.buttonCloseControl.Event_CloseHandler += delegate()
            {
                this.Close();
            };
            // For example, a width of 334 puts the button's left edge at 292.
            buttonCloseControl.Location = new Point(size.Width - 42, 4);
            buttonCloseControl.Parent = Title;
            // Clicking or selecting in the text moves focus away from the text box, either to the
            // title panel or to the form.
            this.richTextBox1.Click += delegate(object sender, EventArgs e)
            {
                Title.Focus();
            };
            this.richTextBox1.SelectionChanged += delegate(object sender, EventArgs e)
            {
                this.Focus();
            }; 
            #endregion
            this.StartPosition = FormStartPosition.CenterParent;
            // sysVersion comes from BaseFormSink; below 6, a fixed 350×150 borderless layout
            // replaces the caller's size.
            if (sysVersion < 6)
            {
                this.Size = new Size(350, 150);
                this.richTextBox1.Size = new Size(346, 124);
                this.richTextBox1.Location = new Point(2, 24);
                this.FormBorderStyle = FormBorderStyle.None;
                buttonCloseControl.Location = new Point(332 - 12, 3);
                buttonCloseControl.Size = new Size(30, 18);
                buttonCloseControl.Parent = Title;
                
            }

            // With equal minimum and maximum sizes, the user cannot resize the form.
            this.MinimumSize = this.MaximumSize = this.Size;
            
            this.TopMost = true;
            // Constructing the form shows it, so callers need not call Show themselves.
            Show();
        }
        #endregion
    }
}
