using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CYRODOR.DataGridViewColumns;
using MTA.DataGridViewColumns;
using Xunit;

namespace DataGridViewColumns.Tests
{
    // A shown form with a one-cell grid of the column, and a handler of the Label column's Click.
    internal sealed class GridForm : Form
    {
        public readonly DataGridView View = new DataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false };
        public int Clicks;

        public GridForm(DataGridViewColumn column, object value)
        {
            Controls.Add(View);
            View.Columns.Add(column);
            View.Rows.Add(value);
            Show();
            View.CurrentCell = View[0, 0];
        }

        public T Edit<T>() where T : Control
        {
            Assert.True(View.BeginEdit(true));
            return (T)View.EditingControl;
        }

        public object End()
        {
            Assert.True(View.EndEdit());
            return View[0, 0].Value;
        }

        public void label_Click(object sender, EventArgs e, LabelEvents Click) => Clicks++;

        public void calculator_Click(object sender, EventArgs e, CalculatorEvents Click) => Clicks++;

        public static void ClickOn(Control control)
        {
            typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
        }
    }

    // Each column type through a real grid: begin the edit, change the value in the column's
    // own editor, end the edit and read the cell.
    public class ColumnTests
    {
        private static object EditWith<T>(DataGridViewColumn column, object value, Action<T> change) where T : Control
        {
            using (var form = new GridForm(column, value))
            {
                change(form.Edit<T>());
                return form.End();
            }
        }

        [Fact]
        public void CalculatorCellKeepsTheResultOfTheExpressionTypedAndRelaysTheEditorsClick()
        {
            var column = new DataGridViewCalculatorColumn();
            using (var form = new GridForm(column, 2d))
            {
                column.Click += form.calculator_Click;
                var box = form.Edit<CalculatorBox>();
                GridForm.ClickOn(box);
                Assert.Equal(1, form.Clicks);
                box.Text = "2+3*4";
                box.Calculate();
                Assert.Equal(14d, form.End());
            }
        }

        [Fact]
        public void ComboCellKeepsTheValueOfTheItemChosenAndShowsItsName()
        {
            var table = new DataTable();
            table.Columns.Add("id", typeof(int));
            table.Columns.Add("name");
            table.Rows.Add(1, "One");
            table.Rows.Add(2, "Two");
            var column = new DataGridViewComboColumn();
            column.box.DataSource = table;
            column.box.DisplayMember = "name";
            column.box.ValueMember = "id";
            using (var form = new GridForm(column, "1"))
            {
                Assert.Equal("One", form.View[0, 0].FormattedValue);
                var combo = form.Edit<Combo>();
                combo.Combo_Load(combo, EventArgs.Empty);
                var list = combo.Controls.OfType<ComboBox>().Single();
                Assert.Equal("One", list.Text);
                list.SelectedIndex = 1;
                Assert.Equal("2", form.End());
                Assert.Equal("Two", form.View[0, 0].FormattedValue);
            }
        }

        [Fact]
        public void DateTimeCellKeepsTheDateTypedAndShowsItMonthFirst()
        {
            var column = new DataGridViewDateTimeColumn();
            using (var form = new GridForm(column, new DateTime(2001, 2, 3)))
            {
                var box = form.Edit<AnyBoxControl.DateTimeBox>();
                Assert.Equal("02/03/2001", box.Text);
                box.Text = "11/25/2020";
                Assert.Equal(new DateTime(2020, 11, 25), form.End());
                Assert.Equal("11/25/2020", form.View[0, 0].FormattedValue);
            }
        }

        [Fact]
        public void DateTimePickerCellKeepsTheDatePickedAndShowsItWithTheDelimiter()
        {
            var column = new DataGridViewDateTimePickerColumn { DelimiterChar = "." };
            using (var form = new GridForm(column, new DateTime(2001, 2, 3)))
            {
                var picker = form.Edit<DateTimePicker>();
                Assert.Equal(new DateTime(2001, 2, 3), picker.Value);
                picker.Value = new DateTime(1999, 12, 31);
                Assert.Equal(new DateTime(1999, 12, 31), form.End());
                Assert.Equal("12.31.1999", form.View[0, 0].FormattedValue);
            }
            // A date kept as text, as the program keeps dates of birth, stays text.
            using (var form = new GridForm(new DataGridViewDateTimePickerColumn(), "2/3/2001"))
            {
                Assert.Equal("02/03/2001", form.View[0, 0].FormattedValue);
                form.Edit<DateTimePicker>().Value = new DateTime(1999, 12, 31);
                Assert.Equal(new DateTime(1999, 12, 31).ToShortDateString(), form.End());
            }
        }

        [Fact]
        public void DomainUpDownCellStepsThroughTheBoxItems()
        {
            var column = new DataGridViewDomainUpDownColumn();
            column.box.Items.AddRange(new[] { "Low", "Normal", "High" });
            Assert.Equal("High", EditWith<DomainUpDown>(column, "Normal", d => d.DownButton()));
        }

        [Fact]
        public void FractionCellKeepsTheFractionTyped()
        {
            Assert.Equal("3/4", EditWith<FractionBox>(new DataGridViewFractionColumn(), "1/2", f => f.Text = "3/4"));
        }

        [Fact]
        public void LabelCellKeepsItsTextAndRelaysTheEditorsClickToTheColumn()
        {
            var column = new DataGridViewLabelColumn();
            using (var form = new GridForm(column, "old"))
            {
                column.Click += form.label_Click;
                var label = form.Edit<Label>();
                Assert.Equal("old", label.Text);
                GridForm.ClickOn(label);
                Assert.Equal(1, form.Clicks);
                label.Text = "new";
                Assert.Equal("new", form.End());
            }
        }

        [Fact]
        public void MaskedTextBoxCellStartsWithTheCellTextKeepsTheMaskedTextAndMovesDownOnDown()
        {
            var column = new DataGridViewMaskedTextBoxColumn();
            column.box.Mask = "000-000";
            using (var form = new GridForm(column, "123-456"))
            {
                form.View.Rows.Add("000-000");
                var box = form.Edit<MaskedTextBox>();
                Assert.Equal("123-456", box.Text);
                box.Text = "654321";
                // Down, kept by the editor, moves the grid to the next row
                Assert.True(((IDataGridViewEditingControl)box).EditingControlWantsInputKey(Keys.Down, false));
                Assert.Equal(1, form.View.CurrentCell.RowIndex);
                Assert.Equal("654-321", form.End());
            }
        }

        [Fact]
        public void MemoCellKeepsTheText()
        {
            Assert.Equal("line one\r\nline two", EditWith<MemoButton>(new DataGridViewMemoColumn(), "short", m => m.Text = "line one\r\nline two"));
        }

        [Fact]
        public void NumericCellKeepsTheNumberTyped()
        {
            var column = new DataGridViewNumericColumn();
            Assert.Equal(12.5d, EditWith<MTA.NumericBox>(column, 1d, n => n.Text = "12.5"));
        }

        [Fact]
        public void NumericUpDownCellKeepsTheNumberWithinTheBoxRange()
        {
            var column = new DataGridViewNumericUpDownColumn();
            column.box.Maximum = 10;
            Assert.Equal(10m, EditWith<NumericUpDown>(column, 9m, n => { n.UpButton(); n.UpButton(); }));
        }

        [Fact]
        public void PictureCellShowsThePictureItsValueNames()
        {
            string folder = Path.Combine(Path.GetTempPath(), "columns-pictures");
            Directory.CreateDirectory(folder);
            using (var bitmap = new System.Drawing.Bitmap(4, 4))
                bitmap.Save(Path.Combine(folder, "2.png"), System.Drawing.Imaging.ImageFormat.Png);
            var column = new DataGridViewPictureColumn { PicturesPath = folder };
            using (var form = new GridForm(column, "1"))
            {
                var picture = form.Edit<PictureBox>();
                Assert.Null(picture.Image);
                ((IDataGridViewEditingControl)picture).EditingControlFormattedValue = "2";
                Assert.Equal("2", form.End());
                picture = form.Edit<PictureBox>();
                Assert.NotNull(picture.Image);
            }
        }

        [Fact]
        public void TimeUpDownCellKeepsTheTimeSetAndShowsItOnATwelveHourClock()
        {
            var column = new DataGridViewTimeUpDownColumn();
            using (var form = new GridForm(column, new DateTime(2000, 1, 1, 9, 0, 0)))
            {
                var box = form.Edit<DateTimePicker>();
                box.Value = new DateTime(2000, 1, 1, 13, 2, 3);
                Assert.Equal(new DateTime(2000, 1, 1, 13, 2, 3), form.End());
                Assert.Equal("01:02:03 PM", form.View[0, 0].FormattedValue);
            }
        }
    }
}
