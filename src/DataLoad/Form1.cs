using System;
using System.Drawing;
using System.IO;
using System.Net;
using System.Windows.Forms;
using BRITEZA.RENRILIN.Client;
using CommunalAttribute;

namespace DataLoad
{
    /// <summary>
    /// 盘后数据下载：从服务器下载当日数据文件到程序旁的 data 目录
    /// </summary>
    public class Form1 : Form
    {
        private Label lblMsg;
        private Button btnDownload;
        private ProgressFrm progressFrm;

        public Form1()
        {
            lblMsg = new Label();
            btnDownload = new Button();
            lblMsg.Location = new Point(20, 20);
            lblMsg.Size = new Size(360, 40);
            lblMsg.Text = "下载当日盘后数据到 data 目录。";
            btnDownload.Location = new Point(150, 70);
            btnDownload.Size = new Size(90, 25);
            btnDownload.Text = "开始下载";
            btnDownload.Click += delegate { Download(); };
            ClientSize = new Size(400, 110);
            Controls.Add(lblMsg);
            Controls.Add(btnDownload);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "盘后数据下载";
        }

        public void Download()
        {
            btnDownload.Enabled = false;
            string dir = Path.Combine(PluginAssistant.AppPath, "data");
            Directory.CreateDirectory(dir);
            string date = DateTime.Today.ToString("yyyyMMdd");
            string file = Path.Combine(dir, date + ".txt");
            progressFrm = new ProgressFrm();
            progressFrm.Owner = this;
            progressFrm.SetProgress(0);
            progressFrm.Show();
            WebClient client = new WebClient();
            client.DownloadProgressChanged += delegate(object sender, DownloadProgressChangedEventArgs e)
            {
                progressFrm.SetProgress(e.ProgressPercentage);
            };
            client.DownloadFileCompleted += delegate(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
            {
                if (e.Error == null)
                {
                    progressFrm.SetProgress(100);
                    lblMsg.Text = "下载完成：" + file;
                }
                else
                {
                    File.Delete(file);
                    progressFrm.Close();
                    lblMsg.Text = "无法连接服务器，下载失败。";
                }
                btnDownload.Enabled = true;
                client.Dispose();
            };
            client.DownloadFileAsync(new Uri(PublicVar.DataUrl + "?date=" + date), file);
        }
    }
}
