namespace ValdaDex
{
    partial class frmTareHis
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
            this.dgvTare = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTare)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvTare
            // 
            this.dgvTare.AllowUserToAddRows = false;
            this.dgvTare.AllowUserToDeleteRows = false;
            this.dgvTare.BackgroundColor = System.Drawing.Color.White;
            this.dgvTare.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTare.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvTare.Location = new System.Drawing.Point(0, 0);
            this.dgvTare.MultiSelect = false;
            this.dgvTare.Name = "dgvTare";
            this.dgvTare.ReadOnly = true;
            this.dgvTare.RowTemplate.Height = 23;
            this.dgvTare.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvTare.Size = new System.Drawing.Size(784, 462);
            this.dgvTare.TabIndex = 1;
            // 
            // frmTareHis
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 462);
            this.Controls.Add(this.dgvTare);
            this.Name = "frmTareHis";
            this.Text = "皮重记录";
            this.Load += new System.EventHandler(this.frmTareHis_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvTare)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.DataGridView dgvTare;
    }
}
