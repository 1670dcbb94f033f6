/*
 * Shows the login window, checks a user name and password against a web endpoint, and hands
 * control to subscribers of EventLoginHandler once login succeeds or the user enters directly. The
 * constructor wires every handler, restores saved credentials and fades the form in. Login()
 * validates input, calls the two-argument Login for the network step, then saves credentials and
 * raises the event. After the event fires, a 50-second timer waits for MainForm to report
 * "complete". If that report never arrives the timer restarts the shell with "logout" and exits.
 * Closing the form before completion ends the process.
 */
using BRITEZA.RENRILIN.Client;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using AldeNo;
using QUARIMEX.Client.AppShell.UserControls;
using CommunalAttribute;

namespace QUARIMEX.Client.AppShell.Client
{
    public class LoginForm : BaseFormSink
    {
        /// <summary>
        /// Win32 message and hit-test codes. SC_MOVE + HTCAPTION (0xF012) is sent by the pelTop
        /// drag handler so that dragging the top strip moves the window like a title bar.
        /// </summary>
        public const int WM_SYSCOMMAND = 0x0112;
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
        private DelegateLoginSuccessArgs loginSuccessHandler;
        public Timer timerLoginStart;
        private Timer timerDisplay;
        /// <summary>
        /// Opacity accumulator for the fade-in; it grows by 0.5 on each timerDisplay tick.
        /// </summary>
        private double display;
        private int loginTimer;
        private bool isLoginInjunctive;
        /// <summary>
        /// Set to 1 only when MainForm reports "complete"; OnFormClosing reads it to decide whether
        /// closing should end the application.
        /// </summary>
        private int loginCompleted;
        /// <summary>
        /// Set to 1 when the login request gets no response or "linkerror", which selects the
        /// link-error message instead of the bad-credentials one.
        /// </summary>
        private int loginState;
        private IContainer components;
        private ButtonCloseControl buttonCloseControl;
        private Label lblLoginMsg;
        public ButtonT btnLogin;
        public ButtonT btnLoginDirectness;
        private Label label2;
        private Label label3;
        private TextBoxT tbxUser;
        private TextBoxT tbxPwd;
        private LinkLabel linkbtnRegister;
        private LinkLabel linkbtnFindPwd;
        private CheckBoxT cbkSavePwd;
        private Panel pelTop;
        private Panel panel1;
        private Panel pelMostly;

        public delegate void DelegateLoginSuccessArgs();

        [DllImport("user32.dll", EntryPoint = "ReleaseCapture")]
        public static extern bool ReleaseCapture();

        [DllImport("user32.dll", EntryPoint = "SendMessage")]
        public static extern bool SendMessage(IntPtr hwnd, int wMsg, int wParam, int lParam);

        /// <summary>
        /// Subscriptions are made under a lock on the form, so the delegate field is updated one
        /// subscriber at a time.
        /// </summary>
        public event DelegateLoginSuccessArgs EventLoginHandler
        {
            add { lock (this) { loginSuccessHandler += value; } }
            remove { lock (this) { loginSuccessHandler -= value; } }
        }

        public LoginForm()
        {
            timerLoginStart = new Timer();
            timerDisplay = new Timer();
            InitializeComponent();
            // sysVersion comes from the base class; when it is below 6 the window is drawn without
            // a border.
            if (sysVersion < 6)
            {
                FormBorderStyle = FormBorderStyle.None;
            }
            Text = Config.ApplicationName;
            lblLoginMsg.Text = null;
            buttonCloseControl = new ButtonCloseControl("login");
            buttonCloseControl.BackColor = Color.Transparent;
            buttonCloseControl.Location = new Point(436, 3);
            buttonCloseControl.Name = "buttonCloseControl";
            buttonCloseControl.Size = new Size(23, 16);
            pelTop.Controls.Add(buttonCloseControl);
            // Deadline armed by EventLoginHandlerFunc: if no "complete" arrives within the
            // interval, the user is told the connection timed out, the shell is relaunched with
            // "logout", and this process exits.
            timerLoginStart.Tick +=
                delegate(object sender, EventArgs e)
                {
                    loginTimer = 0;
                    timerLoginStart.Enabled = false;
                    MessageBox.Show("抱歉！连接网络超时，请重新连接。");
                    System.Diagnostics.Process.Start(System.IO.Path.Combine(Application.StartupPath, "QUARIMEX.Client.AppShell.exe"), "logout");
                    Environment.Exit(0);
                };
            // 50000 ms, so 50 seconds.
            timerLoginStart.Interval = 50000;
            tbxUser.Text = PluginAssistant.GetCfgValue("user");
            // The password is restored only when isSave was stored as "true". The box is then
            // unchecked again if the decrypted password came back empty.
            if (PluginAssistant.GetCfgValue("isSave").Equals("true"))
            {
                tbxPwd.Text = AES.Decrypt(PluginAssistant.GetCfgValue("pwd"));
                cbkSavePwd.Checked = true;
            }
            if (tbxPwd.TextLength == 0)
            {
                cbkSavePwd.Checked = false;
            }
            btnLogin.MouseUp +=
                delegate(object sender, MouseEventArgs e)
                {
                    Login();
                };
            // "Enter directly" skips the credential check: it locks the inputs and raises the
            // success event at once.
            btnLoginDirectness.MouseUp +=
                delegate(object sender, MouseEventArgs e)
                {
                    loginState = 0;
                    isLoginInjunctive = true;
                    InjunctiveControls(false);
                    EventLoginHandlerFunc();
                };
            // MainForm reports progress text here, and it is shown in the message label.
            // "complete" cancels the timeout, marks login finished so OnFormClosing will not exit,
            // and closes this form.
            MainForm.EventLoginStartHandler +=
                delegate(string start)
                {
                    lblLoginMsg.Text = start;
                    if (start.Equals("complete"))
                    {
                        timerLoginStart.Enabled = false;
                        loginCompleted = 1;
                        Close();
                    }
                };
            // Releasing mouse capture and sending SC_MOVE + HTCAPTION starts a system window move,
            // so pelTop acts as the drag handle.
            pelTop.MouseDown +=
                delegate(object sender, MouseEventArgs e)
                {
                    ReleaseCapture();
                    SendMessage(Handle, WM_SYSCOMMAND, SC_MOVE + HTCAPTION, 0);
                };
            // KeyPreview is turned on in InitializeComponent, so Enter triggers a login even while
            // a child control has focus.
            KeyUp +=
                delegate(object sender, KeyEventArgs e)
                {
                    if (e.KeyCode == Keys.Return)
                    {
                        Login();
                    }
                };
            // The register mode falls back to "0" when reading the setting throws, returns null or
            // returns an empty string. The value is appended to the register URL as "?rm=".
            string mode = "0";
            try
            {
                mode = PluginAssistant.GetCfgValue("registerMode");
            }
            catch
            {
                mode = "0";
            }
            if (mode == null || mode == "")
            {
                mode = "0";
            }
            linkbtnRegister.Click += (object sender, EventArgs e) =>
            {
                System.Diagnostics.Process.Start("IEXPLORE.EXE", CommunalAttribute.PublicVar.LoginFormRegisterUrl + "?rm=" + mode);
            };
            linkbtnFindPwd.Click += (object sender, EventArgs e) =>
            {
                new InvokeFormBase(Config.LoginFormCfgFindPwd, new Size(682, 548), PublicVar.FindPwdUrl, true, true, false);
            };
            buttonCloseControl.Event_CloseHandler += () =>
            {
                Environment.Exit(0);
            };
            // The form is shown fully transparent and then faded in. With 20 ms ticks and steps of
            // 0.5, opacity goes 0 → 0.5 → 1.0, and the third tick sees full opacity and stops the
            // timer.
            Opacity = 0;
            Show();
            btnLogin.Focus();
            timerDisplay.Tick +=
                delegate(object sender, EventArgs e)
                {
                    if (Opacity >= 1)
                    {
                        timerDisplay.Enabled = false;
                    }
                    Opacity = display += 0.5;
                };
            timerDisplay.Interval = 20;
            timerDisplay.Enabled = true;
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            // Any close before MainForm's "complete", including the user closing the window,
            // terminates the process.
            if (loginCompleted == 0)
            {
                Environment.Exit(0);
            }
        }

        /// <summary>
        /// Validates the inputs in order (user name first, then password). It then locks the
        /// controls during the request. On success it stores the user name and either the encrypted
        /// password or empty values, depending on the checkbox, before raising the success event.
        /// On failure it unlocks the controls and uses loginState to pick the message.
        /// </summary>
        private void Login()
        {
            // Reset so that a link error from an earlier attempt does not carry over into this
            // one.
            loginState = 0;
            if (tbxUser.TextLength == 0)
            {
                lblLoginMsg.Text = "请输入用户名！";
            }
            else
            {
                if (tbxPwd.TextLength == 0)
                {
                    lblLoginMsg.Text = "请输入密码！";
                }
                else
                {
                    InjunctiveControls(false);
                    if (Login(tbxUser.Text, tbxPwd.Text))
                    {
                        PluginAssistant.SetCfgValue("user", tbxUser.Text);
                        if (cbkSavePwd.Checked)
                        {
                            PluginAssistant.SetCfgValue("pwd", CommunalAttribute.AES.Encrypt(tbxPwd.Text));
                            PluginAssistant.SetCfgValue("isSave", "true");
                        }
                        else
                        {
                            PluginAssistant.SetCfgValue("pwd", "");
                            PluginAssistant.SetCfgValue("isSave", "false");
                        }
                        EventLoginHandlerFunc();
                    }
                    else
                    {
                        InjunctiveControls(true);
                        if (loginState != 1)
                        {
                            lblLoginMsg.Text = Config.LoginFormCfgLoginStartUserMsgError;
                        }
                        else
                        {
                            lblLoginMsg.Text = Config.LoginFormCfgLoginStartLinkError;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sends the escaped credentials as query parameters and parses a comma-separated reply. A
        /// first field of "1" means success, and the second field is decrypted and re-encoded into
        /// PublicVar.SafeKey as "?sk=&lt;value&gt;". A null or "linkerror" reply sets loginState to
        /// 1; any other first field returns false with loginState left at 0.
        /// </summary>
        private bool Login(string user, string pwd)
        {
            lblLoginMsg.Text = Config.Login;
            // Pumps pending messages so the "logging in" text is painted before the blocking web
            // request starts.
            Application.DoEvents();
            string response = PublicFunc.WebRequestFunc(PublicVar.LoginUrl + "?username=" + Uri.EscapeDataString(user) + "&password=" + Uri.EscapeDataString(pwd));
            if (response == null || response == "linkerror")
            {
                loginState = 1;
                return false;
            }
            string[] fields = null;
            try
            {
                fields = response.Split(new char[] { ',' });
            }
            catch (Exception exception)
            {
                PluginAssistant.WriteErrorLog(exception.ToString(), "LoginEx.txt");
                MessageBox.Show("登陆失败！");
                return false;
            }
            if (!fields[0].Equals("1"))
            {
                return false;
            }
            else
            {
                PublicVar.SafeKey = "?sk=" + AES.AESToUrlcode(AES.Decrypt(fields[1]));
                return true;
            }
        }

        /// <summary>
        /// The timeout is armed before subscribers run, so even a long startup in a handler is
        /// covered by the 50-second deadline.
        /// </summary>
        public void EventLoginHandlerFunc()
        {
            timerLoginStart.Enabled = true;
            this.loginSuccessHandler();
        }

        /// <summary>
        /// Enables or disables both buttons and both text boxes together; false locks them while a
        /// login is in progress.
        /// </summary>
        private void InjunctiveControls(bool isInjunctive)
        {
            if (!isInjunctive)
            {
                btnLogin.Enabled = btnLoginDirectness.Enabled = tbxUser.Enabled = tbxPwd.Enabled = false;
            }
            else
            {
                btnLogin.Enabled = btnLoginDirectness.Enabled = tbxUser.Enabled = tbxPwd.Enabled = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the fixed 459×280 layout: pelTop is the 22-pixel drag strip and holds the close
        /// button, and pelMostly holds the inputs. KeyPreview is set so the form's KeyUp sees keys
        /// typed into the child controls.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(LoginForm));
            lblLoginMsg = new Label();
            label2 = new Label();
            label3 = new Label();
            linkbtnRegister = new LinkLabel();
            linkbtnFindPwd = new LinkLabel();
            pelTop = new Panel();
            panel1 = new Panel();
            cbkSavePwd = new CheckBoxT();
            tbxPwd = new TextBoxT();
            tbxUser = new TextBoxT();
            btnLoginDirectness = new ButtonT();
            btnLogin = new ButtonT();
            pelMostly = new Panel();
            pelTop.SuspendLayout();
            pelMostly.SuspendLayout();
            SuspendLayout();
            lblLoginMsg.AutoSize = true;
            lblLoginMsg.BackColor = Color.Transparent;
            lblLoginMsg.ForeColor = Color.Orange;
            lblLoginMsg.Location = new Point(176, 208);
            lblLoginMsg.Name = "lblLoginMsg";
            lblLoginMsg.Size = new Size(161, 12);
            lblLoginMsg.TabIndex = 1;
            lblLoginMsg.Text = "正在登陆...               ";
            label2.AutoSize = true;
            label2.BackColor = Color.Transparent;
            label2.ForeColor = Color.White;
            label2.Location = new Point(54, 139);
            label2.Name = "label2";
            label2.Size = new Size(47, 12);
            label2.TabIndex = 3;
            label2.Text = "账 号：";
            label3.AutoSize = true;
            label3.BackColor = Color.Transparent;
            label3.ForeColor = Color.White;
            label3.Location = new Point(54, 172);
            label3.Name = "label3";
            label3.Size = new Size(47, 12);
            label3.TabIndex = 4;
            label3.Text = "密 码：";
            linkbtnRegister.AutoSize = true;
            linkbtnRegister.BackColor = Color.Transparent;
            linkbtnRegister.LinkColor = Color.FromArgb(255, 128, 0);
            linkbtnRegister.Location = new Point(360, 139);
            linkbtnRegister.Name = "linkbtnRegister";
            linkbtnRegister.Size = new Size(53, 12);
            linkbtnRegister.TabIndex = 7;
            linkbtnRegister.TabStop = true;
            linkbtnRegister.Text = "免费注册";
            linkbtnFindPwd.AutoSize = true;
            linkbtnFindPwd.BackColor = Color.Transparent;
            linkbtnFindPwd.LinkColor = Color.FromArgb(255, 128, 0);
            linkbtnFindPwd.Location = new Point(359, 172);
            linkbtnFindPwd.Name = "linkbtnFindPwd";
            linkbtnFindPwd.Size = new Size(53, 12);
            linkbtnFindPwd.TabIndex = 8;
            linkbtnFindPwd.TabStop = true;
            linkbtnFindPwd.Text = "忘记密码";
            pelTop.BackgroundImage = (Image)resources.GetObject("pelTop.BackgroundImage");
            pelTop.Controls.Add(panel1);
            pelTop.Location = new Point(0, 0);
            pelTop.Name = "pelTop";
            pelTop.Size = new Size(459, 22);
            pelTop.TabIndex = 11;
            panel1.Location = new Point(1, 21);
            panel1.Name = "panel1";
            panel1.Size = new Size(456, 259);
            panel1.TabIndex = 0;
            cbkSavePwd.BackColor = Color.Transparent;
            cbkSavePwd.BorderColor = Color.Brown;
            cbkSavePwd.ForeColor = Color.White;
            cbkSavePwd.Location = new Point(100, 202);
            cbkSavePwd.Name = "cbkSavePwd";
            cbkSavePwd.Size = new Size(68, 25);
            cbkSavePwd.TabIndex = 9;
            cbkSavePwd.Text = "保存密码";
            cbkSavePwd.UseVisualStyleBackColor = false;
            tbxPwd.BorderColor = Color.FromArgb(120, 120, 120);
            tbxPwd.BorderColorFocused = Color.Maroon;
            tbxPwd.BorderColorOver = Color.FromArgb(120, 120, 120);
            tbxPwd.Location = new Point(100, 168);
            tbxPwd.Name = "tbxPwd";
            tbxPwd.PasswordChar = '*';
            tbxPwd.Size = new Size(173, 21);
            tbxPwd.TabIndex = 6;
            tbxUser.BorderColor = Color.FromArgb(120, 120, 120);
            tbxUser.BorderColorFocused = Color.Maroon;
            tbxUser.BorderColorOver = Color.FromArgb(120, 120, 120);
            tbxUser.Location = new Point(100, 134);
            tbxUser.Name = "tbxUser";
            tbxUser.Size = new Size(173, 21);
            tbxUser.TabIndex = 5;
            btnLoginDirectness.BackColor = Color.Yellow;
            btnLoginDirectness.Font = new Font("宋体", 9f);
            btnLoginDirectness.ForeColor = Color.Black;
            btnLoginDirectness.GlowColor = Color.Red;
            btnLoginDirectness.InnerBorderColor = Color.Transparent;
            btnLoginDirectness.Location = new Point(279, 166);
            btnLoginDirectness.Name = "btnLoginDirectness";
            btnLoginDirectness.OuterBorderColor = Color.Transparent;
            btnLoginDirectness.ShineColor = Color.Yellow;
            btnLoginDirectness.Size = new Size(75, 23);
            btnLoginDirectness.TabIndex = 2;
            btnLoginDirectness.Text = "直接进入";
            btnLogin.BackColor = Color.Yellow;
            btnLogin.Font = new Font("宋体", 9f);
            btnLogin.ForeColor = Color.Black;
            btnLogin.GlowColor = Color.Red;
            btnLogin.InnerBorderColor = Color.Transparent;
            btnLogin.Location = new Point(279, 134);
            btnLogin.Name = "btnLogin";
            btnLogin.OuterBorderColor = Color.Transparent;
            btnLogin.ShineColor = Color.Yellow;
            btnLogin.Size = new Size(75, 23);
            btnLogin.TabIndex = 0;
            btnLogin.Text = "登陆";
            pelMostly.BackgroundImage = (Image)resources.GetObject("pelMostly.BackgroundImage");
            pelMostly.BackgroundImageLayout = ImageLayout.None;
            pelMostly.Controls.Add(cbkSavePwd);
            pelMostly.Controls.Add(linkbtnFindPwd);
            pelMostly.Controls.Add(linkbtnRegister);
            pelMostly.Controls.Add(tbxPwd);
            pelMostly.Controls.Add(tbxUser);
            pelMostly.Controls.Add(label3);
            pelMostly.Controls.Add(label2);
            pelMostly.Controls.Add(btnLoginDirectness);
            pelMostly.Controls.Add(lblLoginMsg);
            pelMostly.Controls.Add(btnLogin);
            pelMostly.Location = new Point(0, 21);
            pelMostly.Name = "pelMostly";
            pelMostly.Size = new Size(460, 259);
            pelMostly.TabIndex = 12;
            AutoScaleDimensions = new SizeF(6f, 12f);
            AutoScaleMode = AutoScaleMode.Font;
            BackgroundImageLayout = ImageLayout.None;
            ClientSize = new Size(459, 280);
            Controls.Add(pelMostly);
            Controls.Add(pelTop);
            DoubleBuffered = true;
            Icon = (Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            Name = "LoginForm";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "LoginForm";
            pelTop.ResumeLayout(false);
            pelMostly.ResumeLayout(false);
            pelMostly.PerformLayout();
            ResumeLayout(false);
        }
    }
}
