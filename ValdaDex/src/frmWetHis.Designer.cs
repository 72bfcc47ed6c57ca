namespace ValdaDex
{
    partial class frmWetHis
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
            this.dgvWet = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvWet)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvWet
            // 
            this.dgvWet.AllowUserToAddRows = false;
            this.dgvWet.AllowUserToDeleteRows = false;
            this.dgvWet.BackgroundColor = System.Drawing.Color.White;
            this.dgvWet.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvWet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvWet.Location = new System.Drawing.Point(0, 0);
            this.dgvWet.MultiSelect = false;
            this.dgvWet.Name = "dgvWet";
            this.dgvWet.ReadOnly = true;
            this.dgvWet.RowTemplate.Height = 23;
            this.dgvWet.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvWet.Size = new System.Drawing.Size(784, 462);
            this.dgvWet.TabIndex = 1;
            // 
            // frmWetHis
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 462);
            this.Controls.Add(this.dgvWet);
            this.Name = "frmWetHis";
            this.Text = "过磅记录";
            this.Load += new System.EventHandler(this.frmWetHis_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvWet)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.DataGridView dgvWet;
    }
}
