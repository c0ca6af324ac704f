// Stand-in for the window of Windows' HTML Help viewer: started by hh.exe (hh.c) with
// "file.chm::topic.htm", it shows which topic of which help file was asked for, and the
// help file's text (the shipped help file is a placeholder).
using System;
using System.IO;
using System.Windows.Forms;

static class HelpViewer
{
    [STAThread]
    static void Main(string[] args)
    {
        string request = args.Length > 0 ? args[0] : "";
        int at = request.IndexOf("::", StringComparison.Ordinal);
        string file = at < 0 ? request : request.Substring(0, at);
        string topic = at < 0 ? "" : request.Substring(at + 2);
        var text = new TextBox { Multiline = true, ReadOnly = true, Dock = DockStyle.Fill };
        text.Text = "Help file: " + file + Environment.NewLine + "Topic: " + topic + Environment.NewLine + Environment.NewLine
            + (File.Exists(file) ? File.ReadAllText(file) : "The help file is not there.");
        var form = new Form { Text = "MTA Help - " + topic, Width = 480, Height = 320 };
        form.Controls.Add(text);
        Application.Run(form);
    }
}
