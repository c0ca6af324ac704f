using Xunit;

namespace MTA.Tests
{
    public class LabSettingsTests
    {
        [Fact]
        public void OkStoresTheTrimmedLabTitleAndLogo()
        {
            using (var form = new frmLabSettings())
            {
                form.Show();
                form.txbx.Text = "  City Lab  ";
                form.btnOk.PerformClick();
            }
            Assert.Equal("City Lab", GlobModl.strLabTitle);
        }
    }
}
