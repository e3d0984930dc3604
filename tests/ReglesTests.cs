/*
 * Checks the payroll rule engine reached through Program.D: formula evaluation, the taxable and
 * contributory bases of the payslip, and how periods and absent values resolve. Tests work on the
 * data Fiche() prepares, so a row inserted before calling it becomes part of that payslip.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace SPaie.Tests
{
    public class ReglesTests : Essai
    {
        [Fact]
        public void UneFormuleCalculeLesRubriquesDejaCalculeesLesColonnesDeLEmployeEtLesNombres()
        {
            Fiche();
            // (SBASS + 1,5) × 2 − 0.5 gives 90002,5 with SBASS at 45000, so a comma and a dot are
            // both read as decimal points.
            Assert.Equal("90002,5", Program.D.EvaluerExpression("({SBASS}+1,5)*2-0.5", "1", "-1"));
            Assert.Equal("0,09", Program.D.EvaluerExpression("{TauxCNAS}/100", "1", "-1"));
            // The unknown {INCONNU} adds nothing instead of failing, and the empty formula on the
            // next line yields 0.
            Assert.Equal("1500", Program.D.EvaluerExpression("{SB}*{NBJT}/30/30 + {INCONNU}", "1", "-1"));
            Assert.Equal("0", Program.D.EvaluerExpression("", "1", "-1"));
        }

        [Fact]
        public void LesBasesImposableEtCotisableNeRetiennentQueLesRubriquesMarquees()
        {
            // The 2000 indemnity is marked imposable but not cotisable, so BIMP rises to 47000
            // while BCOT stays at the 45000 base salary.
            Program.D.ExecuterReq("insert into Rubrique (libRubrique, ABREVIATION, desRubrique, Base, Taux, typeInsertion, typeRubrique, cotisable, imposable, intermediare, AFFICHEBULLETIN, ORDRE) values ('150', 'IND', 'Indemnité', '2000', '1', 'MANUELLE', 'GAIN', 0, 1, 0, 1, 8)");
            Program.D.ExecuterReq("insert into Employe_Rubrique (idEmploye, libRubrique, ABREVIATION, desRubrique, Base, Taux, desPeriodeER, origine) values (1, '150', 'IND', 'Indemnité', '2000', '1', '-1', 'VARIABLE')");
            var f = Fiche();
            Assert.Equal("47000", Valeur("select Base from ArchiveDetail where idEmploye = 1 and ABREVIATION = 'BIMP'"));
            Assert.Equal("45000", Valeur("select Base from ArchiveDetail where idEmploye = 1 and ABREVIATION = 'BCOT'"));
            Assert.Equal("42950,00", Nombre(f, "txtNetPayer"));
            Assert.Equal("42950", Valeur("select NetAPayer from Archive where idEmploye = 1"));
        }

        [Fact]
        public void LesPeriodesEtLesValeursAbsentes()
        {
            // UP gives the last day of the month, including 29 February in a leap year, and DOWN
            // gives the first day; an empty period falls back to today.
            Assert.Equal("2024-02-29", Program.D.toUsDate(Program.D.getDateFromPriode("02/24", "UP")));
            Assert.Equal("2024-02-01", Program.D.toUsDate(Program.D.getDateFromPriode("02/24", "DOWN")));
            Assert.Equal(DateTime.Today, Program.D.getDateFromPriode("", "UP"));
            // Reads of a missing row, an unknown table or an unknown parameter all return "0",
            // whereas a write to an unknown table throws.
            Assert.Equal("0", Valeur("select SBASS from Employe where idEmploye = 99"));
            Assert.Equal("0", Valeur("select * from TableInconnue"));
            Assert.Equal("0", Program.DSInfo.getparam("inconnu"));
            Assert.ThrowsAny<Exception>(() => Program.D.ExecuterReq("delete from TableInconnue"));
        }
    }
}
