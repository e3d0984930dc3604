/*
 * Cancels computed payslips for one month. The user picks a period and a scope (one employee, all,
 * by structure or by unit). btnAnnulerPaie first asks isArchiveExist whether Archive rows exist
 * for that scope, then AnnulerPaie gathers the employee ids and matricules and deletes their
 * ArchiveDetail, Archive and Conge rows for the period in one transaction. str, mois and maReq are
 * scratch strings reused across methods. After every click, ArchiveDetail rows whose libArchive no
 * longer exists in Archive are purged.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SPaie
{
    public partial class frmAnnulerCalcul : Form
    {
        /// <summary>
        /// listID and listMat are read at the same index in the delete loop, so they must hold the
        /// same employees in the same order; every query that fills them sorts by idEmploye for
        /// this reason.
        /// </summary>
        List<string> listID;
        List<string> listMat;
        /// <summary>
        /// nbrPers is only the number shown in the success message, kept as the raw string from the
        /// count query.
        /// </summary>
        string str,nbrPers;
        string mois,maReq;
        public frmAnnulerCalcul()
        {
            InitializeComponent();
        }
        private void frmAnnulerCalcul_Load(object sender, EventArgs e)
        {
            LoadCombo();
        }
        private void frmAnnulerCalcul_FormClosed(object sender, FormClosedEventArgs e)
        {
            Dispose();
        }
        private void btnAnnulerPaie_Click(object sender, EventArgs e)
        {
            // Only the hidden id box is tested here; isArchiveExist then re-resolves the id from
            // txtMATRICULE before anything is deleted.
            if(RDBUnSeule.Checked && txtidEMPLOYE.Text == "")
                MessageBox.Show("Veuillez Choisir un salarie");
            else
            {
                if (isArchiveExist())
                {
                    if (string.IsNullOrEmpty(cbbPeriode.Text))
                    {
                        MessageBox.Show("Veuillez Choisir une Période!");
                    }
                    else
                    {
                        AnnulerPaie();
                    }
                }
            }
            // Runs after every click, even when validation stopped the cancellation; a failure is
            // only logged.
            try
            {
                str = "delete from  ArchiveDetail where libArchive not in (select libArchive from Archive)";
                Program.D.ExecuterReq(str);
            }
            catch (Exception ex)
            {
                Program.writeLog(ex.Message + "\n" + str);
            }
        }
        private void btnAnnuler_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Builds a two-digit month, a slash, and the last two digits of the current year; for
        /// example, month 3 gives "03/" followed by those digits.
        /// </summary>
        private string getNowPeriode()
        {
            str = DateTime.Now.Month.ToString();
            if (str.Length == 1)
                str = "0" + str;
            str = str + "/" + DateTime.Now.Year.ToString().Substring(2, 2);
            return str;
        }

        /// <summary>
        /// Doubles backslashes and single quotes so a value can sit inside a quoted SQL literal;
        /// for example, O'Neil becomes O''Neil. A null value gives an empty string.
        /// </summary>
        private static string Echapper(string valeur)
        {
            return valeur == null ? "" : valeur.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// cbbEmploye copies its column 0 (the matricule) into txtMATRICULE through LinkedTextBox,
        /// and that matricule is then turned into the hidden idEmploye.
        /// </summary>
        private void cbbEmploye_SelectedValueChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(cbbEmploye.Text))
            {
                try
                {
                    txtidEMPLOYE.Text = Program.D.getValue("select idEmploye from Employe where MATRICULE = '" + Echapper(txtMATRICULE.Text) + "'");
                }

                catch (Exception ex)
                {
                    Program.writeLog(ex.Message + " || " + Program.D.cd.CommandText);
                }
            }
        }
        /// <summary>
        /// The twelve periods use characters 2 and 3 of Program.exercice as the year, not the
        /// current year. The preselected period pairs the current month, zero-padded below 10, with
        /// that same exercice year.
        /// </summary>
        private void LoadCombo()
        {
            Program.D.loadCombo(cbbdesiSTRUCTURE);
            Program.D.loadCombo(cbbdesunite, "select desunite from unite");
            for (int i = 1; i <= 12; i++)
            {
                mois = i.ToString();
                if (mois.Length == 1)
                    mois = "0" + mois;

                cbbPeriode.Items.Add(mois + "/" + Program.exercice.Substring(2, 2));
            }
            if (DateTime.Now.Month > 9)
                cbbPeriode.Text = DateTime.Now.Month + "/" + Program.exercice.Substring(2, 2);
            else
                cbbPeriode.Text = "0" + DateTime.Now.Month + "/" + Program.exercice.Substring(2, 2);
            // The employee list is filtered on the period, so it is filled once the period is set.
            Program.D.loadCombo2(cbbEmploye, "select MATRICULE,concat(nom,' ',prenom) as LEmploye from Employe where Sortie = 0 and dateRecrutment <= '" + Program.D.toUsDate(Program.D.getDateFromPriode(cbbPeriode.Text, "UP")) + "'", "LEmploye");
        }
        /// <summary>
        /// Each scope branch fills listID, listMat and nbrPers. For the list-based scopes, nbrPers
        /// counts ArchiveDetail rows with libRubrique '020', not the ids collected. If no radio
        /// button is checked, the lists stay empty, an empty transaction commits and the message
        /// reports 0.
        /// </summary>
        private void AnnulerPaie()
        {
            listID = new List<string>();
            listMat = new List<string>();
            nbrPers = "0";
            try
            {

                if (RDBUnSeule.Checked)
                {
                    nbrPers = "1";
                    // The id is inserted unquoted as a number; it comes from the earlier matricule
                    // lookup or from the choice dialog.
                    Program.D.RemplirList("select idEmploye from  Employe where idEmploye = " + txtidEMPLOYE.Text, listID);
                    Program.D.RemplirList("select Matricule from  Employe where idEmploye = " + txtidEMPLOYE.Text, listMat);

                }
                else if (RDBTous.Checked)
                {
                    nbrPers = Program.D.getValue("select count(libRubrique)   from ArchiveDetail where desPeriode = '" + Echapper(cbbPeriode.Text) + "' and libRubrique = '020'");
                    Program.D.RemplirList("select distinct(idEmploye)  from ArchiveDetail where desPeriode = '" + Echapper(cbbPeriode.Text) + "' order by idEmploye", listID);
                    Program.D.RemplirList("select distinct(Matricule),idEmploye  from ArchiveDetail where desPeriode = '" + Echapper(cbbPeriode.Text) + "' order by idEmploye", listMat);
                }
                else if (rbParStructure.Checked)
                {
                    nbrPers = Program.D.getValue("select count(libRubrique)   from ArchiveDetail  as A left join Employe as E on A.idEmploye = E.idEmploye where desPeriode = '" + Echapper(cbbPeriode.Text) + "' and libRubrique = '020' and desiSTRUCTURE = '" + Echapper(cbbdesiSTRUCTURE.Text) + "'");
                    Program.D.RemplirList("select distinct(A.idEmploye)  from ArchiveDetail as A left join Employe as E on A.idEmploye = E.idEmploye where desPeriode = '" + Echapper(cbbPeriode.Text) + "' and desiSTRUCTURE = '" + Echapper(cbbdesiSTRUCTURE.Text) + "' order by A.idEmploye", listID);
                    Program.D.RemplirList("select distinct(E.Matricule),A.idEmploye  from ArchiveDetail as A left join Employe as E on A.idEmploye = E.idEmploye where desPeriode = '" + Echapper(cbbPeriode.Text) + "' and desiSTRUCTURE = '" + Echapper(cbbdesiSTRUCTURE.Text) + "' order by A.idEmploye", listMat);
                }
                else if (rbParunite.Checked)
                {
                    nbrPers = Program.D.getValue("select count(libRubrique)   from ArchiveDetail  as A left join Employe as E on A.idEmploye = E.idEmploye where desPeriode = '" + Echapper(cbbPeriode.Text) + "' and libRubrique = '020' and desunite = '" + Echapper(cbbdesunite.Text) + "'");
                    Program.D.RemplirList("select distinct(A.idEmploye)  from ArchiveDetail as A left join Employe as E on A.idEmploye = E.idEmploye where desPeriode = '" + Echapper(cbbPeriode.Text) + "' and desunite = '" + Echapper(cbbdesunite.Text) + "' order by A.idEmploye", listID);
                    Program.D.RemplirList("select distinct(E.Matricule),A.idEmploye  from ArchiveDetail as A left join Employe as E on A.idEmploye = E.idEmploye where desPeriode = '" + Echapper(cbbPeriode.Text) + "' and desunite = '" + Echapper(cbbdesunite.Text) + "' order by A.idEmploye", listMat);
                }
                // The deletions of all employees form one transaction: a failure cancels none.
                Program.D.ExecuterReq("start transaction");
                // For each employee, ArchiveDetail is deleted before Archive, and Conge rows are
                // matched by matricule rather than by id.
                for (int i = 0; i < listID.Count; i++)
                {
                    Program.D.ExecuterReq("delete from ArchiveDetail where idEmploye = " + listID[i] + " and desPeriode = '" + Echapper(cbbPeriode.Text) + "'");
                    Program.D.ExecuterReq("delete from Archive where idEmploye = " + listID[i] + " and desPeriode = '" + Echapper(cbbPeriode.Text) + "'");
                    Program.D.ExecuterReq("delete from Conge where Matricule = '" + Echapper(listMat[i]) + "' and  desPeriode = '" + Echapper(cbbPeriode.Text) + "'");
                }
                Program.D.ExecuterReq("commit");
                MessageBox.Show(nbrPers + " paies a été annulées avec succès");


            }
            catch (Exception e)
            {
                // Any failure in the lists or the deletes rolls back everything done since start
                // transaction, so no employee's payslip stays partly removed.
                Program.writeLog(e.Message + "||  ||" + Program.D.cd.CommandText);
                Program.D.ExecuterReq1("rollback");
                MessageBox.Show("Aucune paie n'a été annulée" + '\n' + e.Message);
            }
        }
        /// <summary>
        /// Returns false, after a message, when no employee is chosen or the scoped Archive count
        /// is 0. It returns true when rows exist, when the count query throws (the error is only
        /// logged), or when no scope button is checked.
        /// </summary>
        private bool isArchiveExist()
        {
            try
            {
                // Overwrites any id set by btnChoixEmploye with the one looked up from the
                // matricule box.
                txtidEMPLOYE.Text = Program.D.getValue("select idEmploye from Employe where MATRICULE = '" + Echapper(txtMATRICULE.Text) + "'");
            }

            catch (Exception ex)
            {
                Program.writeLog(ex.Message + " || " + Program.D.cd.CommandText);
            }
            if (RDBUnSeule.Checked)
            {
                if (!string.IsNullOrEmpty(txtidEMPLOYE.Text))
                {
                    try
                    {
                        if (int.Parse(Program.D.getValue("select count(*) from Archive where desPeriode = '" + Echapper(cbbPeriode.Text) + "' and idEmploye = " + txtidEMPLOYE.Text)) > 0)
                            return true;
                        else
                        {
                            MessageBox.Show("La paie est inéxistante");
                            return false;
                        }
                    }
                    catch (Exception ex)
                    {
                        Program.writeLog(ex.Message + "||  ||" + Program.D.cd.CommandText);
                        return true;
                    }
                }
                else
                {
                    MessageBox.Show("Veuillez choisr un salarié");
                    return false;
                }
            }
            else if (RDBTous.Checked)
            {
                try
                {
                    if (int.Parse(Program.D.getValue("select count(*) from Archive where desPeriode = '" + Echapper(cbbPeriode.Text) + "'")) > 0)
                        return true;
                    else
                    {
                        MessageBox.Show("La paie est inéxistante");
                        return false;
                    }
                }
                catch (Exception ex)
                {
                    Program.writeLog(ex.Message + "||  ||" + Program.D.cd.CommandText);
                    return true;
                }
            }
            else if (rbParStructure.Checked)
            {
                try
                {
                    if (int.Parse(Program.D.getValue("select count(*) from Archive as A left join Employe as E on A.idEmploye = E.idEmploye where desPeriode = '" + Echapper(cbbPeriode.Text) + "' and E.desiSTRUCTURE = '" + Echapper(cbbdesiSTRUCTURE.Text) + "'"))> 0)
                        return true;
                    else
                    {
                        MessageBox.Show("La paie est inéxistante");
                        return false;
                    }
                }
                catch (Exception ex)
                {
                    Program.writeLog(ex.Message + "||  ||" + Program.D.cd.CommandText);
                    return true;
                }
            }
            else if (rbParunite.Checked)
            {
                try
                {
                    if (int.Parse(Program.D.getValue("select count(*) from Archive as A left join Employe as E on A.idEmploye = E.idEmploye where desPeriode = '" + Echapper(cbbPeriode.Text) + "' and E.desunite = '" + Echapper(cbbdesunite.Text) + "'")) > 0)
                        return true;
                    else
                    {
                        MessageBox.Show("La paie est inéxistante");
                        return false;
                    }
                }
                catch (Exception ex)
                {
                    Program.writeLog(ex.Message + "||  ||" + Program.D.cd.CommandText);
                    return true;
                }
            }
            return true;
        }

        /// <summary>
        /// Reloads active employees recruited on or before the date derived from the edited period,
        /// because the list depends on the period.
        /// </summary>
        private void cbbPeriode_Validated(object sender, EventArgs e)
        {
            Program.D.loadCombo2(cbbEmploye, "select MATRICULE,concat(Nom , ' ' , prenom) as LEmploye from Employe where Sortie = 0 and dateRecrutment <= '" + Program.D.toUsDate(Program.D.getDateFromPriode(cbbPeriode.Text, "UP")) + "'", "LEmploye");
        }

        /// <summary>
        /// The scope group box is disabled by the designer and becomes usable only once a period is
        /// chosen.
        /// </summary>
        private void cbbPeriode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(cbbPeriode.Text))
            {
                gbSalarie.Enabled = false;
            }
            else
            {
                gbSalarie.Enabled = true;
            }
        }

        /// <summary>
        /// Opens a choice dialog listing employees whose libSTATUT is not BLOQUE, then copies its
        /// idTab into the hidden id box and its idTab3 into the employee combo text.
        /// </summary>
        private void btnChoixEmploye_Click(object sender, EventArgs e)
        {
            maReq = "select idEmploye,Matricule, concat(NOM , ' ', PRENOM) as Salarie from Employe WHERE libSTATUT <> 'BLOQUE'";
            frmChoix f = new frmChoix(maReq);
            f.reqOrder = " order by salarie";
            f.Text = "Veuillez faire un choix";
            f.libTab = "Employe";
            f.btnNouveau.Visible = false;
            f.ShowDialog();
            txtidEMPLOYE.Text = f.idTab;
            cbbEmploye.Text = f.idTab3;
            f.Dispose();
        }
    }
}
