/*
 * Adds or edits one Employe_Rubrique row: the rubric is chosen by description, its default Base
 * and Taux fill the boxes, and the period is -1 for every month or one MM/yy month. The caller
 * sets TypeModif, plus idEmploye_Rubrique for an edit or txtidEmploye for an add, before showing
 * it; saving makes the owning frmMaFiche reload its grid.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace SPaie.minFichePaieFr
{
    public partial class frmAffectEmpRub : Form
    {
        frmMaFiche frm;
        public string TypeModif;
        public string idEmploye_Rubrique;
        DataRow ligne;
        string mois;
        public frmAffectEmpRub(frmMaFiche frm)
        {
            InitializeComponent();
            this.frm = frm;
        }

        private void frmAffectEmpRub_Load(object sender, EventArgs e)
        {
            Program.D.loadCombo2(cbbRubrique, "select libRubrique, desRubrique from Rubrique order by libRubrique", "desRubrique");
            // Leaves no rubric chosen after binding.
            cbbRubrique.SelectedIndex = -1;
            cbbdesPeriodeER.Items.Add("-1");
            for (int i = 1; i <= 12; i++)
            {
                mois = i.ToString();
                if (mois.Length == 1)
                    mois = "0" + mois;
                // yy is the third and fourth characters of Program.exercice; months are padded to
                // two digits, giving "01/yy" to "12/yy", the form getDateFromPriode parses.
                cbbdesPeriodeER.Items.Add(mois + "/" + Program.exercice.Substring(2, 2));
            }
            cbbdesPeriodeER.Text = "-1";

            if (TypeModif == "Modif")
            {
                Text = "Modifier";
                DataRow ligneER = Program.D.getLigne("select * from Employe_Rubrique where idEmploye_Rubrique = @p0", idEmploye_Rubrique);
                if (ligneER != null)
                {
                    cbbRubrique.Text = ligneER["desRubrique"].ToString();
                    txtBase.Text = ligneER["Base"].ToString();
                    txtTaux.Text = ligneER["Taux"].ToString();
                    // An edit loads the stored values; a missing row leaves the add defaults but
                    // keeps the Modifier title.
                    cbbdesPeriodeER.Text = ligneER["desPeriodeER"].ToString();
                }
            }
            else
                Text = "Ajouter";
        }

        private void cbbRubrique_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Looked up by shown description; no match clears both boxes.
            ligne = Program.D.getLigne("select Base, Taux from Rubrique where desRubrique = @p0", cbbRubrique.Text);
            txtBase.Text = ligne == null ? "" : ligne["Base"].ToString();
            txtTaux.Text = ligne == null ? "" : ligne["Taux"].ToString();
        }

        private void btnEnregistrer_Click(object sender, EventArgs e)
        {
            // The rubric is found again by its description to copy its code and abbreviation; Base
            // and Taux are saved as typed, as formulas later read by EvaluerExpression.
            ligne = Program.D.getLigne("select libRubrique, ABREVIATION, desRubrique from Rubrique where desRubrique = @p0", cbbRubrique.Text);
            if (ligne == null)
            {
                MessageBox.Show("Veuillez choisir un rubrique");
                return;
            }
            if (TypeModif == "Modif")
                Program.D.ExecuterReq("update Employe_Rubrique set libRubrique = @p0, ABREVIATION = @p1, desRubrique = @p2, Base = @p3, Taux = @p4, desPeriodeER = @p5 where idEmploye_Rubrique = @p6",
                    ligne["libRubrique"], ligne["ABREVIATION"], ligne["desRubrique"], txtBase.Text, txtTaux.Text, cbbdesPeriodeER.Text, idEmploye_Rubrique);
            else
                Program.D.ExecuterReq("insert into Employe_Rubrique(idEmploye,libRubrique,ABREVIATION,desRubrique,Base,Taux,Gain,Retenu,desPeriodeER,origine) values (@p0,@p1,@p2,@p3,@p4,@p5,0,0,@p6,'VARIABLE')",
                    txtidEmploye.Text, ligne["libRubrique"], ligne["ABREVIATION"], ligne["desRubrique"], txtBase.Text, txtTaux.Text, cbbdesPeriodeER.Text);
            // Reloads the owner's grid before closing so the change shows there.
            frm.loadDGRub();
            Close();
        }
    }
}
