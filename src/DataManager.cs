/*
 * Runs parameterized MySql queries over one shared connection and command, returning tables,
 * single values as text, or nothing, and it also computes payroll rows. Every query goes through
 * commande, which reopens the connection if needed and binds @p0, @p1... in order; table,
 * getLigne, getValue and ExecuterReq build on it, and the parameter, combo, grid and payroll
 * helpers build on those. Reading methods log errors through Program.writeLog and return empty or
 * "0", while ExecuterReq rethrows. Because cd is shared, each call replaces the previous text and
 * parameters, so calls must not overlap.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace SPaie
{
    /// <summary>
    /// Accès aux données sur une connexion MySql. Les valeurs @p0, @p1... d'une requête sont
    /// passées en paramètres, dans l'ordre.
    /// </summary>
    public class DataManager
    {
        /// <summary>
        /// May still be closed after construction; commande and restoreFromSqlFile reopen it when
        /// needed.
        /// </summary>
        public MySqlConnection con;
        public MySqlCommand cd;
        public MySqlDataAdapter da;
        public DataSet ds = new DataSet();

        public DataManager(string connectionString)
        {
            con = new MySqlConnection(connectionString);
            cd = con.CreateCommand();
            da = new MySqlDataAdapter(cd);
            // A failed open is only logged, so the object is still built; frmConnecter02 tests
            // con.State afterwards.
            try
            {
                con.Open();
            }
            catch (Exception e)
            {
                Program.writeLog("connexion : " + e.Message);
            }
        }

        MySqlCommand commande(string sql, object[] valeurs)
        {
            if (con.State != ConnectionState.Open) con.Open();
            cd.CommandText = sql;
            // Needed because cd still holds the previous call's parameters.
            cd.Parameters.Clear();
            for (int i = 0; i < valeurs.Length; i++) cd.Parameters.AddWithValue("@p" + i, valeurs[i]);
            return cd;
        }

        /// <summary>
        /// On any error it logs the message and SQL and returns an empty table, so failure looks
        /// like no rows.
        /// </summary>
        DataTable table(string sql, params object[] valeurs)
        {
            DataTable t = new DataTable();
            try
            {
                new MySqlDataAdapter(commande(sql, valeurs)).Fill(t);
            }
            catch (Exception e)
            {
                Program.writeLog(e.Message + " || " + sql);
            }
            return t;
        }

        /// <summary>
        /// Gives the first column of the first row as text; no row, NULL or an error all give "0",
        /// so a zero count and a failure look the same.
        /// </summary>
        public string getValue(string sql, params object[] valeurs)
        {
            try
            {
                object o = commande(sql, valeurs).ExecuteScalar();
                return (o == null || o is DBNull) ? "0" : o.ToString();
            }
            catch (Exception e)
            {
                Program.writeLog(e.Message + " || " + sql);
                return "0";
            }
        }

        /// <summary>
        /// Closes the shared connection afterwards; the next commande call reopens it.
        /// </summary>
        public string getValueCS(string sql)
        {
            string v = getValue(sql);
            con.Close();
            return v;
        }

        public bool exist(string sql)
        {
            // A failing query counts as false, since table returns an empty table.
            return getLigne(sql) != null;
        }

        public DataRow getLigne(string sql, params object[] valeurs)
        {
            DataTable t = table(sql, valeurs);
            return t.Rows.Count > 0 ? t.Rows[0] : null;
        }

        /// <summary>
        /// Appends to list without clearing it.
        /// </summary>
        public void RemplirList(string sql, List<string> list)
        {
            foreach (DataRow r in table(sql).Rows) list.Add(r[0].ToString());
        }

        /// <summary>
        /// Logs, then rethrows, so CalculerPaieNew stops at the first failed write.
        /// </summary>
        public void ExecuterReq(string sql, params object[] valeurs)
        {
            try
            {
                commande(sql, valeurs).ExecuteNonQuery();
            }
            catch (Exception e)
            {
                Program.writeLog(e.Message + " || " + sql);
                throw;
            }
        }

        /// <summary>
        /// Any exception is dropped after ExecuterReq has logged it.
        /// </summary>
        public void ExecuterReq1(string sql)
        {
            try
            {
                ExecuterReq(sql);
            }
            catch { }
        }

        public string getparam(string lib)
        {
            return getValue("select valparam from param where libparam = @p0", lib);
        }

        public void setparam(string lib, string val)
        {
            // The check and the write are two separate queries.
            if (getValue("select count(*) from param where libparam = @p0", lib) != "0")
                ExecuterReq("update param set valparam = @p1 where libparam = @p0", lib, val);
            else
                ExecuterReq("insert into param (libparam, valparam) values (@p0, @p1)", lib, val);
        }

        /// <summary>
        /// Concatenated with no separator; ReadNbr and ReadNbrFois assume nbr has two characters
        /// and fois one, so "05" and "2" read back as "05" and "2".
        /// </summary>
        public void writeNBrActivation(string nbr, string fois, string l, string year, string month)
        {
            setparam("nbrActivation", nbr + fois + l + year + month);
        }

        public string ReadNbr()
        {
            // Throws ArgumentOutOfRangeException when the stored text is shorter than two
            // characters, as with the "0" returned for a missing key.
            return getparam("nbrActivation").Substring(0, 2);
        }

        public string ReadNbrFois()
        {
            return getparam("nbrActivation").Substring(2, 1);
        }

        public string getpriv(string user, string right)
        {
            // Only the user name is bound; the column name goes into the SQL text between
            // backquotes.
            return getValue("select `" + right + "` from Utilisateur where libUser = @p0", user);
        }

        public void loadCombo2(ComboBox combo, string sql, string displayMember)
        {
            combo.DisplayMember = displayMember;
            // The whole table is bound, so items are DataRowView and displayMember picks the shown
            // column.
            combo.DataSource = table(sql);
        }

        public void loadCombo(ComboBox combo, string sql)
        {
            combo.Items.Clear();
            foreach (DataRow r in table(sql).Rows) combo.Items.Add(r[0].ToString());
        }

        /// <summary>
        /// cbbdesiSTRUCTURE : colonne desiSTRUCTURE de la table STRUCTURE ; cbbdesunite : desunite de unite.
        /// </summary>
        public void loadCombo(ComboBox combo)
        {
            // The first three letters of the name are dropped; the table name is the column less a
            // leading "desi", otherwise less its first three letters, so a shorter remainder
            // throws.
            string colonne = combo.Name.Substring(3);
            string tab = colonne.StartsWith("desi") ? colonne.Substring(4) : colonne.Substring(3);
            loadCombo(combo, "select " + colonne + " from " + tab);
        }

        public void AjusterDG(DataGridView grid, string sql)
        {
            grid.DataSource = table(sql);
            grid.AutoResizeColumns();
        }

        public void deleteTable(string sql)
        {
            if (MessageBox.Show("Voulez-vous vraiment supprimer ?", "Supprimer", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                ExecuterReq(sql);
        }

        public void exec(string file)
        {
            try
            {
                // The path is resolved against Program.StartupPathApp; a failed launch is shown,
                // not thrown.
                Process.Start(Path.Combine(Program.StartupPathApp, file));
            }
            catch (Exception e)
            {
                MessageBox.Show("Impossible de lancer " + file + "\n" + e.Message);
            }
        }

        public string toUsDate(DateTime date)
        {
            return date.ToString("yyyy-MM-dd");
        }

        /// <summary>
        /// "MM/yy" donne le premier jour du mois, ou le dernier quand sens vaut "UP".
        /// </summary>
        public DateTime getDateFromPriode(string periode, string sens)
        {
            DateTime d;
            // "03/24" gives the 1st of March, or with "UP" the 31st, by adding a month and
            // removing a day; text that does not parse as MM/yy gives today.
            if (!DateTime.TryParseExact("01/" + periode, "dd/MM/yy", CultureInfo.InvariantCulture, DateTimeStyles.None, out d))
                return DateTime.Today;
            return sens == "UP" ? d.AddMonths(1).AddDays(-1) : d;
        }

        public void restoreFromSqlFile(string path)
        {
            if (!File.Exists(path))
            {
                Program.writeLog("fichier introuvable : " + path);
                return;
            }
            if (con.State != ConnectionState.Open) con.Open();
            // The whole file runs as one script on the shared connection; script errors are not
            // caught here.
            new MySqlScript(con, File.ReadAllText(path)).Execute();
        }

        public void Fermer()
        {
            con.Close();
        }

        /// <summary>
        /// Calcule une formule : nombres, + - * / et parenthèses ; {NOM} vaut Base x Taux de la
        /// rubrique d'abréviation NOM déjà calculée pour l'employé et la période, sinon la colonne
        /// NOM de l'employé, sinon 0.
        /// </summary>
        public string EvaluerExpression(string expr, string idEmploye, string periode)
        {
            // Spaces are removed first so the parser never skips them.
            string s = (expr ?? "").Replace(" ", "");
            int d;
            // Each {NOM} becomes its value in parentheses, so a negative value stays one factor:
            // with {A} = -5, "2*{A}" becomes "2*(-5)". A { with no later } makes f -1 and
            // Substring throws.
            while ((d = s.IndexOf('{')) >= 0)
            {
                int f = s.IndexOf('}', d);
                s = s.Substring(0, d) + "(" + valeurDe(s.Substring(d + 1, f - d - 1), idEmploye, periode) + ")" + s.Substring(f + 1);
            }
            if (s == "") return "0";
            int i = 0;
            // Decimal commas become points, so "1,5*2" gives 3; text left after a complete
            // expression, as in "3)", is ignored. The result uses current-culture formatting,
            // which CalculerPaieNew parses back in the same culture.
            return somme(s.Replace(',', '.'), ref i).ToString();
        }

        /// <summary>
        /// Only ArchiveDetail rows already written for this employee and period are found, so a
        /// rubric sees those placed earlier in CalculerPaieNew's order. Text values lose ordinary
        /// and no-break spaces and take a decimal point, so "1 234,5" becomes "1234.5".
        /// </summary>
        string valeurDe(string nom, string idEmploye, string periode)
        {
            object v = 0;
            DataRow r = getLigne("select Base * Taux from ArchiveDetail where idEmploye = @p0 and desPeriode = @p1 and ABREVIATION = @p2", idEmploye, periode, nom);
            if (r != null)
                v = r[0];
            else
            {
                r = getLigne("select * from Employe where idEmploye = @p0", idEmploye);
                // Columns.Contains avoids an exception when NOM is not an Employe column.
                if (r != null && r.Table.Columns.Contains(nom)) v = r[nom];
            }
            if (v is string) return ((string)v).Replace(" ", "").Replace("\u00a0", "").Replace("\u202f", "").Replace(',', '.');
            return v is DBNull ? "0" : Convert.ToDouble(v).ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Adds or subtracts products left to right, so "10-2-3" gives 5, leaving i on the first
        /// unused character.
        /// </summary>
        double somme(string s, ref int i)
        {
            double v = produit(s, ref i);
            while (i < s.Length && (s[i] == '+' || s[i] == '-'))
            {
                char o = s[i++];
                double w = produit(s, ref i);
                v = o == '+' ? v + w : v - w;
            }
            return v;
        }

        /// <summary>
        /// Binds tighter than somme, so "2+3*4" gives 14; dividing by zero gives infinity or NaN
        /// under double rules, not an exception.
        /// </summary>
        double produit(string s, ref int i)
        {
            double v = facteur(s, ref i);
            while (i < s.Length && (s[i] == '*' || s[i] == '/'))
            {
                char o = s[i++];
                double w = facteur(s, ref i);
                v = o == '*' ? v * w : v / w;
            }
            return v;
        }

        double facteur(string s, ref int i)
        {
            // A leading minus negates the next factor, so "--2" gives 2.
            if (s[i] == '-')
            {
                i++;
                return -facteur(s, ref i);
            }
            if (s[i] == '(')
            {
                i++;
                double v = somme(s, ref i);
                // Steps past the character that ends the group.
                i++;
                return v;
            }
            int d = i;
            while (i < s.Length && (char.IsDigit(s[i]) || s[i] == '.')) i++;
            // An empty run of digits, as at "+" in "2*+3", makes double.Parse throw.
            return double.Parse(s.Substring(d, i - d), CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Calcule la paie d'un employé : ses rubriques manuelles (de tous les mois ou de periodeVar)
        /// et les rubriques automatiques, dans l'ordre des codes ; chacune va dans ArchiveDetail,
        /// puis le total dans Archive. 601 et 610 prennent pour base la somme des gains moins les
        /// retenues des rubriques imposables (601) ou cotisables (610) calculées avant elles.
        /// </summary>
        public void CalculerPaieNew(DataRow employe, string periode, string periodeVar, string libArchive)
        {
            string id = employe["idEmploye"].ToString(), matricule = employe["matricule"].ToString();
            // The first half takes the employee's rubrics for every month ('-1') or for
            // periodeVar, the second all AUTOMATIQUE rubrics; sorting by libRubrique sets the
            // order on which 601, 610 and {NOM} lookups depend.
            DataTable t = table("select ER.libRubrique, ER.ABREVIATION, ER.desRubrique, ER.Base, ER.Taux, R.typeRubrique from Employe_Rubrique as ER left join Rubrique as R on ER.libRubrique = R.libRubrique" +
                " where ER.idEmploye = @p0 and (ER.desPeriodeER = '-1' or ER.desPeriodeER = @p1)" +
                " union all select libRubrique, ABREVIATION, desRubrique, Base, Taux, typeRubrique from Rubrique where typeInsertion = 'AUTOMATIQUE' order by libRubrique", id, periodeVar);
            double gains = 0, retenues = 0;
            foreach (DataRow r in t.Rows)
            {
                string lib = r["libRubrique"].ToString(), drapeau = lib == "601" ? "imposable" : "cotisable";
                // For 601 and 610 the base is the net of rows already written with the flag set;
                // none gives "0". Gains 1000 and 200 with a retenue of 50, all imposable, give
                // 1150 for 601.
                double b = (lib == "601" || lib == "610")
                    ? double.Parse(getValue("select sum(AD.Gain - AD.Retenu) from ArchiveDetail as AD left join Rubrique as R on AD.libRubrique = R.libRubrique where AD.idEmploye = @p0 and AD.desPeriode = @p1 and R." + drapeau + " = 1", id, periode))
                    : double.Parse(EvaluerExpression(r["Base"].ToString(), id, periode));
                double taux = double.Parse(EvaluerExpression(r["Taux"].ToString(), id, periode));
                // Rounded to two decimals: base 1150 and taux 0.1 give 115. A type other than GAIN
                // or RETENUE records 0 in both columns.
                double montant = Math.Round(b * taux, 2);
                double gain = r["typeRubrique"].ToString() == "GAIN" ? montant : 0;
                double retenu = r["typeRubrique"].ToString() == "RETENUE" ? montant : 0;
                // Each row is stored before the next rubric so later formulas can read it; a
                // failed insert stops the loop with earlier rows kept and no Archive row.
                ExecuterReq("insert into ArchiveDetail (libArchive, idEmploye, Matricule, desPeriode, libRubrique, ABREVIATION, desRubrique, Base, Taux, Gain, Retenu) values (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10)",
                    libArchive, id, matricule, periode, lib, r["ABREVIATION"], r["desRubrique"], b, taux, gain, retenu);
                gains += gain;
                retenues += retenu;
            }
            ExecuterReq("insert into Archive (libArchive, idEmploye, Matricule, desPeriode, SumGain, NetAPayer) values (@p0, @p1, @p2, @p3, @p4, @p5)",
                libArchive, id, matricule, periode, gains, gains - retenues);
        }
    }
}
