namespace SPaie
{
    partial class frmAnnulerCalcul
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAnnulerCalcul));
            this.cbbPeriode = new System.Windows.Forms.ComboBox();
            this.btnAnnuler = new System.Windows.Forms.Button();
            this.gbSalarie = new System.Windows.Forms.GroupBox();
            this.btnChoixEmploye = new System.Windows.Forms.Button();
            this.cbbdesunite = new System.Windows.Forms.ComboBox();
            this.rbParunite = new System.Windows.Forms.RadioButton();
            this.cbbdesiSTRUCTURE = new System.Windows.Forms.ComboBox();
            this.rbParStructure = new System.Windows.Forms.RadioButton();
            this.txtidEMPLOYE = new System.Windows.Forms.TextBox();
            this.txtMATRICULE = new System.Windows.Forms.TextBox();
            this.RDBTous = new System.Windows.Forms.RadioButton();
            this.RDBUnSeule = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.lblTime = new System.Windows.Forms.Label();
            this.btnAnnulerPaie = new System.Windows.Forms.Button();
            this.cbbEmploye = new MultiColumnComboBox();
            this.gbSalarie.SuspendLayout();
            this.SuspendLayout();
            // 
            // cbbPeriode
            // 
            this.cbbPeriode.FormattingEnabled = true;
            this.cbbPeriode.Location = new System.Drawing.Point(153, 4);
            this.cbbPeriode.Name = "cbbPeriode";
            this.cbbPeriode.Size = new System.Drawing.Size(161, 21);
            this.cbbPeriode.TabIndex = 16;
            this.cbbPeriode.SelectedIndexChanged += new System.EventHandler(this.cbbPeriode_SelectedIndexChanged);
            this.cbbPeriode.Validated += new System.EventHandler(this.cbbPeriode_Validated);
            // 
            // btnAnnuler
            // 
            this.btnAnnuler.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAnnuler.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAnnuler.Image = ((System.Drawing.Image)(resources.GetObject("btnAnnuler.Image")));
            this.btnAnnuler.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnAnnuler.Location = new System.Drawing.Point(358, 56);
            this.btnAnnuler.Name = "btnAnnuler";
            this.btnAnnuler.Size = new System.Drawing.Size(97, 45);
            this.btnAnnuler.TabIndex = 15;
            this.btnAnnuler.Text = "Quitter";
            this.btnAnnuler.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnAnnuler.UseVisualStyleBackColor = true;
            this.btnAnnuler.Click += new System.EventHandler(this.btnAnnuler_Click);
            // 
            // gbSalarie
            // 
            this.gbSalarie.Controls.Add(this.btnChoixEmploye);
            this.gbSalarie.Controls.Add(this.cbbdesunite);
            this.gbSalarie.Controls.Add(this.rbParunite);
            this.gbSalarie.Controls.Add(this.cbbdesiSTRUCTURE);
            this.gbSalarie.Controls.Add(this.rbParStructure);
            this.gbSalarie.Controls.Add(this.txtidEMPLOYE);
            this.gbSalarie.Controls.Add(this.cbbEmploye);
            this.gbSalarie.Controls.Add(this.RDBTous);
            this.gbSalarie.Controls.Add(this.RDBUnSeule);
            this.gbSalarie.Enabled = false;
            this.gbSalarie.Location = new System.Drawing.Point(20, 31);
            this.gbSalarie.Name = "gbSalarie";
            this.gbSalarie.Size = new System.Drawing.Size(332, 131);
            this.gbSalarie.TabIndex = 14;
            this.gbSalarie.TabStop = false;
            this.gbSalarie.Text = "Les salariés concernés";
            // 
            // btnChoixEmploye
            // 
            this.btnChoixEmploye.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnChoixEmploye.FlatAppearance.BorderSize = 0;
            this.btnChoixEmploye.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnChoixEmploye.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnChoixEmploye.Location = new System.Drawing.Point(296, 12);
            this.btnChoixEmploye.Name = "btnChoixEmploye";
            this.btnChoixEmploye.Size = new System.Drawing.Size(30, 24);
            this.btnChoixEmploye.TabIndex = 1100;
            this.btnChoixEmploye.Text = "...";
            this.btnChoixEmploye.UseCompatibleTextRendering = true;
            this.btnChoixEmploye.UseVisualStyleBackColor = true;
            this.btnChoixEmploye.Click += new System.EventHandler(this.btnChoixEmploye_Click);
            // 
            // cbbdesunite
            // 
            this.cbbdesunite.FormattingEnabled = true;
            this.cbbdesunite.Location = new System.Drawing.Point(131, 88);
            this.cbbdesunite.Name = "cbbdesunite";
            this.cbbdesunite.Size = new System.Drawing.Size(159, 21);
            this.cbbdesunite.TabIndex = 1099;
            // 
            // rbParunite
            // 
            this.rbParunite.AutoSize = true;
            this.rbParunite.Location = new System.Drawing.Point(10, 89);
            this.rbParunite.Name = "rbParunite";
            this.rbParunite.Size = new System.Drawing.Size(68, 17);
            this.rbParunite.TabIndex = 1098;
            this.rbParunite.Text = "Par unité";
            this.rbParunite.UseVisualStyleBackColor = true;
            // 
            // cbbdesiSTRUCTURE
            // 
            this.cbbdesiSTRUCTURE.FormattingEnabled = true;
            this.cbbdesiSTRUCTURE.Location = new System.Drawing.Point(131, 64);
            this.cbbdesiSTRUCTURE.Name = "cbbdesiSTRUCTURE";
            this.cbbdesiSTRUCTURE.Size = new System.Drawing.Size(159, 21);
            this.cbbdesiSTRUCTURE.TabIndex = 61;
            // 
            // rbParStructure
            // 
            this.rbParStructure.AutoSize = true;
            this.rbParStructure.Location = new System.Drawing.Point(9, 65);
            this.rbParStructure.Name = "rbParStructure";
            this.rbParStructure.Size = new System.Drawing.Size(89, 17);
            this.rbParStructure.TabIndex = 60;
            this.rbParStructure.Text = "Par Structure";
            this.rbParStructure.UseVisualStyleBackColor = true;
            // 
            // txtidEMPLOYE
            // 
            this.txtidEMPLOYE.BackColor = System.Drawing.Color.White;
            this.txtidEMPLOYE.Location = new System.Drawing.Point(272, 38);
            this.txtidEMPLOYE.Name = "txtidEMPLOYE";
            this.txtidEMPLOYE.ReadOnly = true;
            this.txtidEMPLOYE.Size = new System.Drawing.Size(18, 20);
            this.txtidEMPLOYE.TabIndex = 9;
            this.txtidEMPLOYE.TabStop = false;
            this.txtidEMPLOYE.Visible = false;
            // 
            // txtMATRICULE
            // 
            this.txtMATRICULE.Location = new System.Drawing.Point(381, 120);
            this.txtMATRICULE.Name = "txtMATRICULE";
            this.txtMATRICULE.ReadOnly = true;
            this.txtMATRICULE.Size = new System.Drawing.Size(74, 20);
            this.txtMATRICULE.TabIndex = 17;
            this.txtMATRICULE.TabStop = false;
            this.txtMATRICULE.Visible = false;
            // 
            // RDBTous
            // 
            this.RDBTous.AutoSize = true;
            this.RDBTous.Checked = true;
            this.RDBTous.Location = new System.Drawing.Point(9, 42);
            this.RDBTous.Name = "RDBTous";
            this.RDBTous.Size = new System.Drawing.Size(114, 17);
            this.RDBTous.TabIndex = 1;
            this.RDBTous.TabStop = true;
            this.RDBTous.Text = "Tous les Salarairés";
            this.RDBTous.UseVisualStyleBackColor = true;
            // 
            // RDBUnSeule
            // 
            this.RDBUnSeule.AutoSize = true;
            this.RDBUnSeule.Location = new System.Drawing.Point(9, 19);
            this.RDBUnSeule.Name = "RDBUnSeule";
            this.RDBUnSeule.Size = new System.Drawing.Size(95, 17);
            this.RDBUnSeule.TabIndex = 0;
            this.RDBUnSeule.Text = "Un seul Salarié";
            this.RDBUnSeule.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(35, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(91, 13);
            this.label1.TabIndex = 13;
            this.label1.Text = "Période à annuler";
            // 
            // lblTime
            // 
            this.lblTime.AutoSize = true;
            this.lblTime.Location = new System.Drawing.Point(100, 67);
            this.lblTime.Name = "lblTime";
            this.lblTime.Size = new System.Drawing.Size(0, 13);
            this.lblTime.TabIndex = 12;
            // 
            // btnAnnulerPaie
            // 
            this.btnAnnulerPaie.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAnnulerPaie.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAnnulerPaie.Image = ((System.Drawing.Image)(resources.GetObject("btnAnnulerPaie.Image")));
            this.btnAnnulerPaie.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnAnnulerPaie.Location = new System.Drawing.Point(358, 0);
            this.btnAnnulerPaie.Name = "btnAnnulerPaie";
            this.btnAnnulerPaie.Size = new System.Drawing.Size(101, 50);
            this.btnAnnulerPaie.TabIndex = 11;
            this.btnAnnulerPaie.Text = "Annuler Paie";
            this.btnAnnulerPaie.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnAnnulerPaie.UseVisualStyleBackColor = true;
            this.btnAnnulerPaie.Click += new System.EventHandler(this.btnAnnulerPaie_Click);
            // 
            // cbbEmploye
            // 
            this.cbbEmploye.AutoComplete = true;
            this.cbbEmploye.AutoDropdown = true;
            this.cbbEmploye.BackColorEven = System.Drawing.Color.LightGray;
            this.cbbEmploye.BackColorOdd = System.Drawing.Color.White;
            this.cbbEmploye.ColumnNames = "";
            this.cbbEmploye.ColumnWidthDefault = 75;
            this.cbbEmploye.ColumnWidths = "70;200";
            this.cbbEmploye.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cbbEmploye.FormattingEnabled = true;
            this.cbbEmploye.LinkedColumnIndex = 0;
            this.cbbEmploye.LinkedTextBox = this.txtMATRICULE;
            this.cbbEmploye.Location = new System.Drawing.Point(133, 15);
            this.cbbEmploye.Name = "cbbEmploye";
            this.cbbEmploye.Size = new System.Drawing.Size(161, 21);
            this.cbbEmploye.TabIndex = 11;
            this.cbbEmploye.SelectedValueChanged += new System.EventHandler(this.cbbEmploye_SelectedValueChanged);
            // 
            // frmAnnulerCalcul
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(471, 162);
            this.Controls.Add(this.txtMATRICULE);
            this.Controls.Add(this.cbbPeriode);
            this.Controls.Add(this.btnAnnuler);
            this.Controls.Add(this.gbSalarie);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblTime);
            this.Controls.Add(this.btnAnnulerPaie);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAnnulerCalcul";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Annuler le Calcul";
            this.Load += new System.EventHandler(this.frmAnnulerCalcul_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmAnnulerCalcul_FormClosed);
            this.gbSalarie.ResumeLayout(false);
            this.gbSalarie.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ComboBox cbbPeriode;
        private System.Windows.Forms.Button btnAnnuler;
        private System.Windows.Forms.GroupBox gbSalarie;
        private System.Windows.Forms.TextBox txtidEMPLOYE;
        private MultiColumnComboBox cbbEmploye;
        private System.Windows.Forms.RadioButton RDBTous;
        private System.Windows.Forms.RadioButton RDBUnSeule;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblTime;
        private System.Windows.Forms.Button btnAnnulerPaie;
        private System.Windows.Forms.TextBox txtMATRICULE;
        private System.Windows.Forms.ComboBox cbbdesiSTRUCTURE;
        private System.Windows.Forms.RadioButton rbParStructure;
        private System.Windows.Forms.ComboBox cbbdesunite;
        private System.Windows.Forms.RadioButton rbParunite;
        private System.Windows.Forms.Button btnChoixEmploye;
    }
}
