using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace MTA
{
    /// <summary>
    /// The symptom picker of the test forms. Symptom comes in as the row's "ID|name" (or empty)
    /// and goes out as the ticked symptoms, "ID|name" joined by "^", or empty when cancelled. The
    /// list is GlobModl.tblSymptoms (F1 the symptom's name, F2 its ID, F3 its name or a synonym,
    /// which leads to the symptom itself), filtered by the text typed above it.
    /// </summary>
    public partial class frmSymptoms : Form
    {
        public string Symptom = "";
        internal TextBox txtSearch = new TextBox();
        internal CheckedListBox lstSymptoms = new CheckedListBox();
        internal Button btnOk = new Button();
        internal Button btnCancel = new Button();
        private List<string> ticked = new List<string>();

        public frmSymptoms()
        {
            Text = "Symptoms";
            ClientSize = new Size(320, 400);
            StartPosition = FormStartPosition.CenterScreen;
            txtSearch.Dock = DockStyle.Top;
            lstSymptoms.Dock = DockStyle.Fill;
            lstSymptoms.CheckOnClick = true;
            Panel buttons = new Panel { Dock = DockStyle.Bottom, Height = 34 };
            btnOk.Text = "OK";
            btnOk.SetBounds(150, 5, 75, 24);
            btnCancel.Text = "Cancel";
            btnCancel.SetBounds(235, 5, 75, 24);
            buttons.Controls.Add(btnOk);
            buttons.Controls.Add(btnCancel);
            Controls.Add(lstSymptoms);
            Controls.Add(txtSearch);
            Controls.Add(buttons);
            AcceptButton = btnOk;
            CancelButton = btnCancel;
            Load += frmSymptoms_Load;
            txtSearch.TextChanged += (s, e) => FillList();
            lstSymptoms.ItemCheck += lstSymptoms_ItemCheck;
            btnOk.Click += btnOk_Click;
            btnCancel.Click += btnCancel_Click;
        }

        private void frmSymptoms_Load(object sender, EventArgs e)
        {
            if ((Symptom + "").Trim() != "")
                ticked.AddRange(Strings.Split(Symptom, "^"));
            FillList();
        }

        private void FillList()
        {
            lstSymptoms.Items.Clear();
            if (GlobModl.tblSymptoms == null)
                return;
            DataView view = GlobModl.tblSymptoms.DefaultView;
            view.Sort = "F3";
            List<string> shown = new List<string>();
            foreach (DataRowView row in view)
            {
                string item = row["F2"].ToString().Trim() + "|" + row["F1"].ToString().Trim();
                if (row["F3"].ToString().Trim() != "" && Strings.InStr(row["F3"].ToString(), txtSearch.Text.Trim(), CompareMethod.Text) > 0 && !shown.Contains(item + row["F3"].ToString()))
                {
                    shown.Add(item + row["F3"].ToString());
                    lstSymptoms.Items.Add(new ComboboxItem { Text = row["F3"].ToString().Trim(), Value = item }, ticked.Contains(item));
                }
            }
        }

        private void lstSymptoms_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            string item = ((ComboboxItem)lstSymptoms.Items[e.Index]).Value.ToString();
            ticked.Remove(item);
            if (e.NewValue == CheckState.Checked)
                ticked.Add(item);
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            Symptom = string.Join("^", ticked.ToArray());
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Symptom = "";
            Close();
        }
    }
}
