// Remplace le contrôle MultiColumnComboBox (liste déroulante à plusieurs colonnes, d'un autre auteur).
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace SPaie
{
    public class MultiColumnComboBox : ComboBox
    {
        public bool AutoComplete { get; set; }
        public bool AutoDropdown { get; set; }
        public Color BackColorEven { get; set; } = Color.White;
        public Color BackColorOdd { get; set; } = Color.White;
        public string ColumnNames { get; set; } = "";
        public int ColumnWidthDefault { get; set; } = 75;
        public string ColumnWidths { get; set; } = "";
        public int LinkedColumnIndex { get; set; }
        public TextBox LinkedTextBox { get; set; }

        string[] colonnes()
        {
            DataTable table = DataSource as DataTable;
            if (!string.IsNullOrEmpty(ColumnNames) || table == null)
                return ColumnNames.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
            string[] noms = new string[table.Columns.Count];
            for (int i = 0; i < noms.Length; i++)
                noms[i] = table.Columns[i].ColumnName;
            return noms;
        }

        int largeur(int i)
        {
            string[] largeurs = ColumnWidths.Split(';');
            int l;
            if (i < largeurs.Length && int.TryParse(largeurs[i], out l)) return l;
            return ColumnWidthDefault;
        }

        void ecrireLien()
        {
            DataRowView ligne = SelectedItem as DataRowView;
            if (LinkedTextBox != null && ligne != null)
                LinkedTextBox.Text = ligne[LinkedColumnIndex].ToString();
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            ecrireLien();
            base.OnSelectedIndexChanged(e);
        }

        protected override void OnSelectedValueChanged(EventArgs e)
        {
            ecrireLien();
            base.OnSelectedValueChanged(e);
        }

        protected override void OnDataSourceChanged(EventArgs e)
        {
            base.OnDataSourceChanged(e);
            int total = 0;
            string[] noms = colonnes();
            for (int i = 0; i < noms.Length; i++) total += largeur(i);
            DropDownWidth = Math.Max(Width, total + 20);
        }

        protected override void OnMeasureItem(MeasureItemEventArgs e)
        {
            e.ItemHeight = Font.Height + 2;
        }

        /// <summary>
        /// This stub never sets DrawMode. Unless the caller picks an owner-draw mode, Windows Forms
        /// calls neither OnMeasureItem nor OnDrawItem, and the list shows only each item's display
        /// text in one column. The real control draws its columns itself.
        /// </summary>
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            if (e.Index < 0) return;
            bool choisi = (e.State & DrawItemState.Selected) != 0;
            Color fond = choisi ? SystemColors.Highlight : (e.Index % 2 == 0 ? BackColorEven : BackColorOdd);
            Color texte = choisi ? SystemColors.HighlightText : ForeColor;
            using (SolidBrush b = new SolidBrush(fond)) e.Graphics.FillRectangle(b, e.Bounds);
            DataRowView ligne = Items[e.Index] as DataRowView;
            if (ligne == null || (e.State & DrawItemState.ComboBoxEdit) != 0)
            {
                TextRenderer.DrawText(e.Graphics, GetItemText(Items[e.Index]), Font, e.Bounds, texte, TextFormatFlags.Left);
                return;
            }
            int x = e.Bounds.Left;
            string[] noms = colonnes();
            for (int i = 0; i < noms.Length; i++)
            {
                Rectangle r = new Rectangle(x, e.Bounds.Top, largeur(i), e.Bounds.Height);
                TextRenderer.DrawText(e.Graphics, ligne[noms[i]].ToString(), Font, r, texte, TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
                x += r.Width;
            }
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (AutoDropdown && !DroppedDown) DroppedDown = true;
            if (AutoComplete && !char.IsControl(e.KeyChar))
            {
                string saisi = Text.Substring(0, SelectionStart) + e.KeyChar;
                int i = FindString(saisi);
                if (i >= 0)
                {
                    SelectedIndex = i;
                    SelectionStart = saisi.Length;
                    SelectionLength = Text.Length - saisi.Length;
                    e.Handled = true;
                }
            }
            base.OnKeyPress(e);
        }
    }
}
