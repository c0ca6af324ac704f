using System.Diagnostics;

namespace MTA.My
{
    internal static partial class MyProject
    {
        internal sealed partial class MyForms
        {
            private frmMain m_frmMain;
            private frmFastTest m_frmFastTest;
            private frmReferenceRanges m_frmReferenceRanges;

            public frmMain frmMain
            {
                [DebuggerHidden] get { return Create(ref m_frmMain); }
                [DebuggerHidden] set { Dispose(ref m_frmMain, value); }
            }

            public frmFastTest frmFastTest
            {
                [DebuggerHidden] get { return Create(ref m_frmFastTest); }
                [DebuggerHidden] set { Dispose(ref m_frmFastTest, value); }
            }

            public frmReferenceRanges frmReferenceRanges
            {
                [DebuggerHidden] get { return Create(ref m_frmReferenceRanges); }
                [DebuggerHidden] set { Dispose(ref m_frmReferenceRanges, value); }
            }
        }
    }

    internal partial class MyApplication
    {
        [DebuggerStepThrough]
        protected override void OnCreateMainForm()
        {
            MainForm = MyProject.Forms.frmMain;
        }
    }
}
