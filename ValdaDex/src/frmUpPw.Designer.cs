namespace ValdaDex
{
    partial class frmUpPw
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblOldPw = new System.Windows.Forms.Label();
            this.txtOldPw = new System.Windows.Forms.TextBox();
            this.lblNewPw = new System.Windows.Forms.Label();
            this.txtNewPw = new System.Windows.Forms.TextBox();
            this.lblNewPw2 = new System.Windows.Forms.Label();
            this.txtNewPw2 = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblOldPw
            // 
            this.lblOldPw.AutoSize = true;
            this.lblOldPw.Location = new System.Drawing.Point(30, 28);
            this.lblOldPw.Name = "lblOldPw";
            this.lblOldPw.Text = "原 密 码：";
            // 
            // txtOldPw
            // 
            this.txtOldPw.Location = new System.Drawing.Point(110, 25);
            this.txtOldPw.Name = "txtOldPw";
            this.txtOldPw.PasswordChar = '*';
            this.txtOldPw.Size = new System.Drawing.Size(150, 21);
            this.txtOldPw.TabIndex = 0;
            // 
            // lblNewPw
            // 
            this.lblNewPw.AutoSize = true;
            this.lblNewPw.Location = new System.Drawing.Point(30, 63);
            this.lblNewPw.Name = "lblNewPw";
            this.lblNewPw.Text = "新 密 码：";
            // 
            // txtNewPw
            // 
            this.txtNewPw.Location = new System.Drawing.Point(110, 60);
            this.txtNewPw.Name = "txtNewPw";
            this.txtNewPw.PasswordChar = '*';
            this.txtNewPw.Size = new System.Drawing.Size(150, 21);
            this.txtNewPw.TabIndex = 1;
            // 
            // lblNewPw2
            // 
            this.lblNewPw2.AutoSize = true;
            this.lblNewPw2.Location = new System.Drawing.Point(30, 98);
            this.lblNewPw2.Name = "lblNewPw2";
            this.lblNewPw2.Text = "确认密码：";
            // 
            // txtNewPw2
            // 
            this.txtNewPw2.Location = new System.Drawing.Point(110, 95);
            this.txtNewPw2.Name = "txtNewPw2";
            this.txtNewPw2.PasswordChar = '*';
            this.txtNewPw2.Size = new System.Drawing.Size(150, 21);
            this.txtNewPw2.TabIndex = 2;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(70, 140);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(66, 23);
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "确　定";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(170, 140);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(66, 23);
            this.btnExit.TabIndex = 4;
            this.btnExit.Text = "取　消";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // frmUpPw
            // 
            this.AcceptButton = this.btnSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(300, 185);
            this.Controls.Add(this.lblOldPw);
            this.Controls.Add(this.txtOldPw);
            this.Controls.Add(this.lblNewPw);
            this.Controls.Add(this.txtNewPw);
            this.Controls.Add(this.lblNewPw2);
            this.Controls.Add(this.txtNewPw2);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnExit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmUpPw";
            this.Text = "修改密码";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblOldPw;
        private System.Windows.Forms.TextBox txtOldPw;
        private System.Windows.Forms.Label lblNewPw;
        private System.Windows.Forms.TextBox txtNewPw;
        private System.Windows.Forms.Label lblNewPw2;
        private System.Windows.Forms.TextBox txtNewPw2;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnExit;
    }
}
