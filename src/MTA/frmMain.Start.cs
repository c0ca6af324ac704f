using System;
using System.Data;
using System.Globalization;
using System.Text;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace MTA
{
    // SKELETON (issues 5 and 6): the main window's start, data members and handlers.
    public partial class frmMain : Form
    {
        public DataTable ReferenceRangesTable;

        // The data files keep their texts encrypted the way frmRegID.Encrypt makes registration
        // IDs: TripleDES keyed through PasswordDeriveBytes from the password, with the salt (a
        // column mark such as "1" or "S", or a disorder ID) as its salt, written as Base64 text.
        public string Encrypt(string text, string password, string salt)
        {
            try
            {
                return System.Convert.ToBase64String(TripleDESTransform(Encoding.Unicode.GetBytes(text), password, salt, true));
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
                return string.Empty;
            }
        }

        // The reverse of Encrypt. A text that was not written by Encrypt with this password and
        // salt (an empty field, for one) gives an empty string.
        public string Decrypt(string text, string password, string salt)
        {
            try
            {
                return Encoding.Unicode.GetString(TripleDESTransform(System.Convert.FromBase64String(text), password, salt, false));
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
                return string.Empty;
            }
        }

        private static byte[] TripleDESTransform(byte[] data, string password, string salt, bool encrypt)
        {
            var pdb = new System.Security.Cryptography.PasswordDeriveBytes(password, Encoding.Unicode.GetBytes(salt));
            var alg = System.Security.Cryptography.TripleDES.Create();
            alg.Key = pdb.GetBytes(16);
            alg.IV = pdb.GetBytes(8);
            var ms = new System.IO.MemoryStream();
            using (var cs = new System.Security.Cryptography.CryptoStream(ms, encrypt ? alg.CreateEncryptor() : alg.CreateDecryptor(), System.Security.Cryptography.CryptoStreamMode.Write))
                cs.Write(data, 0, data.Length);
            return ms.ToArray();
        }

        // The tests' Date column (and a patient's DOB) holds the short date and short time as
        // DateTime.Now.ToShortDateString() + " " + ToShortTimeString() wrote them, in the culture
        // of the machine that wrote them: the current culture is tried first, then the ones the
        // shipped files use. A text none of them reads throws, as Conversions.ToDate would.
        public DateTime ConvertDateTimeByCulture(string text)
        {
            DateTime result;
            if (DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.AllowWhiteSpaces, out result))
                return result;
            if (DateTime.TryParse(text, CultureInfo.GetCultureInfo("en-US"), DateTimeStyles.AllowWhiteSpaces, out result))
                return result;
            return DateTime.Parse(text, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces);
        }

        private void DemoMenuItem1_Click(object sender, EventArgs e)
        {
        }

        private void DemoMenuItem4_Click(object sender, EventArgs e)
        {
        }

        private void ToolStripMenuItem3_Click(object sender, EventArgs e)
        {
        }

        private void mnItHelp_Click(object sender, EventArgs e)
        {
        }

        private void mnItWeb_Click(object sender, EventArgs e)
        {
        }

        internal void mnItAdd_Click(object sender, EventArgs e)
        {
        }

        internal void mnItEdit_Click(object sender, EventArgs e)
        {
        }

        internal void mnItSaveData_Click(object sender, EventArgs e)
        {
        }

    }
}
