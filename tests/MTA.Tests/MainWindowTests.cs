using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using MTA.My;
using Xunit;

namespace MTA.Tests
{
    // The main window as the program starts it, over a working folder of its own (MTA_TEMPDIR).
    public class MainWindowTests : ProgramTests
    {
        private DataTable File(string name) => Table(name);

        [Fact]
        public void StartShowsTheSamplePatientWithHerTestsFlagged()
        {
            Interaction.SaveSetting("MTA", "ConnectDB", "UserAccountUserName", "ann lee");
            Interaction.SaveSetting("MTA", "ConnectDB", "UserAccountEmailAddress", "ann@lab.test");
            var main = Start();
            Assert.Equal("Medical Tests Analyzer - Evaluation version", main.Text);
            Assert.Equal(new[] { "ann lee", "A", "ann@lab.test", "Evaluation version" },
                new[] { main.lblUserName.Text, main.lblUserInitial.Text, main.lblUserEmail.Text, main.lblStatus.Text });
            Assert.Equal("Sample", main.DataGridView1.Rows[0].Cells["LastName"].Value);
            DataGridView tests = main.DataGridView2;
            Assert.Equal(2, tests.Rows.Count);
            Assert.Equal("Hemoglobin (Hgb)", tests.Columns["_10"].HeaderText);
            Assert.Equal(Color.White, tests.Rows[0].Cells["_10"].Style.BackColor);
            Assert.Equal(Color.PowderBlue, tests.Rows[1].Cells["_10"].Style.BackColor);
            Assert.True(main.btnDelete.Enabled);
        }

        [Fact]
        public void ClosingSavesTheSettingsThatTheNextStartReadsBack()
        {
            // The settings store is shared with other runs: the values are this run's own.
            string lab = "Lab " + Guid.NewGuid().ToString("N");
            int stop = new Random().Next(2, 1000);
            var main = Start();
            GlobModl.ShowAdditionalPatientsFields = true;
            GlobModl.LicStop = stop;
            GlobModl.strLabTitle = lab;
            main.Close();
            GlobModl.ShowAdditionalPatientsFields = false;
            GlobModl.LicStop = 0;
            GlobModl.strLabTitle = "";
            try
            {
                var again = Start();
                Assert.Equal(lab, GlobModl.strLabTitle);
                Assert.Equal(stop, GlobModl.LicStop);
                Assert.True(GlobModl.ShowAdditionalPatientsFields);
                Assert.True(again.DataGridView1.Columns["Address"].Visible);
            }
            finally
            {
                Interaction.SaveSetting("MTA", "ConnectDB", "ShowAdditionalPatientsFields", "0");
                Interaction.SaveSetting("MTA", "Options", "LicStop", "0");
                Interaction.SaveSetting("MTA", "Options", "strLabTitle", "");
            }
        }

        [Fact]
        public void PatientsAddedEditedAndDeletedReachPatientsXml()
        {
            var main = Start();
            main.BindingNavigatorAddNewItem.PerformClick();
            main.DataGridView1.CurrentCell = main.DataGridView1.Rows[1].Cells["MI"];
            DataGridViewRow added = main.DataGridView1.CurrentRow;
            added.Cells["LastName"].Value = "Doe";
            added.Cells["FirstName"].Value = "John";
            main.DataGridView1.Rows[0].Cells["FirstName"].Value = "Janet";
            main.ToolStripButton1.PerformClick();
            DataRow[] rows = File("Patients.xml").Rows.Cast<DataRow>().ToArray();
            Assert.Equal(new[] { "1 Sample Janet", "2 Doe John" }, rows.Select(r => r["ID"] + " " + r["LastName"] + " " + r["FirstName"]));
            Assert.False(GlobModl.SetUpdated);

            main.DataGridView1.CurrentCell = main.DataGridView1.Rows[1].Cells["LastName"];
            MessageBoxes.Answer(() => main.BindingNavigatorDeleteItem.PerformClick(), DialogResult.Yes);
            Assert.Equal(new[] { "Sample" }, File("Patients.xml").Rows.Cast<DataRow>().Select(r => r["LastName"]));
            Assert.False(System.IO.File.Exists(Path.Combine(dir, "2.xml")));
        }

        [Fact]
        public void APatientDeletedWhileHerCellIsEditedLeavesTheOthersToSelect()
        {
            var main = Start();
            DataGridView grid = main.DataGridView1;
            main.BindingNavigatorAddNewItem.PerformClick();
            grid.CurrentCell = grid.Rows[1].Cells["LastName"];
            grid.CurrentRow.Cells["LastName"].Value = "Doe";
            grid.BeginEdit(true);
            MessageBoxes.Answer(() => main.BindingNavigatorDeleteItem.PerformClick(), DialogResult.Yes);
            Assert.Equal("Tests for Sample, Jane", main.Label2.Text);

            grid.CurrentCell = grid.Rows[0].Cells["FirstName"];
            Assert.Equal(0, grid.CurrentRow.Index);
            Assert.Equal(2, main.DataGridView2.Rows.Count);
        }

        [Fact]
        public void DeletingATestLeavesThePatientsFiles()
        {
            var main = Start();
            main.DataGridView2.Rows[0].Selected = true;
            var asked = MessageBoxes.Answer(() => main.btnDelete.PerformClick(), DialogResult.Yes);
            Assert.Equal(new[] { "Are you sure you want to Delete the test dated as '09/15/2025 08:40'?" }, asked);
            Assert.Equal(new[] { "03/02/2026 09:30" }, File("1.xml").Rows.Cast<DataRow>().Select(r => r["Date"]));
            Assert.All(File("1S.xml").Rows.Cast<DataRow>(), r => Assert.Equal("03/02/2026 09:30", r["Date"]));
            Assert.Equal(1, main.DataGridView2.Rows.Count);
        }
    

        [Fact]
        public void ToolsMenuChoosesTheTestFormAndRestoresTheDefaultRanges()
        {
            var main = Start();
            GlobModl.FastTestEditForm = true;
            MessageBoxes.Answer(() => main.TestEditFormToolStripMenuItem.PerformClick(), DialogResult.No);
            Assert.False(GlobModl.FastTestEditForm);

            main.ReferenceRangesTable.Rows[0]["F5"] = main.Encrypt("99", GlobModl.CryptPassword, "1");
            main.ReferenceRangesTable.WriteXml(Path.Combine(dir, "Settings.dat"));
            MessageBoxes.Answer(() => main.ApplyDefaultSettingsToolStripMenuItem.PerformClick(), DialogResult.Yes);
            Assert.Equal("11", main.RefRangesTable(main.ReferenceRangesTable.Rows[0]["ID"].ToString()).Rows[0]["F5"]);
        }
    

        [Fact]
        public void TheNavigatorShowsAndHidesTheAdditionalPatientFields()
        {
            var main = Start();
            GlobModl.ShowAdditionalPatientsFields = false;
            MessageBoxes.Answer(() => main.ToolStripButton2.PerformClick(), DialogResult.Yes);
            Assert.True(main.DataGridView1.Columns["Phone"].Visible);
            Assert.Equal("Hide Additional Patient's Fields", main.ToolStripButton2.ToolTipText);
            MessageBoxes.Answer(() => main.ToolStripButton2.PerformClick(), DialogResult.Yes);
            Assert.False(main.DataGridView1.Columns["Phone"].Visible);
        }
    

        [Fact]
        public void SinglePatientStartShowsTheQuickTestFormUntilItsSwitch()
        {
            bool mainHidden = false;
            string caption = null;
            frmMain main = null;
            WithForm<frmFastTest>(() =>
            {
                main = Start("1");
                for (int i = 0; i < 100 && caption == null; i++)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(50);
                }
            }, quick =>
            {
                mainHidden = !MyProject.Forms.frmMain.Visible;
                caption = quick.Text;
                quick.btnSwitch.PerformClick();
            });
            Assert.True(mainHidden);
            Assert.Equal("Medical Tests Analyzer - Evaluation version", caption);
            Assert.True(main.Visible);
            Assert.False(GlobModl.SinglePatient);
        }
    }
}
