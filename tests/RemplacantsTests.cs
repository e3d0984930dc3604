/*
 * Checks the screens built on the payroll data: the payslip preview and its designer, Excel
 * exports from a grid or a query, and the demo and settings exports that the next start restores.
 * Tests drive the forms by clicking named controls, read the rendered payslip as text and compare
 * the messages that Ecran collects.
 */
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using Xunit;

namespace SPaie.Tests
{
    public class RemplacantsTests : Essai
    {
        [Fact]
        public void LeBulletinEstRefaitAChaqueChangementAvecLeFiligraneDEvaluation()
        {
            var f = Fiche();
            // The preview toolbar stays disabled, and the evaluation watermark appears on two
            // lines of every rendering.
            var pc1 = Champ<FastReport.Preview.PreviewControl>(f, "PC1");
            Assert.False(pc1.ToolBar.Enabled);
            Assert.Equal(2, Bulletin(f).Split('\n').Count(l => l.StartsWith("Ceci est une Version d'évaluation")));
            Assert.Contains("101    Salaire de base    45 000,00    1,00    45 000,00    0,00", Bulletin(f));

            // Changing the period or refreshing rebuilds the payslip, so the fifth entry shows
            // period 05 and the renamed company then heads the text.
            Champ<ComboBox>(f, "cbbdesPerioeImp").SelectedIndex = 4;
            Assert.Contains("Période : 05/", Bulletin(f));
            Program.D.ExecuterReq("update societe set nomSociete = 'SARL Essai'");
            Cliquer(f, "btnAcualiserER");
            Assert.StartsWith("SARL Essai", Bulletin(f));
        }

        [Fact]
        public void LeConcepteurEnregistreLEtatModifie()
        {
            var f = Fiche();
            // The designer's first control holds the report definition and its second control is
            // the button that saves it; the net of 40 950,00 lacks the 2000 indemnity that another
            // test adds.
            Ecran(() => Cliquer(f, "btnDesigneBult2"), dialogue: d =>
            {
                Assert.Equal("frmConcepteur", d.Name);
                d.Controls[0].Text = d.Controls[0].Text.Replace("Net à payer", "Net payé");
                ((Button)d.Controls[1]).PerformClick();
            });
            Cliquer(f, "btnAcualiserER");
            Assert.Contains("Net payé : 40 950,00", Bulletin(f));
        }

        [Fact]
        public void LesExportsExcelEcriventLEnteteDeLaGrillePuisUneLigneParLigne()
        {
            string fichier = Path.GetTempFileName();
            DataTable t = new DataTable();
            t.Columns.Add("matricule");
            t.Columns.Add("nom");
            t.Rows.Add("E001", "BENALI");
            t.Rows.Add("E002", "HADDAD");
            var frm = new Form();
            // The grid sits on a shown form so that binding creates its columns before one header
            // is renamed.
            var grille = new DataGridView { Parent = frm };
            frm.Show();
            grille.DataSource = t;
            grille.Columns["nom"].HeaderText = "Nom";
            new frmToExcel().dataGridView2Excel(grille, fichier, "Employes");
            // Lines are tab separated; the grid export writes header texts, hence "Nom", while the
            // query export writes column names.
            Assert.Equal(new[] { "matricule\tNom", "E001\tBENALI", "E002\tHADDAD" }, File.ReadAllLines(fichier));
            // A path inside a missing folder throws, and the thread culture is still fr-FR
            // afterwards.
            Assert.ThrowsAny<System.Exception>(() => new frmToExcel().dataGridView2Excel(grille, Path.Combine(fichier + ".absent", "x.xls"), "Employes"));
            Assert.Equal("fr-FR", System.Threading.Thread.CurrentThread.CurrentCulture.Name);

            new frmToExcel().Req2Excel("select matricule, nom from Employe order by matricule", fichier, "Employes");
            Assert.Equal(new[] { "matricule\tnom", "E001\tBENALI", "E002\tHADDAD", "E003\tMEZIANE" }, File.ReadAllLines(fichier));
        }

        [Fact]
        public void LesExportsDemoEtInfoSontRestauresAuDemarrageSuivant()
        {
            Program.D.ExecuterReq("insert into Employe (matricule, nom, prenom, SBASS) values ('E004', 'SAIDI', 'Amel', '30000,00')");
            Program.DSInfo.setparam("SauvegardeAuto", "d:\\sauv");
            var f = new frmExporterXML();
            f.Show();
            Assert.Equal(new[] { "Operation terminée" }, Ecran(() => Cliquer(f, "btnExporterDemo")));
            Assert.Equal(new[] { "Operation terminée" }, Ecran(() => Cliquer(f, "btnExporterInfo")));

            using (MySqlConnection c = new MySqlConnection("server=127.0.0.1;Port=3306;User ID=root;Password="))
            {
                c.Open();
                // Both databases are dropped and the pools are cleared so the restart cannot reuse
                // connections to them; Demarrer must then restore the employee, the setting and
                // the admin privilege from the exports.
                new MySqlCommand("drop database spaieInfo; drop database spaiedemo", c).ExecuteNonQuery();
            }
            MySqlConnection.ClearAllPools();
            Program.Demarrer();
            Assert.Equal("SAIDI", Valeur("select nom from Employe where matricule = 'E004'"));
            Assert.Equal("d:\\sauv", Program.DSInfo.getparam("SauvegardeAuto"));
            Assert.Equal("1", Program.DSInfo.getpriv("admin", "Supprimer"));
        }
    }
}
