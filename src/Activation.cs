/*
 * Runs a hidden trial-count check when the form loads. It makes sure a param row named addControl
 * exists, seeds the stored counter on first use, then reads the counter into nbr. From that value
 * it sets Program.bloquer1, Program.bloquer2 and Program.isEvaluation, and writes the counter back
 * one higher until it reaches 30. Activation_Load must fill nbr and nbrFois before myActivation
 * runs, and the form disposes itself once the check ends.
 */
using System;
using System.Windows.Forms;
using System.Management;
using System.Security.Cryptography;
namespace SPaie
{
    public partial class Activation : Form
    {
        

        int nbr;
        /// <summary>
        /// Passed back unchanged on every rewrite of the counter; it stays null when the
        /// ProgressBar info param is not "1" in the seeding branch.
        /// </summary>
        string nbrFois;
      

        public Activation()
        {
            InitializeComponent();
        }
        private void Activation_Load(object sender, EventArgs e)
        {
            this.Visible = false;
            // Inserting the row when it is missing lets the getparam call below always find a
            // value.
            if (!Program.DActiv.exist("select * from param where libparam = 'addControl'"))
            {
                Program.DActiv.ExecuterReq1("insert into param (libparam,valparam) values('addControl','False')");
            }
            if (Program.DActiv.getparam("addControl") == "False")
            {
                if (Program.DSInfo.getparam("ProgressBar") == "1")
                {
                    nbrFois = "G";
                    Program.DActiv.writeNBrActivation("00", nbrFois, "L", (DateTime.Now.Year + 1).ToString(), "12");
                    Program.DActiv.setparam("ProgressBar", "2");
                }
                else
                {
                    Program.DActiv.writeNBrActivation("30", "X", "L", "2022", "01");
                }
            }
            else
            {
                nbrFois = Program.DActiv.ReadNbrFois();
            }
            // Read after any seeding write, so a freshly seeded counter is the one evaluated.
            nbr = Nombre();
            myActivation();
            Dispose();
        }

        private void Activation_Leave(object sender, EventArgs e)
        {
            Dispose();
        }



        private void myActivation()
        {
            // Below 25 clears bloquer1 and 25 to 30 sets it; above 30 leaves it unchanged except
            // for the 31 and 41 cases below.
            if (nbr < 25)
            {
               
                Program.bloquer1 = false;
            }
            else if (nbr <= 30)
            {
               
                Program.bloquer1 = true;

            }
            // Example: a stored 5 becomes 6 and is written as "06" with the current year and "01";
            // a stored 24 becomes 25 and is written as "25" with next year and "12".
            if (nbr < 30)
            {

                nbr++;
                if (0 < nbr && nbr < 10)
                    Program.DActiv.writeNBrActivation("0" + nbr.ToString(), nbrFois, "L", DateTime.Now.Year.ToString(), "01");
                else
                    Program.DActiv.writeNBrActivation(nbr.ToString(), nbrFois, "L", (DateTime.Now.Year + 1).ToString(), "12");

                Program.DActiv.setparam("ProgressBar", "2");
                Program.isEvaluation = "True";
                Program.bloquer2 = false;
            }
            else if (nbr == 30)
            {
                Program.bloquer2 = true;
                Program.isEvaluation = "True";
            }
            else if (nbr == 31)
            {
                Program.bloquer1 = false;
                Program.bloquer2 = false;
                Program.isEvaluation = "False";
            }
            else if (nbr == 41)
            {
                Program.bloquer1 = false;
            }
            else
            {
                Program.bloquer2 = true;
                Program.isEvaluation = "True";
            }
            // Tests the already incremented nbr, so only stored values 25 to 28 (now 26 to 29)
            // show the reminder.
            if (nbr < 30 && nbr > 25)
            {

                MessageBox.Show("Votre logiciel n'est pas activé, Pour l'activer Veuillez contacter : \n 0000000000 ou support@editeur-paie.example", "Rappel", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }



        }

        /// <summary>
        /// Any parse failure, such as an empty or non-numeric value, yields 30, which myActivation
        /// treats as the blocked, non-advancing state.
        /// </summary>
        private int Nombre()
        {
            int NB = 0;
            try
            {
                NB = int.Parse(Program.DActiv.ReadNbr());
                return NB;
            }
            catch { return 30; }
        }



        /// <summary>
        /// Stores the first and last 6 hex characters of a new 32-character GUID in two subkeys
        /// under LocalMachine\Software; this needs write access to that hive.
        /// </summary>
        private void WriteRegistre()
        {
            string Guid = System.Guid.NewGuid().ToString("N");
            Microsoft.Win32.RegistryKey regkey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("Software", true);
            Microsoft.Win32.RegistryKey regkey2 = regkey.CreateSubKey("DrareLin1");
            regkey2.SetValue("DrareLin1", Guid.Substring(0, 6));
            Microsoft.Win32.RegistryKey regkey3 = regkey.CreateSubKey("DrareLin2");
            regkey3.SetValue("DrareLin2", Guid.Substring(Guid.Length -6 , 6));
        }
    }
}
