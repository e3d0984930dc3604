using System;
using System.Data;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace SPaie.minFichePaieFr
{
    public partial class frmRUBRIQUE : Form
    {
        MySqlDataAdapter da;
        MySqlCommandBuilder cb;
        DataTable dt;
        public frmRUBRIQUE()
        {
            InitializeComponent();
        }

        private void frmRUBRIQUE_Load(object sender, EventArgs e)
        {
            da = new MySqlDataAdapter("select * from Rubrique order by ORDRE, libRubrique", Program.D.con);
            cb = new MySqlCommandBuilder(da);
            da.RowUpdated += da_RowUpdated;
            dt = new DataTable();
            da.Fill(dt);
            DGRubrique.DataSource = dt;
            DGRubrique.Columns["idrubrique"].Visible = false;
        }

        // La nouvelle rubrique est ajoutée à la table ; la saisie commence sur sa première cellule visible.
        private void btnNouveau_Click(object sender, EventArgs e)
        {
            dt.Rows.Add(dt.NewRow());
            DGRubrique.Focus();
            DGRubrique.CurrentCell = DGRubrique["libRubrique", DGRubrique.Rows.Count - 1];
        }

        /// <summary>
        /// La cellule en cours d'édition est validée avant l'envoi des ajouts, modifications et
        /// suppressions à la table Rubrique.
        /// </summary>
        private void btnEnregistrer_Click(object sender, EventArgs e)
        {
            DGRubrique.EndEdit();
            BindingContext[dt].EndCurrentEdit();
            da.Update(dt);
        }

        // Une ligne ajoutée reçoit son id, pour pouvoir être modifiée ou supprimée ensuite.
        private void da_RowUpdated(object sender, MySqlRowUpdatedEventArgs e)
        {
            if (e.StatementType == StatementType.Insert)
                e.Row["idrubrique"] = e.Command.LastInsertedId;
        }
    }
}
