using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SPaie.Tests
{
    /// <summary>
    /// Chaque test repart des bases livrées : spaieInfo et spaiedemo sont supprimées, puis la
    /// vérification de démarrage et l'activation passent comme dans Main.
    /// </summary>
    public abstract class Essai : IDisposable
    {
        public static readonly BindingFlags Tout = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>
        /// Sous dotnet test, le dossier du programme (Application.StartupPath) est celui de l'hôte
        /// de test : on y copie les fichiers livrés à côté de maFiche.exe.
        /// </summary>
        protected Essai()
        {
            foreach (string f in new[] { "spaieInfo.st1", "dosDemo/bdd.st1", "etats/net/BultinVisual.frx" })
            {
                string dest = Path.Combine(Application.StartupPath, f);
                Directory.CreateDirectory(Path.GetDirectoryName(dest));
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, f), dest, true);
            }
            using (MySqlConnection c = new MySqlConnection("server=127.0.0.1;Port=3306;User ID=root;Password="))
            {
                c.Open();
                new MySqlCommand("drop database if exists spaieInfo; drop database if exists spaiedemo", c).ExecuteNonQuery();
            }
            MySqlConnection.ClearAllPools();
            File.Delete(Path.Combine(Application.StartupPath, "demarage.txt"));
            Program.Demarrer();
        }

        public void Dispose()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Dispose();
        }

        public static T Champ<T>(object o, string nom)
        {
            return (T)o.GetType().GetField(nom, Tout).GetValue(o);
        }

        public static object Appeler(object o, string methode, params object[] args)
        {
            return o.GetType().GetMethod(methode, Tout).Invoke(o, args);
        }

        public static minFichePaieFr.frmMaFiche Fiche()
        {
            minFichePaieFr.frmMaFiche f = new minFichePaieFr.frmMaFiche();
            f.Show();
            return f;
        }

        public static string Nombre(Form f, string champ)
        {
            return Champ<myNumTxt>(f, champ).Value;
        }

        public static string Bulletin(Form f)
        {
            return Champ<Control>(f, "PC1").Text.Replace('\u00a0', ' ');
        }

        public static void Cliquer(Form f, string bouton)
        {
            Champ<Button>(f, bouton).PerformClick();
        }

        public static string Valeur(string sql)
        {
            return Program.D.getValue(sql);
        }

        /// <summary>
        /// Lance l'action ; chaque boîte de message qu'elle ouvre est lue puis fermée avec la
        /// réponse donnée, et chaque autre fenêtre modale est passée à dialogue.
        /// </summary>
        public static List<string> Ecran(Action action, DialogResult reponse = DialogResult.Yes, Action<Form> dialogue = null)
        {
            List<string> messages = new List<string>();
            HashSet<Form> vues = new HashSet<Form>();
            Timer minuterie = new Timer { Interval = 50 };
            minuterie.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (!f.Modal || !f.Visible || !vues.Add(f)) continue;
                    if (f.GetType().Name == "MessageBoxForm")
                    {
                        messages.Add(Champ<string>(f, "msgbox_text"));
                        f.DialogResult = reponse;
                    }
                    else if (dialogue != null)
                        f.BeginInvoke(dialogue, f);
                }
            };
            minuterie.Start();
            try
            {
                action();
            }
            finally
            {
                minuterie.Dispose();
            }
            return messages;
        }
    }
}
