/*
 * Defines a small form that stays hidden when constructed and whose single label shows a
 * percentage. A caller shows it, at which point it centers itself on screen, and updates the text
 * through SetProgress.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BRITEZA.RENRILIN.Client
{
    public class ProgressFrm : Form
    {
        private IContainer components;

        private Label label1;

        public ProgressFrm()
        {

            InitializeComponent();
            this.Visible = false;


        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new Point(170, 120);
            this.label1.Name = "label1";
            this.label1.Size = new Size(41, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "label1";
            this.BackgroundImageLayout = ImageLayout.Zoom;
            this.ClientSize = new Size(382, 255);
            this.Controls.Add(this.label1);
            this.Name = "ProgressFrm";
            this.Text = "ProgressFrm";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        protected override void  OnLoad(EventArgs e)
        {
 	        base.OnLoad(e);
            this.CenterToScreen();
        }

        public void SetProgress(int percent)
        {

            // For example 42 becomes "42%"; the value is not clamped.
            this.label1.Text = string.Format("{0}%", percent);

        }
    }
}
