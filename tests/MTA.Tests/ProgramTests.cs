using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using MTA.My;

namespace MTA.Tests
{
    // The base of the tests of the program's windows: the program started as the user starts it,
    // over a working folder of its own (MTA_TEMPDIR), and the forms it opens handed to the test.
    public abstract class ProgramTests : IDisposable
    {
        protected readonly string dir = Path.Combine(Path.GetTempPath(), "mta-" + Guid.NewGuid().ToString("N"));
        // The first start builds Settings.dat from the catalogue (seconds); later ones reuse it.
        private static byte[] settings;

        // The options the forms read are set to the program's defaults after the start, as the
        // registry is shared.
        protected frmMain Start(string singlePatient = "0")
        {
            Environment.SetEnvironmentVariable("MTA_TEMPDIR", dir);
            Directory.CreateDirectory(dir);
            if (settings != null)
                File.WriteAllBytes(Path.Combine(dir, "Settings.dat"), settings);
            Interaction.SaveSetting("MTA", "Options", "SinglePatient", singlePatient);
            GlobModl.SetUpdated = false;
            var main = MyProject.Forms.frmMain;
            main.Show();
            settings = File.ReadAllBytes(Path.Combine(dir, "Settings.dat"));
            GlobModl.FastTestEditForm = true;
            GlobModl.SymptomsUse = true;
            GlobModl.ProceduresCopy = false;
            GlobModl.PositiveNegative = false;
            GlobModl.UnitsTypeConventional = true;
            return main;
        }

        // The forms left open go with the main window: Mono's finalizer fails on their tool strips.
        public void Dispose()
        {
            MyProject.Forms.frmMain.tip.Dispose();
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                form.Dispose();
            MyProject.Forms.frmMain = null;
            MyProject.Forms.frmFastTest = null;
            Interaction.SaveSetting("MTA", "Options", "SinglePatient", "0");
            Environment.SetEnvironmentVariable("MTA_TEMPDIR", null);
            if (Directory.Exists(dir))
                Directory.Delete(dir, true);
        }

        // The shipped catalogue in the working folder (GlobModl.TempDir), and the reference ranges
        // that the program builds from it (its Settings.dat, reused as Start reuses it).
        internal static void LoadRanges()
        {
            string dir = GlobModl.TempDir;
            File.Copy(Path.Combine(Path.GetDirectoryName(typeof(frmMain).Assembly.Location), "MTA000.dat"), Path.Combine(dir, "MTA000.dat"));
            if (settings != null)
                File.WriteAllBytes(Path.Combine(dir, "Settings.dat"), settings);
            MyProject.Forms.frmMain.LoadReferenceRanges();
            settings = File.ReadAllBytes(Path.Combine(dir, "Settings.dat"));
        }

        // A file of the working folder.
        protected DataTable Table(string name)
        {
            var ds = new DataSet();
            ds.ReadXml(Path.Combine(dir, name));
            return ds.Tables[0];
        }

        // Runs the action; each form that opens meanwhile (modal ones too) is handed once to
        // onForm, which may close it; a form whose onForm fails is closed (answering No) and the
        // failure thrown afterwards. The evaluation reminder, which comes up at random from a
        // form's Load, is closed first, and that form handed on at a later tick, once its Load has
        // gone on. The forms closed are disposed afterwards (Mono's finalizer would fail on their
        // tool strips).
        internal static void WithForms(Action action, Action<Form> onForm)
        {
            var before = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            var seen = new HashSet<Form>(before);
            Exception failure = null;
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                var reminder = Application.OpenForms.OfType<frmReminder>().LastOrDefault(f => f.Visible && f.Modal);
                if (reminder != null)
                {
                    seen.Add(reminder);
                    reminder.Close();
                    return;
                }
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Visible && !seen.Contains(f)).ToList())
                {
                    seen.Add(form);
                    try
                    {
                        onForm(form);
                    }
                    catch (Exception ex)
                    {
                        failure = failure ?? ex;
                        MessageBoxes.Answer(() => form.Close(), DialogResult.No);
                    }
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
                foreach (Form form in seen.Except(before).Where(f => !f.IsDisposed && !f.Visible))
                    form.Dispose();
            }
            if (failure != null)
                throw new Exception("In a form that opened", failure);
        }

        // WithForms for the forms of type T alone.
        internal static void WithForm<T>(Action action, Action<T> use) where T : Form
        {
            WithForms(action, form =>
            {
                if (form is T)
                    use((T)form);
            });
        }
    }
}
