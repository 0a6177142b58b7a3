namespace VisualDebugTool
{
    partial class Frm_tips
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.lbl_rest_time = new System.Windows.Forms.Label();
            this.tb_msg = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(222, 137);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(82, 15);
            this.label1.TabIndex = 0;
            this.label1.Text = "剩余时间：";
            // 
            // lbl_rest_time
            // 
            this.lbl_rest_time.AutoSize = true;
            this.lbl_rest_time.Location = new System.Drawing.Point(311, 137);
            this.lbl_rest_time.Name = "lbl_rest_time";
            this.lbl_rest_time.Size = new System.Drawing.Size(31, 15);
            this.lbl_rest_time.TabIndex = 1;
            this.lbl_rest_time.Text = "--s";
            // 
            // tb_msg
            // 
            this.tb_msg.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tb_msg.Location = new System.Drawing.Point(6, 10);
            this.tb_msg.Margin = new System.Windows.Forms.Padding(10);
            this.tb_msg.Multiline = true;
            this.tb_msg.Name = "tb_msg";
            this.tb_msg.ReadOnly = true;
            this.tb_msg.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tb_msg.Size = new System.Drawing.Size(343, 116);
            this.tb_msg.TabIndex = 2;
            this.tb_msg.MouseLeave += new System.EventHandler(this.tb_msg_MouseLeave);
            this.tb_msg.MouseHover += new System.EventHandler(this.tb_msg_MouseHover);
            // 
            // Frm_tips
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(361, 164);
            this.Controls.Add(this.tb_msg);
            this.Controls.Add(this.lbl_rest_time);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_tips";
            this.Text = "Frm_tips";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_tips_FormClosing);
            this.Load += new System.EventHandler(this.Frm_tips_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lbl_rest_time;
        private System.Windows.Forms.TextBox tb_msg;
    }
}
