/*
 * Checks two input controls on their own: how the numeric text box formats and filters keys, and
 * how the auto-completing employee list on the cancellation form fills its linked matricule and id
 * boxes.
 */
using System.Windows.Forms;
using Xunit;

namespace SPaie.Tests
{
    public class ControlesTests : Essai
    {
        /// <summary>
        /// Sends one key to the protected OnKeyPress through Appeler and returns Handled, which is
        /// true when the control rejects the key.
        /// </summary>
        static bool Refuse(myNumTxt t, char c)
        {
            KeyPressEventArgs e = new KeyPressEventArgs(c);
            Appeler(t, "OnKeyPress", e);
            return e.Handled;
        }

        [Fact]
        public void LaZoneNumeriqueMontreLesMilliersEtNePrendQueDesNombres()
        {
            var t = new myNumTxt { nbrDecApresVrigule = "2" };
            t.Value = "20000";
            Assert.Equal("20\u00a0000,00", t.Text);
            t.Text = "1 234,5";
            Assert.Equal("1234,50", t.Value);
            t.Text = "";
            Assert.Equal("0", t.Value);
            t.Text = "12,5";
            // The caret is at the end of "12,5". A letter, a second comma and a minus sign are
            // rejected, while a digit giving "12,57" still fits the two decimals.
            t.SelectionStart = 4;
            Assert.True(Refuse(t, 'a'));
            Assert.True(Refuse(t, ','));
            Assert.True(Refuse(t, '-'));
            Assert.False(Refuse(t, '7'));
        }

        [Fact]
        public void LaListeDesEmployesDAnnulerLeCalculRetrouveLEmployeTape()
        {
            var f = new frmAnnulerCalcul();
            f.Show();
            var cbb = Champ<MultiColumnComboBox>(f, "cbbEmploye");
            Assert.Equal("E001", Champ<TextBox>(f, "txtMATRICULE").Text);
            cbb.Focus();
            cbb.SelectionStart = 0;
            // With the caret at 0, the stub's OnKeyPress builds "H" and FindString selects the
            // first item starting with it. The index change then writes the linked column into the
            // text boxes. This only happens if the form turns AutoComplete on, because otherwise
            // the stub lets the key through unchanged.
            Appeler(cbb, "OnKeyPress", new KeyPressEventArgs('H'));
            Assert.Equal("HADDAD Samia", cbb.Text);
            Assert.Equal("E002", Champ<TextBox>(f, "txtMATRICULE").Text);
            Assert.Equal("2", Champ<TextBox>(f, "txtidEMPLOYE").Text);
        }
    }
}
