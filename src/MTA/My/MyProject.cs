using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.ApplicationServices;
using Microsoft.VisualBasic.CompilerServices;

namespace MTA.My
{
    // Visual Basic's My namespace: the application, the computer and the forms' default instances.
    [StandardModule, HideModuleName]
    internal static partial class MyProject
    {
        private static MyApplication m_Application;
        private static MyComputer m_Computer;
        private static MyForms m_Forms;

        internal static MyApplication Application
        {
            get { return m_Application ?? (m_Application = new MyApplication()); }
        }

        internal static MyComputer Computer
        {
            get { return m_Computer ?? (m_Computer = new MyComputer()); }
        }

        internal static MyForms Forms
        {
            get { return m_Forms ?? (m_Forms = new MyForms()); }
        }

        // One default instance per form: made on first use, made anew once it has been disposed,
        // and dropped by assigning null.
        [EditorBrowsable(EditorBrowsableState.Never)]
        internal sealed partial class MyForms
        {
            private static T Create<T>(ref T instance) where T : Form, new()
            {
                if (instance == null || instance.IsDisposed)
                    instance = new T();
                return instance;
            }

            private static void Dispose<T>(ref T instance, T value) where T : Form
            {
                if (value != null && value != instance)
                    throw new ArgumentException("Property can only be set to Nothing");
                if (instance != null && value == null)
                    instance.Dispose();
                instance = value;
            }
        }
    }

    internal partial class MyApplication : WindowsFormsApplicationBase
    {
        [DebuggerStepThrough]
        public MyApplication() : base(AuthenticationMode.Windows)
        {
            IsSingleInstance = false;
            EnableVisualStyles = true;
            SaveMySettingsOnExit = true;
            ShutdownStyle = ShutdownMode.AfterMainFormCloses;
        }

        [STAThread]
        internal static void Main(string[] args)
        {
            System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);
            MyProject.Application.Run(args);
        }
    }
}
