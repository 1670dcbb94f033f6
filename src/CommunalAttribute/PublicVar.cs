using BRITEZA.RENRILIN.Client;

namespace CommunalAttribute
{
    /// <summary>
    /// 公共变量：运行状态与各网页地址，地址都由配置文件中的服务器地址拼成
    /// </summary>
    public static class PublicVar
    {
        /// <summary>
        /// 网页请求暂停滚动等触发
        /// </summary>
        public static bool isStop;

        /// <summary>
        /// 用户手动检查更新时为 true
        /// </summary>
        public static bool isAutoCheckVersion;

        /// <summary>
        /// 登陆后的会话密钥，形如 ?sk=...
        /// </summary>
        public static string SafeKey;

        /// <summary>
        /// 服务器地址，以 / 结尾
        /// </summary>
        public static string ServerUrl
        {
            get { return PluginAssistant.GetCfgValue("server"); }
        }

        public static string LoginUrl { get { return ServerUrl + "login"; } }
        public static string LoginFormRegisterUrl { get { return ServerUrl + "register"; } }
        public static string FindPwdUrl { get { return ServerUrl + "findpwd"; } }
        public static string HelpUrl { get { return ServerUrl + "help"; } }
        public static string TjcfIndexUrl { get { return ServerUrl; } }
        public static string IndexDefaultUrl { get { return ServerUrl + "default"; } }
        public static string InstantMsgUrl { get { return ServerUrl + "instantmsg"; } }
        public static string OnlineServiceUrl { get { return ServerUrl + "onlineservice"; } }
        public static string NewsMineUrl { get { return ServerUrl + "newsmine"; } }
        public static string AlarmSetUrl { get { return ServerUrl + "alarmset"; } }
        public static string VersionUrl { get { return ServerUrl + "version"; } }
        public static string DataUrl { get { return ServerUrl + "data"; } }
    }
}
