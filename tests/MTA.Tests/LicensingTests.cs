using Microsoft.Win32;
using Xunit;

namespace MTA.Tests
{
    public class LicensingTests
    {
        [Fact]
        public void RegistrationIdIsRefusedInTheEvaluationCopy()
        {
            using (var form = new frmRegID())
            {
                form.Show();
                form.txbxUser.Text = "ORD-123456";
                var shown = MessageBoxes.Answer(() => form.Button1.PerformClick());
                Assert.Equal(new[] { "The function is not provided for evaluation" }, shown);
                Assert.Equal("", form.txbxID.Text);
            }
        }

        [Fact]
        public void LicensingSettingsAreKeptAndShownAgain()
        {
            using (var form = new frmMoreLicSets())
            {
                form.Show();
                form.txbxLicStopMsg.Text = "Trial over";
                form.rbLicStop2.Checked = true;
                form.txbxLicStopMark.Text = "Mark";
                form.btnOk.PerformClick();
            }
            Assert.Equal(1, GlobModl.LicStop);
            using (var again = new frmMoreLicSets())
            {
                again.Show();
                Assert.Equal("Trial over", again.txbxLicStopMsg.Text);
                Assert.True(again.rbLicStop2.Checked);
                Assert.Equal("Mark", again.txbxLicStopMark.Text);
            }
        }

        [Fact]
        public void RegistryPickerSelectsTheGivenKeyAndReturnsThePicked()
        {
            // Mono's registry keeps key names in lower case.
            Registry.CurrentUser.CreateSubKey(@"software\mtatests\picked").Close();
            using (var picker = new frmRegedit())
            {
                picker.Key = @"HKEY_CURRENT_USER\software\mtatests";
                picker.Show();
                Assert.Equal(picker.Key, picker.tvRegistry.SelectedNode.FullPath);
                picker.tvRegistry.SelectedNode = picker.tvRegistry.SelectedNode.Nodes[0];
                picker.btnOk.PerformClick();
                Assert.Equal(@"HKEY_CURRENT_USER\software\mtatests\picked", picker.Key);
            }
        }
    }
}
