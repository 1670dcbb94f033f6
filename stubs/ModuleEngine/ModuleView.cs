// Stand-in for the quote and chart module engine that the client hands module commands to
// (quote lists, rankings, charts). That engine is outside code that can't be had here: this view
// only parses the command "<module> <n>.<Key>=<Value>;..." and shows the module's name and each
// parameter on its own line in the main window's work area.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ModuleEngine
{
    public class ModuleView : Panel
    {
        private readonly Label title = new Label();
        private readonly Label parameters = new Label();

        public string ModuleName { get; private set; }
        public List<KeyValuePair<string, string>> Parameters { get; private set; }

        public ModuleView()
        {
            BackColor = Color.Black;
            title.ForeColor = Color.Yellow;
            title.Font = new Font("宋体", 16f, FontStyle.Bold);
            title.Dock = DockStyle.Top;
            title.Height = 40;
            parameters.ForeColor = Color.White;
            parameters.Dock = DockStyle.Fill;
            Controls.Add(parameters);
            Controls.Add(title);
        }

        /// <summary>
        /// Opens the module named by the command with its parameters.
        /// </summary>
        public void Open(string command)
        {
            int space = command.IndexOf(' ');
            ModuleName = space < 0 ? command : command.Substring(0, space);
            Parameters = new List<KeyValuePair<string, string>>();
            string text = "";
            if (space >= 0)
            {
                foreach (string pair in command.Substring(space + 1).Split(';'))
                {
                    int equals = pair.IndexOf('=');
                    if (equals > 0)
                    {
                        Parameters.Add(new KeyValuePair<string, string>(pair.Substring(0, equals), pair.Substring(equals + 1)));
                        text += pair.Substring(0, equals) + " = " + pair.Substring(equals + 1) + "\n";
                    }
                }
            }
            title.Text = ModuleName;
            parameters.Text = text;
            Visible = true;
            BringToFront();
        }
    }
}
