namespace SPaie
{
    partial class frmChoix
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
            this.DGChoix = new System.Windows.Forms.DataGridView();
            this.btnChoisir = new System.Windows.Forms.Button();
            this.btnNouveau = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.DGChoix)).BeginInit();
            this.SuspendLayout();
            // 
            // DGChoix
            // 
            this.DGChoix.AllowUserToAddRows = false;
            this.DGChoix.AllowUserToDeleteRows = false;
            this.DGChoix.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.DGChoix.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGChoix.Location = new System.Drawing.Point(12, 12);
            this.DGChoix.MultiSelect = false;
            this.DGChoix.Name = "DGChoix";
            this.DGChoix.ReadOnly = true;
            this.DGChoix.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DGChoix.Size = new System.Drawing.Size(460, 300);
            this.DGChoix.TabIndex = 0;
            this.DGChoix.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGChoix_CellDoubleClick);
            // 
            // btnChoisir
            // 
            this.btnChoisir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnChoisir.Location = new System.Drawing.Point(372, 320);
            this.btnChoisir.Name = "btnChoisir";
            this.btnChoisir.Size = new System.Drawing.Size(100, 30);
            this.btnChoisir.TabIndex = 1;
            this.btnChoisir.Text = "Choisir";
            this.btnChoisir.Click += new System.EventHandler(this.btnChoisir_Click);
            // 
            // btnNouveau
            // 
            this.btnNouveau.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnNouveau.Location = new System.Drawing.Point(12, 320);
            this.btnNouveau.Name = "btnNouveau";
            this.btnNouveau.Size = new System.Drawing.Size(100, 30);
            this.btnNouveau.TabIndex = 2;
            this.btnNouveau.Text = "Nouveau";
            // 
            // frmChoix
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 361);
            this.Controls.Add(this.btnNouveau);
            this.Controls.Add(this.btnChoisir);
            this.Controls.Add(this.DGChoix);
            this.MinimizeBox = false;
            this.Name = "frmChoix";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Choix";
            this.Load += new System.EventHandler(this.frmChoix_Load);
            ((System.ComponentModel.ISupportInitialize)(this.DGChoix)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.DataGridView DGChoix;
        private System.Windows.Forms.Button btnChoisir;
        public System.Windows.Forms.Button btnNouveau;
    }
}
