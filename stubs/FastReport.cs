// Remplace FastReport (moteur d'états, aperçu et concepteur) : ce qu'en appelle frmMaFiche, l'aperçu en lignes de texte.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;
using FastReport.Preview;

namespace FastReport
{
    public class Watermark
    {
        public bool Enabled { get; set; }
        public string Text { get; set; }
        public Font Font { get; set; }
        public Image Image { get; set; }
        public float ImageTransparency { get; set; }
    }

    public class ReportPage
    {
        public string Name { get; set; }
        public Watermark Watermark { get; set; } = new Watermark();
        internal XmlElement Element;
    }

    public class PageCollection : Collection<ReportPage>
    {
        protected override void InsertItem(int index, ReportPage item)
        {
            if (!Contains(item)) base.InsertItem(index, item);
        }
    }

    public class Report : Component
    {
        DataSet donnees = new DataSet();
        string fichier;
        List<string> lignes = new List<string>();

        public PreviewControl Preview { get; set; }
        public PageCollection Pages { get; } = new PageCollection();

        public void RegisterData(DataSet ds)
        {
            donnees = ds;
        }

        public void Load(string fileName)
        {
            fichier = fileName;
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(File.ReadAllText(fileName));
            Pages.Clear();
            foreach (XmlElement e in doc.DocumentElement.SelectNodes("ReportPage"))
                Pages.Add(new ReportPage { Name = e.GetAttribute("Name"), Element = e });
        }

        public object FindObject(string name)
        {
            foreach (ReportPage p in Pages)
                if (p.Name == name) return p;
            return null;
        }

        string valeur(string table, string colonne, DataRow ligneBande)
        {
            DataTable t = donnees.Tables[table];
            if (t == null || !t.Columns.Contains(colonne)) return "";
            DataRow r = ligneBande != null && ligneBande.Table == t ? ligneBande : (t.Rows.Count > 0 ? t.Rows[0] : null);
            if (r == null) return "";
            object v = r[colonne];
            if (v is double || v is decimal || v is float) return Convert.ToDecimal(v).ToString("N2");
            return v.ToString();
        }

        void remplir(XmlElement bande, DataRow ligneBande)
        {
            foreach (XmlElement o in bande.SelectNodes("TextObject"))
                lignes.Add(Regex.Replace(o.GetAttribute("Text"), @"\[(\w+)\.(\w+)\]",
                    m => valeur(m.Groups[1].Value, m.Groups[2].Value, ligneBande)));
        }

        /// <summary>
        /// Prepare builds plain text lines instead of FastReport's laid-out prepared pages. It
        /// writes one line per TextObject with its [Table.Column] tags filled in, repeats them for
        /// each row of a DataBand's source, and adds the watermark text as lines.
        /// </summary>
        public void Prepare()
        {
            lignes.Clear();
            foreach (ReportPage p in Pages)
            {
                foreach (XmlElement bande in p.Element.ChildNodes.OfType<XmlElement>())
                {
                    DataTable t = donnees.Tables[bande.GetAttribute("DataSource")];
                    if (bande.Name == "DataBand" && t != null)
                        foreach (DataRow r in t.Rows) remplir(bande, r);
                    else
                        remplir(bande, null);
                }
                if (p.Watermark.Enabled && !string.IsNullOrEmpty(p.Watermark.Text))
                    lignes.AddRange(p.Watermark.Text.Split('\n'));
            }
        }

        /// <summary>
        /// When Preview is null nothing is shown, whereas FastReport then opens its own preview
        /// window.
        /// </summary>
        public void ShowPrepared()
        {
            if (Preview != null) Preview.Text = string.Join(Environment.NewLine, lignes);
        }

        /// <summary>
        /// Instead of the FastReport designer, the report's raw XML is edited in a text box.
        /// Enregistrer writes it back and makes Design return true.
        /// </summary>
        public bool Design()
        {
            using (Form frm = new Form())
            {
                TextBox txtXml = new TextBox { Multiline = true, ScrollBars = ScrollBars.Both, WordWrap = false, Dock = DockStyle.Fill, Text = File.ReadAllText(fichier) };
                Button btnEnregistrer = new Button { Text = "Enregistrer", Dock = DockStyle.Bottom };
                btnEnregistrer.Click += (s, e) => { File.WriteAllText(fichier, txtXml.Text); frm.DialogResult = DialogResult.OK; };
                frm.Name = "frmConcepteur";
                frm.Text = "Concepteur - " + Path.GetFileName(fichier);
                frm.Size = new Size(800, 600);
                frm.Controls.Add(txtXml);
                frm.Controls.Add(btnEnregistrer);
                return frm.ShowDialog() == DialogResult.OK;
            }
        }
    }
}

namespace FastReport.Utils
{
    public enum UIStyle { Office2007Black }
}

namespace FastReport.Preview
{
    public class PreviewControl : UserControl
    {
        TextBox txtApercu = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false, Dock = DockStyle.Fill, BackColor = Color.White };

        public ToolStrip ToolBar { get; } = new ToolStrip();
        public bool FastScrolling { get; set; }
        public FastReport.Utils.UIStyle UIStyle { get; set; }

        public PreviewControl()
        {
            Controls.Add(txtApercu);
            Controls.Add(ToolBar);
        }

        /// <summary>
        /// The preview is only this read-only text, and FastScrolling and UIStyle change nothing.
        /// </summary>
        public override string Text
        {
            get { return txtApercu.Text; }
            set { txtApercu.Text = value; }
        }
    }
}
