/*
 * Shows the result of a query given at construction, with reqOrder appended on load, and after
 * closing leaves the first three cells of the chosen row in idTab, idTab2 and idTab3 for the
 * caller.
 */
using System;
using System.Windows.Forms;

namespace SPaie
{
    public partial class frmChoix : Form
    {
        string requete;
        public string reqOrder = "";
        public string libTab;
        public string idTab, idTab2, idTab3;
        public frmChoix(string requete)
        {
            InitializeComponent();
            this.requete = requete;
        }

        private void frmChoix_Load(object sender, EventArgs e)
        {
            Program.D.AjusterDG(DGChoix, requete + reqOrder);
        }

        private void btnChoisir_Click(object sender, EventArgs e)
        {
            if (DGChoix.CurrentRow == null) return;
            // Needs at least three columns; the ids stay null if the form closes without a choice.
            idTab = DGChoix[0, DGChoix.CurrentRow.Index].Value.ToString();
            idTab2 = DGChoix[1, DGChoix.CurrentRow.Index].Value.ToString();
            idTab3 = DGChoix[2, DGChoix.CurrentRow.Index].Value.ToString();
            Close();
        }

        private void DGChoix_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header double-clicks have RowIndex -1 and are ignored.
            if (e.RowIndex >= 0) btnChoisir_Click(sender, e);
        }
    }
}
