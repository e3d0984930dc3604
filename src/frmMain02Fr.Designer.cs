namespace SPaie
{
    partial class frmMain02Fr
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
            this.btnEmploye = new System.Windows.Forms.Button();
            this.btnPaie = new System.Windows.Forms.Button();
            this.btnRubriques = new System.Windows.Forms.Button();
            this.btnParametrage = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.TB = new System.Windows.Forms.TabControl();
            this.TP01 = new System.Windows.Forms.TabPage();
            this.panel1.SuspendLayout();
            this.TB.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnEmploye
            // 
            this.btnEmploye.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEmploye.Font = new System.Drawing.Font("Microsoft Sans Serif", 16.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEmploye.Location = new System.Drawing.Point(43, 28);
            this.btnEmploye.Name = "btnEmploye";
            this.btnEmploye.Size = new System.Drawing.Size(231, 71);
            this.btnEmploye.TabIndex = 0;
            this.btnEmploye.Text = "Employees";
            this.btnEmploye.UseVisualStyleBackColor = true;
            this.btnEmploye.Click += new System.EventHandler(this.btnEmploye_Click);
            // 
            // btnPaie
            // 
            this.btnPaie.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPaie.Font = new System.Drawing.Font("Microsoft Sans Serif", 16.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPaie.Location = new System.Drawing.Point(639, 37);
            this.btnPaie.Name = "btnPaie";
            this.btnPaie.Size = new System.Drawing.Size(231, 71);
            this.btnPaie.TabIndex = 0;
            this.btnPaie.Text = "Paies";
            this.btnPaie.UseVisualStyleBackColor = true;
            this.btnPaie.Click += new System.EventHandler(this.btnPaie_Click);
            // 
            // btnRubriques
            // 
            this.btnRubriques.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRubriques.Font = new System.Drawing.Font("Microsoft Sans Serif", 16.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRubriques.Location = new System.Drawing.Point(336, 28);
            this.btnRubriques.Name = "btnRubriques";
            this.btnRubriques.Size = new System.Drawing.Size(231, 71);
            this.btnRubriques.TabIndex = 0;
            this.btnRubriques.Text = "Rubriques";
            this.btnRubriques.UseVisualStyleBackColor = true;
            this.btnRubriques.Click += new System.EventHandler(this.btnRubriques_Click);
            // 
            // btnParametrage
            // 
            this.btnParametrage.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnParametrage.Font = new System.Drawing.Font("Microsoft Sans Serif", 16.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnParametrage.Location = new System.Drawing.Point(900, 37);
            this.btnParametrage.Name = "btnParametrage";
            this.btnParametrage.Size = new System.Drawing.Size(231, 71);
            this.btnParametrage.TabIndex = 0;
            this.btnParametrage.Text = "Paramétrage";
            this.btnParametrage.UseVisualStyleBackColor = true;
            this.btnParametrage.Click += new System.EventHandler(this.btnParametrage_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnEmploye);
            this.panel1.Controls.Add(this.btnParametrage);
            this.panel1.Controls.Add(this.btnPaie);
            this.panel1.Controls.Add(this.btnRubriques);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1254, 132);
            this.panel1.TabIndex = 1;
            // 
            // TB
            // 
            this.TB.Controls.Add(this.TP01);
            this.TB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TB.Location = new System.Drawing.Point(0, 132);
            this.TB.Name = "TB";
            this.TB.SelectedIndex = 0;
            this.TB.Size = new System.Drawing.Size(1254, 605);
            this.TB.TabIndex = 56;
            // 
            // TP01
            // 
            this.TP01.Location = new System.Drawing.Point(4, 25);
            this.TP01.Name = "TP01";
            this.TP01.Padding = new System.Windows.Forms.Padding(3);
            this.TP01.Size = new System.Drawing.Size(1246, 576);
            this.TP01.TabIndex = 0;
            this.TP01.Text = "tabPage1";
            this.TP01.UseVisualStyleBackColor = true;
            // 
            // frmMain02Fr
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1254, 737);
            this.Controls.Add(this.TB);
            this.Controls.Add(this.panel1);
            this.Name = "frmMain02Fr";
            this.Text = "MA Fiche de Paie 3.08";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmMain02Fr_Load);
            this.panel1.ResumeLayout(false);
            this.TB.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button btnEmploye;
        private System.Windows.Forms.Button btnPaie;
        private System.Windows.Forms.Button btnRubriques;
        private System.Windows.Forms.Button btnParametrage;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TabControl TB;
        private System.Windows.Forms.TabPage TP01;
    }
}
