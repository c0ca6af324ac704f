using System;
using System.IO;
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
    

        [Fact]
        public void CatalogueRangesFlagValuesBySexAgeAndSmoking()
        {
            var main = MyProject.Forms.frmMain;
            string dir = Path.Combine(Path.GetTempPath(), "mta-ranges-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string saved = GlobModl.TempDir;
            try
            {
                GlobModl.TempDir = dir;
                File.Copy(Path.Combine(Path.GetDirectoryName(typeof(frmMain).Assembly.Location), "MTA000.dat"), Path.Combine(dir, "MTA000.dat"));
                main.CreateMeasureSettings();
                main.LoadReferenceRanges();
                var adult = new DateTime(1980, 5, 14);
                // Hemoglobin (ID 10): 12.1-15.1 g/dL for women, 13.8-17.2 for men; 121-151 g/L.
                Assert.Equal(0, main.ParameterValueState("10", "12.5", adult, "F", "No"));
                Assert.Equal(-1, main.ParameterValueState("10", "12.5", adult, "M", "No"));
                Assert.Equal(1, main.ParameterValueState("10", "16", adult, "F", ""));
                Assert.Equal("121", main.RefRangesTable("10").Rows[0]["F8"]);
                Assert.Equal("g/L", main.RefRangesTable("10").Rows[0]["F10"]);
                // CEA (ID 180): up to 3 ng/mL, up to 5 for smokers.
                Assert.Equal(1, main.ParameterValueState("180", "4", adult, "F", "No"));
                Assert.Equal(0, main.ParameterValueState("180", "4", adult, "F", "Yes"));
                // Alkaline phosphatase (ID 71): 100-390 U/L up to 17 years, 44-147 after.
                Assert.Equal(0, main.ParameterValueState("71", "200", DateTime.Now.AddYears(-10), "M", "No"));
                Assert.Equal(1, main.ParameterValueState("71", "200", adult, "M", "No"));
            }
            finally
            {
                GlobModl.TempDir = saved;
                Directory.Delete(dir, true);
            }
        }
    }
}
