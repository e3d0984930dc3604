/*
 * Edits the pay items of one employee and shows a preview of their pay slip. Picking an employee
 * in the multi-column combo fills txtMatricule, and its TextChanged handler loads the Employe row
 * and calls loadDGRub. loadDGRub recalculates the working period "-1" through CalculerPaie,
 * rebinds the item grid, sums Gain and Retenu from ArchiveDetail, and redraws the slip through
 * ImprimerBulltin. Each Validating handler writes one Employe column (or the NBJA row) and then
 * calls loadDGRub, so every edit triggers a full recalculation. The employee queries depend on
 * idEMPLOYE, which stays empty until a matricule matches. The loaded flag keeps handlers idle
 * until frmMaFiche_Load has filled the combos.
 */
using FastReport;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace SPaie.minFichePaieFr
{
    public partial class frmMaFiche : Form
    {
     
        /// <summary>
        /// idEMPLOYE is the id of the loaded employee. The str and dbl fields are scratch values
        /// shared by several methods, so a value does not survive a call to another method that
        /// writes the same field.
        /// </summary>
        private string idEMPLOYE, str1, str2, str3;
        private double dbl1, dbl2;
        /// <summary>
        /// ligne holds the Employe row read when the matricule changes; ligne2 is reused for the
        /// recalculation row and for rows of the check queries.
        /// </summary>
        private System.Data.DataRow ligne;
        private System.Data.DataRow ligne2;
        /// <summary>
        /// Public so frmAffectEmpRub can be handed the id of the selected manual row; null when no
        /// row is selected or the row is automatic.
        /// </summary>
        public string idEmploye_Rubrique;
       
        /// <summary>
        /// disabled is set in evaluation mode once more than 9 periods are archived.
        /// activerCurrentChangedRub is false while the grid is being rebound, so selection events
        /// fired by the rebind are ignored.
        /// </summary>
        private bool loaded = false, isCoherent = true,disabled = false, activerCurrentChangedRub = false;
       
        private List<string> listGrilleManque;
        
        /// <summary>
        /// listeRubToADD and isCoherent are the output of CheckCoherence; strTemp, strInter,
        /// strinter2 and the two indices are its parsing state.
        /// </summary>
        List<String> listeRubToADD = new List<String>();
        String strTemp, strInter = "0", strinter2 = "0";
        int IndiceD = 0, IndiceF = 0;


        /// <summary>
        /// report1 is replaced on every ImprimerBulltin call; page points at that report's "Page1".
        /// </summary>
        private FastReport.Report report1;
        private FastReport.ReportPage page;
        string maReq;
        public frmMaFiche()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Doubles backslashes and single quotes so the value fits inside a quoted SQL literal, for
        /// example a'b becomes a''b; null gives an empty string.
        /// </summary>
        private static string esc(string v)
        {
            if (v == null) return "";
            return v.Replace("\\", "\\\\").Replace("'", "''");
        }

        private void frmMaFiche_Load(object sender, EventArgs e)
        {
            // Evaluation mode counts the distinct archived periods other than "-1"; with 10 or
            // more, disabled is set, which blocks the slip preview on period change.
            if (Program.isEvaluation == "True")
            {
                Program.nbrPaieCalc = double.Parse(Program.D.getValue("select count(*) from (select distinct(desPeriode) from Archive where desPeriode <> '-1') as T1"));
                if (Program.nbrPaieCalc > 9)
                {
                    disabled = true;
                }
            }
            // ImprimerBulltin disposes report1 before replacing it, so a report must already exist
            // when it first runs.
            report1 = new FastReport.Report();
            // loaded is still false while the combos fill, so any TextChanged raised by filling
            // them returns early; the explicit call below loads the selected employee once setup
            // is done.
            loadCombo();
            loaded = true;
            txtMatricule_TextChanged(null, null);
            loadDGRub();
        }

        private void loadCombo()
        {
            // Column 0 is the matricule, which the designer links into txtMatricule; column 1 is
            // the displayed name.
            Program.D.loadCombo2(cbbdesEmploye, "select matricule, concat(nom, ' ', prenom) as desEmploye from employe", "desEmploye");
            // The exercise year sets dtDebutExr and dtFinExr to January 1 and December 31. Any
            // failure, such as a missing societe row or a non-numeric year, is swallowed and
            // leaves the previous Program values in place.
            try
            {
                Program.exercice = Program.D.getValue("select exercice from societe");
                Program.dtDebutExr = new DateTime(int.Parse(Program.exercice), 1, 1);
                Program.dtFinExr = new DateTime(int.Parse(Program.exercice), 12, 31);
                // Boolean text is turned into "1" or "0", so "True" becomes "1".
                Program.nonProrataIRG = Program.D.getValue("select nonProrataIRG from societe").Replace("True", "1").Replace("False", "0");
                Program.nonProrataJH = Program.D.getValue("select nonProrataJH from societe").Replace("True", "1").Replace("False", "0");
            }
            catch { }
            // Substring(2, 2) keeps the last two digits of the four-digit year, so each item below
            // reads MM/YY.
            str1 = DateTime.Now.Year.ToString().Substring(2, 2);
            this.cbbdesPerioeImp.Items.Add("01/" + str1);
            this.cbbdesPerioeImp.Items.Add("02/" + str1);
            this.cbbdesPerioeImp.Items.Add("03/" + str1);
            this.cbbdesPerioeImp.Items.Add("04/" + str1);
            this.cbbdesPerioeImp.Items.Add("05/" + str1);
            this.cbbdesPerioeImp.Items.Add("06/" + str1);
            this.cbbdesPerioeImp.Items.Add("07/" + str1);
            this.cbbdesPerioeImp.Items.Add("08/" + str1);
            this.cbbdesPerioeImp.Items.Add("09/" + str1);
            this.cbbdesPerioeImp.Items.Add("10/" + str1);
            this.cbbdesPerioeImp.Items.Add("11/" + str1);
            this.cbbdesPerioeImp.Items.Add("12/" + str1);
            // Setting the index raises SelectedValueChanged. Since loaded is still false, no slip
            // is drawn, but in evaluation lock the notice is shown during load.
            cbbdesPerioeImp.SelectedIndex = 0;
        }

        private void txtMatricule_TextChanged(object sender, EventArgs e)
        {
            // An unknown matricule returns early and leaves the previous employee's fields and
            // idEMPLOYE untouched.
            if (!loaded) return;
            ligne = Program.D.getLigne("select * from Employe where matricule = '" + esc(txtMatricule.Text) + "'");
            if (ligne == null) return;
            idEMPLOYE = ligne["idEmploye"].ToString();
            txtNom.Text = ligne["nom"].ToString();
            txtprenom.Text = ligne["prenom"].ToString();
            // Assigning Text here does not raise Validating, which fires only when focus leaves a
            // control, so loading an employee writes nothing back.
            txtSBASS.Text = ligne["SBASS"].ToString();
            txtNbrJourMois.Text = ligne["NbrJourMois"].ToString();
            txtNbrHeurMois.Text = ligne["NbrHeurMois"].ToString();
            txtTauxCNAS.Text = ligne["TauxCNAS"].ToString();
            txtCnasEmploye.Text = ligne["CnasEmploye"].ToString();
            // One reload after all fields are set, so the grid and slip match the new employee.
            loadDGRub();
        }

        private void btnAcualiserER_Click_1(object sender, EventArgs e)
        {
            loadDGRub();
        }


        /// <summary>
        /// Keeps idEmploye_Rubrique on the selected row for Modifier and Supprimer. An automatic
        /// row holds a rubrique id in that column, so it leaves idEmploye_Rubrique empty. Read
        /// errors are logged, not shown.
        /// </summary>
        private void DGRubEmpl_CurrentCellChanged(object sender, EventArgs e)
        {
            // Reads only when tracking is on and a row is selected; a failed read leaves the
            // previous idEmploye_Rubrique in place.
            if (activerCurrentChangedRub && DGRubEmpl.SelectedRows.Count > 0)
            {
                try
                {
                    idEmploye_Rubrique = DGRubEmpl["idEmploye_Rubrique", DGRubEmpl.CurrentRow.Index].Value.ToString();
                    if (DGRubEmpl["idtypeInsert", DGRubEmpl.CurrentRow.Index].Value.ToString() == "A") idEmploye_Rubrique = null;
                }
                catch (Exception ex)
                {

                    Program.writeLog(ex.Message + " || ");
                }
            }
        }

        private void DGRubEmpl_DoubleClick(object sender, EventArgs e)
        {
            // A double-click on a row behaves like the Modifier button, with the same privilege
            // check.
            btnModfierER_Click(sender, e);
        }

        public void loadDGRub()
        {
           
            // With no employee loaded, the grid, totals and slip keep their current content.
            if (string.IsNullOrEmpty(idEMPLOYE)) return;
            // The order matters: CalculerPaie must refresh ArchiveDetail for "-1" before the
            // totals and the slip read it.
            activerCurrentChangedRub = false;
            CalculerPaie("-1");
            // Manual rows are the employee's permanent rows (desPeriodeER "-1") plus those tied to
            // the period in cbbdesPeriode, tagged 'M'.
            str3 = " select idEmploye_Rubrique,idEmploye,libRubrique as Num,ABREVIATION as REF,desRubrique,Base,Taux,'M' as idtypeInsert  from Employe_rubrique where (desPeriodeER = '-1' or desPeriodeER = '" + esc(cbbdesPeriode.Text) + "') and idEmploye = " + idEMPLOYE;
            // Automatic rubriques are added for every employee. Their idrubrique fills the
            // idEmploye_Rubrique column, and idEMPLOYE is inlined as a constant so both halves of
            // the union have the same columns.
            if (chbAfficherAuto.Checked)
                str3 += " union select idrubrique," + idEMPLOYE + " as idEmploye,libRubrique as Num,ABREVIATION as REF,desRubrique,Base,Taux,'A' as idtypeInsert   from rubrique where typeInsertion = 'AUTOMATIQUE'  ";
            str3 += " order by Num";
            
            // coloriser runs after the rebind because a rebind resets the rows and their styles.
            Program.D.AjusterDG(DGRubEmpl, str3);
            coloriser();
            

            // Only non-intermediate detail lines of period "-1" count. Net is Gain minus Retenu,
            // so 45000 minus 4500 gives 40500.
            txtGain.Value = Program.D.getValue("select sum(Gain) from Archivedetail as A left join Rubrique as R on A.librubrique = R.librubrique where idEmploye = " + idEMPLOYE + " and desperiode = -1 and intermediare  = 0");
            txtRetenu.Value = Program.D.getValue("select sum(Retenu) from Archivedetail as A left join rubrique as R on A.librubrique = R.librubrique where idEmploye = " + idEMPLOYE + " and desperiode = -1 and intermediare  = 0");
            txtNetPayer.Value = (double.Parse(txtGain.Value) - double.Parse(txtRetenu.Value)).ToString();
           
            try
            {
                // A missing Num or REF column is ignored.
                DGRubEmpl.Columns["Num"].Width = 60;
                DGRubEmpl.Columns["REF"].Width = 60;
            }
            catch { }

            // Visualiser is disabled when the employee has rows tied to the selected period, and
            // enabled when only permanent rows exist.
            if (int.Parse(Program.D.getValue("select count(*) from Employe_rubrique where  desPeriodeER = '" + esc(cbbdesPeriode.Text) + "' and idEmploye = " + idEMPLOYE)) > 0)
            {
                btnImprimerBultin2.Enabled = false;
            }
            else
            {
                btnImprimerBultin2.Enabled = true;
            }
           
            // Tracking is turned back on only after the grid, colours and totals are final.
            activerCurrentChangedRub = true;
            ImprimerBulltin("Show");
            PC1.Refresh();
        }

        void coloriser()
        {
            // Rows.Count - 1 leaves out the grid's trailing new-entry row. Automatic rows are
            // green, all others white.
            for (int i = 0; i < DGRubEmpl.Rows.Count - 1; i++)
            {
                if (DGRubEmpl["idtypeInsert", i].Value.ToString() == "A")
                {
                    DGRubEmpl.Rows[i].DefaultCellStyle.BackColor = Color.Green;
                }
                else
                {
                    DGRubEmpl.Rows[i].DefaultCellStyle.BackColor = Color.White;
                }
            }
        }

        /// <summary>
        /// Detail rows are deleted before the header rows for the same period and employee, then
        /// CalculerPaieNew rebuilds them from a fresh Employe row, with "-1" passed for its three
        /// other arguments.
        /// </summary>
        public void CalculerPaie(string thePeriode)
        {
          
            Program.D.ExecuterReq("delete from ArchiveDetail where desPeriode = '" + thePeriode + "' and idEMPLOYE = " + idEMPLOYE);
            Program.D.ExecuterReq("delete from Archive where desPeriode = '" + thePeriode + "'  and idEMPLOYE = " + idEMPLOYE);
            ligne2 = Program.D.getLigne("select * from Employe where idEmploye = " + idEMPLOYE);
            Program.D.CalculerPaieNew(ligne2, "-1", "-1", "-1");
        }
        private void btnAjouterER_Click(object sender, EventArgs e)
        {
            // The dialog gets this form and the employee id and is shown modally; the form itself
            // does not reload the grid afterwards.
            frmAffectEmpRub frm = new frmAffectEmpRub(this);
            frm.TypeModif = "Ajout";
            frm.txtidEmploye.Text = idEMPLOYE;
            frm.ShowDialog();
        }

        private void btnModfierER_Click(object sender, EventArgs e)
        {
            // A privilege value of "0" refuses the action; any other value allows it.
            if (Program.DSInfo.getpriv(Program.libUser, "Modifier") == "0")
            {
                MessageBox.Show("Vous n'avez pas le droit de modifier");
            }
            else
            {
                frmAffectEmpRub frm = new frmAffectEmpRub(this);
                frm.txtidEmploye.Text = idEMPLOYE;
                // May be null when no manual row is selected; it is passed to the dialog as is.
                frm.idEmploye_Rubrique = idEmploye_Rubrique;
                frm.TypeModif = "Modif";
                frm.ShowDialog();
            }
        }

        private void btnSupprimerER_Click(object sender, EventArgs e)
        {
            if (Program.DSInfo.getpriv(Program.libUser, "Supprimer") == "0")
            {
                MessageBox.Show("Vous n'avez pas le droit de supprimer");
            }
            else
            {
                // Empty when nothing is selected or the selected row is automatic, so automatic
                // rubriques cannot be deleted from here.
                if (string.IsNullOrEmpty(idEmploye_Rubrique))
                {
                    MessageBox.Show("Veuillez choisir un rubrique dans la liste");
                    return;
                }
                // Deletes only that assignment, then the reload recalculates period "-1" without
                // it.
                Program.D.deleteTable("delete from Employe_Rubrique where idEmploye_Rubrique = " + idEmploye_Rubrique);
                loadDGRub();
            }
        }

        private void btnAcualiserER_Click(object sender, EventArgs e)
        {
            loadDGRub();
        }
        private void btnSupprimerPourTous_Click(object sender, EventArgs e)
        {

        }

        private void txtSBASS_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Value is the numeric value of the myNumTxt, without the group spaces shown in Text.
            // Leaving the field always writes and recalculates, even if nothing changed.
            Program.D.ExecuterReq("update Employe set SBASS = '" + esc(txtSBASS.Value) + "' where idEmploye = " + idEMPLOYE);
            loadDGRub();
        }

        private void txtNbrJourMois_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Commas become dots and spaces are removed before saving, so "22,5" is stored as
            // "22.5" and "1 000" as "1000".
            Program.D.ExecuterReq("update Employe set NbrJourMois = '" + esc(txtNbrJourMois.Text.Replace(",", ".").Replace(" ", "")) + "' where idEmploye = " + idEMPLOYE);
            loadDGRub();
        }

        private void txtTauxCNAS_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Program.D.ExecuterReq("update Employe set TauxCNAS = '" + esc(txtTauxCNAS.Text.Replace(",", ".").Replace(" ", "")) + "' where idEmploye = " + idEMPLOYE);
            loadDGRub();
        }

        private void cbbtypeCotis_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // When focus leaves the combo, the rate typed in txtCnasEmploye is saved.
            Program.D.ExecuterReq("update Employe set CnasEmploye = '" + esc(txtCnasEmploye.Text.Replace(",", ".").Replace(" ", "")) + "' where idEmploye = " + idEMPLOYE);
            loadDGRub();
        }

        private void txtNBJA_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The permanent NBJA row is always removed first, so a value of 0 only removes it, and
            // a new value never adds a second row.
            Program.D.ExecuterReq("delete from Employe_rubrique where idEmploye = " + idEMPLOYE + " and ABREVIATION = 'NBJA' and desPeriodeER = '-1'");
            if (double.Parse(txtNBJA.Value) > 0)
            {
                // Inserts rubrique 031 with Base equal to the day count and Taux 1, so 2 absence
                // days give Base 2.
                Program.D.ExecuterReq("Insert into Employe_Rubrique(idEmploye,libRubrique,ABREVIATION,desRubrique,Base,Taux,Gain,Retenu,desPeriodeER,origine) values ('" + idEMPLOYE + "','031','NBJA', 'Nombre Jours Absence','" + esc(txtNBJA.Value) + "','1','0','0','-1', 'VARIABLE')");
            }
            loadDGRub();
        }

        private void btnEmploye_Click(object sender, EventArgs e)
        {
            // The employee list gets this form and opens modally.
            frmListeEmployeMiniFr frm = new frmListeEmployeMiniFr(this);
            frm.ShowDialog();
        }

        private void btnRubriques_Click(object sender, EventArgs e)
        {
            frmRUBRIQUE frm = new frmRUBRIQUE();
            frm.ShowDialog();
        }

        private void btnParametrage_Click(object sender, EventArgs e)
        {
            frmParamSociete frm = new frmParamSociete();
            frm.ShowDialog();
        }

        private void btnPaie_Click(object sender, EventArgs e)
        { }

        private void btnDesigneBult2_Click(object sender, EventArgs e)
        {
            // Opens the FastReport designer on the same prepared data instead of the preview.
            ImprimerBulltin("Desgine");
        }

        private void btnVerifierChorence_Click(object sender, EventArgs e)

        {
            // str3 works as a flag: "-1" means nothing was found, and each check that finds a
            // problem shows a message and sets it to "0".
            str3 = "-1";
            for (int i = 0; i < DGRubEmpl.Rows.Count - 1; i++)
            {
                // Both formulas are evaluated for period "-1". A zero product on an item shown on
                // the slip (AFFICHEBULLETIN 1) counts as missing data, for example Base 0 times
                // Taux 1.
                dbl1 = double.Parse(Program.D.EvaluerExpression(DGRubEmpl["Base", i].Value.ToString(), idEMPLOYE, "-1"));
                dbl2 = double.Parse(Program.D.EvaluerExpression(DGRubEmpl["Taux", i].Value.ToString(), idEMPLOYE, "-1"));
                str1 = DGRubEmpl["REF", i].Value.ToString();
                str2 = Program.D.getValue("select AFFICHEBULLETIN from Rubrique where ABREVIATION = '" + esc(str1) + "'");
                if (dbl1 * dbl2 == 0)
                {
                    if (str2 == "1")
                    {
                        str3 = "0";
                        MessageBox.Show("Les données pour calculer " + str1 + " sont insuffisantee");

                    }
                }
            }

            //si un rubrique cotisable ou imposable a un code supérieur à 600  
            Program.D.cd.CommandText = "select ER.libRubrique,ER.desRubrique   from  Employe_rubrique as ER  left join Rubrique as R on ER.libRubrique = R.libRubrique  where (desPeriodeER = '-1' or desPeriodeER = '" + esc(cbbdesPeriode.Text) + "') and idEmploye = " + idEMPLOYE + " and ER.librubrique > 600  and (cotisable = 1 or imposable = 1)";
            // Clearing the tables makes Tables[0] this query's result. The command, adapter and
            // dataset belong to Program.D and are shared with ImprimerBulltin.
            Program.D.ds.Tables.Clear();
            Program.D.da.SelectCommand = Program.D.cd;
            Program.D.da.Fill(Program.D.ds);
            for (int i = 0; i < Program.D.ds.Tables[0].Rows.Count; i++)
            {
                ligne2 = Program.D.ds.Tables[0].Rows[i];
                MessageBox.Show("Le rubrique : " + ligne2["desRubrique"] + " est cotisable ou imposable\n son code doit etre inferieur à 600 au lieu de : " + ligne2["libRubrique"]);
                str3 = "0";
            }

            //si un rubrique cotisable ou imposable est null (base ou taux) 
            Program.D.cd.CommandText = "select ER.libRubrique,ER.desRubrique   from  Employe_rubrique as ER  left join Rubrique as R on ER.libRubrique = R.libRubrique  where (desPeriodeER = '-1' or" +
                " desPeriodeER = '" + esc(cbbdesPeriode.Text) + "') and idEmploye = " + idEMPLOYE + " and (ER.Taux is null or  ER.base is null)  ";
            // Same pattern: clear, fill, then report each row as a separate message.
            Program.D.ds.Tables.Clear();
            Program.D.da.SelectCommand = Program.D.cd;
            Program.D.da.Fill(Program.D.ds);
            for (int i = 0; i < Program.D.ds.Tables[0].Rows.Count; i++)
            {
                ligne2 = Program.D.ds.Tables[0].Rows[i];
                MessageBox.Show("la valeur Base/Taux dans Le rubrique : " + ligne2["desRubrique"] + " est nulle!!!!! ");
                str3 = "0";
            }

            //Vérifier l'affectation du salaire de base

            str1 = Program.D.getValue(" select count(*)   from Employe_rubrique as ER  where ER.libRubrique = '101' and (desPeriodeER = '-1' or desPeriodeER = '" + esc(cbbdesPeriode.Text) + "') and idEmploye = " + idEMPLOYE);

            // A count of "0" means neither a permanent row nor a row for the selected period
            // carries code 101.
            if (str1 == "0")
            {
                str3 = "0";
                MessageBox.Show("Le salaire de base n'est pas affecté!!!!!");

            }

            // Shown only when every check passed.
            if (str3 != "0") MessageBox.Show("Pas d'anomalie détectée");
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // The window opens modally, so this form waits until it is closed.
            frmMain02Fr frm = new frmMain02Fr();
            frm.ShowDialog();
        }

        private void cbbdesPerioeImp_SelectedValueChanged(object sender, EventArgs e)
        {
            // While disabled, each period change shows the notice and disables the preview.
            // Otherwise the slip is redrawn once loading is done; the period text only labels the
            // slip as strMois, and the data is still period "-1".
            if (disabled)
            {
                MessageBox.Show("cette version n'est pas Activé,\n vous ne pouvez pas calculer plus de paies\nVeuillez l'activer en contactant 0555000000 ou contact@vendor.example\nMerci");
                PC1.Enabled = false;
            }
            else if (loaded) ImprimerBulltin("Show");
        }
        private void btnParametre_Click(object sender, EventArgs e)
        {
            frmParamSociete frm = new frmParamSociete();
            frm.ShowDialog();
        }
        private void btnEnrisigtrer_Click(object sender, EventArgs e)
        {
            // Starts "Spaie.exe" through Program.D.exec; the link label below does the same.
            Program.D.exec("Spaie.exe");
        }
        private void btnPaieInverse_Click(object sender, EventArgs e)
        {
            // The inverse calculator opens non-modally, while the IRG one below is modal.
            frmCalculetteIRG frm = new frmCalculetteIRG("Inverse");
            frm.Show();
        }
        private void btnCalculerIRG_Click(object sender, EventArgs e)
        {
            frmCalculetteIRG frm = new frmCalculetteIRG("IRG");
            frm.ShowDialog();
        }
        private void lblVersionPro_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Program.D.exec("Spaie.exe");
        }

        bool isRubriqueExiste(string abrv)
        {
            // Scans from the last data row backwards, past the new-entry row, and matches REF
            // exactly, case included.
            for (int i = DGRubEmpl.Rows.Count - 2; i >= 0; i--)
            {
                if (abrv == DGRubEmpl["REF", i].Value.ToString())
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Collects the abbreviations written as {REF} in a Base or Taux formula that have no row
        /// in the grid. CheckCoherence resets the state, so the finds of every formula add up.
        /// Null or empty input changes nothing.
        /// </summary>
        void getListRubriqueAAVerifier(string libR)
        {
            
            if (string.IsNullOrEmpty(libR))
                return;
            strTemp = libR;
            strInter = "0";
            strinter2 = "0";
            IndiceD = 0;
            IndiceF = 0;

            // Example: "{SB}*{TX}" finds "{SB}" at index 0 to 3 and replaces it with "00".
            // Stepping i back by the tag length makes the loop rescan the shortened "00*{TX}",
            // where "{TX}" is then found.
            for (int i = 0; i < strTemp.Length; i++)
            {
                if (strTemp[i] == '{')
                {

                    IndiceD = i;
                }
                if (strTemp[i] == '}')
                {
                    IndiceF = i;
                    strInter = strTemp.Substring(IndiceD, IndiceF - IndiceD + 1);
                    strinter2 = strInter.Substring(1, strInter.Length - 2);
                    // Replace removes every copy of the tag, so a reference repeated in one
                    // formula is checked and reported once.
                    strTemp = strTemp.Replace(strInter, "00");
                    //verifier si strinter2 existe 
                    if (!isRubriqueExiste(strinter2))
                    {
                        isCoherent = false;
                        listeRubToADD.Add(strinter2);
                    }
                    i -= strInter.Length;

                }
            }
        }

        /// <summary>
        /// Resets the state, then scans every Base formula and then every Taux formula. A missing
        /// abbreviation used in two rows is added to listeRubToADD twice.
        /// </summary>
        public void CheckCoherence()
        {
            isCoherent = true;
            listeRubToADD.Clear();
            for (int i = DGRubEmpl.Rows.Count - 2; i >= 0; i--)
            {
                getListRubriqueAAVerifier(DGRubEmpl["Base", i].Value.ToString());
            }
            for (int i = DGRubEmpl.Rows.Count - 2; i >= 0; i--)
            {
                getListRubriqueAAVerifier(DGRubEmpl["Taux", i].Value.ToString());
            }
        }

        private void checkNullValue()
        {
            // Same zero-product test as btnVerifierChorence_Click, but it gathers all hits into
            // one message shown only if there is at least one.
            str3 = "Les donnée pour Calculer les rubriques suivants sont insuffisantes : \n";
            str1 = "";
            for (int i = 0; i < DGRubEmpl.Rows.Count - 1; i++)
            {
                dbl1 = double.Parse(Program.D.EvaluerExpression(DGRubEmpl["Base", i].Value.ToString(), idEMPLOYE, "-1"));
                dbl2 = double.Parse(Program.D.EvaluerExpression(DGRubEmpl["Taux", i].Value.ToString(), idEMPLOYE, "-1"));
                str2 = Program.D.getValue("select AFFICHEBULLETIN from Rubrique where ABREVIATION = '" + esc(DGRubEmpl["REF", i].Value.ToString()) + "'");
                if (dbl1 * dbl2 == 0)
                {
                    if (str2 == "1")
                    {
                        str1 += DGRubEmpl["REF", i].Value.ToString() + ",  " + DGRubEmpl["desRubrique", i].Value.ToString() + "\n";
                    }
                }
            }
            if (!string.IsNullOrEmpty(str1))
            {
                MessageBox.Show(str3 + str1);
            }
        }

        private void btnImprimerBultin2_Click(object sender, EventArgs e)
        {
            ImprimerBulltin("Show");
        }

        private void ImprimerBulltin(string typeI)
        {
           
            // Reads the period "-1" detail lines shown on the slip, joined to the archive header,
            // the employee and the rubrique order. The subqueries add the Base of items 610 and
            // 601 as Bastcotis and BastImpos, and the chosen month text becomes strMois.
            maReq = "select AD.*,RR.ORDRE,A.idEmploye,SumGain,NetAPayer,E.*,'" + esc(cbbdesPerioeImp.Text) + "' as strMois," +
                     "(select Base from ArchiveDetail as A2 where A2.idemploye = A.idEmploye and A2.libRubrique = '610' and A2.desPeriode = A.desPeriode) as Bastcotis," +
                     "(select Base from ArchiveDetail as A2 where A2.idemploye = A.idEmploye and A2.libRubrique = '601' and A2.desPeriode = A.desPeriode) as BastImpos" +
                     " from " +
                    "((Archivedetail as AD  left join archive as A on (AD.idEmploye = A.idEmploye)) left join employe as E on AD.idEmploye = E.idEmploye) left join rubrique as RR on (AD.librubrique = RR.libRubrique) " +
                    "where AD.desPeriode = '-1'  and A.desPeriode = AD.desPeriode and AD.idEmploye = " + idEMPLOYE + " and AFFICHEBULLETIN = 1   order by RR.ORDRE,AD.libRubrique";

            // The old report is disposed before a new one is built, so the preview never keeps
            // data from a previous employee.
            report1.Dispose();
            report1 = new FastReport.Report();
            // Table01 and Societe are filled into the shared Program.D dataset, which is then
            // registered as the report's data source.
            Program.D.ds.Clear();
            Program.D.cd.CommandText = maReq;
            Program.D.da.SelectCommand = Program.D.cd;
            Program.D.da.Fill(Program.D.ds, "Table01");

            Program.D.cd.CommandText = "select * from societe";
            Program.D.da.SelectCommand = Program.D.cd;
            Program.D.da.Fill(Program.D.ds, "Societe");

            report1.RegisterData(Program.D.ds);
            report1.Preview = PC1;
            // The template is loaded from etats\net under the startup folder after the data is
            // registered and the preview control is attached.
            report1.Load(Application.StartupPath + "\\etats\\net\\BultinVisual.frx");

            // When bloquer1 is set, the preview toolbar is disabled and a watermark is added to
            // Page1: an image loaded from vd.dll in the startup folder if that file exists,
            // otherwise repeated text.
            if (Program.bloquer1)
            {
                PC1.ToolBar.Enabled = false;
                if (File.Exists(Application.StartupPath + "\\vd.dll"))
                {
                    page = (FastReport.ReportPage)report1.FindObject("Page1");
                    Watermark watermark1 = new Watermark();
                    watermark1.Image = Image.FromFile(Application.StartupPath + "\\vd.dll");
                    // float.Parse follows the current culture; with a comma decimal separator this
                    // gives 0.8.
                    watermark1.ImageTransparency = float.Parse("0,8");
                    page.Watermark = watermark1;
                    page.Watermark.Enabled = true;
                }
                else
                {
                    page = (FastReport.ReportPage)report1.FindObject("Page1");
                    page.Watermark.Enabled = true;
                    str1 = "Ceci est une Version d'évaluation\n pour l'activer veuillez appeller \nle numero (213) 555000000\n ou ecrire au : contact@vendor.example\nMerci\n";
                    page.Watermark.Text = str1 + "\n\n" + str1;
                    page.Watermark.Font = new Font("Arial", 28, FontStyle.Bold);
                    report1.Pages.Add(page);
                }
            }

            // The report is prepared whatever typeI is, but only "Show" and "Desgine" display it;
            // errors while showing or designing are swallowed.
            report1.Prepare();

            try
            {
                if(typeI == "Show")
                {
                   report1.ShowPrepared();
                }
                else if (typeI == "Desgine")
                {
                    report1.Design();
                }
                
            }
            catch
            {
            }
            Refresh();
           
           

        }

      


    }
}
