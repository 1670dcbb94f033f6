using System.Drawing;
using CommunalAttribute;
using QUARIMEX.Client.AppShell.Client;

namespace BRITEZA.RENRILIN.Client.Common
{
    /// <summary>
    /// 价格预警设置网页窗口
    /// </summary>
    public class AlarmSetForm : InvokeFormBase
    {
        public AlarmSetForm()
            : base("价格预警", new Size(600, 450), PublicVar.AlarmSetUrl, true, false, false)
        {
        }
    }
}
