/*
 * Runs hidden at startup to make sure a MySQL server can be reached and that the settings database
 * and the data database exist. getInfoBddDemarage reads the connection settings from demarage.txt,
 * or writes a default file, and testerServeur publishes them on Program. testerServeur then tries
 * to connect, launching a local server and trying other ports when needed. Once a connection
 * opens, it calls Creerles2BDD, which creates either database if it is missing and restores it
 * from a .st1 dump. Everything runs inside Load, and the form disposes itself when Load ends.
 */
using MySql.Data.MySqlClient;
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace SPaie
{
    public partial class frmFirstlaunch : Form
    {
        MySql.Data.MySqlClient.MySqlConnection cn;
        string fichierLu;
        /// <summary>
        /// The server's own system database. It is the fallback target when the data database
        /// cannot be opened.
        /// </summary>
        string DefaultBDD = "mysql";
        /// <summary>
        /// Holds two kinds of value: the connection status ("1" open, "0" not open) and the results
        /// of queries in Creerles2BDD.
        /// </summary>
        string str1;
        string strCreateDossier;
        string bddDemo;
        /// <summary>
        /// Replaced by the ninth line of demarage.txt when that file is read.
        /// </summary>
        string SauvAuto = @"C:\Users\Public\SAUV_SPaie45Jour";
        string strFile;
        /// <summary>
        /// "1" when the first mysqld launch in LancerExe returned without throwing.
        /// </summary>
        string existe;
        /// <summary>
        /// Set in Creerles2BDD from the SauvegardeAuto parameter or from a default pair of folders.
        /// </summary>
        string sauvRegulier;
        string bddDemarage;

        StreamReader SR;
        StreamWriter SW;
        Process monp;
        string nserver;
        string nBDD;
        string user;
        string pwd;
        string port;

        /// <summary>
        /// D runs server-level statements (SHOW/CREATE DATABASE). D2 connects to one specific
        /// database at a time.
        /// </summary>
        DataManager D;
        DataManager D2;
        public frmFirstlaunch()
        {
            InitializeComponent();
        }

        private void frmFirstlaunch_Load(object sender, EventArgs e)
        {

            // Kept as text for Creerles2BDD, which runs it only when a newly restored settings
            // database has no Dossier table.
            strCreateDossier = "CREATE TABLE Dossier( idDossier int(11) NOT NULL AUTO_INCREMENT  , serverName nvarchar(254) , BDDName nvarchar(254) , username nvarchar(254) , pwd nvarchar(254) , Port nvarchar(254) , isDefault bit , libSoftware  nvarchar(254) , Observation nvarchar(254) , blocked bit(1 ),  PRIMARY KEY (`idDossier`))";
            this.Visible = false;

            // check connection first
            cn = new MySqlConnection();

            // testerServeur runs synchronously, so its 5-second waits, message boxes and the
            // frmConnecter02 dialog all finish before the Dispose below closes the form.
            testerServeur();

            this.Dispose();

        }

        /// <summary>
        /// Counts a connection as usable only if D.con is Open right after a DataManager is built.
        /// Tries in this order: the data database on the configured port; the same after LancerExe;
        /// an alternate port; then the mysql system database, first as is and then after start.exe.
        /// The first success calls Creerles2BDD.
        /// </summary>
        void testerServeur()
        {


            getInfoBddDemarage();
            // Program gets the settings before any attempt, and the existing-database branch of
            // Creerles2BDD reads them from there.
            Program.nserver = nserver;
            Program.user = user;
            Program.pwd = pwd;
            Program.port = port;

            // The first attempt targets the data database (bddDemo), not the settings database.
            D = new DataManager("server=" + nserver + ";Database=" + bddDemo + ";Port = " + port + ";User ID=" + user + ";Password= " + pwd);

            if (D.con.State == ConnectionState.Open)
            {

                str1 = "1";
                Creerles2BDD();
            }
            else
            {
                str1 = "0";
                LancerExe();
                if (str1 == "0")
                {
                    D = new DataManager("server=" + nserver + ";Database=" + bddDemo + ";Port = " + port + ";User ID=" + user + ";Password= " + pwd);

                    if (D.con.State == ConnectionState.Open)
                    {

                        str1 = "1";
                        Creerles2BDD();
                        return;
                    }
                    else
                        str1 = "0";
                }
                // Worked case: when port is "3306", 3306 fails, so 3360 is tried here. On success,
                // port becomes "3360" everywhere.
                if (str1 == "0" && port == "3306")
                {
                    D = new DataManager("server=" + nserver + ";Database=" + bddDemo + ";Port = 3360;User ID=" + user + ";Password= " + pwd);

                    if (D.con.State == ConnectionState.Open)
                    {
                        // Updating port makes Program.port and the connection strings built in
                        // Creerles2BDD use the port that answered.
                        port = "3360";
                        Program.port = port;
                        str1 = "1";
                        Creerles2BDD();
                        return;
                    }
                    else
                        str1 = "0";
                }
                // Reached with port "3360" only when it was configured that way, because a
                // successful switch to 3360 above has already returned. Example: configured 3360
                // fails, then 3307 is tried.
                if (str1 == "0" && port == "3360")
                {

                    D = new DataManager("server=" + nserver + ";Database=" + bddDemo + ";Port = 3307;User ID=" + user + ";Password= " + pwd);

                    if (D.con.State == ConnectionState.Open)
                    {
                        port = "3307";
                        Program.port = port;
                        str1 = "1";
                        Creerles2BDD();
                        return;
                    }
                    else
                        str1 = "0";
                }


                #region 2018.08.21

                // The mysql system database exists on any MySQL server, so a missing data database
                // no longer looks like a failed connection. Creerles2BDD then creates it.
                D = new DataManager("server=" + nserver + ";Database=" + DefaultBDD + ";Port = " + port + ";User ID=" + user + ";Password= " + pwd);

                if (D.con.State == ConnectionState.Open)
                {

                    str1 = "1";
                    Creerles2BDD();
                }
                else
                {
                    str1 = "0";

                    if (str1 == "0")
                    {
                        try
                        {
                            monp = new Process();

                            // The runas verb asks the shell to start this launcher elevated. The
                            // sleep gives the server time before the retry below.
                            monp.StartInfo.FileName = Program.publicFolder + @"\stsoftserver\mysql\start.exe";
                            monp.StartInfo.Verb = "runas";
                            monp.Start();
                            System.Threading.Thread.Sleep(5000);
                        }
                        catch (Exception err)
                        {
                            MessageBox.Show("erreur lancement de serveur MySql.." + '\n' + err.Message);
                        }

                    }

                    D = new DataManager("server=" + nserver + ";Database=" + DefaultBDD + ";Port = " + port + ";User ID=" + user + ";Password= " + pwd);

                    if (D.con.State == ConnectionState.Open)
                    {

                        str1 = "1";
                        Creerles2BDD();
                    }
                    else
                    {
                        str1 = "0";

                        if (str1 == "0")
                        {

                            // Last resort after every attempt has failed. Nothing is retried once
                            // the dialog closes.
                            MessageBox.Show("Probleme de connexion de la BDD  ");

                            frmConnecter02 frm2 = new frmConnecter02();
                            frm2.ShowDialog();

                        }
                    }


                }
                #endregion
            }
        }

        /// <summary>
        /// The stsoftserver copy of mysqld is tried first. The evviRaServer02 copy starts only if
        /// the first is missing or fails to start, which existe tracks.
        /// </summary>
        void LancerExe()
        {
            existe = "0";
            strFile = Program.publicFolder + @"\stsoftserver\mysql\bin\mysqlD.exe";

            if (File.Exists(strFile))
            {
                try
                {
                    monp = new Process();
                    monp.StartInfo.FileName = strFile;
                    monp.Start();
                    // mysqld needs a few seconds before it accepts connections.
                    System.Threading.Thread.Sleep(5000);
                    existe = "1";
                }
                catch (Exception err)
                {
                    existe = "0";
                    MessageBox.Show("fichier startserver non trouvé.." + '\n' + err.Message);
                }
            }

            strFile = Program.publicFolder + @"\evviRaServer02\mySql\bin\mysqld.exe";


            // Because existe is "1" after any first Start that did not throw, the second copy is
            // skipped even if the first server then refuses connections.
            if (File.Exists(strFile) && existe == "0")
            {
                try
                {
                    monp = new Process();
                    monp.StartInfo.FileName = strFile;
                    monp.Start();
                    System.Threading.Thread.Sleep(5000);
                }
                catch (Exception err)
                {
                    MessageBox.Show("fichier startserver non trouvé.." + '\n' + err.Message);
                }
            }

        }

        /// <summary>
        /// Sets defaults, then reads demarage.txt one line per field, in this order: server,
        /// settings database, user, password, port, startup database, data database, backup folder.
        /// When the file is missing or unreadable, it writes a new one in the same order.
        /// </summary>
        void getInfoBddDemarage()
        {
            nBDD = "spaieInfo";
            Program.paramBDD = nBDD;
            bddDemo = "spaiedemo";
            Program.dataBDD = "spaiedemo";

            fichierLu = "0";
            try
            {
                if (File.Exists(Program.StartupPathApp + @"\demarage.txt"))
                {
                    SR = new StreamReader(Program.StartupPathApp + @"\demarage.txt", false);
                    nserver = SR.ReadLine();
                    nBDD = SR.ReadLine();

                    // A blank second line is skipped once. The next line then becomes the settings
                    // database name, and every later field moves down by one.
                    if (nBDD == "") nBDD = SR.ReadLine();

                    Program.paramBDD = nBDD;
                    user = SR.ReadLine();
                    pwd = SR.ReadLine();
                    port = SR.ReadLine();
                    bddDemarage = SR.ReadLine();
                    bddDemo = SR.ReadLine();
                    // "0" or a missing line both mean the default data database.
                    if (bddDemo == "0" || string.IsNullOrEmpty(bddDemo)) bddDemo = "spaiedemo";

                    // From here on, nBDD and Program.nBDD name the data database, while
                    // Program.paramBDD keeps the settings database name.
                    nBDD = bddDemo;
                    Program.nBDD = bddDemo;
                    Program.dataBDD = bddDemo;
                    SauvAuto = SR.ReadLine();
                    SR.Dispose();
                    fichierLu = "1";





                }
            }
            catch (Exception err)
            {
                fichierLu = "0";
                Program.writeLog("erruer demarage 02 : " + err.Message);
            }

            // ReadLine returns null past the end of the file, so a short file leaves the later
            // fields null, and these defaults fill them. pwd gets no default, so it joins the
            // connection strings as empty text.
            if (string.IsNullOrEmpty(nserver)) nserver = "localhost";
            if (string.IsNullOrEmpty(nBDD)) nBDD = "spaiedemo";
            if (string.IsNullOrEmpty(port)) port = "3360";
            if (string.IsNullOrEmpty(user)) user = "root";
            if (string.IsNullOrEmpty(bddDemarage)) bddDemarage = "mysql";
            if (string.IsNullOrEmpty(bddDemo)) bddDemo = "spaiedemo";


            try
            {
                // Covers the case where an exception skipped the Dispose inside the try.
                // StreamReader allows Dispose to be called more than once.
                if (SR != null) SR.Dispose();
            }
            catch (Exception ee)
            {
                Program.writeLog("erruer demarage 03 : " + ee.Message);
            }


            // "0" means the file was missing or reading it threw. A fresh file is then written.
            if (fichierLu == "0")

            {
                try
                {
                    nserver = "localhost";
                    nBDD = Program.paramBDD ?? "";
                    user = "root";
                    pwd = "";
                    // Replaces port with Program.port, so the 3360 default above does not apply on
                    // this path.
                    port = Program.port;

                    Program.nserver = nserver;
                    Program.user = user;
                    Program.pwd = pwd;
                    Program.port = port;
                    // Writes the fields in the order the reader expects, with an empty password,
                    // port 3306 and mysql as the startup database.
                    SW = new StreamWriter(Program.StartupPathApp + @"\demarage.txt", false);
                    SW.WriteLine("localhost");
                    SW.WriteLine((Program.paramBDD ?? "") + "");
                    SW.WriteLine("root");
                    SW.WriteLine("");
                    SW.WriteLine("3306");
                    SW.WriteLine("mysql");
                    SW.WriteLine((Program.dataBDD ?? ""));

                    if (SauvAuto != "") SW.WriteLine(SauvAuto);
                    else SW.WriteLine(@"C:\Users\Public\SAUV_SPaieJour");
                    SW.WriteLine(sauvRegulier);
                    SW.Close();

                }
                catch (Exception err)
                {
                    Program.writeLog("erruer demarage 01 : " + err.Message);
                }
            }
        }

        void Creerles2BDD()
        {

            // A result of "0" from getValueCS is taken to mean no database has that name.
            str1 = D.getValueCS("SHOW DATABASES LIKE '" + MySqlHelper.EscapeString(Program.paramBDD ?? "") + "'");

            // Reopens D.con if the query left it closed, before the statements below run on D.
            if (D.con.State == ConnectionState.Closed) D.con.Open();

            if (str1 == "0")
            {
                try
                {
                    // Creates the settings database, connects D2 to it, and loads the dump that
                    // the Info button of frmExporterXML writes.
                    D.ExecuterReq("create DataBase " + Program.paramBDD);
                    D2 = new DataManager("Data Source=" + nserver + ";Database=" + Program.paramBDD + ";Port = " + port + ";User ID=" + user + ";Password= " + pwd);
                    D2.restoreFromSqlFile(Program.StartupPathApp + @"\" + Program.paramBDD + @".st1");

                    // The Dossier table is created only when the dump did not bring one. Its
                    // single row registers the data database with the current connection settings
                    // and isDefault set to 1.
                    str1 = D2.getValue("show tables like 'Dossier'");
                    if (str1 == "0")
                    {
                        D2.ExecuterReq(strCreateDossier);
                        D2.ExecuterReq("insert into Dossier(serverName,BDDName,port,username,pwd,isDefault,libSoftware) values('" + MySqlHelper.EscapeString(nserver ?? "") + "','" + MySqlHelper.EscapeString(Program.dataBDD ?? "") + "','" + MySqlHelper.EscapeString(port ?? "") + "','" + MySqlHelper.EscapeString(user ?? "") + "','" + MySqlHelper.EscapeString(pwd ?? "") + "',1,'" + MySqlHelper.EscapeString(Program.libSoftware ?? "") + "')");
                    }


                }
                catch (Exception err)
                {
                    Program.writeLog("Erreur Creation BDD bdd_Info : " + err.Message);
                }
                // Two backup folders separated by a semicolon.
                sauvRegulier = @"c:\\evvira\\SPaie;d:\\sauvstsoft\\SPaie";

            }
            else
            {
                // The settings database already exists: its SauvegardeAuto parameter is read, and
                // "0" (not found) falls back to the default folders.
                D2 = new DataManager("Server=" + Program.nserver + ";Database=" + Program.paramBDD + ";Port = " + Program.port + ";User ID=" + Program.user + ";Password= " + Program.pwd);

                sauvRegulier = D2.getparam("SauvegardeAuto");
                if (sauvRegulier == "0") sauvRegulier = @"c:\\evvira\\SPaie;d:\\sauvstsoft\\SPaie";

                D2.Fermer();
            }

            // creer la deuxieme bdd
            str1 = D.getValueCS("SHOW DATABASES LIKE '" + MySqlHelper.EscapeString(Program.dataBDD ?? "") + "'");
            // The second half repeats the check for the data database, restoring it from the demo
            // dump dosDemo\bdd.st1.
            if (D.con.State == ConnectionState.Closed) D.con.Open();
            if (str1 == "0")
            {
                try
                {
                    D.ExecuterReq("create DataBase " + Program.dataBDD);
                    D2 = new DataManager("Data Source=" + nserver + ";Database=" + Program.dataBDD + ";Port = " + port + ";User ID=" + user + ";Password= " + pwd);
                    D2.restoreFromSqlFile(Program.StartupPathApp + @"\dosDemo\bdd.st1");

                }
                catch (Exception err)
                {
                    Program.writeLog("Erreur Creation BDD_DEMO : " + err.Message);
                    // D2 may still target the settings database: the prefix check below is skipped.
                    return;
                }

                // Runs only for a data database created just now. When this query gives "0", the
                // prefix table is dropped and recreated empty with the layout below.
                str1 = D2.getValue("select debut from prefix");
                if (str1 == "0")
                {
                    D2.ExecuterReq("drop Table prefix");
                    str1 = "CREATE TABLE `prefix` ( `idPrefix` int(11) NOT NULL AUTO_INCREMENT, `codePrefix` varchar(254) CHARACTER SET utf16 DEFAULT NULL, `desPrefix` varchar(254) CHARACTER SET utf16 DEFAULT NULL, `debut` double DEFAULT NULL, `CreatedBy` varchar(254) CHARACTER SET utf16 DEFAULT NULL, `CreatedON` datetime DEFAULT NULL, `ModifiedBy` varchar(254) CHARACTER SET utf16 DEFAULT NULL, `ModifiedOn` datetime DEFAULT NULL, PRIMARY KEY (`idPrefix`))";
                    D2.ExecuterReq(str1);

                }

            }
        }

        private void frmFirstlaunch_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.Dispose();
        }
    }
}
