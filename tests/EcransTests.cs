/*
 * Drives the secondary screens of the payroll sheet. Each test opens a screen from a button, acts
 * inside it in the dialogue callback, then checks the database, the sheet's totals or the payslip.
 * The amounts follow the first employee: a 45000,00 gain loses 9% (4050,00).
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SPaie.Tests
{
    public class EcransTests : Essai
    {
        [Fact]
        public void UneRubriqueAutomatiqueAjouteeEstSurLaPaieSuivante()
        {
            var f = Fiche();
            Ecran(() => Cliquer(f, "btnRubriques"), dialogue: d =>
            {
                var grille = Champ<DataGridView>(d, "DGRubrique");
                Cliquer(d, "btnNouveau");
                // Twelve values go into consecutive cells starting at the current column, so their
                // order must match the grid's columns from there.
                string[] valeurs = { "150", "PRA", "Prime automatique", "1000", "1", "AUTOMATIQUE", "GAIN", "1", "1", "0", "1", "8" };
                for (int i = 0; i < valeurs.Length; i++)
                    grille.CurrentRow.Cells[grille.CurrentCell.ColumnIndex + i].Value = valeurs[i];
                Cliquer(d, "btnEnregistrer");
                d.Close();
            });
            // No Rubrique row may be left without libRubrique, which shows the new row was saved
            // with its values and not as an empty line.
            Assert.Equal("0", Valeur("select count(*) from Rubrique where libRubrique is null"));
            Cliquer(f, "btnAcualiserER");
            // The automatic rubrique adds 1000 to the 45000 gain, giving 46000. Taking 9% (4140)
            // off 46000 gives the 41860 net.
            Assert.Equal("46000,00", Nombre(f, "txtGain"));
            Assert.Equal("41860,00", Nombre(f, "txtNetPayer"));
        }

        [Fact]
        public void LeNomDeLaSocieteChangeDansLesParametresEstSurLeBulletinSuivant()
        {
            var f = Fiche();
            Ecran(() => Cliquer(f, "btnParametre"), dialogue: d =>
            {
                Champ<TextBox>(d, "txtnomSociete").Text = "SARL Nouvelle";
                Cliquer(d, "btnEnregistrer");
            });
            Cliquer(f, "btnAcualiserER");
            Assert.StartsWith("SARL Nouvelle", Bulletin(f));
        }

        /// <summary>
        /// Sets the amount, clicks Calculer and reads back each named result box, in the order the
        /// names are given.
        /// </summary>
        static string[] Calculer(Form d, string montant, params string[] resultats)
        {
            Champ<myNumTxt>(d, "txtMontant").Value = montant;
            Cliquer(d, "btnCalculer");
            return resultats.Select(r => Nombre(d, r)).ToArray();
        }

        [Fact]
        public void LaCalculetteDonneLIRGEtLaPaieInversee()
        {
            var f = Fiche();
            string[] irg = null;
            Ecran(() => Cliquer(f, "btnCalculerIRG"), dialogue: d =>
            {
                // The expected net is 40950 less the 3356,50 tax, which is 37593,50.
                irg = Calculer(d, "40950", "txtIRG", "txtNet");
                d.Close();
            });
            Assert.Equal(new[] { "3356,50", "37593,50" }, irg);

            Cliquer(f, "btnPaieInverse");
            // The reverse calculator is found among Application.OpenForms because the click is not
            // wrapped in Ecran. Starting from the 37593,50 net, it must give back the same
            // breakdown: 45000 gross, 4050 withheld (9%) and 3356,50 tax.
            var inverse = Application.OpenForms.Cast<Form>().Single(d => d is minFichePaieFr.frmCalculetteIRG);
            Assert.Equal(new[] { "45000,00", "4050,00", "3356,50", "37593,50" }, Calculer(inverse, "37593,50", "txtBrut", "txtSS", "txtIRG", "txtNet"));
        }

        [Fact]
        public void LeBaremeIRGAuxLimites()
        {
            // Opened directly with "IRG" instead of from the sheet. The three amounts test the
            // scale where no tax is due, just above that point, and at a high income.
            var d = new minFichePaieFr.frmCalculetteIRG("IRG");
            d.Show();
            Assert.Equal("0,00", Calculer(d, "30000", "txtIRG")[0]);
            Assert.Equal("957,85", Calculer(d, "32000", "txtIRG")[0]);
            Assert.Equal("118700,00", Calculer(d, "400000", "txtIRG")[0]);
        }

        [Fact]
        public void LaSecondeFenetreOuvreChaqueEcranDansSonOnglet()
        {
            var f = Fiche();
            var ouverts = new System.Collections.Generic.List<string>();
            // button1 opens a second window. Each of its buttons must load its screen into tab
            // TP01, whose first control is then that screen's form.
            Ecran(() => Cliquer(f, "button1"), dialogue: d =>
            {
                foreach (string b in new[] { "btnEmploye", "btnRubriques", "btnPaie", "btnParametrage" })
                {
                    Cliquer(d, b);
                    ouverts.Add(Champ<TabPage>(d, "TP01").Controls[0].Name);
                }
                d.Close();
            });
            Assert.Equal(new[] { "frmListeEmployeMiniFr", "frmRUBRIQUE", "frmAnnulerCalcul", "frmExporterXML" }, ouverts);
        }

        [Fact]
        public void AnnulerLeCalculParUniteParStructureEtPourTous()
        {
            // The period is "03/" followed by Program.exercice from its third character. All three
            // employees' pays are computed for it before any cancellation.
            string periode = "03/" + Program.exercice.Substring(2);
            for (int id = 1; id <= 3; id++)
                Program.D.CalculerPaieNew(Program.D.getLigne("select * from Employe where idEmploye = @p0", id), periode, "-1", "L" + id);
            var f = new frmAnnulerCalcul();
            f.Show();
            Champ<ComboBox>(f, "cbbPeriode").Text = periode;
            // Only two structures are offered. The Siège unit covers two of the three employees
            // and Production covers the third, so all three pays are cancelled in two steps.
            Assert.Equal(new[] { "Administration", "Production" }, Champ<ComboBox>(f, "cbbdesiSTRUCTURE").Items.Cast<string>());
            Champ<RadioButton>(f, "rbParunite").Checked = true;
            Champ<ComboBox>(f, "cbbdesunite").Text = "Siège";
            Assert.Equal(new[] { "2 paies a été annulées avec succès" }, Ecran(() => Cliquer(f, "btnAnnulerPaie")));
            Champ<RadioButton>(f, "rbParStructure").Checked = true;
            Champ<ComboBox>(f, "cbbdesiSTRUCTURE").Text = "Production";
            Assert.Equal(new[] { "1 paies a été annulées avec succès" }, Ecran(() => Cliquer(f, "btnAnnulerPaie")));
            // No ArchiveDetail rows remain for the period, so each cancellation also removed its
            // detail lines.
            Assert.Equal("0", Valeur("select count(*) from ArchiveDetail where desPeriode = '" + periode + "'"));
            Champ<RadioButton>(f, "RDBTous").Checked = true;
            Assert.Equal(new[] { "La paie est inéxistante" }, Ecran(() => Cliquer(f, "btnAnnulerPaie")));

            for (int id = 1; id <= 3; id++)
                Program.D.CalculerPaieNew(Program.D.getLigne("select * from Employe where idEmploye = @p0", id), periode, "-1", "L" + id);
            // Dropping Conge makes the cancellation fail. Archive still holding three rows for the
            // period shows that nothing was removed.
            Program.D.ExecuterReq("drop table Conge");
            Assert.StartsWith("Aucune paie n'a été annulée", Ecran(() => Cliquer(f, "btnAnnulerPaie")).Single());
            Assert.Equal("3", Valeur("select count(*) from Archive where desPeriode = '" + periode + "'"));
        }
    }
}
