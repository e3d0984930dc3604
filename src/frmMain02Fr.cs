/*
 * Main window that shows one screen at a time inside its single tab page. Each of the four buttons
 * builds a new form (employee list, rubriques, frmAnnulerCalcul, or the export form) and hands it
 * to addForm, which replaces whatever was shown before. Load stores the current calendar year as
 * text in Program.exercice.
 */
using System;
using System.Windows.Forms;

namespace SPaie
{
    public partial class frmMain02Fr : Form
    {
        public frmMain02Fr()
        {
            InitializeComponent();
        }

        private void frmMain02Fr_Load(object sender, EventArgs e)
        {
            Program.exercice = DateTime.Now.Year.ToString();
        }

        /// <summary>
        /// Shows one embedded form at a time in TP01; the form shown before is disposed. TopLevel
        /// must be false before a Form can be added as a child control.
        /// </summary>
        public void addForm(Form f)
        {
            while (TP01.Controls.Count > 0) TP01.Controls[0].Dispose();
            TP01.Controls.Clear();
            f.TopLevel = false;
            f.FormBorderStyle = FormBorderStyle.None;
            // Dpi scaling replaces the Font mode set by the form's own designer code once it is
            // embedded.
            f.AutoScaleMode = AutoScaleMode.Dpi;
            if (!TP01.Controls.Contains(f))
            {
                TP01.Controls.Add(f);
                f.Dock = DockStyle.Fill;
                f.Show();
                // The tab caption takes the embedded form's title. For example, the Paramétrage
                // button gives "Exporter XML".
                TP01.Text = f.Text;
                this.Refresh();
            }
            this.Refresh();
        }

        private void btnEmploye_Click(object sender, EventArgs e)
        {
            minFichePaieFr.frmListeEmployeMiniFr af = new minFichePaieFr.frmListeEmployeMiniFr();
            addForm(af);
        }

        private void btnRubriques_Click(object sender, EventArgs e)
        {
            minFichePaieFr.frmRUBRIQUE af = new minFichePaieFr.frmRUBRIQUE();
            addForm(af);
        }

        private void btnPaie_Click(object sender, EventArgs e)
        {
            frmAnnulerCalcul af = new frmAnnulerCalcul();
            addForm(af);
        }

        private void btnParametrage_Click(object sender, EventArgs e)
        {
            // The Paramétrage button opens the database export screen.
            frmExporterXML af = new frmExporterXML();
            addForm(af);
        }
    }
}
