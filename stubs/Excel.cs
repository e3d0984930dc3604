// Remplace Microsoft.Office.Interop.Excel (Excel piloté par COM) : ce qu'en appelle frmToExcel, les cellules en texte séparé par tabulations.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlTextParsingType { xlDelimited = 1 }
    public enum XlTextQualifier { xlTextQualifierNone = -4142 }
    public enum XlRangeAutoFormat { xlRangeAutoFormatClassic1 = 1 }
    public enum XlSaveAsAccessMode { xlNoChange = 1 }

    public class Application
    {
        public Workbooks Workbooks { get; }
        public Workbook ActiveWorkbook { get; internal set; }

        public Application()
        {
            Workbooks = new Workbooks(this);
        }

        /// <summary>
        /// Quit does nothing here, whereas Excel's Quit closes the Excel instance driven through
        /// COM.
        /// </summary>
        public void Quit() { }
    }

    public class Workbooks
    {
        Application app;

        internal Workbooks(Application app)
        {
            this.app = app;
        }

        /// <summary>
        /// Only Filename is read, and lines are always split on tabs whatever the delimiter
        /// arguments say. The result replaces ActiveWorkbook, whereas Excel's OpenText applies
        /// those arguments and adds the workbook to the collection.
        /// </summary>
        public void OpenText(string Filename, object Origin, object StartRow, object DataType, XlTextQualifier TextQualifier,
            object ConsecutiveDelimiter, object Tab, object Semicolon, object Comma, object Space, object Other, object OtherChar,
            object FieldInfo, object TextVisualLayout, object DecimalSeparator, object ThousandsSeparator, object TrailingMinusNumbers, object Local)
        {
            Worksheet feuille = new Worksheet();
            foreach (string ligne in File.ReadAllLines(Filename))
                feuille.Lignes.Add((ligne.EndsWith("\t") ? ligne.Substring(0, ligne.Length - 1) : ligne).Split('\t'));
            app.ActiveWorkbook = new Workbook { ActiveSheet = feuille };
        }

        public void Close()
        {
            app.ActiveWorkbook = null;
        }
    }

    public class Workbook
    {
        public object ActiveSheet { get; internal set; }

        /// <summary>
        /// Every argument except Filename is ignored and the sheet is always written as
        /// tab-separated text, whereas Excel saves in the requested FileFormat.
        /// </summary>
        public void SaveAs(object Filename, object FileFormat, object Password, object WriteResPassword, object ReadOnlyRecommended,
            object CreateBackup, XlSaveAsAccessMode AccessMode, object ConflictResolution, object AddToMru, object TextCodepage,
            object TextVisualLayout, object Local)
        {
            File.WriteAllLines((string)Filename, ((Worksheet)ActiveSheet).Lignes.Select(l => string.Join("\t", l)));
        }
    }

    public class Worksheet
    {
        internal List<string[]> Lignes = new List<string[]>();

        public string Name { get; set; }

        public Range UsedRange
        {
            get { return new Range(this, 1, 1, Math.Max(1, Lignes.Count), Math.Max(1, Lignes.Select(l => l.Length).DefaultIfEmpty(0).Max())); }
        }

        public Range Cells
        {
            get { return UsedRange; }
        }

        public Range get_Range(object Cell1, object Cell2)
        {
            Range a = (Range)Cell1, b = (Range)Cell2;
            return new Range(this, a.Ligne1, a.Colonne1, b.Ligne2, b.Colonne2);
        }
    }

    public class Range
    {
        Worksheet feuille;
        internal int Ligne1, Colonne1, Ligne2, Colonne2;
        int nombre;

        internal Range(Worksheet feuille, int l1, int c1, int l2, int c2, int n = -1)
        {
            this.feuille = feuille;
            Ligne1 = l1; Colonne1 = c1; Ligne2 = l2; Colonne2 = c2;
            nombre = n < 0 ? (l2 - l1 + 1) * (c2 - c1 + 1) : n;
        }

        public Range Rows { get { return new Range(feuille, Ligne1, Colonne1, Ligne2, Colonne2, Ligne2 - Ligne1 + 1); } }
        public Range Columns { get { return new Range(feuille, Ligne1, Colonne1, Ligne2, Colonne2, Colonne2 - Colonne1 + 1); } }
        public int Count { get { return nombre; } }

        public object this[object RowIndex, object ColumnIndex]
        {
            get
            {
                int l = Ligne1 + Convert.ToInt32(RowIndex) - 1, c = Colonne1 + Convert.ToInt32(ColumnIndex) - 1;
                return new Range(feuille, l, c, l, c);
            }
        }

        public object Text
        {
            get
            {
                string[] ligne = Ligne1 <= feuille.Lignes.Count ? feuille.Lignes[Ligne1 - 1] : new string[0];
                return Colonne1 <= ligne.Length ? ligne[Colonne1 - 1] : "";
            }
        }

        /// <summary>
        /// AutoFormat leaves the range unchanged and returns null, whereas Excel applies the chosen
        /// format.
        /// </summary>
        public object AutoFormat(XlRangeAutoFormat Format, object Number, object Font, object Alignment, object Border, object Pattern, object Width)
        {
            return null;
        }
    }
}
