using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Net;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace MTA
{
    /// <summary>
    /// Shows the HTML page at htmlUrl: the test report, or an article. The page is read and shown
    /// as formatted text (headings, bold, colours, tables in columns, the first image above it),
    /// because no HTML engine renders under Mono here.
    /// </summary>
    public partial class frmReport : Form
    {
        public string htmlUrl = "";

        internal RichTextBox rtbReport;

        internal PictureBox ptbxLogo;

        private bool atLineStart = true;

        private System.Text.StringBuilder rtf = new System.Text.StringBuilder();

        private List<Color> rtfColors = new List<Color>();

        private sealed class Cell
        {
            public string Text = "";
            public bool Bold;
            public bool Italic;
            public Color Color = Color.Black;
            public bool Span;
            public bool Styled;
        }

        public frmReport()
        {
            rtbReport = new RichTextBox();
            rtbReport.Dock = DockStyle.Fill;
            rtbReport.ReadOnly = true;
            rtbReport.BackColor = Color.White;
            rtbReport.BorderStyle = BorderStyle.None;
            rtbReport.Font = new Font("Microsoft Sans Serif", 9.75f);
            ptbxLogo = new PictureBox();
            ptbxLogo.Dock = DockStyle.Top;
            ptbxLogo.Height = 80;
            ptbxLogo.SizeMode = PictureBoxSizeMode.Zoom;
            ptbxLogo.BackColor = Color.White;
            ptbxLogo.Visible = false;
            Controls.Add(rtbReport);
            Controls.Add(ptbxLogo);
            ClientSize = new Size(720, 600);
            StartPosition = FormStartPosition.CenterScreen;
            Load += frmReport_Load;
        }

        private void frmReport_Load(object sender, EventArgs e)
        {
            string html;
            try
            {
                if (File.Exists(htmlUrl))
                    html = File.ReadAllText(htmlUrl);
                else
                    html = new WebClient().DownloadString(htmlUrl);
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                rtbReport.Text = "The page " + htmlUrl + " cannot be shown:" + "\n" + ex.Message;
                ProjectData.ClearProjectError();
                return;
            }
            ShowHtml(html);
        }

        private void ShowHtml(string html)
        {
            int bold = 0, italic = 0;
            float size = rtbReport.Font.Size;
            bool skip = false;
            var colors = new Stack<Color>();
            colors.Push(Color.Black);
            List<List<Cell>> rows = null;
            Cell cell = null;
            foreach (Match m in Regex.Matches(html, "<[^>]*>|[^<]+"))
            {
                string token = m.Value;
                if (!token.StartsWith("<"))
                {
                    string text = Regex.Replace(WebUtility.HtmlDecode(token), @"\s+", " ");
                    if (skip)
                        continue;
                    if (cell != null)
                    {
                        if (!cell.Styled & text.Trim() != "")
                        {
                            cell.Bold = bold > 0;
                            cell.Italic = italic > 0;
                            cell.Color = colors.Peek();
                            cell.Styled = true;
                        }
                        cell.Text += text;
                    }
                    else if (rows == null)
                    {
                        Put(atLineStart ? text.TrimStart() : text, bold > 0, italic > 0, colors.Peek(), size, false);
                    }
                    continue;
                }
                string tag = Regex.Match(token, @"^</?\s*([a-zA-Z0-9]+)").Groups[1].Value.ToLower();
                bool closing = token.StartsWith("</");
                switch (tag)
                {
                    case "head":
                        skip = !closing;
                        break;
                    case "b":
                    case "strong":
                        bold += closing ? -1 : 1;
                        break;
                    case "i":
                    case "em":
                        italic += closing ? -1 : 1;
                        break;
                    case "h1":
                    case "h2":
                    case "h3":
                        NewLine();
                        bold += closing ? -1 : 1;
                        size = closing ? rtbReport.Font.Size : rtbReport.Font.Size + (tag == "h1" ? 6 : tag == "h2" ? 4 : 2);
                        if (closing)
                            Put("\n", false, false, Color.Black, size, false);
                        break;
                    case "br":
                        Put("\n", false, false, Color.Black, size, false);
                        break;
                    case "p":
                    case "div":
                    case "li":
                        NewLine();
                        if (closing & tag == "p")
                            Put("\n", false, false, Color.Black, size, false);
                        break;
                    case "font":
                        if (closing)
                        {
                            if (colors.Count > 1)
                                colors.Pop();
                        }
                        else
                        {
                            var c = Regex.Match(token, "color\\s*=\\s*\"?([#a-zA-Z0-9]+)", RegexOptions.IgnoreCase);
                            colors.Push(c.Success ? ColorTranslator.FromHtml(c.Groups[1].Value) : colors.Peek());
                        }
                        break;
                    case "img":
                        ShowImage(Regex.Match(token, "src\\s*=\\s*\"([^\"]*)\"", RegexOptions.IgnoreCase).Groups[1].Value);
                        break;
                    case "table":
                        NewLine();
                        if (closing && rows != null)
                            PutTable(rows);
                        rows = closing ? null : new List<List<Cell>>();
                        break;
                    case "tr":
                        if (!closing && rows != null)
                            rows.Add(new List<Cell>());
                        break;
                    case "td":
                    case "th":
                        if (closing)
                        {
                            cell = null;
                        }
                        else if (rows != null && rows.Count > 0)
                        {
                            cell = new Cell();
                            cell.Span = token.ToLower().Contains("colspan");
                            if (tag == "th")
                                bold += 1;
                            rows[rows.Count - 1].Add(cell);
                        }
                        if (tag == "th" & closing)
                            bold -= 1;
                        break;
                }
            }
            var head = new System.Text.StringBuilder("{\\rtf1\\ansi\\deff0{\\fonttbl{\\f0 " + rtbReport.Font.FontFamily.Name + ";}{\\f1 " + FontFamily.GenericMonospace.Name + ";}}{\\colortbl ;");
            foreach (var c in rtfColors)
                head.Append("\\red" + c.R + "\\green" + c.G + "\\blue" + c.B + ";");
            rtbReport.Rtf = head.Append("}").Append(rtf).Append("}").ToString();
        }

        /// <summary>
        /// Writes the table's rows in columns as wide as their widest cell, in a fixed-width font;
        /// a cell that spans the row is written on a line of its own.
        /// </summary>
        private void PutTable(List<List<Cell>> rows)
        {
            var widths = new List<int>();
            foreach (var row in rows)
            {
                for (int i = 0; i < row.Count; i++)
                {
                    if (row[i].Span)
                        continue;
                    row[i].Text = row[i].Text.Trim();
                    if (widths.Count <= i)
                        widths.Add(0);
                    widths[i] = Math.Max(widths[i], row[i].Text.Length);
                }
            }
            foreach (var row in rows)
            {
                for (int i = 0; i < row.Count; i++)
                {
                    var c = row[i];
                    string text = c.Span ? "  " + c.Text.Trim() : c.Text.PadRight(widths[i] + 3);
                    Put(text, c.Bold, c.Italic, c.Color, rtbReport.Font.Size, !c.Span);
                }
                Put("\n", false, false, Color.Black, rtbReport.Font.Size, false);
            }
        }

        private void Put(string text, bool bold, bool italic, Color color, float size, bool fixedWidth)
        {
            if (text == "")
                return;
            if (!rtfColors.Contains(color))
                rtfColors.Add(color);
            rtf.Append("{" + (fixedWidth ? "\\f1" : "\\f0") + "\\fs" + (int)(size * 2) + (bold ? "\\b" : "") + (italic ? "\\i" : "") + "\\cf" + (rtfColors.IndexOf(color) + 1) + " ");
            foreach (char ch in text)
            {
                if (ch == '\n')
                    rtf.Append("\\par\r\n");
                else if (ch == '\\' | ch == '{' | ch == '}')
                    rtf.Append("\\" + ch);
                else if (ch > 127)
                    rtf.Append("\\u" + (short)ch + "?");
                else
                    rtf.Append(ch);
            }
            rtf.Append("}");
            atLineStart = text.EndsWith("\n");
        }

        private void NewLine()
        {
            if (!atLineStart)
                Put("\n", false, false, Color.Black, rtbReport.Font.Size, false);
        }

        private void ShowImage(string src)
        {
            try
            {
                src = WebUtility.HtmlDecode(src);
                if (src.StartsWith("file:"))
                    src = new Uri(src).LocalPath;
                ptbxLogo.Image = Image.FromFile(src);
                ptbxLogo.Visible = true;
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }
        }
    }
}
