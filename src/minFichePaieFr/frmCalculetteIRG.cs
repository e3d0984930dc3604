/*
 * Computes the monthly IRG on a taxable amount or, in "Inverse" mode, finds the gross pay whose
 * net after 9 % social security and IRG equals the amount typed. The constructor fixes the mode
 * and the labels once. Each click parses the input and runs calculerIRG either once or inside a
 * bisection, then writes the results into the read-only number boxes.
 */
using System;
using System.Windows.Forms;

namespace SPaie.minFichePaieFr
{
    /// <summary>
    /// mode "IRG" : le montant est le revenu imposable mensuel. mode "Inverse" : le montant est
    /// le net souhaité, on cherche le brut.
    /// </summary>
    public partial class frmCalculetteIRG : Form
    {
        string mode;
        public frmCalculetteIRG(string mode)
        {
            InitializeComponent();
            this.mode = mode;
            if (mode == "Inverse")
            {
                Text = "Paie inversée";
                lblMontant.Text = "Net souhaité";
            }
            else
            {
                Text = "Calculer IRG";
                lblMontant.Text = "Montant imposable";
            }
            // The gross and social-security rows show only in "Inverse" mode; any other mode
            // string behaves as IRG mode.
            lblBrut.Visible = txtBrut.Visible = lblSS.Visible = txtSS.Visible = mode == "Inverse";
        }

        /// <summary>
        /// Barème mensuel de l'IRG en vigueur depuis 2022, e.g. 40950 donne 3356,50.
        /// </summary>
        private double calculerIRG(double r)
        {
            // Amounts up to 30000 owe nothing; amounts above 30000 but under 35000 also go through
            // the rescaling further down.
            if (r <= 30000) return 0;
            double[] seuils = { 20000, 40000, 80000, 160000, 320000, double.MaxValue };
            double[] taux = { 0.23, 0.27, 0.30, 0.33, 0.35 };
            double irg = 0;
            // Each bracket taxes only the part of r between its threshold and the next: for 40950
            // that is 20000 × 0.23 + 950 × 0.27 = 4856.50, and the loop stops at 80000.
            for (int i = 0; i < 5 && r > seuils[i]; i++)
                irg += (Math.Min(r, seuils[i + 1]) - seuils[i]) * taux[i];
            // The deduction is 40 % of the tax, held between 1000 and 1500: 4856.50 gives 1942.60,
            // capped to 1500, leaving 3356.50.
            irg -= Math.Min(Math.Max(irg * 0.4, 1000), 1500);
            if (irg < 0) irg = 0;
            // Example: 32000 gives 2760 − 1104 = 1656, then 1656 × 137 / 51 − 3490.625 ≈ 957.85.
            if (r < 35000) irg = irg * 137 / 51 - 27925.0 / 8;
            return Math.Round(irg, 2);
        }

        private void btnCalculer_Click(object sender, EventArgs e)
        {
            // double.Parse reads the text in the current culture and throws on text that is not a
            // number.
            double montant = double.Parse(txtMontant.Value);
            if (mode == "Inverse")
            {
                // Recherche par dichotomie du brut dont le net (brut - 9 % - IRG) est le montant.
                double bas = montant, haut = montant * 2, brut;
                // The search assumes that net pay grows with gross and that the gross sought lies
                // between montant and twice montant. With montant 0 or less the loop does not run,
                // and brut becomes round(2 × montant).
                while (haut - bas > 0.001)
                {
                    brut = (bas + haut) / 2;
                    if (brut * 0.91 - calculerIRG(brut * 0.91) < montant) bas = brut;
                    else haut = brut;
                }
                // The upper end is kept because its net is at least montant, within the tolerance.
                // The values shown are recomputed from this rounded gross, so the net shown can
                // differ from montant by a few cents.
                brut = Math.Round(haut, 2);
                double ss = Math.Round(brut * 0.09, 2);
                double irg = calculerIRG(brut - ss);
                txtBrut.Value = brut.ToString();
                txtSS.Value = ss.ToString();
                txtIRG.Value = irg.ToString();
                txtNet.Value = (brut - ss - irg).ToString();
            }
            else
            {
                double irg = calculerIRG(montant);
                txtIRG.Value = irg.ToString();
                txtNet.Value = (montant - irg).ToString();
            }
        }
    }
}
