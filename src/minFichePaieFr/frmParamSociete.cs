/*
 * Shows and saves the company settings kept in the societe table. Load copies the row returned by
 * getLigne into the text boxes and check boxes. Enregistrer writes them all back with one
 * parameterized UPDATE, then closes the form.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace SPaie.minFichePaieFr
{
    public partial class frmParamSociete : Form
    {
        public frmParamSociete()
        {
            InitializeComponent();
        }

        private void frmParamSociete_Load(object sender, EventArgs e)
        {
            DataRow ligne = Program.D.getLigne("select * from societe");
            // With no row the fields stay empty, yet saving still runs the UPDATE, which then
            // changes nothing.
            if (ligne == null) return;
            txtnomSociete.Text = ligne["nomSociete"].ToString();
            txtadresse.Text = ligne["adresse"].ToString();
            txtexercice.Text = ligne["exercice"].ToString();
            // Convert.ToBoolean accepts a stored 1/0 or a boolean; a NULL value throws.
            chbnonProrataIRG.Checked = Convert.ToBoolean(ligne["nonProrataIRG"]);
            chbnonProrataJH.Checked = Convert.ToBoolean(ligne["nonProrataJH"]);
        }

        /// <summary>
        /// societe n'a qu'une ligne ; les deux options sont enregistrées en 1 ou 0.
        /// </summary>
        private void btnEnregistrer_Click(object sender, EventArgs e)
        {
            MySqlCommand cmd = new MySqlCommand("update societe set nomSociete = @nomSociete, adresse = @adresse, exercice = @exercice, nonProrataIRG = @nonProrataIRG, nonProrataJH = @nonProrataJH", Program.D.con);
            cmd.Parameters.AddWithValue("@nomSociete", txtnomSociete.Text);
            cmd.Parameters.AddWithValue("@adresse", txtadresse.Text);
            cmd.Parameters.AddWithValue("@exercice", txtexercice.Text);
            cmd.Parameters.AddWithValue("@nonProrataIRG", chbnonProrataIRG.Checked ? 1 : 0);
            cmd.Parameters.AddWithValue("@nonProrataJH", chbnonProrataJH.Checked ? 1 : 0);
            // If the statement throws, Close is skipped and the form stays open with its entries.
            cmd.ExecuteNonQuery();
            Close();
        }
    }
}
