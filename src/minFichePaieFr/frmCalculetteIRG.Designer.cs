namespace SPaie.minFichePaieFr
{
    partial class frmCalculetteIRG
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
            this.lblMontant = new System.Windows.Forms.Label();
            this.txtMontant = new myNumTxt();
            this.btnCalculer = new System.Windows.Forms.Button();
            this.lblBrut = new System.Windows.Forms.Label();
            this.txtBrut = new myNumTxt();
            this.lblSS = new System.Windows.Forms.Label();
            this.txtSS = new myNumTxt();
            this.lblIRG = new System.Windows.Forms.Label();
            this.txtIRG = new myNumTxt();
            this.lblNet = new System.Windows.Forms.Label();
            this.txtNet = new myNumTxt();
            this.SuspendLayout();
            // 
            // lblMontant
            // 
            this.lblMontant.AutoSize = true;
            this.lblMontant.Location = new System.Drawing.Point(12, 15);
            this.lblMontant.Name = "lblMontant";
            this.lblMontant.TabIndex = 0;
            // 
            // txtMontant
            // 
            this.txtMontant.Location = new System.Drawing.Point(130, 12);
            this.txtMontant.Name = "txtMontant";
            this.txtMontant.nbrDecApresVrigule = "2";
            this.txtMontant.Size = new System.Drawing.Size(120, 20);
            this.txtMontant.TabIndex = 1;
            this.txtMontant.Text = "0,00";
            this.txtMontant.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnCalculer
            // 
            this.btnCalculer.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCalculer.Location = new System.Drawing.Point(260, 10);
            this.btnCalculer.Name = "btnCalculer";
            this.btnCalculer.Size = new System.Drawing.Size(90, 24);
            this.btnCalculer.TabIndex = 2;
            this.btnCalculer.Text = "Calculer";
            this.btnCalculer.UseVisualStyleBackColor = true;
            this.btnCalculer.Click += new System.EventHandler(this.btnCalculer_Click);
            // 
            // lblBrut
            // 
            this.lblBrut.AutoSize = true;
            this.lblBrut.Location = new System.Drawing.Point(12, 53);
            this.lblBrut.Name = "lblBrut";
            this.lblBrut.TabIndex = 3;
            this.lblBrut.Text = "Salaire brut";
            // 
            // txtBrut
            // 
            this.txtBrut.Location = new System.Drawing.Point(130, 50);
            this.txtBrut.Name = "txtBrut";
            this.txtBrut.nbrDecApresVrigule = "2";
            this.txtBrut.ReadOnly = true;
            this.txtBrut.Size = new System.Drawing.Size(120, 20);
            this.txtBrut.TabIndex = 4;
            this.txtBrut.Text = "0,00";
            this.txtBrut.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblSS
            // 
            this.lblSS.AutoSize = true;
            this.lblSS.Location = new System.Drawing.Point(12, 79);
            this.lblSS.Name = "lblSS";
            this.lblSS.TabIndex = 5;
            this.lblSS.Text = "Sécurité sociale 9 %";
            // 
            // txtSS
            // 
            this.txtSS.Location = new System.Drawing.Point(130, 76);
            this.txtSS.Name = "txtSS";
            this.txtSS.nbrDecApresVrigule = "2";
            this.txtSS.ReadOnly = true;
            this.txtSS.Size = new System.Drawing.Size(120, 20);
            this.txtSS.TabIndex = 6;
            this.txtSS.Text = "0,00";
            this.txtSS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblIRG
            // 
            this.lblIRG.AutoSize = true;
            this.lblIRG.Location = new System.Drawing.Point(12, 105);
            this.lblIRG.Name = "lblIRG";
            this.lblIRG.TabIndex = 7;
            this.lblIRG.Text = "IRG";
            // 
            // txtIRG
            // 
            this.txtIRG.Location = new System.Drawing.Point(130, 102);
            this.txtIRG.Name = "txtIRG";
            this.txtIRG.nbrDecApresVrigule = "2";
            this.txtIRG.ReadOnly = true;
            this.txtIRG.Size = new System.Drawing.Size(120, 20);
            this.txtIRG.TabIndex = 8;
            this.txtIRG.Text = "0,00";
            this.txtIRG.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblNet
            // 
            this.lblNet.AutoSize = true;
            this.lblNet.Location = new System.Drawing.Point(12, 131);
            this.lblNet.Name = "lblNet";
            this.lblNet.TabIndex = 9;
            this.lblNet.Text = "Net";
            // 
            // txtNet
            // 
            this.txtNet.Location = new System.Drawing.Point(130, 128);
            this.txtNet.Name = "txtNet";
            this.txtNet.nbrDecApresVrigule = "2";
            this.txtNet.ReadOnly = true;
            this.txtNet.Size = new System.Drawing.Size(120, 20);
            this.txtNet.TabIndex = 10;
            this.txtNet.Text = "0,00";
            this.txtNet.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // frmCalculetteIRG
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(364, 162);
            this.Controls.Add(this.lblMontant);
            this.Controls.Add(this.txtMontant);
            this.Controls.Add(this.btnCalculer);
            this.Controls.Add(this.lblBrut);
            this.Controls.Add(this.txtBrut);
            this.Controls.Add(this.lblSS);
            this.Controls.Add(this.txtSS);
            this.Controls.Add(this.lblIRG);
            this.Controls.Add(this.txtIRG);
            this.Controls.Add(this.lblNet);
            this.Controls.Add(this.txtNet);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCalculetteIRG";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblMontant;
        private myNumTxt txtMontant;
        private System.Windows.Forms.Button btnCalculer;
        private System.Windows.Forms.Label lblBrut;
        private myNumTxt txtBrut;
        private System.Windows.Forms.Label lblSS;
        private myNumTxt txtSS;
        private System.Windows.Forms.Label lblIRG;
        private myNumTxt txtIRG;
        private System.Windows.Forms.Label lblNet;
        private myNumTxt txtNet;
    }
}
