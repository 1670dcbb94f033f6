using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace BRITEZA.RENRILIN.Client
{
    /// <summary>
    /// 读写程序旁的配置文件 AppShell.cfg（每行 key=value），写错误日志
    /// </summary>
    public static class PluginAssistant
    {
        /// <summary>
        /// 程序所在目录
        /// </summary>
        internal static readonly string AppPath = Path.GetDirectoryName(typeof(PluginAssistant).Assembly.Location);
        private static readonly string CfgPath = Path.Combine(AppPath, "AppShell.cfg");

        /// <summary>
        /// 读取配置项，没有时返回空字符串
        /// </summary>
        public static string GetCfgValue(string key)
        {
            foreach (string line in ReadLines())
            {
                int i = line.IndexOf('=');
                if (i > 0 && line.Substring(0, i) == key)
                {
                    return line.Substring(i + 1);
                }
            }
            return "";
        }

        /// <summary>
        /// 写入配置项，保存到配置文件
        /// </summary>
        public static void SetCfgValue(string key, string value)
        {
            List<string> lines = ReadLines();
            int index = lines.FindIndex(line => line.StartsWith(key + "="));
            if (index < 0)
            {
                lines.Add(key + "=" + value);
            }
            else
            {
                lines[index] = key + "=" + value;
            }
            File.WriteAllLines(CfgPath, lines.ToArray(), Encoding.UTF8);
        }

        /// <summary>
        /// 在程序旁的 log 目录追加错误日志
        /// </summary>
        public static void WriteErrorLog(string text, string fileName)
        {
            string dir = Path.Combine(AppPath, "log");
            Directory.CreateDirectory(dir);
            File.AppendAllText(Path.Combine(dir, fileName), DateTime.Now + " " + text + Environment.NewLine, Encoding.UTF8);
        }

        private static List<string> ReadLines()
        {
            return File.Exists(CfgPath) ? new List<string>(File.ReadAllLines(CfgPath, Encoding.UTF8)) : new List<string>();
        }
    }
}
