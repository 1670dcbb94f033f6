namespace GaldaTra.Menu
{
    partial class BottomMenuControl
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.LinkLabel linkInstantMsg;
        private System.Windows.Forms.LinkLabel linkOnlineMsg;
        private System.Windows.Forms.Panel panel5;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BottomMenuControl));
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.linkInstantMsg = new System.Windows.Forms.LinkLabel();
            this.linkOnlineMsg = new System.Windows.Forms.LinkLabel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panel1.Location = new System.Drawing.Point(7, 6);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(135, 22);
            this.panel1.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panel2.Location = new System.Drawing.Point(144, 6);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(135, 22);
            this.panel2.TabIndex = 1;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Transparent;
            this.panel3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panel3.Location = new System.Drawing.Point(281, 6);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(135, 22);
            this.panel3.TabIndex = 1;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.Transparent;
            this.panel4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panel4.Location = new System.Drawing.Point(418, 6);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(135, 22);
            this.panel4.TabIndex = 1;
            // 
            // linkInstantMsg
            // 
            this.linkInstantMsg.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.linkInstantMsg.AutoSize = true;
            this.linkInstantMsg.BackColor = System.Drawing.Color.Transparent;
            this.linkInstantMsg.LinkColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.linkInstantMsg.Location = new System.Drawing.Point(916, 11);
            this.linkInstantMsg.Name = "linkInstantMsg";
            this.linkInstantMsg.Size = new System.Drawing.Size(41, 12);
            this.linkInstantMsg.TabIndex = 2;
            this.linkInstantMsg.TabStop = true;
            this.linkInstantMsg.Text = "小字报";
            // 
            // linkOnlineMsg
            // 
            this.linkOnlineMsg.ActiveLinkColor = System.Drawing.Color.HotPink;
            this.linkOnlineMsg.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.linkOnlineMsg.AutoSize = true;
            this.linkOnlineMsg.BackColor = System.Drawing.Color.Transparent;
            this.linkOnlineMsg.LinkColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.linkOnlineMsg.Location = new System.Drawing.Point(964, 11);
            this.linkOnlineMsg.Name = "linkOnlineMsg";
            this.linkOnlineMsg.Size = new System.Drawing.Size(53, 12);
            this.linkOnlineMsg.TabIndex = 3;
            this.linkOnlineMsg.TabStop = true;
            this.linkOnlineMsg.Text = "在线客服";
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.Transparent;
            this.panel5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panel5.Location = new System.Drawing.Point(555, 6);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(135, 22);
            this.panel5.TabIndex = 2;
            // 
            // BottomMenuControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.linkOnlineMsg);
            this.Controls.Add(this.linkInstantMsg);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "BottomMenuControl";
            this.Size = new System.Drawing.Size(1024, 31);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
