/*
 * Dumps a MySQL database into a .st1 file with MySqlBackup. The Demo button exports the database
 * behind Program.D to dosDemo\bdd.st1 under the startup folder. The Info button exports the
 * database behind Program.DSInfo to a file named after Program.paramBDD. frmFirstlaunch restores
 * from these same two paths when it creates a missing database.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace SPaie
{
    public partial class frmExporterXML : Form
    {
        List<string> listTab = new List<string>();
        public frmExporterXML()
        {
            InitializeComponent();
        }

        private void frmExporterXML_Load(object sender, EventArgs e)
        {
           
        }

        private void btnExporterDemo_Click(object sender, EventArgs e)
        {

          
          
            try
            {

                // The using block disposes the backup object even when ExportToFile throws. Any
                // exception shows one message and returns before the success message.
                using (MySqlBackup myBk = new MySqlBackup(Program.D.cd))
                {
                    myBk.ExportToFile(Program.StartupPathApp + @"\dosDemo\bdd.st1");
                }
            }
            catch
            {
                MessageBox.Show("Probleme de transfer de la base de données");
                return;
            }

            MessageBox.Show("Operation terminée");
        }

        private void btnExporterInfo_Click(object sender, EventArgs e)
        {
            try
            {


                using (MySqlBackup myBk = new MySqlBackup(Program.DSInfo.cd))
                {
                    // For example, a paramBDD of spaieInfo gives spaieInfo.st1 in the startup
                    // folder.
                    myBk.ExportToFile(Program.StartupPathApp + @"\" + Program.paramBDD + ".st1");
                }
            }
            catch
            {
                MessageBox.Show("Probleme de transfer de la base de données");
                return;
            }

            MessageBox.Show("Operation terminée");
        }

        private void frmExporterXML_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.Dispose();
        }
    }
}
