// Remplace MySqlBackup (sauvegarde d'une base MySQL en script SQL) : ExportToFile, relu par DataManager.restoreFromSqlFile.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace MySql.Data.MySqlClient
{
    public class MySqlBackup : IDisposable
    {
        MySqlCommand cd;

        public MySqlBackup(MySqlCommand cmd)
        {
            cd = cmd;
        }

        static string valeurSql(object v)
        {
            if (v == DBNull.Value) return "NULL";
            if (v is bool) return (bool)v ? "1" : "0";
            if (v is DateTime) return "'" + ((DateTime)v).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "'";
            if (v is double) return ((double)v).ToString("R", CultureInfo.InvariantCulture);
            if (v is float) return ((float)v).ToString("R", CultureInfo.InvariantCulture);
            if (v is decimal || v.GetType().IsPrimitive) return Convert.ToString(v, CultureInfo.InvariantCulture);
            return "'" + MySqlHelper.EscapeString(Convert.ToString(v, CultureInfo.InvariantCulture)) + "'";
        }

        /// <summary>
        /// Only tables are exported, as one CREATE TABLE and one INSERT per row. MySqlBackup.NET
        /// also writes header settings, DROP TABLE statements and, by default, views and stored
        /// routines.
        /// </summary>
        public void ExportToFile(string filePath)
        {
            List<string> tables = new List<string>();
            StringBuilder sql = new StringBuilder();
            cd.CommandText = "SHOW TABLES";
            using (MySqlDataReader r = cd.ExecuteReader())
                while (r.Read()) tables.Add(r.GetString(0));
            foreach (string table in tables)
            {
                cd.CommandText = "SHOW CREATE TABLE `" + table + "`";
                using (MySqlDataReader r = cd.ExecuteReader())
                    while (r.Read()) sql.AppendLine(r.GetString(1) + ";");
                cd.CommandText = "SELECT * FROM `" + table + "`";
                using (MySqlDataReader r = cd.ExecuteReader())
                    while (r.Read())
                    {
                        string[] valeurs = new string[r.FieldCount];
                        for (int i = 0; i < r.FieldCount; i++) valeurs[i] = valeurSql(r.GetValue(i));
                        sql.AppendLine("INSERT INTO `" + table + "` VALUES (" + string.Join(", ", valeurs) + ");");
                    }
            }
            Directory.CreateDirectory(Path.GetDirectoryName(filePath));
            File.WriteAllText(filePath, sql.ToString());
        }

        public void Dispose() { }
    }
}
