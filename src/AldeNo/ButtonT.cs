using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace AldeNo
{
    /// <summary>
    /// 带光泽和发光边框的按钮
    /// </summary>
    public class ButtonT : Button
    {
        private bool isOver;

        public Color GlowColor { get; set; }
        public Color InnerBorderColor { get; set; }
        public Color OuterBorderColor { get; set; }
        public Color ShineColor { get; set; }

        protected override void OnMouseEnter(System.EventArgs e)
        {
            isOver = true;
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(System.EventArgs e)
        {
            isOver = false;
            base.OnMouseLeave(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Rectangle rect = new Rectangle(0, 0, Width - 1, Height - 1);
            using (LinearGradientBrush brush = new LinearGradientBrush(ClientRectangle, ShineColor, Enabled ? BackColor : SystemColors.Control, LinearGradientMode.Vertical))
            {
                e.Graphics.FillRectangle(brush, ClientRectangle);
            }
            using (Pen outer = new Pen(isOver ? GlowColor : OuterBorderColor))
            using (Pen inner = new Pen(InnerBorderColor))
            {
                e.Graphics.DrawRectangle(outer, rect);
                e.Graphics.DrawRectangle(inner, 1, 1, Width - 3, Height - 3);
            }
            TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, Enabled ? ForeColor : SystemColors.GrayText);
        }
    }
}
