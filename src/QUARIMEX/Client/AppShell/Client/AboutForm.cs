using System;
using System.Drawing;
using System.Windows.Forms;
using BRITEZA.RENRILIN.Client;
using QUARIMEX.Client.AppShell.UserControls;

namespace QUARIMEX.Client.AppShell.Client
{
    /// <summary>
    /// 关于窗口：程序名称与版本，创建时即显示
    /// </summary>
    public class AboutForm : BaseFormSink
    {
        private Label lblName;
        private Label lblVersion;
        private Button btnClose;

        public AboutForm()
        {
            lblName = new Label();
            lblVersion = new Label();
            btnClose = new Button();
            lblName.AutoSize = true;
            lblName.Font = new Font("宋体", 12f, FontStyle.Bold);
            lblName.Location = new Point(30, 30);
            lblName.Text = Config.ApplicationName;
            lblVersion.AutoSize = true;
            lblVersion.Location = new Point(30, 70);
            lblVersion.Text = "版本：" + typeof(AboutForm).Assembly.GetName().Version;
            btnClose.Location = new Point(200, 110);
            btnClose.Size = new Size(75, 23);
            btnClose.Text = "关闭";
            btnClose.Click += delegate { Close(); };
            ClientSize = new Size(300, 150);
            Controls.Add(lblName);
            Controls.Add(lblVersion);
            Controls.Add(btnClose);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "关于" + Config.ApplicationName;
            Show();
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
            SysMenuControl.aboutForm = null;
        }
    }
}
