using System.ComponentModel;
using System.Diagnostics;

namespace MTA.My
{
	// This class provides common access to some of the underlying system
   // resources. It is marked as an internal class but is public through the "My"
   // keyword.

   // The external interfaces for this class are most often seen through the
   //  My.Computer object.

    [System.CodeDom.Compiler.GeneratedCodeAttribute("MyTemplate", "8.0.0.0"), EditorBrowsableAttribute(EditorBrowsableState.Never)]
    internal class MyComputer : Microsoft.VisualBasic.Devices.Computer
	{
		
		[EditorBrowsable(EditorBrowsableState.Never), DebuggerHidden]
        public MyComputer()
        {
        }
	}
}
