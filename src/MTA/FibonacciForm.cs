using System.Windows.Forms;

namespace MTA
{
    // A plain form that the helpers create and size to measure with; it is never shown.
    internal class FibonacciForm : Form
    {
    }
}
