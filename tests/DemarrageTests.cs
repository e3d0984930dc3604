/*
 * Checks the state that start-up leaves: the demarage.txt settings file, three employees in the
 * payroll base, the admin's Modifier right and one Dossier in the DSInfo base, and evaluation mode
 * with bloquer1 set.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace SPaie.Tests
{
    public class DemarrageTests : Essai
    {
        [Fact]
        public void LaVerificationCreeLesDeuxBasesEtLActivationLaisseLEvaluation()
        {
            Assert.True(File.Exists(Path.Combine(Application.StartupPath, "demarage.txt")));
            Assert.Equal("3", Valeur("select count(*) from Employe"));
            Assert.Equal("1", Program.DSInfo.getpriv("admin", "Modifier"));
            Assert.Equal("1", Program.DSInfo.getValue("select count(*) from Dossier"));
            Assert.Equal("True", Program.isEvaluation);
            Assert.True(Program.bloquer1);
        }
    }
}
