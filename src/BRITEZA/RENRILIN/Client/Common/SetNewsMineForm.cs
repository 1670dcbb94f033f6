using System.Drawing;
using CommunalAttribute;
using QUARIMEX.Client.AppShell.Client;

namespace BRITEZA.RENRILIN.Client.Common
{
    /// <summary>
    /// 消息地雷设置网页窗口
    /// </summary>
    public class SetNewsMineForm : InvokeFormBase
    {
        public SetNewsMineForm()
            : base("消息地雷", new Size(600, 450), PublicVar.NewsMineUrl, true, false, false)
        {
        }
    }
}
