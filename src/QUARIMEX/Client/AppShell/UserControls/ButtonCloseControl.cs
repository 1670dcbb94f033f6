using System;
using System.Drawing;
using System.Windows.Forms;

namespace QUARIMEX.Client.AppShell.UserControls
{
    /// <summary>
    /// 窗体右上角的关闭按钮
    /// </summary>
    public class ButtonCloseControl : UserControl
    {
        public delegate void CloseDelegate();
        public event CloseDelegate Event_CloseHandler;

        private bool isOver;

        /// <param name="formName">所在窗体的标识（login、invokebase）</param>
        public ButtonCloseControl(string formName)
        {
            Tag = formName;
            Cursor = Cursors.Hand;
            DoubleBuffered = true;
            MouseEnter += delegate { isOver = true; Invalidate(); };
            MouseLeave += delegate { isOver = false; Invalidate(); };
            Click += delegate { Event_CloseHandler(); };
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (isOver)
            {
                e.Graphics.FillRectangle(Brushes.Firebrick, ClientRectangle);
            }
            using (Pen pen = new Pen(Color.White, 2))
            {
                int x = Width / 2, y = Height / 2, r = Math.Min(Width, Height) / 4;
                e.Graphics.DrawLine(pen, x - r, y - r, x + r, y + r);
                e.Graphics.DrawLine(pen, x - r, y + r, x + r, y - r);
            }
        }
    }
}
