namespace SPaie.minFichePaieFr
{
    partial class frmListeEmployeMiniFr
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
            this.btnEnregistrer = new System.Windows.Forms.Button();
            this.btnNouveau = new System.Windows.Forms.Button();
            this.DGEmploye = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.DGEmploye)).BeginInit();
            this.SuspendLayout();
            // 
            // btnEnregistrer
            // 
            this.btnEnregistrer.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.btnEnregistrer.Location = new System.Drawing.Point(12, 9);
            this.btnEnregistrer.Name = "btnEnregistrer";
            this.btnEnregistrer.Size = new System.Drawing.Size(128, 36);
            this.btnEnregistrer.TabIndex = 0;
            this.btnEnregistrer.Text = "Enregistrer";
            this.btnEnregistrer.Click += new System.EventHandler(this.btnEnregistrer_Click);
            // 
            // btnNouveau
            // 
            this.btnNouveau.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.btnNouveau.Location = new System.Drawing.Point(146, 9);
            this.btnNouveau.Name = "btnNouveau";
            this.btnNouveau.Size = new System.Drawing.Size(128, 36);
            this.btnNouveau.TabIndex = 2;
            this.btnNouveau.Text = "Nouveau";
            this.btnNouveau.Click += new System.EventHandler(this.btnNouveau_Click);
            // 
            // DGEmploye
            // 
            this.DGEmploye.AllowUserToAddRows = false;
            this.DGEmploye.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.DGEmploye.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGEmploye.Location = new System.Drawing.Point(12, 53);
            this.DGEmploye.Name = "DGEmploye";
            this.DGEmploye.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DGEmploye.Size = new System.Drawing.Size(960, 480);
            this.DGEmploye.TabIndex = 1;
            this.DGEmploye.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGEmploye_CellDoubleClick);
            // 
            // frmListeEmployeMiniFr
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 545);
            this.Controls.Add(this.DGEmploye);
            this.Controls.Add(this.btnEnregistrer);
            this.Controls.Add(this.btnNouveau);
            this.Name = "frmListeEmployeMiniFr";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Employés";
            this.Load += new System.EventHandler(this.frmListeEmployeMiniFr_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmListeEmployeMiniFr_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.DGEmploye)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button btnEnregistrer;
        private System.Windows.Forms.Button btnNouveau;
        private System.Windows.Forms.DataGridView DGEmploye;
    }
}
