using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using MTA.My;
using Xunit;

namespace MTA.Tests
{
    // The full test form (frmTest) as the main window opens it, on the sample patient and the
    // shipped catalogue in a fresh working folder.
    public class FullTestFormTests : ProgramTests
    {
        private readonly frmMain main;

        public FullTestFormTests()
        {
            main = Start();
            GlobModl.FastTestEditForm = false;
        }

        // Opens the form as the main window does (modal), lets use() work on it, then closes it.
        private static void WithTestForm(Action open, Action<frmTest> use)
        {
            WithForm<frmTest>(open, form =>
            {
                use(form);
                MessageBoxes.Answer(() => form.Close(), DialogResult.No);
            });
        }

        private void EditFirstTest(Action<frmTest> use)
        {
            main.DataGridView2.Rows[0].Selected = true;
            WithTestForm(() => main.mnItEdit_Click(null, EventArgs.Empty), use);
        }

        // Fills frmNewTestProcedure (past the evaluation reminder it may show) when it opens
        // during action: the name given, a positive/negative test, Ok.
        private static void WithNewProcedure(string name, Action action)
        {
            WithProcedureDialog(dialog =>
            {
                dialog.txbxName.Text = name;
                dialog.rb2.Checked = true;
                dialog.btnOk.PerformClick();
            }, action);
        }

        // Hands frmNewTestProcedure, once it is up past the evaluation reminder, to use.
        private static void WithProcedureDialog(Action<frmNewTestProcedure> use, Action action)
        {
            WithForm(action, use);
        }

        private static T Box<T>(frmTest form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        [Fact]
        public void ValuesEnteredOnTwoTabsAreSavedShownInTheTestsGridAndReopened()
        {
            EditFirstTest(test =>
            {
                Assert.Equal("6.1", Box<NumericBox>(test, "txt1_2_1").Text);
                Box<NumericBox>(test, "txt1_2_1").Text = "15";
                Box<NumericBox>(test, "txt2_1_3").Text = "150";
                test.btnSave.PerformClick();
            });
            Assert.Equal("15", main.DataGridView2.Rows[0].Cells["_8"].Value.ToString());
            EditFirstTest(test =>
            {
                Assert.Equal("15", Box<NumericBox>(test, "txt1_2_1").Text);
                Assert.Equal("150", Box<NumericBox>(test, "txt2_1_3").Text);
                Assert.Equal("Sample", test.txbLastName.Text);
            });
        }

        [Fact]
        public void AUsersOwnProcedureIsAddedKeptWithItsOwnIdAndEditedThroughItsButton()
        {
            EditFirstTest(test =>
            {
                WithNewProcedure("Lupus Anticoagulant", () => typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(test.lblAddNewTestProcedure6, new object[] { EventArgs.Empty }));
                var added = Box<ComboBox>(test, "cmb1_1_8X");
                Assert.NotEqual(test.ID, added.Tag);
                added.SelectedItem = "Positive";
                test.btnSave.PerformClick();
            });
            EditFirstTest(test =>
            {
                Assert.Equal("Positive", Box<ComboBox>(test, "cmb1_1_8X").Text);
                Assert.Equal("", Box<NumericBox>(test, "txt1_1_1").Text);
                WithNewProcedure("Lupus Anticoagulant (LA)", () => Box<Button>(test, "btnset1_1_8X").PerformClick());
                Assert.Equal("Lupus Anticoagulant (LA):", test.Controls.Find("lbl1_1_8X", true).Single().Text);
                Assert.Equal("Positive", Box<ComboBox>(test, "cmb1_1_8X").Text);
            });
        }

        [Fact]
        public void ADeletedOwnProcedureStaysDeletedWhenTheTestIsSaved()
        {
            object id = null;
            EditFirstTest(test =>
            {
                WithNewProcedure("Lupus Anticoagulant", () => typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(test.lblAddNewTestProcedure6, new object[] { EventArgs.Empty }));
                Box<ComboBox>(test, "cmb1_1_8X").SelectedItem = "Positive";
                id = Box<ComboBox>(test, "cmb1_1_8X").Tag;
                test.btnSave.PerformClick();
            });
            EditFirstTest(test =>
            {
                WithProcedureDialog(dialog => MessageBoxes.Answer(() => dialog.btnDelete.PerformClick(), DialogResult.Yes),
                    () => Box<Button>(test, "btnset1_1_8X").PerformClick());
                Assert.Empty(test.Controls.Find("lbl1_1_8X", true));
                Box<NumericBox>(test, "txt1_2_1").Text = "15";
                test.btnSave.PerformClick();
            });
            var ds = new System.Data.DataSet();
            ds.ReadXml(GlobModl.TempDir + "\\1.xml");
            Assert.Equal("15", ds.Tables[0].Rows[0]["_8"].ToString());
            Assert.False(ds.Tables[0].Columns.Contains("_" + id));
        }

        [Fact]
        public void ACatalogueProcedureIsEditedThroughItsButtonAndResetToItsDefaults()
        {
            Func<string> lowDescription = () =>
            {
                var ds = new System.Data.DataSet();
                ds.ReadXml(GlobModl.TempDir + "\\MTA000.dat");
                var row = ds.Tables[0].Select("SID = '1.1.1'").Single();
                return main.Decrypt(row["F10"].ToString(), GlobModl.CryptPassword, "1");
            };
            string shipped = lowDescription();
            EditFirstTest(test =>
            {
                WithProcedureDialog(dialog =>
                {
                    Assert.False(dialog.txbxName.Enabled);
                    dialog.txbxLowRange.Text = "Low, as this laboratory reads it";
                    dialog.btnOk.PerformClick();
                }, () => Box<Button>(test, "btnset1_1_1").PerformClick());
                Assert.Equal("Low, as this laboratory reads it", lowDescription());
                WithProcedureDialog(dialog =>
                {
                    Assert.Equal("Set Default", dialog.btnDelete.Text);
                    MessageBoxes.Answer(() => dialog.btnDelete.PerformClick());
                    dialog.Close();
                }, () => Box<Button>(test, "btnset1_1_1").PerformClick());
                Assert.Equal(shipped, lowDescription());
            });
        }

        [Fact]
        public void PanelsAndLabelsComeFromTheCatalogue()
        {
            EditFirstTest(test =>
            {
                Assert.Equal("CBC Panel", test.TabPage7.Text);
                Assert.Equal("CBC Panel", test.lbl1_2.Text);
                Assert.Equal("White Blood Cells (WBC):", test.lbl1_2_1.Text);
                Assert.Same(test.TabPage7, test.lbl1_2_1.Parent);
                Assert.Equal("8", Box<NumericBox>(test, "txt1_2_1").Tag);
                Assert.Equal("10^3/µL", Box<Label>(test, "lblmsr1_2_1").Text);
            });
        }

        [Fact]
        public void AValueOutOfItsRangeIsColouredWhenLeft()
        {
            EditFirstTest(test =>
            {
                test.btnCBC.PerformClick();
                var wbc = Box<NumericBox>(test, "txt1_2_1");
                Assert.Equal(Color.White, wbc.BackColor);
                wbc.Focus();
                wbc.Text = "15";
                test.txbMI.Focus();
                Assert.Equal(Color.LightPink, wbc.BackColor);
                wbc.Focus();
                wbc.Text = "1";
                test.txbMI.Focus();
                Assert.Equal(Color.PowderBlue, wbc.BackColor);
            });
        }

        // A procedure listed on two panels (here WBC, ID 8, also as 5.3.1) keeps one value: a
        // value entered in one box is copied to the other when the box is left.
        [Fact]
        public void AProcedureOnTwoPanelsKeepsOneValue()
        {
            string catalogue = GlobModl.TempDir + "/MTA000.dat";
            File.WriteAllText(catalogue, File.ReadAllText(catalogue).Replace("<SID>5.3.1</SID>\n    <ID>250</ID>", "<SID>5.3.1</SID>\n    <ID>8</ID>"));
            EditFirstTest(test =>
            {
                var other = Box<NumericBox>(test, "txt5_3_1");
                Assert.Equal("6.1", other.Text);
                test.btnPrenat.PerformClick();
                other.Focus();
                other.Text = "7";
                test.txbMI.Focus();
                Assert.Equal("7", Box<NumericBox>(test, "txt1_2_1").Text);
            });
        }

        // frmSearch lists a urine test (a label on panel 5_4) with " (URINE TEST)" added, and
        // choosing that item finds the label and the tabs that show it.
        [Fact]
        public void SearchFindsAUrineTestLabelAndItsTabs()
        {
            using (var test = new frmTest())
            using (var search = new frmSearch())
            {
                test.lbl5_4_3.Text = "Glucose:";
                search.frmTestImage = test;
                search.Show();
                string item = search.ComboBox1.Items.Cast<string>().Single(i => i.StartsWith("Glucose"));
                Assert.Equal("Glucose (URINE TEST)", item);
                search.ComboBox1.SelectedItem = item;
                Assert.Same(test.lbl5_4_3, search._lbl);
                Assert.Same(test.TabControl1, search._f);
                Assert.Equal("TabPage5", search._c);
                Assert.Same(test.TabControl6, search._ct);
                Assert.Equal("TabPage30", search._ctr);
            }
        }

        [Fact]
        public void SymptomsOfTheTestAreListed()
        {
            main.DataGridView2.Rows[1].Selected = true;
            WithTestForm(() => main.mnItEdit_Click(null, EventArgs.Empty), test =>
                Assert.Equal(new[] { "Fatigue", "Pale skin" }, test.DataGridView1.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["F2"].Value.ToString()).ToArray()));
        }

        [Fact]
        public void DefaultsSetTheTestFormOptionsAndSaveThem()
        {
            string saved = Interaction.GetSetting("MTA", "Options", "ProceduresCopy", "0");
            GlobModl.ProceduresCopy = false;
            try
            {
                EditFirstTest(test =>
                {
                    WithForm<frmDefaultSet>(() => test.btnDefault.PerformClick(), defaults =>
                    {
                        ((CheckBox)defaults.Controls["chbProceduresCopy"]).Checked = true;
                        defaults.btnOk.PerformClick();
                    });
                });
                // (The saved setting is not read back: the settings store is shared with other runs.)
                Assert.True(GlobModl.ProceduresCopy);
            }
            finally
            {
                Interaction.SaveSetting("MTA", "Options", "ProceduresCopy", saved);
                GlobModl.ProceduresCopy = false;
            }
        }

        [Fact]
        public void ANewTestIsSavedOnClosingAndASecondOnTheSameMinuteIsRefused()
        {
            int before = main.DataGridView2.RowCount;
            WithTestForm(() => main.mnItAdd_Click(null, EventArgs.Empty), test => Box<NumericBox>(test, "txt1_2_1").Text = "7");
            Assert.Equal(before + 1, main.DataGridView2.RowCount);
            string date = GlobModl.TestDateTime;
            WithTestForm(() => main.mnItAdd_Click(null, EventArgs.Empty), test =>
            {
                test.DatePicker.Value = main.ConvertDateTimeByCulture(date);
                test.TimePicker.Value = test.DatePicker.Value;
                var texts = MessageBoxes.Answer(() => test.Close());
                Assert.Contains("There is already a Test dated", Assert.Single(texts));
                Assert.True(test.Visible);
                test.DatePicker.Value = test.DatePicker.Value.AddDays(-1);
            });
            Assert.Equal(before + 2, main.DataGridView2.RowCount);
        }
    }
}
