using System.Drawing;
using System.Windows.Forms;

namespace AldeNo
{
    /// <summary>
    /// 可设置边框颜色（常态、获得焦点、鼠标经过）的文本框
    /// </summary>
    public class TextBoxT : TextBox
    {
        private const int WM_PAINT = 0x000F;
        private bool isOver;

        public Color BorderColor { get; set; }
        public Color BorderColorFocused { get; set; }
        public Color BorderColorOver { get; set; }

        public TextBoxT()
        {
            BorderStyle = BorderStyle.FixedSingle;
            MouseEnter += delegate { isOver = true; Invalidate(); };
            MouseLeave += delegate { isOver = false; Invalidate(); };
            GotFocus += delegate { Invalidate(); };
            LostFocus += delegate { Invalidate(); };
        }

        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            if (m.Msg == WM_PAINT)
            {
                using (Graphics g = CreateGraphics())
                using (Pen pen = new Pen(Focused ? BorderColorFocused : isOver ? BorderColorOver : BorderColor))
                {
                    g.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
                }
            }
        }
    }
}
