using System.Drawing;
using System.Windows.Forms;

namespace AldeNo
{
    /// <summary>
    /// 可设置方框颜色的复选框
    /// </summary>
    public class CheckBoxT : CheckBox
    {
        public Color BorderColor { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int top = (Height - 13) / 2;
            using (Pen pen = new Pen(BorderColor))
            {
                e.Graphics.DrawRectangle(pen, 0, top, 12, 12);
            }
        }
    }
}
