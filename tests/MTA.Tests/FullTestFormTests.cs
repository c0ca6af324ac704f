using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MTA.Tests
{
    public class FullTestFormTests
    {
        // frmSearch lists a urine test (a label on panel 5_4) with " (URINE TEST)" added, and
        // choosing that item finds the label and the tabs that show it.
        [Fact]
        public void SearchFindsAUrineTestLabelAndItsTabs()
        {
            using (var test = new frmTest())
            using (var search = new frmSearch())
            {
                test.lbl5_4_3.Text = "Glucose:";
                search.frmTestImage = test;
                search.Show();
                string item = search.ComboBox1.Items.Cast<string>().Single(i => i.StartsWith("Glucose"));
                Assert.Equal("Glucose (URINE TEST)", item);
                search.ComboBox1.SelectedItem = item;
                Assert.Same(test.lbl5_4_3, search._lbl);
                Assert.Same(test.TabControl1, search._f);
                Assert.Equal("TabPage5", search._c);
                Assert.Same(test.TabControl6, search._ct);
                Assert.Equal("TabPage30", search._ctr);
            }
        }
    }
}
