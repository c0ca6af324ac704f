using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using CYRODOR.DataGridViewColumns;
using MTA.DataGridViewColumns;

// One grid with a column of each type of the library; each cell is edited with its own editor.
internal static class Program
{
    [STAThread]
    private static void Main()
    {
        Application.EnableVisualStyles();
        var grid = new DataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false, RowTemplate = { Height = 28 } };

        var units = new DataTable();
        units.Columns.Add("id", typeof(int));
        units.Columns.Add("name");
        units.Rows.Add(1, "mg/dL");
        units.Rows.Add(2, "mmol/L");
        var combo = new DataGridViewComboColumn { HeaderText = "Combo" };
        combo.box.DataSource = units;
        combo.box.DisplayMember = "name";
        combo.box.ValueMember = "id";

        var domain = new DataGridViewDomainUpDownColumn { HeaderText = "DomainUpDown" };
        domain.box.Items.AddRange(new[] { "Low", "Normal", "High" });
        var mask = new DataGridViewMaskedTextBoxColumn { HeaderText = "MaskedTextBox" };
        mask.box.Mask = "000-000";
        string pictures = Path.Combine(Path.GetTempPath(), "ColumnsExample");
        Directory.CreateDirectory(pictures);
        foreach (var (name, color) in new[] { ("1", Color.SteelBlue), ("2", Color.IndianRed) })
        {
            using (var bitmap = new Bitmap(24, 24))
            {
                using (Graphics g = Graphics.FromImage(bitmap))
                    g.Clear(color);
                bitmap.Save(Path.Combine(pictures, name + ".png"));
            }
        }

        grid.Columns.AddRange(
            new DataGridViewCalculatorColumn { HeaderText = "Calculator" },
            combo,
            new DataGridViewDateTimeColumn { HeaderText = "DateTime" },
            new DataGridViewDateTimePickerColumn { HeaderText = "DateTimePicker" },
            domain,
            new DataGridViewFractionColumn { HeaderText = "Fraction" },
            new DataGridViewLabelColumn { HeaderText = "Label" },
            mask,
            new DataGridViewMemoColumn { HeaderText = "Memo" },
            new DataGridViewNumericColumn { HeaderText = "Numeric", CurrencySymbol = "$" },
            new DataGridViewNumericUpDownColumn { HeaderText = "NumericUpDown" },
            new DataGridViewPictureColumn { HeaderText = "Picture", PicturesPath = pictures },
            new DataGridViewTimeUpDownColumn { HeaderText = "TimeUpDown" });
        grid.Rows.Add(12.5, "1", new DateTime(1980, 5, 17), new DateTime(1975, 1, 2), "Normal", "3/4", "label", "123-456", "a memo", 4.25, 3m, "1", new DateTime(2000, 1, 1, 8, 30, 0));
        grid.Rows.Add(2d, "2", new DateTime(2001, 9, 30), new DateTime(1990, 12, 24), "High", "1 1/2", "text", "654-321", "another memo", 100d, 7m, "2", new DateTime(2000, 1, 1, 17, 5, 0));
        grid.AutoResizeColumns();

        var form = new Form { Text = "DataGridView column library", Width = 1280, Height = 200 };
        form.Controls.Add(grid);
        Application.Run(form);
    }
}
