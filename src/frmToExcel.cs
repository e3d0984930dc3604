/*
 * Exports tabular data to an Excel workbook by writing a tab-separated temporary text file, having
 * Excel open that file as text, renaming and formatting the sheet, and saving it to the requested
 * path. dataGridView2Excel reduces a grid's DataSource to a DataTable and passes it to
 * dataTable2Excel. Req2Excel runs a query through the shared Program.D command, adapter and
 * dataset, and binds the result to the form's own grid. Both writers emit one header line and one
 * line per row through VB file number 1, close it, call TextToExcel and then delete the text file.
 * TextToExcel drives Excel under en-US culture and releases every COM reference it holds in a
 * finally block.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Management;
using System.Reflection;
using System.Windows.Forms;
using System.Data;
using System.Threading;
using System.Globalization;
using Microsoft.VisualBasic;

using Microsoft.Office.Interop.Excel;
using DataTable = System.Data.DataTable;
using Application = System.Windows.Forms.Application;

namespace SPaie
{
    /// <summary>
    /// Form whose grid, dgExcell, is what Req2Excel binds query results to; the other public
    /// methods take their data from arguments.
    /// </summary>
    public class frmToExcel : System.Windows.Forms.Form
    {

        /// <summary>
        /// Set by Req2Excel to the query's first table; dataTable2Excel uses its own parameter of
        /// the same name instead.
        /// </summary>
        DataTable pDataTable;
        /// <summary>
        /// Created in InitializeComponent; Req2Excel's header and row filters look its columns up
        /// by caption.
        /// </summary>
        private DataGridView dgExcell;
        System.ComponentModel.IContainer components = null;

        public frmToExcel()
        {
            InitializeComponent();

        }


        /// <summary>
        /// Ltable starts empty, so a DataSource that is none of the three handled types exports a
        /// file whose header line is empty and that has no rows.
        /// </summary>
        public void dataGridView2Excel(DataGridView dataGridView, string pFullPath_toExport,string nameSheet)
        {
            DataTable Ltable;
            Ltable = new DataTable();

            if (dataGridView.DataSource is DataSet)
            {
                // Only the first table of a DataSet is exported.
                if (((DataSet)dataGridView.DataSource).Tables.Count > 0)
                    Ltable = ((DataSet)dataGridView.DataSource).Tables[0];
                else
                    Ltable = new DataTable();
            }
            else if (dataGridView.DataSource is DataTable)
            {
                Ltable = (DataTable)dataGridView.DataSource;
            }
            else if (dataGridView.DataSource is ArrayList)
            {
                ArrayList pa = (ArrayList)dataGridView.DataSource;
                // Elements are turned into rows by reflection; see ArrayListToDataTable.
                Ltable = ArrayListToDataTable(pa);
            }
            // The grid is passed on so that only table columns that also exist in the grid are
            // written, under the grid's HeaderText.
            dataTable2Excel(Ltable, dataGridView, pFullPath_toExport,nameSheet);
        }
        //*********************************************
        public void dataTable2Excel(DataTable pDataTable, DataGridView dgv, string pFullPath_toExport,string nameSheet)
        {
            string pFileName;
            string Text;
            //Extraire les donnée de la datagrid
            pFileName = System.IO.Path.GetTempFileName();

            // File number 1 is hard-coded here and in Req2Excel, so two exports must not be
            // writing at the same time.
            Microsoft.VisualBasic.FileSystem.FileOpen(1, pFileName, OpenMode.Output, OpenAccess.Default, OpenShare.Default, -1);

            Text = string.Empty;
            int I;
            if (dgv != null)
            {

                foreach (DataColumn C in pDataTable.Columns)
                {
                    Application.DoEvents();
                    // The grid column is found by the DataColumn's Caption, which equals
                    // ColumnName unless it was set; table columns with no matching grid column are
                    // skipped here and in every row alike, so headers and values stay aligned.
                    if (dgv.Columns[C.Caption] != null)
                    {
                        Text += dgv.Columns[C.Caption].HeaderText + "\t";
                        //entêtes
                    }

                }
            }
            else
            {

                foreach (DataColumn C in pDataTable.Columns)
                {
                    Application.DoEvents();
                    Text += C.Caption + "\t";
                }
            }

            // PrintLine ends the line with a line break; every field, including the last, is
            // followed by a tab.
            Microsoft.VisualBasic.FileSystem.PrintLine(1, new object[] { Text });

            I = 0;
            foreach (DataRow R in pDataTable.Rows)
            {
                Application.DoEvents();
                I = 0;
                Text = string.Empty;
                foreach (DataColumn C in pDataTable.Columns)
                {
                    if (dgv != null && dgv.Columns[C.Caption] != null)
                    {
                        Application.DoEvents();
                        // Doubles use the current culture's ToString and then have every '.'
                        // changed to ','; under en-US, 1234.5 is written as "1234,5". This branch
                        // runs only when a grid is given.
                        if (R.Table.Columns[I].DataType.ToString() == "System.Double")
                            Text += R[I].ToString().Replace(".", ",") + "\t";
                        else
                            Text += ((Information.IsDBNull(R[I])) ? string.Empty : FormatCell(R[I])) + "\t";
                    }
                    else if (dgv == null)
                    {
                        Application.DoEvents();
                        // DBNull becomes an empty field; other values go through FormatCell.
                        Text += ((Information.IsDBNull(R[I])) ? string.Empty : FormatCell(R[I])) + "\t";
                    }
                    I += 1;
                }
                Microsoft.VisualBasic.FileSystem.PrintLine(1, new object[] { Text });
            }

            // The text file must be closed before Excel is asked to open it.
            Microsoft.VisualBasic.FileSystem.FileClose(new int[] { 1 });

            TextToExcel(pFileName, pFullPath_toExport,nameSheet);
            // Runs only if TextToExcel returns; if it throws, the temporary text file is left in
            // place.
            System.IO.File.Delete(pFileName);
        }

        /// <summary>
        /// Uses the shared Program.D objects, so it replaces their command text and discards any
        /// tables already in the dataset.
        /// </summary>
        public void Req2Excel(string dtReq, string pFullPath_toExport,string nameSheet)
        {
            Program.D.cd.CommandText = dtReq;
            // Clearing first makes Tables[0] this query's result rather than an earlier one; a
            // query that returns no result set leaves Tables empty and Tables[0] throws.
            Program.D.ds.Tables.Clear();
            Program.D.da.SelectCommand = Program.D.cd;
            Program.D.da.Fill(Program.D.ds);
            dgExcell.DataSource = Program.D.ds.Tables[0];

            pDataTable = Program.D.ds.Tables[0];


            //Extraire les donnée de la datagrid
            string pFileName;
            string Text;
            pFileName = System.IO.Path.GetTempFileName();
            Microsoft.VisualBasic.FileSystem.FileOpen(1, pFileName, OpenMode.Output, OpenAccess.Default, OpenShare.Default, -1);

            Text = string.Empty;
            int I;
            if (dgExcell != null)
            {

                foreach (DataColumn C in pDataTable.Columns)
                {
                    Application.DoEvents();
                    if (dgExcell.Columns[C.Caption] != null)
                    {
                        Text += dgExcell.Columns[C.Caption].HeaderText + "\t";
                        //entêtes
                    }

                }
            }
            else
            {

                foreach (DataColumn C in pDataTable.Columns)
                {
                    Application.DoEvents();
                    Text += C.Caption + "\t";
                }
            }

            Microsoft.VisualBasic.FileSystem.PrintLine(1, new object[] { Text });

            I = 0;
            foreach (DataRow R in pDataTable.Rows)
            {
                Application.DoEvents();
                I = 0;
                Text = string.Empty;
                foreach (DataColumn C in pDataTable.Columns)
                {
                    if (dgExcell != null && dgExcell.Columns[C.Caption] != null)
                    {
                        Application.DoEvents();
                        // Unlike dataTable2Excel, doubles here also go through FormatCell, with no
                        // '.' to ',' change.
                        Text += ((Information.IsDBNull(R[I])) ? string.Empty : FormatCell(R[I])) + "\t";
                    }
                    else if (dgExcell == null)
                    {
                        Application.DoEvents();
                        Text += ((Information.IsDBNull(R[I])) ? string.Empty : FormatCell(R[I])) + "\t";
                    }
                    I += 1;
                }
                Microsoft.VisualBasic.FileSystem.PrintLine(1, new object[] { Text });
            }

            Microsoft.VisualBasic.FileSystem.FileClose(new int[] { 1 });

            TextToExcel(pFileName, pFullPath_toExport, nameSheet);
            System.IO.File.Delete(pFileName);
        }

        //*********************************************

        //*********************************************
        //Fonction locale

        private string FormatCell(object cell)
        {
            // Convert.ToString formats with the current thread culture, which is still the
            // caller's culture at this point because TextToExcel only switches it later.
            return Convert.ToString(cell);
        }

        //********************
        //*Fonction TRAVAIL locale
        private void TextToExcel(string pFileName, string pFullPath_toExport, string nameSheet)
        {

            /* Problème de formatage causé par le format régional de windows
             * je sauvegarde le format Régional dans la variable AncienCulture
             * je passe le format régional ce que la fonction puisse tourner
             * sans problème*/
            CultureInfo AncienCulture = Thread.CurrentThread.CurrentCulture;
            // Excel is driven under en-US, and the caller's culture is put back once the
            // workbook is released, whether the export succeeded or failed.
            Thread.CurrentThread.CurrentCulture
                = CultureInfo.CreateSpecificCulture("en-US");

            //****Créer le document Excel dans Temp_Folder
            Microsoft.Office.Interop.Excel.Application xlapp = new Microsoft.Office.Interop.Excel.Application();

            //ouvrir le fichier en un classeur
            xlapp.Workbooks.OpenText(pFileName, Type.Missing, 1, XlTextParsingType.xlDelimited, XlTextQualifier.xlTextQualifierNone,
                Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                Type.Missing, Type.Missing, Type.Missing, Type.Missing);


            //Mettre le contenu du classeur dans une variable Workbook
            Workbook workBook = xlapp.ActiveWorkbook;

            //Mettre le contenu du workbook dans une variable workSheet
            Worksheet workSheet = (Worksheet)workBook.ActiveSheet;
            // The workbook was opened from the text file starting at row 1, delimited, with no
            // text qualifier; the active workbook and sheet are the ones created from that file.
            try
            {
                // Excel rejects sheet names that break its naming rules (over 31 characters or
                // reserved characters) and throws here; the finally below still closes Excel.
                workSheet.Name = nameSheet;
                try
                {
                    // Formats the block from A1 to the cell at the used range's row and column
                    // counts; this covers all the data because the header line puts data in A1.
                    workSheet.get_Range(workSheet.Cells[1, 1], workSheet.Cells[workSheet.UsedRange.Rows.Count, workSheet.UsedRange.Columns.Count]).AutoFormat(XlRangeAutoFormat.xlRangeAutoFormatClassic1, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value);
                }
                catch
                {
                    // If AutoFormat fails, the sheet stays unformatted and the export goes on to
                    // save.
                    workSheet.get_Range(workSheet.Cells[1, 1], workSheet.Cells[workSheet.UsedRange.Rows.Count, workSheet.UsedRange.Columns.Count]);

                }
                string tempFile = System.IO.Path.GetTempFileName();
                pFileName = (tempFile.Replace("tmp", "xls"));
                System.IO.File.Delete(pFileName);
                System.IO.File.Delete(tempFile);
                // Removes any existing file at the destination before SaveAs writes it; if that
                // file is locked, File.Delete throws and nothing is saved.
                if (System.IO.File.Exists(pFullPath_toExport))
                {
                    System.IO.File.Delete(pFullPath_toExport);
                }
                // Saves the workbook that was opened from the text file, under the destination
                // path.
                xlapp.ActiveWorkbook.SaveAs(pFullPath_toExport, 1,
                    null, null, null, null, Microsoft.Office.Interop.Excel.XlSaveAsAccessMode.xlNoChange, null, null,
                    null, null, null);
            }
            finally
            {
                // Closes every open workbook after the save and before the COM references are
                // released.
                xlapp.Workbooks.Close();

                /* Cette commande permet de libérer une ressource
                * dans la mémoire depuis ce pointeur
                * si non le fichier excel reste ouvert en mémoire
                * pour causer le fameux message: Le fichier est in...
                */

                if (System.Runtime.InteropServices.Marshal.IsComObject(workSheet))
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(workSheet);//!!!!!!
                // The sheet and workbook are released before Quit, and the application object
                // after it.
                workSheet = null;
                if (System.Runtime.InteropServices.Marshal.IsComObject(workBook))
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(workBook);//!!!!!!
                workBook = null;
                xlapp.Quit();
                if (System.Runtime.InteropServices.Marshal.IsComObject(xlapp))
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(xlapp);//!!!!!!
                xlapp = null;
                // The second collection, after finalizers have run, frees wrappers for
                // intermediate objects never stored in variables, such as Workbooks, Cells and
                // ranges, so the Excel process can exit.
                GC.Collect();//!!!!!!
                GC.WaitForPendingFinalizers();//!!!!!!
                GC.Collect();//!!!!!!

                // Apres l'opération, on revient sur le format culture d'origine.
                Thread.CurrentThread.CurrentCulture = AncienCulture;
            }

        }
        //Fonction locale
        //******************************


        public static DataTable ArrayListToDataTable(ArrayList array)
        {
            // Builds a DataTable whose columns are the public properties of the list's first
            // element.
            DataTable dt = new DataTable();                                  // DataTable being generated.
            System.Type arrType;                                             // Type of object stored into the ArrayList.
            object value;                                                    // Property value.
            System.Reflection.MemberInfo[] fields;                          // Fields in the type we want to extrac the information from.

            // An empty list yields a table with no columns and no rows.
            if (array.Count > 0)
            {
                // Create the columns within the DataTable.
                // Item #0 is taken as a reference to extract information about the object stored into the ArrayList.

                foreach (PropertyInfo prop in array[0].GetType().GetProperties())
                {
                    // Each column takes the property's type; DataColumn does not accept a
                    // Nullable<T> type, so such a property makes Add throw.
                    dt.Columns.Add(prop.Name, prop.PropertyType);
                }
            }

            // A null element makes item.GetType() throw.
            foreach (object item in array)
            {
                DataRow row = dt.NewRow();

                foreach (DataColumn column in dt.Columns)
                {
                    arrType = item.GetType();

                    // It is important to use GetMember() instead of GetProperty().

                    fields = arrType.GetMember(column.ColumnName);

                    // If an element has no member with the column's name, that cell keeps the
                    // row's default value.
                    if (fields.Length > 0)
                    {
                        switch (fields[0].MemberType)
                        {
                            case System.Reflection.MemberTypes.Property:
                                PropertyInfo propertyInfo = (PropertyInfo)fields[0];

                                try
                                {
                                    value = propertyInfo.GetValue(item, new Object[] { });
                                }
                                catch
                                {
                                    value = propertyInfo.GetValue(item, null);
                                }

                                break;

                            case System.Reflection.MemberTypes.Field:
                                FieldInfo fieldInfo = (FieldInfo)fields[0];

                                value = fieldInfo.GetValue(item);

                                break;

                            default:

                                // A member that matches the name but is neither a property nor a
                                // field, such as a method, aborts the whole conversion.
                                throw new NotSupportedException();
                        }

                        row[column] = value;
                    }
                }
                dt.Rows.Add(row);
            }

            return dt;
        }

        /// <summary>
        /// Returns the range's displayed Text as a string, or an empty string when the range or its
        /// Text is null.
        /// </summary>
        public static string readcell(Microsoft.Office.Interop.Excel.Range oRange)
        {
            string ret = String.Empty;
            if (oRange != null)
            {
                if (oRange.Text != null)
                    ret = oRange.Text.ToString();
            }
            return (ret);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Called from the constructor, so dgExcell exists before any method uses it.
        /// </summary>
        private void InitializeComponent()
        {
            dgExcell = new DataGridView();
            ((System.ComponentModel.ISupportInitialize)dgExcell).BeginInit();
            SuspendLayout();
            // 
            // dgExcell
            // 
            dgExcell.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgExcell.Location = new System.Drawing.Point(48, 105);
            dgExcell.Name = "dgExcell";
            dgExcell.Size = new System.Drawing.Size(663, 390);
            dgExcell.TabIndex = 0;
            // 
            // frmToExcel
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(726, 522);
            Controls.Add(dgExcell);
            Name = "frmToExcel";
            Text = "frmToExcel";
            ((System.ComponentModel.ISupportInitialize)dgExcell).EndInit();
            ResumeLayout(false);
        }
    }
}
