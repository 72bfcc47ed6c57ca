namespace ValdaDex
{
    partial class frmPictures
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
            this.pBHead1 = new System.Windows.Forms.PictureBox();
            this.pBBack1 = new System.Windows.Forms.PictureBox();
            this.pBHead2 = new System.Windows.Forms.PictureBox();
            this.pBBack2 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pBHead1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBBack1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBHead2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBBack2)).BeginInit();
            this.SuspendLayout();
            // 
            // pBHead1
            // 
            this.pBHead1.Location = new System.Drawing.Point(1, 2);
            this.pBHead1.Name = "pBHead1";
            this.pBHead1.Size = new System.Drawing.Size(250, 250);
            this.pBHead1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pBHead1.TabIndex = 0;
            this.pBHead1.TabStop = false;
            // 
            // pBBack1
            // 
            this.pBBack1.Location = new System.Drawing.Point(255, 2);
            this.pBBack1.Name = "pBBack1";
            this.pBBack1.Size = new System.Drawing.Size(250, 250);
            this.pBBack1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pBBack1.TabIndex = 1;
            this.pBBack1.TabStop = false;
            // 
            // pBHead2
            // 
            this.pBHead2.Location = new System.Drawing.Point(2, 256);
            this.pBHead2.Name = "pBHead2";
            this.pBHead2.Size = new System.Drawing.Size(250, 250);
            this.pBHead2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pBHead2.TabIndex = 2;
            this.pBHead2.TabStop = false;
            // 
            // pBBack2
            // 
            this.pBBack2.Location = new System.Drawing.Point(256, 257);
            this.pBBack2.Name = "pBBack2";
            this.pBBack2.Size = new System.Drawing.Size(250, 250);
            this.pBBack2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pBBack2.TabIndex = 3;
            this.pBBack2.TabStop = false;
            // 
            // frmPictures
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(508, 509);
            this.Controls.Add(this.pBBack2);
            this.Controls.Add(this.pBHead2);
            this.Controls.Add(this.pBBack1);
            this.Controls.Add(this.pBHead1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPictures";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "称重图片";
            this.Load += new System.EventHandler(this.frmPictures_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pBHead1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBBack1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBHead2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBBack2)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.PictureBox pBHead1;
        private System.Windows.Forms.PictureBox pBBack1;
        private System.Windows.Forms.PictureBox pBHead2;
        private System.Windows.Forms.PictureBox pBBack2;
    }
}
