using System;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace SPaie
{
    public static class Program
    {
        public static DataManager D, DSInfo, DActiv;
        public static string nserver, user, pwd, port = "3306";
        public static string paramBDD, dataBDD, nBDD, exercice = DateTime.Now.Year.ToString();
        public static string libSoftware = "SPaie", libUser = "admin", isEvaluation = "True";
        public static bool bloquer1, bloquer2;
        public static double nbrPaieCalc;
        public static DateTime dtDebutExr, dtFinExr;
        public static string nonProrataIRG = "0", nonProrataJH = "0";
        public static string publicFolder = Environment.GetEnvironmentVariable("PUBLIC") ?? @"C:\Users\Public";
        public static string StartupPathApp = Application.StartupPath;

        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Demarrer();
            Application.Run(new minFichePaieFr.frmMaFiche());
        }

        /// <summary>
        /// La vérification de démarrage, puis les connexions aux deux bases, puis l'activation.
        /// La vérification reprend tant que la base de paie ne répond pas : frmConnecter02 vient
        /// d'enregistrer d'autres valeurs, ou Annuler a déjà quitté le programme.
        /// </summary>
        public static void Demarrer()
        {
            do
            {
                verifier(new frmFirstlaunch());
                D = new DataManager(chaine(dataBDD));
            } while (D.con.State != ConnectionState.Open);
            DSInfo = new DataManager(chaine(paramBDD));
            DActiv = new DataManager(chaine(paramBDD));
            verifier(new Activation());
        }

        /// <summary>
        /// Le Load de ces formulaires fait tout le travail puis les libère : Mono signale ensuite
        /// dans Show que la forme est libérée.
        /// </summary>
        static void verifier(Form f)
        {
            try
            {
                f.Show();
            }
            catch (ObjectDisposedException) { }
        }

        static string chaine(string bdd)
        {
            return "server=" + nserver + ";Database=" + bdd + ";Port = " + port + ";User ID=" + user + ";Password= " + pwd;
        }

        public static void writeLog(string message)
        {
            try
            {
                File.AppendAllText(Path.Combine(StartupPathApp, "SPaie.log"), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + message + Environment.NewLine);
            }
            catch { }
        }
    }
}
