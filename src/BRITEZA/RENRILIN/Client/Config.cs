namespace BRITEZA.RENRILIN.Client
{
    /// <summary>
    /// 界面文字
    /// </summary>
    public static class Config
    {
        public static string ApplicationName = "大视野决策终端";
        public static string Login = "正在登陆...";
        public static string LoginFormCfgFindPwd = "找回密码";
        public static string LoginFormCfgLoginStartUserMsgError = "用户名或密码错误！";
        public static string LoginFormCfgLoginStartLinkError = "无法连接服务器，请检查网络！";
    }
}
