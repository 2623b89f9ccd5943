namespace MivaTro {
    partial class mainForm {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            this.label1 = new System.Windows.Forms.Label();
            this.ipListBox = new System.Windows.Forms.CheckedListBox();
            this.allSelBtn = new System.Windows.Forms.Button();
            this.invSelBtn = new System.Windows.Forms.Button();
            this.delBtn = new System.Windows.Forms.Button();
            this.refrBtn = new System.Windows.Forms.Button();
            this.newVerLink = new System.Windows.Forms.LinkLabel();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(21, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(104, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "远程桌面IP记录:";
            // 
            // ipListBox
            // 
            this.ipListBox.CheckOnClick = true;
            this.ipListBox.FormattingEnabled = true;
            this.ipListBox.Location = new System.Drawing.Point(23, 38);
            this.ipListBox.Name = "ipListBox";
            this.ipListBox.Size = new System.Drawing.Size(245, 100);
            this.ipListBox.TabIndex = 1;
            // 
            // allSelBtn
            // 
            this.allSelBtn.Location = new System.Drawing.Point(23, 141);
            this.allSelBtn.Name = "allSelBtn";
            this.allSelBtn.Size = new System.Drawing.Size(42, 23);
            this.allSelBtn.TabIndex = 2;
            this.allSelBtn.Text = "全选";
            this.allSelBtn.UseVisualStyleBackColor = true;
            this.allSelBtn.Click += new System.EventHandler(this.allSelBtn_Click);
            // 
            // invSelBtn
            // 
            this.invSelBtn.Location = new System.Drawing.Point(73, 141);
            this.invSelBtn.Name = "invSelBtn";
            this.invSelBtn.Size = new System.Drawing.Size(42, 23);
            this.invSelBtn.TabIndex = 3;
            this.invSelBtn.Text = "反选";
            this.invSelBtn.UseVisualStyleBackColor = true;
            this.invSelBtn.Click += new System.EventHandler(this.invSelBtn_Click);
            // 
            // delBtn
            // 
            this.delBtn.ForeColor = System.Drawing.Color.DarkRed;
            this.delBtn.Location = new System.Drawing.Point(211, 141);
            this.delBtn.Name = "delBtn";
            this.delBtn.Size = new System.Drawing.Size(57, 23);
            this.delBtn.TabIndex = 4;
            this.delBtn.Text = "删 除";
            this.delBtn.UseVisualStyleBackColor = true;
            this.delBtn.Click += new System.EventHandler(this.delBtn_Click);
            // 
            // refrBtn
            // 
            this.refrBtn.Location = new System.Drawing.Point(138, 141);
            this.refrBtn.Name = "refrBtn";
            this.refrBtn.Size = new System.Drawing.Size(42, 23);
            this.refrBtn.TabIndex = 5;
            this.refrBtn.Text = "刷新";
            this.refrBtn.UseVisualStyleBackColor = true;
            this.refrBtn.Click += new System.EventHandler(this.refrBtn_Click);
            // 
            // newVerLink
            // 
            this.newVerLink.AutoSize = true;
            this.newVerLink.Location = new System.Drawing.Point(203, 19);
            this.newVerLink.Name = "newVerLink";
            this.newVerLink.Size = new System.Drawing.Size(65, 12);
            this.newVerLink.TabIndex = 6;
            this.newVerLink.TabStop = true;
            this.newVerLink.Text = "检查新版本";
            this.newVerLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.newVerLink_LinkClicked);
            // 
            // mainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 186);
            this.Controls.Add(this.newVerLink);
            this.Controls.Add(this.refrBtn);
            this.Controls.Add(this.delBtn);
            this.Controls.Add(this.invSelBtn);
            this.Controls.Add(this.allSelBtn);
            this.Controls.Add(this.ipListBox);
            this.Controls.Add(this.label1);
            this.Name = "mainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "远程桌面IP记录清理 V1.0   示例软件出品";
            this.Load += new System.EventHandler(this.mainForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;        
        private System.Windows.Forms.CheckedListBox ipListBox;
        private System.Windows.Forms.Button allSelBtn;
        private System.Windows.Forms.Button invSelBtn;
        private System.Windows.Forms.Button delBtn;
        private System.Windows.Forms.Button refrBtn;
        private System.Windows.Forms.LinkLabel newVerLink;
    }
}
