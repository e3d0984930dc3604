namespace SPaie.minFichePaieFr
{
    partial class frmAffectEmpRub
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
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.cbbRubrique = new MultiColumnComboBox();
            this.txtBase = new System.Windows.Forms.TextBox();
            this.txtTaux = new System.Windows.Forms.TextBox();
            this.cbbdesPeriodeER = new System.Windows.Forms.ComboBox();
            this.txtidEmploye = new System.Windows.Forms.TextBox();
            this.btnEnregistrer = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 20);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "Rubrique";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 50);
            this.label2.Name = "label2";
            this.label2.TabIndex = 2;
            this.label2.Text = "Base";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(20, 80);
            this.label3.Name = "label3";
            this.label3.TabIndex = 4;
            this.label3.Text = "Taux";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(20, 110);
            this.label4.Name = "label4";
            this.label4.TabIndex = 6;
            this.label4.Text = "Période";
            // 
            // cbbRubrique
            // 
            this.cbbRubrique.ColumnWidths = "50;250";
            this.cbbRubrique.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cbbRubrique.Location = new System.Drawing.Point(90, 17);
            this.cbbRubrique.Name = "cbbRubrique";
            this.cbbRubrique.Size = new System.Drawing.Size(250, 21);
            this.cbbRubrique.TabIndex = 1;
            this.cbbRubrique.SelectedIndexChanged += new System.EventHandler(this.cbbRubrique_SelectedIndexChanged);
            // 
            // txtBase
            // 
            this.txtBase.Location = new System.Drawing.Point(90, 47);
            this.txtBase.Name = "txtBase";
            this.txtBase.Size = new System.Drawing.Size(250, 20);
            this.txtBase.TabIndex = 3;
            // 
            // txtTaux
            // 
            this.txtTaux.Location = new System.Drawing.Point(90, 77);
            this.txtTaux.Name = "txtTaux";
            this.txtTaux.Size = new System.Drawing.Size(250, 20);
            this.txtTaux.TabIndex = 5;
            // 
            // cbbdesPeriodeER
            // 
            this.cbbdesPeriodeER.Location = new System.Drawing.Point(90, 107);
            this.cbbdesPeriodeER.Name = "cbbdesPeriodeER";
            this.cbbdesPeriodeER.Size = new System.Drawing.Size(100, 21);
            this.cbbdesPeriodeER.TabIndex = 7;
            // 
            // txtidEmploye
            // 
            this.txtidEmploye.Name = "txtidEmploye";
            this.txtidEmploye.TabIndex = 9;
            this.txtidEmploye.Visible = false;
            // 
            // btnEnregistrer
            // 
            this.btnEnregistrer.Location = new System.Drawing.Point(220, 140);
            this.btnEnregistrer.Name = "btnEnregistrer";
            this.btnEnregistrer.Size = new System.Drawing.Size(120, 30);
            this.btnEnregistrer.TabIndex = 8;
            this.btnEnregistrer.Text = "Enregistrer";
            this.btnEnregistrer.Click += new System.EventHandler(this.btnEnregistrer_Click);
            // 
            // frmAffectEmpRub
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(364, 185);
            this.Controls.Add(this.btnEnregistrer);
            this.Controls.Add(this.txtidEmploye);
            this.Controls.Add(this.cbbdesPeriodeER);
            this.Controls.Add(this.txtTaux);
            this.Controls.Add(this.txtBase);
            this.Controls.Add(this.cbbRubrique);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAffectEmpRub";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Ajouter";
            this.Load += new System.EventHandler(this.frmAffectEmpRub_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private MultiColumnComboBox cbbRubrique;
        private System.Windows.Forms.TextBox txtBase;
        private System.Windows.Forms.TextBox txtTaux;
        private System.Windows.Forms.ComboBox cbbdesPeriodeER;
        public System.Windows.Forms.TextBox txtidEmploye;
        private System.Windows.Forms.Button btnEnregistrer;
    }
}
