using System.Windows.Forms;

namespace AldeNo
{
    /// <summary>
    /// 系统菜单条
    /// </summary>
    public class MenuStripT : MenuStrip
    {
    }
}
