/*
 * Exercises the payroll sheet that Fiche opens on the first employee: loading, switching employee,
 * editing fields, showing and deleting rubriques, the evaluation limit and the coherence check.
 * Totals are read as text with comma decimals. The payslip text groups thousands with a space.
 */
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SPaie.Tests
{
    public class FicheTests : Essai
    {
        [Fact]
        public void LaFicheSOuvreSurLePremierEmployeAvecSesRubriquesSesTotauxEtSonBulletin()
        {
            var f = Fiche();
            Assert.Equal("E001", Champ<TextBox>(f, "txtMatricule").Text);
            Assert.Equal("101", f.DGRubEmpl["Num", 0].Value);
            Assert.Equal("45000,00", Nombre(f, "txtGain"));
            Assert.Equal("4050,00", Nombre(f, "txtRetenu"));
            // The 45000 gain less 4050 withheld (9%) gives the 40950 net.
            Assert.Equal("40950,00", Nombre(f, "txtNetPayer"));
            Assert.Contains("BENALI", Bulletin(f));
            Assert.Contains("Net à payer : 40 950,00", Bulletin(f));
        }

        [Fact]
        public void ChoisirUnAutreEmployeLeCharge()
        {
            var f = Fiche();
            f.cbbdesEmploye.SelectedIndex = 1;
            Assert.Equal("HADDAD", Champ<TextBox>(f, "txtNom").Text);
            // 34580 matches a 38000 gain less 9%.
            Assert.Equal("34580,00", Nombre(f, "txtNetPayer"));
            Assert.Contains("HADDAD", Bulletin(f));
        }

        [Fact]
        public void LesJoursDAbsenceEtLeSalaireDeBaseSontEnregistresEtRecalculesEnQuittantLeChamp()
        {
            var f = Fiche();
            var nbja = Champ<myNumTxt>(f, "txtNBJA");
            nbja.Value = "3";
            // Calls the Validating handler through Appeler, which stands in for the user leaving
            // the field.
            Appeler(f, "txtNBJA_Validating", nbja, new CancelEventArgs());
            // The figures match three thirtieths of 45000 (4500) plus 9% of the remaining 40500
            // (3645), which is 8145 withheld. 45000 less 8145 gives 36855.
            Assert.Equal("8145,00", Nombre(f, "txtRetenu"));
            Assert.Equal("36855,00", Nombre(f, "txtNetPayer"));

            nbja.Value = "0";
            // Absence is reset to 0 first, so the new base alone decides the net.
            Appeler(f, "txtNBJA_Validating", nbja, new CancelEventArgs());
            var sbass = Champ<myNumTxt>(f, "txtSBASS");
            sbass.Value = "50000";
            Appeler(f, "txtSBASS_Validating", sbass, new CancelEventArgs());
            Assert.Equal("50000,00", Valeur("select SBASS from Employe where matricule = 'E001'"));
            // The 50000 base is saved in Employe, and 50000 less 9% gives the 45500 net.
            Assert.Equal("45500,00", Nombre(f, "txtNetPayer"));
        }

        [Fact]
        public void LesRubriquesAutomatiquesSAffichentEnVertApresRecharger()
        {
            var f = Fiche();
            Champ<CheckBox>(f, "chbAfficherAuto").Checked = true;
            Cliquer(f, "btnAcualiserER");
            // The grid's placeholder new row is skipped. Automatic lines are the ones marked "A"
            // in idtypeInsert.
            var auto = f.DGRubEmpl.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow && r.Cells["idtypeInsert"].Value.ToString() == "A").ToList();
            Assert.Equal(new[] { "020", "105", "601", "610", "615" }, auto.Select(r => r.Cells["Num"].Value.ToString()));
            Assert.All(auto, r => Assert.Equal(Color.Green, r.DefaultCellStyle.BackColor));
        }

        [Fact]
        public void SupprimerDemandeConfirmationPuisSupprimeLaRubriqueChoisie()
        {
            var f = Fiche();
            Assert.Equal(new[] { "Veuillez choisir un rubrique dans la liste" }, Ecran(() => Cliquer(f, "btnSupprimerER")));

            // 020, automatique : son id de rubrique (1) n'est pas une ligne de l'employé.
            Champ<CheckBox>(f, "chbAfficherAuto").Checked = true;
            Cliquer(f, "btnAcualiserER");
            f.DGRubEmpl.CurrentCell = f.DGRubEmpl["desRubrique", 0];
            Assert.Equal(new[] { "Veuillez choisir un rubrique dans la liste" }, Ecran(() => Cliquer(f, "btnSupprimerER")));
            Champ<CheckBox>(f, "chbAfficherAuto").Checked = false;
            Cliquer(f, "btnAcualiserER");

            // With automatic lines hidden, row 0 is now the employee's own rubrique.
            f.DGRubEmpl.CurrentCell = f.DGRubEmpl["desRubrique", 0];
            // Answering No keeps the line, as the unchanged count of 1 shows. The next click,
            // without that answer, deletes the line and the gain falls to 0,00.
            Assert.Equal(new[] { "Voulez-vous vraiment supprimer ?" }, Ecran(() => Cliquer(f, "btnSupprimerER"), DialogResult.No));
            Assert.Equal("1", Valeur("select count(*) from Employe_Rubrique where idEmploye = 1"));
            Ecran(() => Cliquer(f, "btnSupprimerER"));
            Assert.Equal("0", Valeur("select count(*) from Employe_Rubrique where idEmploye = 1"));
            Assert.Equal("0,00", Nombre(f, "txtGain"));

            // Once the Supprimer right is removed from every user, only the refusal message
            // appears and no confirmation is asked.
            Program.DSInfo.ExecuterReq("update Utilisateur set Supprimer = 0");
            Assert.Equal(new[] { "Vous n'avez pas le droit de supprimer" }, Ecran(() => Cliquer(f, "btnSupprimerER")));
        }

        [Fact]
        public void EnEvaluationDixPeriodesArchiveesBloquentLApercu()
        {
            // Ten archived periods, 01/25 to 10/25, for employee 1 reach the evaluation limit.
            // Opening the sheet must then warn, disable PC1, and warn again when the period
            // changes.
            for (int i = 1; i <= 10; i++)
                Program.D.ExecuterReq("insert into Archive (idEmploye, desPeriode) values (1, @p0)", i.ToString("00") + "/25");
            minFichePaieFr.frmMaFiche f = null;
            Assert.Contains("cette version n'est pas Activé", Ecran(() => f = Fiche()).Single());
            Assert.False(Champ<Control>(f, "PC1").Enabled);
            Assert.Single(Ecran(() => Champ<ComboBox>(f, "cbbdesPerioeImp").SelectedIndex = 3));
        }

        [Fact]
        public void VerifierSignaleLeSalaireDeBaseNonAffecte()
        {
            var f = Fiche();
            Assert.Equal(new[] { "Pas d'anomalie détectée" }, Ecran(() => Cliquer(f, "btnVerifierChorence")));
            // With the employee's rubriques deleted and the sheet reloaded, the check reports the
            // missing salary base.
            Program.D.ExecuterReq("delete from Employe_Rubrique where idEmploye = 1");
            Cliquer(f, "btnAcualiserER");
            Assert.Equal(new[] { "Le salaire de base n'est pas affecté!!!!!" }, Ecran(() => Cliquer(f, "btnVerifierChorence")));
        }
    }
}
