// Runs the licensing dialogs on made-up input: a registration ID asked for in the evaluation copy
// (refused), licensing settings set and read back, and a registry key picked.
using System;
using System.Windows.Forms;
using Microsoft.Win32;
using MTA;

static class Program
{
    static Control Find(Form form, string name) => form.Controls.Find(name, true)[0];

    [STAThread]
    static void Main()
    {
        var reg = new frmRegID();
        reg.Shown += (s, e) => { Find(reg, "txbxUser").Text = "ORD-123456"; ((Button)Find(reg, "Button1")).PerformClick(); };
        reg.ShowDialog();
        Console.WriteLine("Registration ID made: \"" + Find(reg, "txbxID").Text + "\"");

        var settings = new frmMoreLicSets();
        settings.Shown += (s, e) => { Find(settings, "txbxLicStopMsg").Text = "The trial is over."; ((Button)Find(settings, "btnOk")).PerformClick(); };
        settings.ShowDialog();
        var again = new frmMoreLicSets();
        again.Shown += (s, e) => Console.WriteLine("Stop message read back: \"" + Find(again, "txbxLicStopMsg").Text + "\"");
        again.ShowDialog();

        Registry.CurrentUser.CreateSubKey(@"Software\LicensingExample").Close();
        var picker = new frmRegedit { Key = Registry.CurrentUser.OpenSubKey("Software").Name };
        picker.ShowDialog();
        Console.WriteLine("Registry key picked: " + picker.Key);
    }
}
