using System.Windows.Forms;
using MTA.My;
using Xunit;

namespace MTA.Tests
{
    public class FastTestTests
    {
        [Fact]
        public void GetControlByNameFindsNestedControlsAndNothingElse()
        {
            var outer = new Panel();
            var row = new Panel { Name = "pn3" };
            var box = new ComboBox { Name = "cb3" };
            row.Controls.Add(box);
            outer.Controls.Add(row);
            object parent = outer;
            Assert.Same(box, MyProject.Forms.frmFastTest.getControlByName(ref parent, "cb3"));
            Assert.Same(row, MyProject.Forms.frmFastTest.getControlByName(ref parent, "pn3"));
            Assert.Null(MyProject.Forms.frmFastTest.getControlByName(ref parent, "cb4"));
        }
    }
}
