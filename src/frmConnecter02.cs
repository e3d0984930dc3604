/*
 * Edits MySql server settings prefilled from Program and tests them by opening a connection to the
 * mysql database. On success it writes them to demarage.txt and back into Program, then closes
 * with OK; cancelling ends the whole process.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace SPaie
{
    public partial class frmConnecter02 : Form
    {
        DataManager D;
        List<string> lignes;
        public frmConnecter02()
        {
            InitializeComponent();
        }

        private void frmConnecter02_Load(object sender, EventArgs e)
        {
            txtServeur.Text = Program.nserver;
            txtPort.Text = Program.port;
            txtUtilisateur.Text = Program.user;
            txtMotPasse.Text = Program.pwd;
        }

        private void btnConnecter_Click(object sender, EventArgs e)
        {
            D = new DataManager("server=" + txtServeur.Text + ";Database=mysql;Port=" + txtPort.Text + ";User ID=" + txtUtilisateur.Text + ";Password=" + txtMotPasse.Text);
            // The DataManager constructor only logs a failed open, so State is the test.
            if (D.con.State != ConnectionState.Open)
            {
                MessageBox.Show("Connexion impossible avec ces paramètres");
                return;
            }
            // The test connection is not kept; only the settings are.
            D.Fermer();

            // Same line order as frmFirstlaunch.getInfoBddDemarage: server, settings database,
            // user, password, port, then the lines kept as they are.
            lignes = new List<string>(File.ReadAllLines(Program.StartupPathApp + @"\demarage.txt"));
            while (lignes.Count < 5) lignes.Add("");
            lignes[0] = txtServeur.Text;
            lignes[2] = txtUtilisateur.Text;
            lignes[3] = txtMotPasse.Text;
            lignes[4] = txtPort.Text;
            File.WriteAllLines(Program.StartupPathApp + @"\demarage.txt", lignes);

            Program.nserver = txtServeur.Text;
            Program.user = txtUtilisateur.Text;
            Program.pwd = txtMotPasse.Text;
            Program.port = txtPort.Text;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnAnnuler_Click(object sender, EventArgs e)
        {
            // Exits the process rather than closing, so no caller receives a cancelled dialog.
            Environment.Exit(0);
        }
    }
}
