/*
 * Tests whole forms against the database: start-up with a wrong server port, adding, editing and
 * deleting in the employee list, adding and changing an employee's rubrique from the sheet, and
 * cancelling the pay of one employee picked from a list. Each test acts through dialogue
 * callbacks, then checks both the saved rows and the forms.
 */
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SPaie.Tests
{
    public class FormulairesTests : Essai
    {
        [Fact]
        public void SansServeurLaConnexionDemandeDAutresValeursPuisLeProgrammeDemarre()
        {
            string demarage = Path.Combine(Application.StartupPath, "demarage.txt");
            string[] lignes = File.ReadAllLines(demarage);
            // The fifth value of demarage.txt is the port, which the connection dialog shows in
            // txtPort. Setting it to 3390 makes the first connection fail.
            lignes[4] = "3390";
            File.WriteAllLines(demarage, lignes);
            var messages = Ecran(() => Program.Demarrer(), dialogue: d =>
            {
                Assert.Equal("3390", Champ<TextBox>(d, "txtPort").Text);
                Champ<TextBox>(d, "txtPort").Text = "3391";
                // 3391 is refused with a message. Only 3306 connects, and it is then written back
                // to demarage.txt.
                Cliquer(d, "btnConnecter");
                Champ<TextBox>(d, "txtPort").Text = "3306";
                Cliquer(d, "btnConnecter");
            });
            Assert.Contains("Probleme de connexion de la BDD  ", messages);
            Assert.Contains("Connexion impossible avec ces paramètres", messages);
            Assert.Equal("3306", File.ReadAllLines(demarage)[4]);
            // Reading the three employees shows that the program then started normally.
            Assert.Equal("3", Valeur("select count(*) from Employe"));
        }

        [Fact]
        public void LaListeDesEmployesAjouteModifieSupprimeEtChoisitLEmployeDeLaFiche()
        {
            var f = Fiche();
            Ecran(() => Cliquer(f, "btnEmploye"), dialogue: d =>
            {
                var grille = Champ<DataGridView>(d, "DGEmploye");
                // The edits go straight into the bound DataTable, where Delete marks row 2 as
                // deleted.
                var t = (DataTable)grille.DataSource;
                t.Rows[1]["nom"] = "HADDAD-BEY";
                t.Rows[2].Delete();
                Cliquer(d, "btnNouveau");
                grille.CurrentCell.Value = "E004";
                grille.CurrentRow.Cells["nom"].Value = "SAIDI";
                grille.CurrentRow.Cells["prenom"].Value = "Amel";
                grille.CurrentRow.Cells["SBASS"].Value = "30000,00";
                Cliquer(d, "btnEnregistrer");
                // The grid is fetched again after saving, so the row index comes from the grid as
                // it stands after the save.
                grille = Champ<DataGridView>(d, "DGEmploye");
                int ligne = grille.Rows.Cast<DataGridViewRow>().First(r => "E004".Equals(r.Cells["matricule"].Value)).Index;
                // Double-clicking the E004 row through its handler picks that employee for the
                // sheet, which then shows SAIDI.
                Appeler(d, "DGEmploye_CellDoubleClick", grille, new DataGridViewCellEventArgs(1, ligne));
            });
            Assert.Equal("HADDAD-BEY", Valeur("select nom from Employe where matricule = 'E002'"));
            // E003 is gone, and the new line did not leave a row without a matricule.
            Assert.Equal("0", Valeur("select count(*) from Employe where matricule = 'E003' or matricule is null"));
            // NbrJourMois was never entered, so 30 is the value a new employee gets when saved.
            Assert.Equal("30", Valeur("select NbrJourMois from Employe where matricule = 'E004'"));
            Assert.Equal(3, f.cbbdesEmploye.Items.Count);
            Assert.Equal("SAIDI", Champ<TextBox>(f, "txtNom").Text);
        }

        [Fact]
        public void AjouterEtModifierUneRubriqueDeLEmployeRecalculentLaPaie()
        {
            // A manual rubrique 150 is added to the catalogue so the add dialog can offer it.
            Program.D.ExecuterReq("insert into Rubrique (libRubrique, ABREVIATION, desRubrique, Base, Taux, typeInsertion, typeRubrique, cotisable, imposable, intermediare, AFFICHEBULLETIN, ORDRE) values ('150', 'PR', 'Prime de rendement', '0', '1', 'MANUELLE', 'GAIN', 1, 1, 0, 1, 8)");
            var f = Fiche();
            // Saving with no rubrique chosen only gives the warning, so the test closes the dialog
            // itself.
            Assert.Equal(new[] { "Veuillez choisir un rubrique" }, Ecran(() => Cliquer(f, "btnAjouterER"), dialogue: d =>
            {
                Cliquer(d, "btnEnregistrer");
                d.Close();
            }));
            Ecran(() => Cliquer(f, "btnAjouterER"), dialogue: d =>
            {
                Champ<ComboBox>(d, "cbbRubrique").Text = "Prime de rendement";
                Champ<TextBox>(d, "txtBase").Text = "5000";
                Cliquer(d, "btnEnregistrer");
            });
            // Rubrique 150 becomes the second line, after 101. Its 5000 base raises the gain to
            // 50000, and 50000 less 9% gives the 45500 net.
            Assert.Equal("150", f.DGRubEmpl["Num", 1].Value);
            Assert.Equal("45500,00", Nombre(f, "txtNetPayer"));
            Assert.Contains("Prime de rendement    5 000,00", Bulletin(f));

            f.DGRubEmpl.CurrentCell = f.DGRubEmpl["desRubrique", 1];
            Ecran(() => Cliquer(f, "btnModfierER"), dialogue: d =>
            {
                // The dialog opens on the selected line with its 5000 base. At 7000 the gain
                // becomes 45000 + 7000 = 52000.
                Assert.Equal("5000", Champ<TextBox>(d, "txtBase").Text);
                Champ<TextBox>(d, "txtBase").Text = "7000";
                Cliquer(d, "btnEnregistrer");
            });
            Assert.Equal("52000,00", Nombre(f, "txtGain"));

            // With Modifier removed for all users, the button only reports the missing right.
            Program.DSInfo.ExecuterReq("update Utilisateur set Modifier = 0");
            Assert.Equal(new[] { "Vous n'avez pas le droit de modifier" }, Ecran(() => Cliquer(f, "btnModfierER")));
        }

        [Fact]
        public void LeChoixDUnSalarieAnnuleSaPaieDeLaPeriode()
        {
            string periode = "03/" + Program.exercice.Substring(2);
            for (int id = 1; id <= 3; id++)
                Program.D.CalculerPaieNew(Program.D.getLigne("select * from Employe where idEmploye = @p0", id), periode, "-1", "L" + id);
            var f = new frmAnnulerCalcul();
            f.Show();
            Champ<ComboBox>(f, "cbbPeriode").Text = periode;
            Champ<RadioButton>(f, "RDBUnSeule").Checked = true;
            Ecran(() => Cliquer(f, "btnChoixEmploye"), dialogue: d =>
            {
                var grille = Champ<DataGridView>(d, "DGChoix");
                // Row 1 of the choice grid is the second employee, HADDAD Samia, with id 2.
                grille.CurrentCell = grille[0, 1];
                Appeler(d, "DGChoix_CellDoubleClick", grille, new DataGridViewCellEventArgs(0, 1));
            });
            Assert.Equal("2", Champ<TextBox>(f, "txtidEMPLOYE").Text);
            Assert.Equal("HADDAD Samia", Champ<MultiColumnComboBox>(f, "cbbEmploye").Text);
            Assert.Equal(new[] { "1 paies a été annulées avec succès" }, Ecran(() => Cliquer(f, "btnAnnulerPaie")));
            // Only employee 2's archive for the period is removed, and the other two remain.
            Assert.Equal("0", Valeur("select count(*) from Archive where idEmploye = 2 and desPeriode = '" + periode + "'"));
            Assert.Equal("2", Valeur("select count(*) from Archive where desPeriode = '" + periode + "'"));
        }
    }
}
