namespace SPaie.minFichePaieFr
{
    partial class frmMaFiche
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMaFiche));
            this.panel1 = new System.Windows.Forms.Panel();
            this.cbbdesPerioeImp = new System.Windows.Forms.ComboBox();
            this.button1 = new System.Windows.Forms.Button();
            this.btnEmploye = new System.Windows.Forms.Button();
            this.btnEnrisigtrer = new System.Windows.Forms.Button();
            this.btnCalculerIRG = new System.Windows.Forms.Button();
            this.btnPaieInverse = new System.Windows.Forms.Button();
            this.btnParametre = new System.Windows.Forms.Button();
            this.btnRubriques = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.txtprenom = new System.Windows.Forms.TextBox();
            this.txtNom = new System.Windows.Forms.TextBox();
            this.txtMatricule = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnParametrage = new System.Windows.Forms.Button();
            this.btnPaie = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label34 = new System.Windows.Forms.Label();
            this.cbbdesPeriode = new System.Windows.Forms.ComboBox();
            this.txtNbrHeurMois = new System.Windows.Forms.TextBox();
            this.label72 = new System.Windows.Forms.Label();
            this.btnSupprimerPourTous = new System.Windows.Forms.Button();
            this.btnImprimerBultin2 = new System.Windows.Forms.Button();
            this.txtNbrJourMois = new System.Windows.Forms.TextBox();
            this.cbbtypeCotis = new System.Windows.Forms.ComboBox();
            this.label35 = new System.Windows.Forms.Label();
            this.label64 = new System.Windows.Forms.Label();
            this.txtTauxCNAS = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.label65 = new System.Windows.Forms.Label();
            this.txtCnasEmploye = new System.Windows.Forms.TextBox();
            this.panel7 = new System.Windows.Forms.Panel();
            this.label39 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.DGRubEmpl = new System.Windows.Forms.DataGridView();
            this.gbAffichage = new System.Windows.Forms.GroupBox();
            this.chbAfficherAuto = new System.Windows.Forms.CheckBox();
            this.btnAcualiserER = new System.Windows.Forms.Button();
            this.btnVerifierChorence = new System.Windows.Forms.Button();
            this.btnDesigneBult2 = new System.Windows.Forms.Button();
            this.gbAffecter = new System.Windows.Forms.GroupBox();
            this.btnAjouterER = new System.Windows.Forms.Button();
            this.btnModfierER = new System.Windows.Forms.Button();
            this.btnSupprimerER = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.pnlReport = new System.Windows.Forms.Panel();
            this.PC1 = new FastReport.Preview.PreviewControl();
            this.lblVersionPro = new System.Windows.Forms.LinkLabel();
            this.txtNetPayer = new myNumTxt();
            this.txtRetenu = new myNumTxt();
            this.txtGain = new myNumTxt();
            this.myNumTxt2 = new myNumTxt();
            this.txtNBJA = new myNumTxt();
            this.txtSBASS = new myNumTxt();
            this.cbbdesEmploye = new MultiColumnComboBox();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGRubEmpl)).BeginInit();
            this.gbAffichage.SuspendLayout();
            this.gbAffecter.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.pnlReport.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.panel1.Controls.Add(this.lblVersionPro);
            this.panel1.Controls.Add(this.cbbdesPerioeImp);
            this.panel1.Controls.Add(this.button1);
            this.panel1.Controls.Add(this.btnEmploye);
            this.panel1.Controls.Add(this.btnEnrisigtrer);
            this.panel1.Controls.Add(this.btnCalculerIRG);
            this.panel1.Controls.Add(this.btnPaieInverse);
            this.panel1.Controls.Add(this.btnParametre);
            this.panel1.Controls.Add(this.btnRubriques);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.txtprenom);
            this.panel1.Controls.Add(this.txtNom);
            this.panel1.Controls.Add(this.cbbdesEmploye);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1181, 124);
            this.panel1.TabIndex = 0;
            // 
            // cbbdesPerioeImp
            // 
            this.cbbdesPerioeImp.FormattingEnabled = true;
            this.cbbdesPerioeImp.Location = new System.Drawing.Point(165, 75);
            this.cbbdesPerioeImp.Margin = new System.Windows.Forms.Padding(4);
            this.cbbdesPerioeImp.Name = "cbbdesPerioeImp";
            this.cbbdesPerioeImp.Size = new System.Drawing.Size(85, 24);
            this.cbbdesPerioeImp.TabIndex = 58;
            this.cbbdesPerioeImp.SelectedValueChanged += new System.EventHandler(this.cbbdesPerioeImp_SelectedValueChanged);
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.Transparent;
            this.button1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button1.FlatAppearance.BorderSize = 0;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Location = new System.Drawing.Point(1109, 94);
            this.button1.Margin = new System.Windows.Forms.Padding(4);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(56, 31);
            this.button1.TabIndex = 7;
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // btnEmploye
            // 
            this.btnEmploye.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEmploye.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.btnEmploye.Location = new System.Drawing.Point(573, 9);
            this.btnEmploye.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnEmploye.Name = "btnEmploye";
            this.btnEmploye.Size = new System.Drawing.Size(152, 46);
            this.btnEmploye.TabIndex = 3;
            this.btnEmploye.Text = "Employés";
            this.btnEmploye.UseVisualStyleBackColor = true;
            this.btnEmploye.Click += new System.EventHandler(this.btnEmploye_Click);
            // 
            // btnEnrisigtrer
            // 
            this.btnEnrisigtrer.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEnrisigtrer.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.btnEnrisigtrer.Location = new System.Drawing.Point(874, 59);
            this.btnEnrisigtrer.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnEnrisigtrer.Name = "btnEnrisigtrer";
            this.btnEnrisigtrer.Size = new System.Drawing.Size(128, 46);
            this.btnEnrisigtrer.TabIndex = 6;
            this.btnEnrisigtrer.Text = "Version Pro";
            this.btnEnrisigtrer.UseVisualStyleBackColor = true;
            this.btnEnrisigtrer.Click += new System.EventHandler(this.btnEnrisigtrer_Click);
            // 
            // btnCalculerIRG
            // 
            this.btnCalculerIRG.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCalculerIRG.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.btnCalculerIRG.Location = new System.Drawing.Point(874, 9);
            this.btnCalculerIRG.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnCalculerIRG.Name = "btnCalculerIRG";
            this.btnCalculerIRG.Size = new System.Drawing.Size(125, 46);
            this.btnCalculerIRG.TabIndex = 6;
            this.btnCalculerIRG.Text = "Calculer IRG";
            this.btnCalculerIRG.UseVisualStyleBackColor = true;
            this.btnCalculerIRG.Click += new System.EventHandler(this.btnCalculerIRG_Click);
            // 
            // btnPaieInverse
            // 
            this.btnPaieInverse.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPaieInverse.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPaieInverse.Location = new System.Drawing.Point(733, 63);
            this.btnPaieInverse.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnPaieInverse.Name = "btnPaieInverse";
            this.btnPaieInverse.Size = new System.Drawing.Size(125, 46);
            this.btnPaieInverse.TabIndex = 6;
            this.btnPaieInverse.Text = "Paie inversé";
            this.btnPaieInverse.UseVisualStyleBackColor = true;
            this.btnPaieInverse.Click += new System.EventHandler(this.btnPaieInverse_Click);
            // 
            // btnParametre
            // 
            this.btnParametre.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnParametre.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.btnParametre.Location = new System.Drawing.Point(573, 62);
            this.btnParametre.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnParametre.Name = "btnParametre";
            this.btnParametre.Size = new System.Drawing.Size(152, 46);
            this.btnParametre.TabIndex = 6;
            this.btnParametre.Text = "Parametres";
            this.btnParametre.UseVisualStyleBackColor = true;
            this.btnParametre.Click += new System.EventHandler(this.btnParametre_Click);
            // 
            // btnRubriques
            // 
            this.btnRubriques.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRubriques.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.btnRubriques.Location = new System.Drawing.Point(733, 9);
            this.btnRubriques.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnRubriques.Name = "btnRubriques";
            this.btnRubriques.Size = new System.Drawing.Size(125, 46);
            this.btnRubriques.TabIndex = 6;
            this.btnRubriques.Text = "Rubriques";
            this.btnRubriques.UseVisualStyleBackColor = true;
            this.btnRubriques.Click += new System.EventHandler(this.btnRubriques_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(27, 79);
            this.label6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(109, 16);
            this.label6.TabIndex = 57;
            this.label6.Text = "Changer Période";
            // 
            // txtprenom
            // 
            this.txtprenom.Location = new System.Drawing.Point(420, 39);
            this.txtprenom.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtprenom.Name = "txtprenom";
            this.txtprenom.Size = new System.Drawing.Size(144, 22);
            this.txtprenom.TabIndex = 2;
            // 
            // txtNom
            // 
            this.txtNom.Location = new System.Drawing.Point(165, 44);
            this.txtNom.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtNom.Name = "txtNom";
            this.txtNom.Size = new System.Drawing.Size(144, 22);
            this.txtNom.TabIndex = 2;
            // 
            // txtMatricule
            // 
            this.txtMatricule.Location = new System.Drawing.Point(427, 1);
            this.txtMatricule.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtMatricule.Name = "txtMatricule";
            this.txtMatricule.ReadOnly = true;
            this.txtMatricule.Size = new System.Drawing.Size(100, 22);
            this.txtMatricule.TabIndex = 2;
            this.txtMatricule.TabStop = false;
            this.txtMatricule.TextChanged += new System.EventHandler(this.txtMatricule_TextChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(357, 47);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(54, 16);
            this.label3.TabIndex = 0;
            this.label3.Text = "Prénom";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(103, 47);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(36, 16);
            this.label2.TabIndex = 0;
            this.label2.Text = "Nom";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(121, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "Choisir un employé";
            // 
            // btnParametrage
            // 
            this.btnParametrage.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnParametrage.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnParametrage.Location = new System.Drawing.Point(420, 101);
            this.btnParametrage.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnParametrage.Name = "btnParametrage";
            this.btnParametrage.Size = new System.Drawing.Size(125, 46);
            this.btnParametrage.TabIndex = 4;
            this.btnParametrage.Text = "Paramétrage";
            this.btnParametrage.UseVisualStyleBackColor = true;
            this.btnParametrage.Click += new System.EventHandler(this.btnParametrage_Click);
            // 
            // btnPaie
            // 
            this.btnPaie.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPaie.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPaie.Location = new System.Drawing.Point(420, 153);
            this.btnPaie.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnPaie.Name = "btnPaie";
            this.btnPaie.Size = new System.Drawing.Size(125, 46);
            this.btnPaie.TabIndex = 5;
            this.btnPaie.Text = "Paies";
            this.btnPaie.UseVisualStyleBackColor = true;
            this.btnPaie.Click += new System.EventHandler(this.btnPaie_Click);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.ControlLight;
            this.panel2.Controls.Add(this.groupBox1);
            this.panel2.Controls.Add(this.panel7);
            this.panel2.Controls.Add(this.DGRubEmpl);
            this.panel2.Controls.Add(this.gbAffichage);
            this.panel2.Controls.Add(this.gbAffecter);
            this.panel2.Controls.Add(this.groupBox4);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Location = new System.Drawing.Point(0, 124);
            this.panel2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(585, 587);
            this.panel2.TabIndex = 1;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label34);
            this.groupBox1.Controls.Add(this.btnParametrage);
            this.groupBox1.Controls.Add(this.btnPaie);
            this.groupBox1.Controls.Add(this.cbbdesPeriode);
            this.groupBox1.Controls.Add(this.txtNbrHeurMois);
            this.groupBox1.Controls.Add(this.label72);
            this.groupBox1.Controls.Add(this.btnSupprimerPourTous);
            this.groupBox1.Controls.Add(this.btnImprimerBultin2);
            this.groupBox1.Controls.Add(this.txtMatricule);
            this.groupBox1.Controls.Add(this.txtNbrJourMois);
            this.groupBox1.Controls.Add(this.cbbtypeCotis);
            this.groupBox1.Controls.Add(this.label35);
            this.groupBox1.Controls.Add(this.label64);
            this.groupBox1.Controls.Add(this.txtTauxCNAS);
            this.groupBox1.Controls.Add(this.label32);
            this.groupBox1.Controls.Add(this.label65);
            this.groupBox1.Controls.Add(this.txtCnasEmploye);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox1.Location = new System.Drawing.Point(0, 318);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox1.Size = new System.Drawing.Size(585, 230);
            this.groupBox1.TabIndex = 11;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "groupBox1";
            this.groupBox1.Visible = false;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(15, 25);
            this.label34.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(82, 16);
            this.label34.TabIndex = 45;
            this.label34.Text = "N jours/Mois";
            // 
            // cbbdesPeriode
            // 
            this.cbbdesPeriode.FormattingEnabled = true;
            this.cbbdesPeriode.Location = new System.Drawing.Point(320, 166);
            this.cbbdesPeriode.Margin = new System.Windows.Forms.Padding(4);
            this.cbbdesPeriode.Name = "cbbdesPeriode";
            this.cbbdesPeriode.Size = new System.Drawing.Size(88, 24);
            this.cbbdesPeriode.TabIndex = 7;
            // 
            // txtNbrHeurMois
            // 
            this.txtNbrHeurMois.Location = new System.Drawing.Point(255, 23);
            this.txtNbrHeurMois.Margin = new System.Windows.Forms.Padding(4);
            this.txtNbrHeurMois.Name = "txtNbrHeurMois";
            this.txtNbrHeurMois.ReadOnly = true;
            this.txtNbrHeurMois.Size = new System.Drawing.Size(60, 22);
            this.txtNbrHeurMois.TabIndex = 48;
            this.txtNbrHeurMois.Text = "0";
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.Location = new System.Drawing.Point(163, 60);
            this.label72.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(19, 16);
            this.label72.TabIndex = 57;
            this.label72.Text = "%";
            // 
            // btnSupprimerPourTous
            // 
            this.btnSupprimerPourTous.BackColor = System.Drawing.Color.White;
            this.btnSupprimerPourTous.FlatAppearance.BorderSize = 0;
            this.btnSupprimerPourTous.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnSupprimerPourTous.Image = ((System.Drawing.Image)(resources.GetObject("btnSupprimerPourTous.Image")));
            this.btnSupprimerPourTous.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSupprimerPourTous.Location = new System.Drawing.Point(148, 162);
            this.btnSupprimerPourTous.Margin = new System.Windows.Forms.Padding(4);
            this.btnSupprimerPourTous.Name = "btnSupprimerPourTous";
            this.btnSupprimerPourTous.Size = new System.Drawing.Size(133, 34);
            this.btnSupprimerPourTous.TabIndex = 13;
            this.btnSupprimerPourTous.Text = "Sup Pour Tous";
            this.btnSupprimerPourTous.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSupprimerPourTous.UseVisualStyleBackColor = false;
            this.btnSupprimerPourTous.Click += new System.EventHandler(this.btnSupprimerPourTous_Click);
            // 
            // btnImprimerBultin2
            // 
            this.btnImprimerBultin2.BackColor = System.Drawing.Color.White;
            this.btnImprimerBultin2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnImprimerBultin2.Image = ((System.Drawing.Image)(resources.GetObject("btnImprimerBultin2.Image")));
            this.btnImprimerBultin2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnImprimerBultin2.Location = new System.Drawing.Point(3, 162);
            this.btnImprimerBultin2.Margin = new System.Windows.Forms.Padding(4);
            this.btnImprimerBultin2.Name = "btnImprimerBultin2";
            this.btnImprimerBultin2.Size = new System.Drawing.Size(115, 30);
            this.btnImprimerBultin2.TabIndex = 4;
            this.btnImprimerBultin2.Text = "Visualiser";
            this.btnImprimerBultin2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnImprimerBultin2.UseVisualStyleBackColor = false;
            this.btnImprimerBultin2.Click += new System.EventHandler(this.btnImprimerBultin2_Click);
            // 
            // txtNbrJourMois
            // 
            this.txtNbrJourMois.Location = new System.Drawing.Point(107, 22);
            this.txtNbrJourMois.Margin = new System.Windows.Forms.Padding(4);
            this.txtNbrJourMois.Name = "txtNbrJourMois";
            this.txtNbrJourMois.Size = new System.Drawing.Size(45, 22);
            this.txtNbrJourMois.TabIndex = 47;
            this.txtNbrJourMois.Text = "0";
            this.txtNbrJourMois.Validating += new System.ComponentModel.CancelEventHandler(this.txtNbrJourMois_Validating);
            // 
            // cbbtypeCotis
            // 
            this.cbbtypeCotis.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbtypeCotis.FormattingEnabled = true;
            this.cbbtypeCotis.Items.AddRange(new object[] {
            "NORMAL 26 %",
            "ANEM 16%",
            "HANDICAPE 13%",
            "EMPLOI JEUNE 7%",
            "AUTRE X%"});
            this.cbbtypeCotis.Location = new System.Drawing.Point(124, 114);
            this.cbbtypeCotis.Margin = new System.Windows.Forms.Padding(4);
            this.cbbtypeCotis.Name = "cbbtypeCotis";
            this.cbbtypeCotis.Size = new System.Drawing.Size(145, 24);
            this.cbbtypeCotis.TabIndex = 62;
            this.cbbtypeCotis.Validating += new System.ComponentModel.CancelEventHandler(this.cbbtypeCotis_Validating);
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(156, 27);
            this.label35.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(79, 16);
            this.label35.TabIndex = 45;
            this.label35.Text = "N heur/Mois";
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Location = new System.Drawing.Point(49, 59);
            this.label64.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(44, 16);
            this.label64.TabIndex = 57;
            this.label64.Text = "CNAS";
            // 
            // txtTauxCNAS
            // 
            this.txtTauxCNAS.Location = new System.Drawing.Point(107, 54);
            this.txtTauxCNAS.Margin = new System.Windows.Forms.Padding(4);
            this.txtTauxCNAS.Name = "txtTauxCNAS";
            this.txtTauxCNAS.Size = new System.Drawing.Size(45, 22);
            this.txtTauxCNAS.TabIndex = 59;
            this.txtTauxCNAS.Text = "9";
            this.txtTauxCNAS.Validating += new System.ComponentModel.CancelEventHandler(this.txtTauxCNAS_Validating);
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(476, 82);
            this.label32.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(19, 16);
            this.label32.TabIndex = 63;
            this.label32.Text = "%";
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Location = new System.Drawing.Point(7, 119);
            this.label65.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(105, 16);
            this.label65.TabIndex = 58;
            this.label65.Text = "Cotis Employeur";
            // 
            // txtCnasEmploye
            // 
            this.txtCnasEmploye.Location = new System.Drawing.Point(279, 117);
            this.txtCnasEmploye.Margin = new System.Windows.Forms.Padding(4);
            this.txtCnasEmploye.Name = "txtCnasEmploye";
            this.txtCnasEmploye.Size = new System.Drawing.Size(41, 22);
            this.txtCnasEmploye.TabIndex = 60;
            this.txtCnasEmploye.Text = "26";
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.label39);
            this.panel7.Controls.Add(this.txtNetPayer);
            this.panel7.Controls.Add(this.label37);
            this.panel7.Controls.Add(this.txtRetenu);
            this.panel7.Controls.Add(this.txtGain);
            this.panel7.Controls.Add(this.label38);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel7.Location = new System.Drawing.Point(0, 548);
            this.panel7.Margin = new System.Windows.Forms.Padding(4);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(585, 39);
            this.panel7.TabIndex = 68;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(343, 12);
            this.label39.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(79, 16);
            this.label39.TabIndex = 0;
            this.label39.Text = "Net A Payer";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(8, 12);
            this.label37.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(35, 16);
            this.label37.TabIndex = 0;
            this.label37.Text = "Gain";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(163, 10);
            this.label38.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(50, 16);
            this.label38.TabIndex = 0;
            this.label38.Text = "Retenu";
            // 
            // DGRubEmpl
            // 
            this.DGRubEmpl.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGRubEmpl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGRubEmpl.Location = new System.Drawing.Point(0, 222);
            this.DGRubEmpl.Margin = new System.Windows.Forms.Padding(4);
            this.DGRubEmpl.Name = "DGRubEmpl";
            this.DGRubEmpl.ReadOnly = true;
            this.DGRubEmpl.RowHeadersWidth = 51;
            this.DGRubEmpl.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DGRubEmpl.Size = new System.Drawing.Size(585, 365);
            this.DGRubEmpl.TabIndex = 67;
            this.DGRubEmpl.CurrentCellChanged += new System.EventHandler(this.DGRubEmpl_CurrentCellChanged);
            this.DGRubEmpl.DoubleClick += new System.EventHandler(this.DGRubEmpl_DoubleClick);
            // 
            // gbAffichage
            // 
            this.gbAffichage.Controls.Add(this.chbAfficherAuto);
            this.gbAffichage.Controls.Add(this.btnAcualiserER);
            this.gbAffichage.Controls.Add(this.btnVerifierChorence);
            this.gbAffichage.Controls.Add(this.btnDesigneBult2);
            this.gbAffichage.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbAffichage.Location = new System.Drawing.Point(0, 127);
            this.gbAffichage.Margin = new System.Windows.Forms.Padding(4);
            this.gbAffichage.Name = "gbAffichage";
            this.gbAffichage.Padding = new System.Windows.Forms.Padding(4);
            this.gbAffichage.Size = new System.Drawing.Size(585, 95);
            this.gbAffichage.TabIndex = 66;
            this.gbAffichage.TabStop = false;
            this.gbAffichage.Text = "Affichage";
            // 
            // chbAfficherAuto
            // 
            this.chbAfficherAuto.AutoSize = true;
            this.chbAfficherAuto.Location = new System.Drawing.Point(23, 66);
            this.chbAfficherAuto.Margin = new System.Windows.Forms.Padding(4);
            this.chbAfficherAuto.Name = "chbAfficherAuto";
            this.chbAfficherAuto.Size = new System.Drawing.Size(312, 20);
            this.chbAfficherAuto.TabIndex = 15;
            this.chbAfficherAuto.Text = "Afficher les rubriques type insertion automatique";
            this.chbAfficherAuto.UseVisualStyleBackColor = true;
            // 
            // btnAcualiserER
            // 
            this.btnAcualiserER.BackColor = System.Drawing.Color.White;
            this.btnAcualiserER.FlatAppearance.BorderSize = 0;
            this.btnAcualiserER.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnAcualiserER.Image = ((System.Drawing.Image)(resources.GetObject("btnAcualiserER.Image")));
            this.btnAcualiserER.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAcualiserER.Location = new System.Drawing.Point(20, 25);
            this.btnAcualiserER.Margin = new System.Windows.Forms.Padding(4);
            this.btnAcualiserER.Name = "btnAcualiserER";
            this.btnAcualiserER.Size = new System.Drawing.Size(104, 34);
            this.btnAcualiserER.TabIndex = 14;
            this.btnAcualiserER.Text = "Recharger";
            this.btnAcualiserER.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAcualiserER.UseVisualStyleBackColor = false;
            this.btnAcualiserER.Click += new System.EventHandler(this.btnAcualiserER_Click_1);
            // 
            // btnVerifierChorence
            // 
            this.btnVerifierChorence.BackColor = System.Drawing.Color.White;
            this.btnVerifierChorence.Location = new System.Drawing.Point(132, 25);
            this.btnVerifierChorence.Margin = new System.Windows.Forms.Padding(4);
            this.btnVerifierChorence.Name = "btnVerifierChorence";
            this.btnVerifierChorence.Size = new System.Drawing.Size(104, 34);
            this.btnVerifierChorence.TabIndex = 16;
            this.btnVerifierChorence.Text = "Vérifier";
            this.btnVerifierChorence.UseVisualStyleBackColor = false;
            this.btnVerifierChorence.Click += new System.EventHandler(this.btnVerifierChorence_Click);
            // 
            // btnDesigneBult2
            // 
            this.btnDesigneBult2.BackColor = System.Drawing.Color.Transparent;
            this.btnDesigneBult2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDesigneBult2.FlatAppearance.BorderSize = 0;
            this.btnDesigneBult2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDesigneBult2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDesigneBult2.Location = new System.Drawing.Point(460, 7);
            this.btnDesigneBult2.Margin = new System.Windows.Forms.Padding(4);
            this.btnDesigneBult2.Name = "btnDesigneBult2";
            this.btnDesigneBult2.Size = new System.Drawing.Size(113, 30);
            this.btnDesigneBult2.TabIndex = 6;
            this.btnDesigneBult2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnDesigneBult2.UseVisualStyleBackColor = false;
            this.btnDesigneBult2.Click += new System.EventHandler(this.btnDesigneBult2_Click);
            // 
            // gbAffecter
            // 
            this.gbAffecter.Controls.Add(this.btnAjouterER);
            this.gbAffecter.Controls.Add(this.btnModfierER);
            this.gbAffecter.Controls.Add(this.btnSupprimerER);
            this.gbAffecter.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbAffecter.Location = new System.Drawing.Point(0, 59);
            this.gbAffecter.Margin = new System.Windows.Forms.Padding(4);
            this.gbAffecter.Name = "gbAffecter";
            this.gbAffecter.Padding = new System.Windows.Forms.Padding(4);
            this.gbAffecter.Size = new System.Drawing.Size(585, 68);
            this.gbAffecter.TabIndex = 65;
            this.gbAffecter.TabStop = false;
            this.gbAffecter.Text = "Affecter éléments varaibles";
            // 
            // btnAjouterER
            // 
            this.btnAjouterER.BackColor = System.Drawing.Color.White;
            this.btnAjouterER.FlatAppearance.BorderSize = 0;
            this.btnAjouterER.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnAjouterER.Image = ((System.Drawing.Image)(resources.GetObject("btnAjouterER.Image")));
            this.btnAjouterER.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAjouterER.Location = new System.Drawing.Point(8, 25);
            this.btnAjouterER.Margin = new System.Windows.Forms.Padding(4);
            this.btnAjouterER.Name = "btnAjouterER";
            this.btnAjouterER.Size = new System.Drawing.Size(100, 34);
            this.btnAjouterER.TabIndex = 13;
            this.btnAjouterER.Text = "Ajouter";
            this.btnAjouterER.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAjouterER.UseVisualStyleBackColor = false;
            this.btnAjouterER.Click += new System.EventHandler(this.btnAjouterER_Click);
            // 
            // btnModfierER
            // 
            this.btnModfierER.BackColor = System.Drawing.Color.White;
            this.btnModfierER.FlatAppearance.BorderSize = 0;
            this.btnModfierER.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnModfierER.Image = ((System.Drawing.Image)(resources.GetObject("btnModfierER.Image")));
            this.btnModfierER.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnModfierER.Location = new System.Drawing.Point(107, 25);
            this.btnModfierER.Margin = new System.Windows.Forms.Padding(4);
            this.btnModfierER.Name = "btnModfierER";
            this.btnModfierER.Size = new System.Drawing.Size(100, 34);
            this.btnModfierER.TabIndex = 13;
            this.btnModfierER.Text = "Modifier";
            this.btnModfierER.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnModfierER.UseVisualStyleBackColor = false;
            this.btnModfierER.Click += new System.EventHandler(this.btnModfierER_Click);
            // 
            // btnSupprimerER
            // 
            this.btnSupprimerER.BackColor = System.Drawing.Color.White;
            this.btnSupprimerER.FlatAppearance.BorderSize = 0;
            this.btnSupprimerER.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnSupprimerER.Image = ((System.Drawing.Image)(resources.GetObject("btnSupprimerER.Image")));
            this.btnSupprimerER.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSupprimerER.Location = new System.Drawing.Point(207, 25);
            this.btnSupprimerER.Margin = new System.Windows.Forms.Padding(4);
            this.btnSupprimerER.Name = "btnSupprimerER";
            this.btnSupprimerER.Size = new System.Drawing.Size(109, 34);
            this.btnSupprimerER.TabIndex = 13;
            this.btnSupprimerER.Text = "Supprimer";
            this.btnSupprimerER.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSupprimerER.UseVisualStyleBackColor = false;
            this.btnSupprimerER.Click += new System.EventHandler(this.btnSupprimerER_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.myNumTxt2);
            this.groupBox4.Controls.Add(this.txtNBJA);
            this.groupBox4.Controls.Add(this.txtSBASS);
            this.groupBox4.Controls.Add(this.label5);
            this.groupBox4.Controls.Add(this.label4);
            this.groupBox4.Controls.Add(this.label36);
            this.groupBox4.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox4.Location = new System.Drawing.Point(0, 0);
            this.groupBox4.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox4.Size = new System.Drawing.Size(585, 59);
            this.groupBox4.TabIndex = 21;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Elément de base";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(329, 22);
            this.label5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(73, 16);
            this.label5.TabIndex = 46;
            this.label5.Text = "H Sup 50%";
            this.label5.Visible = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(183, 23);
            this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(71, 16);
            this.label4.TabIndex = 46;
            this.label4.Text = "J Absence";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(4, 25);
            this.label36.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(50, 16);
            this.label36.TabIndex = 46;
            this.label36.Text = "S base";
            // 
            // pnlReport
            // 
            this.pnlReport.Controls.Add(this.PC1);
            this.pnlReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlReport.Location = new System.Drawing.Point(585, 124);
            this.pnlReport.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pnlReport.Name = "pnlReport";
            this.pnlReport.Size = new System.Drawing.Size(596, 587);
            this.pnlReport.TabIndex = 2;
            // 
            // PC1
            // 
            this.PC1.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.PC1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PC1.FastScrolling = true;
            this.PC1.Font = new System.Drawing.Font("Tahoma", 8F);
            this.PC1.Location = new System.Drawing.Point(0, 0);
            this.PC1.Margin = new System.Windows.Forms.Padding(5);
            this.PC1.Name = "PC1";
            this.PC1.Size = new System.Drawing.Size(596, 587);
            this.PC1.TabIndex = 10;
            this.PC1.UIStyle = FastReport.Utils.UIStyle.Office2007Black;
            // 
            // lblVersionPro
            // 
            this.lblVersionPro.AutoSize = true;
            this.lblVersionPro.Location = new System.Drawing.Point(1019, 12);
            this.lblVersionPro.Name = "lblVersionPro";
            this.lblVersionPro.Size = new System.Drawing.Size(77, 16);
            this.lblVersionPro.TabIndex = 59;
            this.lblVersionPro.TabStop = true;
            this.lblVersionPro.Text = "Version Pro";
            this.lblVersionPro.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblVersionPro_LinkClicked);
            // 
            // txtNetPayer
            // 
            this.txtNetPayer.AccessibleDescription = "mynum";
            this.txtNetPayer.BackColor = System.Drawing.Color.Black;
            this.txtNetPayer.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNetPayer.ForeColor = System.Drawing.Color.Yellow;
            this.txtNetPayer.Location = new System.Drawing.Point(420, 4);
            this.txtNetPayer.Margin = new System.Windows.Forms.Padding(4);
            this.txtNetPayer.Name = "txtNetPayer";
            this.txtNetPayer.nbrDecApresVrigule = "2";
            this.txtNetPayer.Size = new System.Drawing.Size(153, 32);
            this.txtNetPayer.TabIndex = 1;
            this.txtNetPayer.Text = "0,00";
            this.txtNetPayer.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNetPayer.Value = "0,00";
            // 
            // txtRetenu
            // 
            this.txtRetenu.AccessibleDescription = "mynum";
            this.txtRetenu.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.txtRetenu.Location = new System.Drawing.Point(221, 10);
            this.txtRetenu.Margin = new System.Windows.Forms.Padding(4);
            this.txtRetenu.Name = "txtRetenu";
            this.txtRetenu.nbrDecApresVrigule = "2";
            this.txtRetenu.Size = new System.Drawing.Size(113, 22);
            this.txtRetenu.TabIndex = 1;
            this.txtRetenu.Text = "0,00";
            this.txtRetenu.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRetenu.Value = "0,00";
            // 
            // txtGain
            // 
            this.txtGain.AccessibleDescription = "mynum";
            this.txtGain.BackColor = System.Drawing.Color.SpringGreen;
            this.txtGain.Location = new System.Drawing.Point(53, 7);
            this.txtGain.Margin = new System.Windows.Forms.Padding(4);
            this.txtGain.Name = "txtGain";
            this.txtGain.nbrDecApresVrigule = "2";
            this.txtGain.Size = new System.Drawing.Size(105, 22);
            this.txtGain.TabIndex = 1;
            this.txtGain.Text = "0,00";
            this.txtGain.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtGain.Value = "0,00";
            // 
            // myNumTxt2
            // 
            this.myNumTxt2.AccessibleDescription = "mynum";
            this.myNumTxt2.Location = new System.Drawing.Point(409, 18);
            this.myNumTxt2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.myNumTxt2.Name = "myNumTxt2";
            this.myNumTxt2.nbrDecApresVrigule = "2";
            this.myNumTxt2.Size = new System.Drawing.Size(63, 22);
            this.myNumTxt2.TabIndex = 65;
            this.myNumTxt2.Text = "0,00";
            this.myNumTxt2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.myNumTxt2.Value = "0,00";
            this.myNumTxt2.Visible = false;
            // 
            // txtNBJA
            // 
            this.txtNBJA.AccessibleDescription = "mynum";
            this.txtNBJA.Location = new System.Drawing.Point(255, 18);
            this.txtNBJA.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtNBJA.Name = "txtNBJA";
            this.txtNBJA.nbrDecApresVrigule = "2";
            this.txtNBJA.Size = new System.Drawing.Size(63, 22);
            this.txtNBJA.TabIndex = 65;
            this.txtNBJA.Text = "0,00";
            this.txtNBJA.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNBJA.Value = "0,00";
            this.txtNBJA.Validating += new System.ComponentModel.CancelEventHandler(this.txtNBJA_Validating);
            // 
            // txtSBASS
            // 
            this.txtSBASS.AccessibleDescription = "mynum";
            this.txtSBASS.Location = new System.Drawing.Point(64, 20);
            this.txtSBASS.Margin = new System.Windows.Forms.Padding(4);
            this.txtSBASS.Name = "txtSBASS";
            this.txtSBASS.nbrDecApresVrigule = "2";
            this.txtSBASS.Size = new System.Drawing.Size(111, 22);
            this.txtSBASS.TabIndex = 64;
            this.txtSBASS.Text = "20 000,00";
            this.txtSBASS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSBASS.Value = "20000,00";
            this.txtSBASS.Validating += new System.ComponentModel.CancelEventHandler(this.txtSBASS_Validating);
            // 
            // cbbdesEmploye
            // 
            this.cbbdesEmploye.AutoComplete = true;
            this.cbbdesEmploye.AutoDropdown = true;
            this.cbbdesEmploye.BackColorEven = System.Drawing.Color.White;
            this.cbbdesEmploye.BackColorOdd = System.Drawing.Color.Gainsboro;
            this.cbbdesEmploye.ColumnNames = "";
            this.cbbdesEmploye.ColumnWidthDefault = 75;
            this.cbbdesEmploye.ColumnWidths = "90;300";
            this.cbbdesEmploye.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cbbdesEmploye.FormattingEnabled = true;
            this.cbbdesEmploye.LinkedColumnIndex = 0;
            this.cbbdesEmploye.LinkedTextBox = this.txtMatricule;
            this.cbbdesEmploye.Location = new System.Drawing.Point(165, 9);
            this.cbbdesEmploye.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cbbdesEmploye.Name = "cbbdesEmploye";
            this.cbbdesEmploye.Size = new System.Drawing.Size(401, 23);
            this.cbbdesEmploye.TabIndex = 1;
            // 
            // frmMaFiche
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1181, 711);
            this.Controls.Add(this.pnlReport);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "frmMaFiche";
            this.Text = "Fiche de Paie";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmMaFiche_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGRubEmpl)).EndInit();
            this.gbAffichage.ResumeLayout(false);
            this.gbAffichage.PerformLayout();
            this.gbAffecter.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.pnlReport.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtprenom;
        private System.Windows.Forms.TextBox txtNom;
        private System.Windows.Forms.TextBox txtMatricule;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox groupBox4;
        private myNumTxt txtSBASS;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.TextBox txtNbrJourMois;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.TextBox txtNbrHeurMois;
        private System.Windows.Forms.Label label72;
        private System.Windows.Forms.ComboBox cbbtypeCotis;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.TextBox txtTauxCNAS;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.TextBox txtCnasEmploye;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.GroupBox gbAffecter;
        private System.Windows.Forms.Button btnAjouterER;
        private System.Windows.Forms.Button btnModfierER;
        private System.Windows.Forms.Button btnSupprimerER;
        private System.Windows.Forms.Button btnSupprimerPourTous;
        private System.Windows.Forms.GroupBox gbAffichage;
        private System.Windows.Forms.CheckBox chbAfficherAuto;
        public System.Windows.Forms.ComboBox cbbdesPeriode;
        private System.Windows.Forms.Button btnAcualiserER;
        private System.Windows.Forms.Button btnVerifierChorence;
        private System.Windows.Forms.Button btnDesigneBult2;
        private System.Windows.Forms.Button btnImprimerBultin2;
        public System.Windows.Forms.DataGridView DGRubEmpl;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Label label39;
        private myNumTxt txtNetPayer;
        private System.Windows.Forms.Label label37;
        private myNumTxt txtRetenu;
        private myNumTxt txtGain;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Panel pnlReport;
        private FastReport.Preview.PreviewControl PC1;
        private myNumTxt myNumTxt2;
        private myNumTxt txtNBJA;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnEmploye;
        private System.Windows.Forms.Button btnParametrage;
        private System.Windows.Forms.Button btnPaie;
        private System.Windows.Forms.Button btnRubriques;
        public MultiColumnComboBox cbbdesEmploye;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.ComboBox cbbdesPerioeImp;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button btnParametre;
        private System.Windows.Forms.Button btnEnrisigtrer;
        private System.Windows.Forms.Button btnPaieInverse;
        private System.Windows.Forms.Button btnCalculerIRG;
        private System.Windows.Forms.LinkLabel lblVersionPro;
    }
}
