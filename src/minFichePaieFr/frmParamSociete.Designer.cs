namespace SPaie.minFichePaieFr
{
    partial class frmParamSociete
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
            this.lblnomSociete = new System.Windows.Forms.Label();
            this.txtnomSociete = new System.Windows.Forms.TextBox();
            this.lbladresse = new System.Windows.Forms.Label();
            this.txtadresse = new System.Windows.Forms.TextBox();
            this.lblexercice = new System.Windows.Forms.Label();
            this.txtexercice = new System.Windows.Forms.TextBox();
            this.chbnonProrataIRG = new System.Windows.Forms.CheckBox();
            this.chbnonProrataJH = new System.Windows.Forms.CheckBox();
            this.btnEnregistrer = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblnomSociete
            // 
            this.lblnomSociete.AutoSize = true;
            this.lblnomSociete.Location = new System.Drawing.Point(12, 15);
            this.lblnomSociete.Name = "lblnomSociete";
            this.lblnomSociete.TabIndex = 0;
            this.lblnomSociete.Text = "Nom de la société";
            // 
            // txtnomSociete
            // 
            this.txtnomSociete.Location = new System.Drawing.Point(120, 12);
            this.txtnomSociete.Name = "txtnomSociete";
            this.txtnomSociete.Size = new System.Drawing.Size(260, 20);
            this.txtnomSociete.TabIndex = 1;
            // 
            // lbladresse
            // 
            this.lbladresse.AutoSize = true;
            this.lbladresse.Location = new System.Drawing.Point(12, 41);
            this.lbladresse.Name = "lbladresse";
            this.lbladresse.TabIndex = 2;
            this.lbladresse.Text = "Adresse";
            // 
            // txtadresse
            // 
            this.txtadresse.Location = new System.Drawing.Point(120, 38);
            this.txtadresse.Name = "txtadresse";
            this.txtadresse.Size = new System.Drawing.Size(260, 20);
            this.txtadresse.TabIndex = 3;
            // 
            // lblexercice
            // 
            this.lblexercice.AutoSize = true;
            this.lblexercice.Location = new System.Drawing.Point(12, 67);
            this.lblexercice.Name = "lblexercice";
            this.lblexercice.TabIndex = 4;
            this.lblexercice.Text = "Exercice";
            // 
            // txtexercice
            // 
            this.txtexercice.Location = new System.Drawing.Point(120, 64);
            this.txtexercice.Name = "txtexercice";
            this.txtexercice.Size = new System.Drawing.Size(60, 20);
            this.txtexercice.TabIndex = 5;
            // 
            // chbnonProrataIRG
            // 
            this.chbnonProrataIRG.AutoSize = true;
            this.chbnonProrataIRG.Location = new System.Drawing.Point(120, 90);
            this.chbnonProrataIRG.Name = "chbnonProrataIRG";
            this.chbnonProrataIRG.TabIndex = 6;
            this.chbnonProrataIRG.Text = "IRG sans prorata";
            this.chbnonProrataIRG.UseVisualStyleBackColor = true;
            // 
            // chbnonProrataJH
            // 
            this.chbnonProrataJH.AutoSize = true;
            this.chbnonProrataJH.Location = new System.Drawing.Point(120, 113);
            this.chbnonProrataJH.Name = "chbnonProrataJH";
            this.chbnonProrataJH.TabIndex = 7;
            this.chbnonProrataJH.Text = "Jours/Heures sans prorata";
            this.chbnonProrataJH.UseVisualStyleBackColor = true;
            // 
            // btnEnregistrer
            // 
            this.btnEnregistrer.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEnregistrer.Location = new System.Drawing.Point(280, 140);
            this.btnEnregistrer.Name = "btnEnregistrer";
            this.btnEnregistrer.Size = new System.Drawing.Size(100, 30);
            this.btnEnregistrer.TabIndex = 8;
            this.btnEnregistrer.Text = "Enregistrer";
            this.btnEnregistrer.UseVisualStyleBackColor = true;
            this.btnEnregistrer.Click += new System.EventHandler(this.btnEnregistrer_Click);
            // 
            // frmParamSociete
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(394, 182);
            this.Controls.Add(this.lblnomSociete);
            this.Controls.Add(this.txtnomSociete);
            this.Controls.Add(this.lbladresse);
            this.Controls.Add(this.txtadresse);
            this.Controls.Add(this.lblexercice);
            this.Controls.Add(this.txtexercice);
            this.Controls.Add(this.chbnonProrataIRG);
            this.Controls.Add(this.chbnonProrataJH);
            this.Controls.Add(this.btnEnregistrer);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmParamSociete";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Paramètres de la société";
            this.Load += new System.EventHandler(this.frmParamSociete_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblnomSociete;
        private System.Windows.Forms.TextBox txtnomSociete;
        private System.Windows.Forms.Label lbladresse;
        private System.Windows.Forms.TextBox txtadresse;
        private System.Windows.Forms.Label lblexercice;
        private System.Windows.Forms.TextBox txtexercice;
        private System.Windows.Forms.CheckBox chbnonProrataIRG;
        private System.Windows.Forms.CheckBox chbnonProrataJH;
        private System.Windows.Forms.Button btnEnregistrer;
    }
}
