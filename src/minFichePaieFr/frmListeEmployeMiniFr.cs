/*
 * Edits the Employe table in a grid and, when opened from a frmMaFiche, also serves as a picker.
 * Load builds the adapter and command builder once; chargerEmployes fills a fresh DataTable from
 * them. Enregistrer pushes the table's changes back through the adapter and reloads. A
 * double-click records the row's matricule and closes; FormClosed then reloads frmMaFiche's
 * employee combo and reselects an employee.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace SPaie.minFichePaieFr
{
    public partial class frmListeEmployeMiniFr : Form
    {
        /// <summary>
        /// Null when the parameterless constructor is used; double-click then does nothing and
        /// closing touches no other form.
        /// </summary>
        frmMaFiche frm;
        MySqlDataAdapter da;
        MySqlCommandBuilder cb;
        DataTable dt;
        string matriculeChoisi;
        public frmListeEmployeMiniFr()
        {
            InitializeComponent();
        }

        public frmListeEmployeMiniFr(frmMaFiche frm)
        {
            InitializeComponent();
            this.frm = frm;
        }

        private void frmListeEmployeMiniFr_Load(object sender, EventArgs e)
        {
            da = new MySqlDataAdapter("select idEmploye, matricule, nom, prenom, SBASS, NbrJourMois, TauxCNAS, CnasEmploye, dateRecrutment, desiSTRUCTURE, desunite, Sortie from Employe", Program.D.con);
            cb = new MySqlCommandBuilder(da);
            // OverwriteChanges makes the generated UPDATE and DELETE match rows on the key columns
            // alone, so a row changed elsewhere since loading is overwritten rather than rejected.
            cb.ConflictOption = ConflictOption.OverwriteChanges;
            chargerEmployes();
        }

        private void chargerEmployes()
        {
            // A new table each time, so rebinding drops any unsaved rows and edits.
            dt = new DataTable();
            da.Fill(dt);
            // A new row gets the same defaults as the table.
            dt.Columns["NbrJourMois"].DefaultValue = 30;
            dt.Columns["TauxCNAS"].DefaultValue = 9;
            dt.Columns["CnasEmploye"].DefaultValue = 26;
            dt.Columns["Sortie"].DefaultValue = false;
            DGEmploye.DataSource = dt;
            DGEmploye.Columns["idEmploye"].Visible = false;
        }

        // The new row is added to the table; typing starts on its first visible cell.
        private void btnNouveau_Click(object sender, EventArgs e)
        {
            dt.Rows.Add(dt.NewRow());
            DGEmploye.Focus();
            // AllowUserToAddRows is off, so the last grid row is the one just added.
            DGEmploye.CurrentCell = DGEmploye["matricule", DGEmploye.Rows.Count - 1];
        }

        private void btnEnregistrer_Click(object sender, EventArgs e)
        {
            // Commits the cell still being edited into dt; without it the value typed last would
            // not be saved.
            DGEmploye.EndEdit();
            try
            {
                da.Update(dt);
                // Reloaded so that the new rows get their idEmploye.
                chargerEmployes();
            }
            catch (Exception ex)
            {
                // On failure dt keeps its pending changes and is not reloaded, so the user can
                // correct them and save again.
                MessageBox.Show("Erreur d'enregistrement : " + ex.Message);
                Program.writeLog(ex.Message);
            }
        }

        private void DGEmploye_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is −1 for the header row.
            if (frm == null || e.RowIndex < 0) return;
            matriculeChoisi = Convert.ToString(DGEmploye["matricule", e.RowIndex].Value);
            Close();
        }

        /// <summary>
        /// Reloads frmMaFiche's employee list and selects the chosen employee, or else the one
        /// shown before; the combo's linked text box passes his matricule to frmMaFiche.
        /// </summary>
        private void frmListeEmployeMiniFr_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (frm == null) return;
            if (string.IsNullOrEmpty(matriculeChoisi) && frm.cbbdesEmploye.SelectedItem is DataRowView)
                matriculeChoisi = ((DataRowView)frm.cbbdesEmploye.SelectedItem)["matricule"].ToString();
            Program.D.loadCombo2(frm.cbbdesEmploye, "select matricule, concat(nom, ' ', prenom) as desEmploye from employe", "desEmploye");
            // If several rows share the matricule, the last one is selected; if none matches, the
            // loop changes nothing.
            for (int i = 0; i < frm.cbbdesEmploye.Items.Count; i++)
            {
                if (((DataRowView)frm.cbbdesEmploye.Items[i])["matricule"].ToString() == matriculeChoisi)
                    frm.cbbdesEmploye.SelectedIndex = i;
            }
        }
    }
}
