using System;
using MTA.My;
using Xunit;

namespace MTA.Tests
{
    public class DataTests : IDisposable
    {
        // The main window holds WinForms controls that must not be left to the finalizer.
        public void Dispose()
        {
            MyProject.Forms.frmMain = null;
        }

        [Fact]
        public void EncryptedTextDecryptsOnlyWithItsPasswordAndSalt()
        {
            var main = MyProject.Forms.frmMain;
            string secret = main.Encrypt("Hemoglobin (Hgb)", GlobModl.CryptPassword, "1");
            Assert.NotEqual("Hemoglobin (Hgb)", secret);
            Assert.Equal("Hemoglobin (Hgb)", main.Decrypt(secret, GlobModl.CryptPassword, "1"));
            Assert.NotEqual("Hemoglobin (Hgb)", main.Decrypt(secret, GlobModl.CryptPassword, "S"));
            Assert.Equal("", main.Decrypt("", GlobModl.CryptPassword, "1"));
        }

        [Fact]
        public void TestDatesAsTheFormsWriteThemReadBack()
        {
            DateTime now = DateTime.Now;
            DateTime read = MyProject.Forms.frmMain.ConvertDateTimeByCulture(now.ToShortDateString() + " " + now.ToShortTimeString());
            Assert.Equal(new DateTime(now.Year, now.Month, now.Day, now.Hour, now.Minute, 0), read);
        }
    }
}
