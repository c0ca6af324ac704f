using System;
using System.Collections.Generic;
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
    // The quick test form (frmFastTest) as the main window opens it, over a working folder of its
    // own (MTA_TEMPDIR) holding the shipped sample patient.
    public class FastTestTests : IDisposable
    {
        private readonly string dir = Path.Combine(Path.GetTempPath(), "mta-fast-" + Guid.NewGuid().ToString("N"));
        private static byte[] settings;

        private frmMain Start(bool singlePatient = false)
        {
            Environment.SetEnvironmentVariable("MTA_TEMPDIR", dir);
            Directory.CreateDirectory(dir);
            if (settings != null)
                File.WriteAllBytes(Path.Combine(dir, "Settings.dat"), settings);
            Interaction.SaveSetting("MTA", "Options", "SinglePatient", singlePatient ? "1" : "0");
            Interaction.SaveSetting("MTA", "Options", "FastTestEditForm", "1");
            Interaction.SaveSetting("MTA", "Options", "SymptomsUse", "1");
            Interaction.SaveSetting("MTA", "Options", "ProceduresCopy", "0");
            Interaction.SaveSetting("MTA", "Options", "PositiveNegative", "0");
            Interaction.SaveSetting("MTA", "Options", "UnitsTypeConventional", "1");
            GlobModl.SetUpdated = false;
            var main = MyProject.Forms.frmMain;
            main.Show();
            settings = File.ReadAllBytes(Path.Combine(dir, "Settings.dat"));
            return main;
        }

        public void Dispose()
        {
            MyProject.Forms.frmMain.tip.Dispose();
            MyProject.Forms.frmMain = null;
            Interaction.SaveSetting("MTA", "Options", "SinglePatient", "0");
            Environment.SetEnvironmentVariable("MTA_TEMPDIR", null);
            Directory.Delete(dir, true);
        }

        // Runs the action; each form that opens meanwhile (modal ones too) is handed once to
        // onForm, which may close it.
        private static void WithForms(Action action, Action<Form> onForm)
        {
            var seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Visible && !seen.Contains(f)).ToList())
                {
                    seen.Add(form);
                    onForm(form);
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Dispose();
            }
        }

        private static T Find<T>(Control parent, string name) where T : Control
        {
            object p = parent;
            return (T)MyProject.Forms.frmFastTest.getControlByName(ref p, name);
        }

        private DataTable Table(string name)
        {
            var ds = new DataSet();
            ds.ReadXml(Path.Combine(dir, name));
            return ds.Tables[0];
        }

        // A new test of the sample patient in the quick form, as File > Add New Test opens it.
        private void NewTest(Action<frmFastTest> fill)
        {
            var main = Start();
            WithForms(() => main.mnItAdd_Click(null, EventArgs.Empty), form =>
            {
                if (form is frmFastTest)
                    fill((frmFastTest)form);
            });
        }

        private static void PickSymptom(frmSymptoms picker, string name)
        {
            picker.txtSearch.Text = name;
            picker.lstSymptoms.SetItemChecked(0, true);
            picker.btnOk.PerformClick();
        }

        [Fact]
        public void ATestEnteredInTheQuickFormIsSavedAndShownInTheTestsGrid()
        {
            Color low = Color.Empty;
            NewTest(test =>
            {
                Find<ComboBox>(test, "cb0").Text = "Hemoglobin (Hgb)";
                Find<NumericBox>(test, "txt0").Text = "9.5";
                low = Find<NumericBox>(test, "txt0").BackColor;
                Find<ComboBox>(test, "cb1").Text = "Glucose, Fasting";
                Find<NumericBox>(test, "txt1").Text = "88";
                // a letter where a number belongs is kept as typed and harms nothing
                Find<NumericBox>(test, "txtMin1").Text = "7O";
                WithForms(() => test.BindingNavigatorAddNewItem.PerformClick(), picker => PickSymptom((frmSymptoms)picker, "Fatigue"));
                test.btnSave.PerformClick();
                test.Close();
            });
            Assert.Equal(Color.PowderBlue, low);
            DataRow saved = Table("1.xml").Rows.Cast<DataRow>().Single(r => r["Date"].ToString() == GlobModl.TestDateTime);
            Assert.Equal("9.5|g/dL|12.1|15.1", saved["_10"]);
            Assert.Equal("88|mg/dL|7O|99", saved["_53"]);
            DataGridView grid = MyProject.Forms.frmMain.DataGridView2;
            Assert.Contains(grid.Rows.Cast<DataGridViewRow>(), r => r.Cells["_10"].Value.ToString() == "9.5" && r.Cells["_10"].Style.BackColor == Color.PowderBlue);
            DataRow symptom = Table("1S.xml").Rows.Cast<DataRow>().Single(r => r["Date"].ToString() == GlobModl.TestDateTime);
            Assert.Equal("Fatigue", MyProject.Forms.frmMain.Decrypt(symptom["F2"].ToString(), "frmFastTest", "S"));
        }
    }
}
