namespace SPaie.minFichePaieFr
{
    partial class frmRUBRIQUE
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
            this.DGRubrique = new System.Windows.Forms.DataGridView();
            this.btnEnregistrer = new System.Windows.Forms.Button();
            this.btnNouveau = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.DGRubrique)).BeginInit();
            this.SuspendLayout();
            // 
            // DGRubrique
            // 
            this.DGRubrique.AllowUserToAddRows = false;
            this.DGRubrique.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGRubrique.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGRubrique.Location = new System.Drawing.Point(0, 0);
            this.DGRubrique.Name = "DGRubrique";
            this.DGRubrique.Size = new System.Drawing.Size(984, 479);
            this.DGRubrique.TabIndex = 0;
            // 
            // btnEnregistrer
            // 
            this.btnEnregistrer.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEnregistrer.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnEnregistrer.Location = new System.Drawing.Point(0, 515);
            this.btnEnregistrer.Name = "btnEnregistrer";
            this.btnEnregistrer.Size = new System.Drawing.Size(984, 36);
            this.btnEnregistrer.TabIndex = 1;
            this.btnEnregistrer.Text = "Enregistrer";
            this.btnEnregistrer.UseVisualStyleBackColor = true;
            this.btnEnregistrer.Click += new System.EventHandler(this.btnEnregistrer_Click);
            // 
            // btnNouveau
            // 
            this.btnNouveau.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNouveau.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnNouveau.Location = new System.Drawing.Point(0, 479);
            this.btnNouveau.Name = "btnNouveau";
            this.btnNouveau.Size = new System.Drawing.Size(984, 36);
            this.btnNouveau.TabIndex = 2;
            this.btnNouveau.Text = "Nouveau";
            this.btnNouveau.UseVisualStyleBackColor = true;
            this.btnNouveau.Click += new System.EventHandler(this.btnNouveau_Click);
            // 
            // frmRUBRIQUE
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 551);
            this.Controls.Add(this.DGRubrique);
            this.Controls.Add(this.btnNouveau);
            this.Controls.Add(this.btnEnregistrer);
            this.Name = "frmRUBRIQUE";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Rubriques";
            this.Load += new System.EventHandler(this.frmRUBRIQUE_Load);
            ((System.ComponentModel.ISupportInitialize)(this.DGRubrique)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.DataGridView DGRubrique;
        private System.Windows.Forms.Button btnEnregistrer;
        private System.Windows.Forms.Button btnNouveau;
    }
}
