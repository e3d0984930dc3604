using System;
using System.Globalization;
using System.Windows.Forms;

namespace SPaie
{
    /// <summary>
    /// Zone de saisie numérique. Text montre le nombre avec séparateurs de milliers ("20 000,00"),
    /// Value le donne sans séparateurs ("20000,00"), toujours dans la culture courante.
    /// </summary>
    public class myNumTxt : TextBox
    {
        public string nbrDecApresVrigule { get; set; } = "2";

        public string Value
        {
            get
            {
                double v;
                if (!double.TryParse(Text.Replace(NumberFormatInfo.CurrentInfo.NumberGroupSeparator, "").Replace(" ", ""), out v))
                    return "0";
                return v.ToString("F" + nbrDecApresVrigule);
            }
            set
            {
                Text = double.Parse(value).ToString("N" + nbrDecApresVrigule);
            }
        }

        // Chiffres, un seul séparateur décimal et un signe moins en tête.
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            string sep = NumberFormatInfo.CurrentInfo.NumberDecimalSeparator;
            string reste = Text.Remove(SelectionStart, SelectionLength);
            if (!(char.IsControl(e.KeyChar) || char.IsDigit(e.KeyChar)
                || (e.KeyChar.ToString() == sep && !reste.Contains(sep))
                || (e.KeyChar == '-' && SelectionStart == 0 && !reste.Contains("-"))))
                e.Handled = true;
            base.OnKeyPress(e);
        }

        protected override void OnLeave(EventArgs e)
        {
            Value = Value;
            base.OnLeave(e);
        }
    }
}
