using System.Runtime.CompilerServices;
using Microsoft.VisualBasic.CompilerServices;

namespace MTA
{
    public partial class frmTest : System.Windows.Forms.Form
    {
        internal virtual System.Windows.Forms.Label lblAddNewTestProcedure7
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _lblAddNewTestProcedure7; }
            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler LbladdnewtestprocedureClickEventHandler = new System.EventHandler(lblAddNewTestProcedureClick);
                System.EventHandler LbladdnewtestprocedureMouseleaveEventHandler = new System.EventHandler(lblAddNewTestProcedureMouseLeave);
                System.EventHandler LbladdnewtestprocedureMousehoverEventHandler = new System.EventHandler(lblAddNewTestProcedureMouseHover);
                if (_lblAddNewTestProcedure7 != null)
                {
                    _lblAddNewTestProcedure7.Click -= LbladdnewtestprocedureClickEventHandler;
                    _lblAddNewTestProcedure7.MouseLeave -= LbladdnewtestprocedureMouseleaveEventHandler;
                    _lblAddNewTestProcedure7.MouseHover -= LbladdnewtestprocedureMousehoverEventHandler;
                }

                _lblAddNewTestProcedure7 = value;
                if (_lblAddNewTestProcedure7 != null)
                {
                    _lblAddNewTestProcedure7.Click += LbladdnewtestprocedureClickEventHandler;
                    _lblAddNewTestProcedure7.MouseLeave += LbladdnewtestprocedureMouseleaveEventHandler;
                    _lblAddNewTestProcedure7.MouseHover += LbladdnewtestprocedureMousehoverEventHandler;
                }
            }
        }

        internal virtual System.Windows.Forms.Label lblAddNewTestProcedure6
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _lblAddNewTestProcedure6; }
            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler LbladdnewtestprocedureClickEventHandler = new System.EventHandler(lblAddNewTestProcedureClick);
                System.EventHandler LbladdnewtestprocedureMouseleaveEventHandler = new System.EventHandler(lblAddNewTestProcedureMouseLeave);
                System.EventHandler LbladdnewtestprocedureMousehoverEventHandler = new System.EventHandler(lblAddNewTestProcedureMouseHover);
                if (_lblAddNewTestProcedure6 != null)
                {
                    _lblAddNewTestProcedure6.Click -= LbladdnewtestprocedureClickEventHandler;
                    _lblAddNewTestProcedure6.MouseLeave -= LbladdnewtestprocedureMouseleaveEventHandler;
                    _lblAddNewTestProcedure6.MouseHover -= LbladdnewtestprocedureMousehoverEventHandler;
                }

                _lblAddNewTestProcedure6 = value;
                if (_lblAddNewTestProcedure6 != null)
                {
                    _lblAddNewTestProcedure6.Click += LbladdnewtestprocedureClickEventHandler;
                    _lblAddNewTestProcedure6.MouseLeave += LbladdnewtestprocedureMouseleaveEventHandler;
                    _lblAddNewTestProcedure6.MouseHover += LbladdnewtestprocedureMousehoverEventHandler;
                }
            }
        }

        internal virtual System.Windows.Forms.Label lblAddNewTestProcedure9
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _lblAddNewTestProcedure9; }
            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler LbladdnewtestprocedureClickEventHandler = new System.EventHandler(lblAddNewTestProcedureClick);
                System.EventHandler LbladdnewtestprocedureMouseleaveEventHandler = new System.EventHandler(lblAddNewTestProcedureMouseLeave);
                System.EventHandler LbladdnewtestprocedureMousehoverEventHandler = new System.EventHandler(lblAddNewTestProcedureMouseHover);
                if (_lblAddNewTestProcedure9 != null)
                {
                    _lblAddNewTestProcedure9.Click -= LbladdnewtestprocedureClickEventHandler;
                    _lblAddNewTestProcedure9.MouseLeave -= LbladdnewtestprocedureMouseleaveEventHandler;
                    _lblAddNewTestProcedure9.MouseHover -= LbladdnewtestprocedureMousehoverEventHandler;
                }

                _lblAddNewTestProcedure9 = value;
                if (_lblAddNewTestProcedure9 != null)
                {
                    _lblAddNewTestProcedure9.Click += LbladdnewtestprocedureClickEventHandler;
                    _lblAddNewTestProcedure9.MouseLeave += LbladdnewtestprocedureMouseleaveEventHandler;
                    _lblAddNewTestProcedure9.MouseHover += LbladdnewtestprocedureMousehoverEventHandler;
                }
            }
        }

        internal virtual System.Windows.Forms.Label lblAddNewTestProcedure10
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _lblAddNewTestProcedure10; }
            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler LbladdnewtestprocedureClickEventHandler = new System.EventHandler(lblAddNewTestProcedureClick);
                System.EventHandler LbladdnewtestprocedureMouseleaveEventHandler = new System.EventHandler(lblAddNewTestProcedureMouseLeave);
                System.EventHandler LbladdnewtestprocedureMousehoverEventHandler = new System.EventHandler(lblAddNewTestProcedureMouseHover);
                if (_lblAddNewTestProcedure10 != null)
                {
                    _lblAddNewTestProcedure10.Click -= LbladdnewtestprocedureClickEventHandler;
                    _lblAddNewTestProcedure10.MouseLeave -= LbladdnewtestprocedureMouseleaveEventHandler;
                    _lblAddNewTestProcedure10.MouseHover -= LbladdnewtestprocedureMousehoverEventHandler;
                }

                _lblAddNewTestProcedure10 = value;
                if (_lblAddNewTestProcedure10 != null)
                {
                    _lblAddNewTestProcedure10.Click += LbladdnewtestprocedureClickEventHandler;
                    _lblAddNewTestProcedure10.MouseLeave += LbladdnewtestprocedureMouseleaveEventHandler;
                    _lblAddNewTestProcedure10.MouseHover += LbladdnewtestprocedureMousehoverEventHandler;
                }
            }
        }

        internal virtual System.Windows.Forms.Label lblAddNewTestProcedure11
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _lblAddNewTestProcedure11; }
            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler LbladdnewtestprocedureClickEventHandler = new System.EventHandler(lblAddNewTestProcedureClick);
                System.EventHandler LbladdnewtestprocedureMouseleaveEventHandler = new System.EventHandler(lblAddNewTestProcedureMouseLeave);
                System.EventHandler LbladdnewtestprocedureMousehoverEventHandler = new System.EventHandler(lblAddNewTestProcedureMouseHover);
                if (_lblAddNewTestProcedure11 != null)
                {
                    _lblAddNewTestProcedure11.Click -= LbladdnewtestprocedureClickEventHandler;
                    _lblAddNewTestProcedure11.MouseLeave -= LbladdnewtestprocedureMouseleaveEventHandler;
                    _lblAddNewTestProcedure11.MouseHover -= LbladdnewtestprocedureMousehoverEventHandler;
                }

                _lblAddNewTestProcedure11 = value;
                if (_lblAddNewTestProcedure11 != null)
                {
                    _lblAddNewTestProcedure11.Click += LbladdnewtestprocedureClickEventHandler;
                    _lblAddNewTestProcedure11.MouseLeave += LbladdnewtestprocedureMouseleaveEventHandler;
                    _lblAddNewTestProcedure11.MouseHover += LbladdnewtestprocedureMousehoverEventHandler;
                }
            }
        }

        internal virtual System.Windows.Forms.Label lblAddNewTestProcedure12
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _lblAddNewTestProcedure12; }
            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler LbladdnewtestprocedureClickEventHandler = new System.EventHandler(lblAddNewTestProcedureClick);
                System.EventHandler LbladdnewtestprocedureMouseleaveEventHandler = new System.EventHandler(lblAddNewTestProcedureMouseLeave);
                System.EventHandler LbladdnewtestprocedureMousehoverEventHandler = new System.EventHandler(lblAddNewTestProcedureMouseHover);
                if (_lblAddNewTestProcedure12 != null)
                {
                    _lblAddNewTestProcedure12.Click -= LbladdnewtestprocedureClickEventHandler;
                    _lblAddNewTestProcedure12.MouseLeave -= LbladdnewtestprocedureMouseleaveEventHandler;
                    _lblAddNewTestProcedure12.MouseHover -= LbladdnewtestprocedureMousehoverEventHandler;
                }

                _lblAddNewTestProcedure12 = value;
                if (_lblAddNewTestProcedure12 != null)
                {
                    _lblAddNewTestProcedure12.Click += LbladdnewtestprocedureClickEventHandler;
                    _lblAddNewTestProcedure12.MouseLeave += LbladdnewtestprocedureMouseleaveEventHandler;
                    _lblAddNewTestProcedure12.MouseHover += LbladdnewtestprocedureMousehoverEventHandler;
                }
            }
        }

        internal virtual System.Windows.Forms.Label lblAddNewTestProcedure13
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _lblAddNewTestProcedure13; }
            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler LbladdnewtestprocedureClickEventHandler = new System.EventHandler(lblAddNewTestProcedureClick);
                System.EventHandler LbladdnewtestprocedureMouseleaveEventHandler = new System.EventHandler(lblAddNewTestProcedureMouseLeave);
                System.EventHandler LbladdnewtestprocedureMousehoverEventHandler = new System.EventHandler(lblAddNewTestProcedureMouseHover);
                if (_lblAddNewTestProcedure13 != null)
                {
                    _lblAddNewTestProcedure13.Click -= LbladdnewtestprocedureClickEventHandler;
                    _lblAddNewTestProcedure13.MouseLeave -= LbladdnewtestprocedureMouseleaveEventHandler;
                    _lblAddNewTestProcedure13.MouseHover -= LbladdnewtestprocedureMousehoverEventHandler;
                }

                _lblAddNewTestProcedure13 = value;
                if (_lblAddNewTestProcedure13 != null)
                {
                    _lblAddNewTestProcedure13.Click += LbladdnewtestprocedureClickEventHandler;
                    _lblAddNewTestProcedure13.MouseLeave += LbladdnewtestprocedureMouseleaveEventHandler;
                    _lblAddNewTestProcedure13.MouseHover += LbladdnewtestprocedureMousehoverEventHandler;
                }
            }
        }

        internal virtual System.Windows.Forms.Label lblAddNewTestProcedure14
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _lblAddNewTestProcedure14; }
            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler LbladdnewtestprocedureClickEventHandler = new System.EventHandler(lblAddNewTestProcedureClick);
                System.EventHandler LbladdnewtestprocedureMouseleaveEventHandler = new System.EventHandler(lblAddNewTestProcedureMouseLeave);
                System.EventHandler LbladdnewtestprocedureMousehoverEventHandler = new System.EventHandler(lblAddNewTestProcedureMouseHover);
                if (_lblAddNewTestProcedure14 != null)
                {
                    _lblAddNewTestProcedure14.Click -= LbladdnewtestprocedureClickEventHandler;
                    _lblAddNewTestProcedure14.MouseLeave -= LbladdnewtestprocedureMouseleaveEventHandler;
                    _lblAddNewTestProcedure14.MouseHover -= LbladdnewtestprocedureMousehoverEventHandler;
                }

                _lblAddNewTestProcedure14 = value;
                if (_lblAddNewTestProcedure14 != null)
                {
                    _lblAddNewTestProcedure14.Click += LbladdnewtestprocedureClickEventHandler;
                    _lblAddNewTestProcedure14.MouseLeave += LbladdnewtestprocedureMouseleaveEventHandler;
                    _lblAddNewTestProcedure14.MouseHover += LbladdnewtestprocedureMousehoverEventHandler;
                }
            }
        }

        internal virtual System.Windows.Forms.Label lblAddNewTestProcedure15
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _lblAddNewTestProcedure15; }
            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler LbladdnewtestprocedureClickEventHandler = new System.EventHandler(lblAddNewTestProcedureClick);
                System.EventHandler LbladdnewtestprocedureMouseleaveEventHandler = new System.EventHandler(lblAddNewTestProcedureMouseLeave);
                System.EventHandler LbladdnewtestprocedureMousehoverEventHandler = new System.EventHandler(lblAddNewTestProcedureMouseHover);
                if (_lblAddNewTestProcedure15 != null)
                {
                    _lblAddNewTestProcedure15.Click -= LbladdnewtestprocedureClickEventHandler;
                    _lblAddNewTestProcedure15.MouseLeave -= LbladdnewtestprocedureMouseleaveEventHandler;
                    _lblAddNewTestProcedure15.MouseHover -= LbladdnewtestprocedureMousehoverEventHandler;
                }

                _lblAddNewTestProcedure15 = value;
                if (_lblAddNewTestProcedure15 != null)
                {
                    _lblAddNewTestProcedure15.Click += LbladdnewtestprocedureClickEventHandler;
                    _lblAddNewTestProcedure15.MouseLeave += LbladdnewtestprocedureMouseleaveEventHandler;
                    _lblAddNewTestProcedure15.MouseHover += LbladdnewtestprocedureMousehoverEventHandler;
                }
            }
        }

        internal virtual System.Windows.Forms.Label lblAddNewTestProcedure16
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _lblAddNewTestProcedure16; }
            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler LbladdnewtestprocedureClickEventHandler = new System.EventHandler(lblAddNewTestProcedureClick);
                System.EventHandler LbladdnewtestprocedureMouseleaveEventHandler = new System.EventHandler(lblAddNewTestProcedureMouseLeave);
                System.EventHandler LbladdnewtestprocedureMousehoverEventHandler = new System.EventHandler(lblAddNewTestProcedureMouseHover);
                if (_lblAddNewTestProcedure16 != null)
                {
                    _lblAddNewTestProcedure16.Click -= LbladdnewtestprocedureClickEventHandler;
                    _lblAddNewTestProcedure16.MouseLeave -= LbladdnewtestprocedureMouseleaveEventHandler;
                    _lblAddNewTestProcedure16.MouseHover -= LbladdnewtestprocedureMousehoverEventHandler;
                }

                _lblAddNewTestProcedure16 = value;
                if (_lblAddNewTestProcedure16 != null)
                {
                    _lblAddNewTestProcedure16.Click += LbladdnewtestprocedureClickEventHandler;
                    _lblAddNewTestProcedure16.MouseLeave += LbladdnewtestprocedureMouseleaveEventHandler;
                    _lblAddNewTestProcedure16.MouseHover += LbladdnewtestprocedureMousehoverEventHandler;
                }
            }
        }

        internal virtual System.Windows.Forms.Label lblAddNewTestProcedure17
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _lblAddNewTestProcedure17; }
            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler LbladdnewtestprocedureClickEventHandler = new System.EventHandler(lblAddNewTestProcedureClick);
                System.EventHandler LbladdnewtestprocedureMouseleaveEventHandler = new System.EventHandler(lblAddNewTestProcedureMouseLeave);
                System.EventHandler LbladdnewtestprocedureMousehoverEventHandler = new System.EventHandler(lblAddNewTestProcedureMouseHover);
                if (_lblAddNewTestProcedure17 != null)
                {
                    _lblAddNewTestProcedure17.Click -= LbladdnewtestprocedureClickEventHandler;
                    _lblAddNewTestProcedure17.MouseLeave -= LbladdnewtestprocedureMouseleaveEventHandler;
                    _lblAddNewTestProcedure17.MouseHover -= LbladdnewtestprocedureMousehoverEventHandler;
                }

                _lblAddNewTestProcedure17 = value;
                if (_lblAddNewTestProcedure17 != null)
                {
                    _lblAddNewTestProcedure17.Click += LbladdnewtestprocedureClickEventHandler;
                    _lblAddNewTestProcedure17.MouseLeave += LbladdnewtestprocedureMouseleaveEventHandler;
                    _lblAddNewTestProcedure17.MouseHover += LbladdnewtestprocedureMousehoverEventHandler;
                }
            }
        }

        internal virtual System.Windows.Forms.Label lblAddNewTestProcedure18
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _lblAddNewTestProcedure18; }
            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler LbladdnewtestprocedureClickEventHandler = new System.EventHandler(lblAddNewTestProcedureClick);
                System.EventHandler LbladdnewtestprocedureMouseleaveEventHandler = new System.EventHandler(lblAddNewTestProcedureMouseLeave);
                System.EventHandler LbladdnewtestprocedureMousehoverEventHandler = new System.EventHandler(lblAddNewTestProcedureMouseHover);
                if (_lblAddNewTestProcedure18 != null)
                {
                    _lblAddNewTestProcedure18.Click -= LbladdnewtestprocedureClickEventHandler;
                    _lblAddNewTestProcedure18.MouseLeave -= LbladdnewtestprocedureMouseleaveEventHandler;
                    _lblAddNewTestProcedure18.MouseHover -= LbladdnewtestprocedureMousehoverEventHandler;
                }

                _lblAddNewTestProcedure18 = value;
                if (_lblAddNewTestProcedure18 != null)
                {
                    _lblAddNewTestProcedure18.Click += LbladdnewtestprocedureClickEventHandler;
                    _lblAddNewTestProcedure18.MouseLeave += LbladdnewtestprocedureMouseleaveEventHandler;
                    _lblAddNewTestProcedure18.MouseHover += LbladdnewtestprocedureMousehoverEventHandler;
                }
            }
        }

        internal virtual System.Windows.Forms.Label lblAddNewTestProcedure19
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _lblAddNewTestProcedure19; }
            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler LbladdnewtestprocedureClickEventHandler = new System.EventHandler(lblAddNewTestProcedureClick);
                System.EventHandler LbladdnewtestprocedureMouseleaveEventHandler = new System.EventHandler(lblAddNewTestProcedureMouseLeave);
                System.EventHandler LbladdnewtestprocedureMousehoverEventHandler = new System.EventHandler(lblAddNewTestProcedureMouseHover);
                if (_lblAddNewTestProcedure19 != null)
                {
                    _lblAddNewTestProcedure19.Click -= LbladdnewtestprocedureClickEventHandler;
                    _lblAddNewTestProcedure19.MouseLeave -= LbladdnewtestprocedureMouseleaveEventHandler;
                    _lblAddNewTestProcedure19.MouseHover -= LbladdnewtestprocedureMousehoverEventHandler;
                }

                _lblAddNewTestProcedure19 = value;
                if (_lblAddNewTestProcedure19 != null)
                {
                    _lblAddNewTestProcedure19.Click += LbladdnewtestprocedureClickEventHandler;
                    _lblAddNewTestProcedure19.MouseLeave += LbladdnewtestprocedureMouseleaveEventHandler;
                    _lblAddNewTestProcedure19.MouseHover += LbladdnewtestprocedureMousehoverEventHandler;
                }
            }
        }

        internal virtual System.Windows.Forms.Label lblAddNewTestProcedure20
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _lblAddNewTestProcedure20; }
            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler LbladdnewtestprocedureClickEventHandler = new System.EventHandler(lblAddNewTestProcedureClick);
                System.EventHandler LbladdnewtestprocedureMouseleaveEventHandler = new System.EventHandler(lblAddNewTestProcedureMouseLeave);
                System.EventHandler LbladdnewtestprocedureMousehoverEventHandler = new System.EventHandler(lblAddNewTestProcedureMouseHover);
                if (_lblAddNewTestProcedure20 != null)
                {
                    _lblAddNewTestProcedure20.Click -= LbladdnewtestprocedureClickEventHandler;
                    _lblAddNewTestProcedure20.MouseLeave -= LbladdnewtestprocedureMouseleaveEventHandler;
                    _lblAddNewTestProcedure20.MouseHover -= LbladdnewtestprocedureMousehoverEventHandler;
                }

                _lblAddNewTestProcedure20 = value;
                if (_lblAddNewTestProcedure20 != null)
                {
                    _lblAddNewTestProcedure20.Click += LbladdnewtestprocedureClickEventHandler;
                    _lblAddNewTestProcedure20.MouseLeave += LbladdnewtestprocedureMouseleaveEventHandler;
                    _lblAddNewTestProcedure20.MouseHover += LbladdnewtestprocedureMousehoverEventHandler;
                }
            }
        }

        internal virtual System.Windows.Forms.Label lblAddNewTestProcedure21
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _lblAddNewTestProcedure21; }
            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler LbladdnewtestprocedureClickEventHandler = new System.EventHandler(lblAddNewTestProcedureClick);
                System.EventHandler LbladdnewtestprocedureMouseleaveEventHandler = new System.EventHandler(lblAddNewTestProcedureMouseLeave);
                System.EventHandler LbladdnewtestprocedureMousehoverEventHandler = new System.EventHandler(lblAddNewTestProcedureMouseHover);
                if (_lblAddNewTestProcedure21 != null)
                {
                    _lblAddNewTestProcedure21.Click -= LbladdnewtestprocedureClickEventHandler;
                    _lblAddNewTestProcedure21.MouseLeave -= LbladdnewtestprocedureMouseleaveEventHandler;
                    _lblAddNewTestProcedure21.MouseHover -= LbladdnewtestprocedureMousehoverEventHandler;
                }

                _lblAddNewTestProcedure21 = value;
                if (_lblAddNewTestProcedure21 != null)
                {
                    _lblAddNewTestProcedure21.Click += LbladdnewtestprocedureClickEventHandler;
                    _lblAddNewTestProcedure21.MouseLeave += LbladdnewtestprocedureMouseleaveEventHandler;
                    _lblAddNewTestProcedure21.MouseHover += LbladdnewtestprocedureMousehoverEventHandler;
                }
            }
        }

        internal virtual System.Windows.Forms.Label lblAddNewTestProcedure22
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _lblAddNewTestProcedure22; }
            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler LbladdnewtestprocedureClickEventHandler = new System.EventHandler(lblAddNewTestProcedureClick);
                System.EventHandler LbladdnewtestprocedureMouseleaveEventHandler = new System.EventHandler(lblAddNewTestProcedureMouseLeave);
                System.EventHandler LbladdnewtestprocedureMousehoverEventHandler = new System.EventHandler(lblAddNewTestProcedureMouseHover);
                if (_lblAddNewTestProcedure22 != null)
                {
                    _lblAddNewTestProcedure22.Click -= LbladdnewtestprocedureClickEventHandler;
                    _lblAddNewTestProcedure22.MouseLeave -= LbladdnewtestprocedureMouseleaveEventHandler;
                    _lblAddNewTestProcedure22.MouseHover -= LbladdnewtestprocedureMousehoverEventHandler;
                }

                _lblAddNewTestProcedure22 = value;
                if (_lblAddNewTestProcedure22 != null)
                {
                    _lblAddNewTestProcedure22.Click += LbladdnewtestprocedureClickEventHandler;
                    _lblAddNewTestProcedure22.MouseLeave += LbladdnewtestprocedureMouseleaveEventHandler;
                    _lblAddNewTestProcedure22.MouseHover += LbladdnewtestprocedureMousehoverEventHandler;
                }
            }
        }

        internal virtual System.Windows.Forms.Label lblAddNewTestProcedure23
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _lblAddNewTestProcedure23; }
            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler LbladdnewtestprocedureClickEventHandler = new System.EventHandler(lblAddNewTestProcedureClick);
                System.EventHandler LbladdnewtestprocedureMouseleaveEventHandler = new System.EventHandler(lblAddNewTestProcedureMouseLeave);
                System.EventHandler LbladdnewtestprocedureMousehoverEventHandler = new System.EventHandler(lblAddNewTestProcedureMouseHover);
                if (_lblAddNewTestProcedure23 != null)
                {
                    _lblAddNewTestProcedure23.Click -= LbladdnewtestprocedureClickEventHandler;
                    _lblAddNewTestProcedure23.MouseLeave -= LbladdnewtestprocedureMouseleaveEventHandler;
                    _lblAddNewTestProcedure23.MouseHover -= LbladdnewtestprocedureMousehoverEventHandler;
                }

                _lblAddNewTestProcedure23 = value;
                if (_lblAddNewTestProcedure23 != null)
                {
                    _lblAddNewTestProcedure23.Click += LbladdnewtestprocedureClickEventHandler;
                    _lblAddNewTestProcedure23.MouseLeave += LbladdnewtestprocedureMouseleaveEventHandler;
                    _lblAddNewTestProcedure23.MouseHover += LbladdnewtestprocedureMousehoverEventHandler;
                }
            }
        }

        internal virtual System.Windows.Forms.Label lblAddNewTestProcedure24
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _lblAddNewTestProcedure24; }
            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler LbladdnewtestprocedureClickEventHandler = new System.EventHandler(lblAddNewTestProcedureClick);
                System.EventHandler LbladdnewtestprocedureMouseleaveEventHandler = new System.EventHandler(lblAddNewTestProcedureMouseLeave);
                System.EventHandler LbladdnewtestprocedureMousehoverEventHandler = new System.EventHandler(lblAddNewTestProcedureMouseHover);
                if (_lblAddNewTestProcedure24 != null)
                {
                    _lblAddNewTestProcedure24.Click -= LbladdnewtestprocedureClickEventHandler;
                    _lblAddNewTestProcedure24.MouseLeave -= LbladdnewtestprocedureMouseleaveEventHandler;
                    _lblAddNewTestProcedure24.MouseHover -= LbladdnewtestprocedureMousehoverEventHandler;
                }

                _lblAddNewTestProcedure24 = value;
                if (_lblAddNewTestProcedure24 != null)
                {
                    _lblAddNewTestProcedure24.Click += LbladdnewtestprocedureClickEventHandler;
                    _lblAddNewTestProcedure24.MouseLeave += LbladdnewtestprocedureMouseleaveEventHandler;
                    _lblAddNewTestProcedure24.MouseHover += LbladdnewtestprocedureMousehoverEventHandler;
                }
            }
        }

        internal virtual System.Windows.Forms.Label lblAddNewTestProcedure25
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _lblAddNewTestProcedure25; }
            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler LbladdnewtestprocedureClickEventHandler = new System.EventHandler(lblAddNewTestProcedureClick);
                System.EventHandler LbladdnewtestprocedureMouseleaveEventHandler = new System.EventHandler(lblAddNewTestProcedureMouseLeave);
                System.EventHandler LbladdnewtestprocedureMousehoverEventHandler = new System.EventHandler(lblAddNewTestProcedureMouseHover);
                if (_lblAddNewTestProcedure25 != null)
                {
                    _lblAddNewTestProcedure25.Click -= LbladdnewtestprocedureClickEventHandler;
                    _lblAddNewTestProcedure25.MouseLeave -= LbladdnewtestprocedureMouseleaveEventHandler;
                    _lblAddNewTestProcedure25.MouseHover -= LbladdnewtestprocedureMousehoverEventHandler;
                }

                _lblAddNewTestProcedure25 = value;
                if (_lblAddNewTestProcedure25 != null)
                {
                    _lblAddNewTestProcedure25.Click += LbladdnewtestprocedureClickEventHandler;
                    _lblAddNewTestProcedure25.MouseLeave += LbladdnewtestprocedureMouseleaveEventHandler;
                    _lblAddNewTestProcedure25.MouseHover += LbladdnewtestprocedureMousehoverEventHandler;
                }
            }
        }

        internal virtual System.Windows.Forms.Label lblAddNewTestProcedure26
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _lblAddNewTestProcedure26; }
            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler LbladdnewtestprocedureClickEventHandler = new System.EventHandler(lblAddNewTestProcedureClick);
                System.EventHandler LbladdnewtestprocedureMouseleaveEventHandler = new System.EventHandler(lblAddNewTestProcedureMouseLeave);
                System.EventHandler LbladdnewtestprocedureMousehoverEventHandler = new System.EventHandler(lblAddNewTestProcedureMouseHover);
                if (_lblAddNewTestProcedure26 != null)
                {
                    _lblAddNewTestProcedure26.Click -= LbladdnewtestprocedureClickEventHandler;
                    _lblAddNewTestProcedure26.MouseLeave -= LbladdnewtestprocedureMouseleaveEventHandler;
                    _lblAddNewTestProcedure26.MouseHover -= LbladdnewtestprocedureMousehoverEventHandler;
                }

                _lblAddNewTestProcedure26 = value;
                if (_lblAddNewTestProcedure26 != null)
                {
                    _lblAddNewTestProcedure26.Click += LbladdnewtestprocedureClickEventHandler;
                    _lblAddNewTestProcedure26.MouseLeave += LbladdnewtestprocedureMouseleaveEventHandler;
                    _lblAddNewTestProcedure26.MouseHover += LbladdnewtestprocedureMousehoverEventHandler;
                }
            }
        }

        internal virtual System.Windows.Forms.Label lblAddNewTestProcedure29
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _lblAddNewTestProcedure29; }
            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler LbladdnewtestprocedureClickEventHandler = new System.EventHandler(lblAddNewTestProcedureClick);
                System.EventHandler LbladdnewtestprocedureMouseleaveEventHandler = new System.EventHandler(lblAddNewTestProcedureMouseLeave);
                System.EventHandler LbladdnewtestprocedureMousehoverEventHandler = new System.EventHandler(lblAddNewTestProcedureMouseHover);
                if (_lblAddNewTestProcedure29 != null)
                {
                    _lblAddNewTestProcedure29.Click -= LbladdnewtestprocedureClickEventHandler;
                    _lblAddNewTestProcedure29.MouseLeave -= LbladdnewtestprocedureMouseleaveEventHandler;
                    _lblAddNewTestProcedure29.MouseHover -= LbladdnewtestprocedureMousehoverEventHandler;
                }

                _lblAddNewTestProcedure29 = value;
                if (_lblAddNewTestProcedure29 != null)
                {
                    _lblAddNewTestProcedure29.Click += LbladdnewtestprocedureClickEventHandler;
                    _lblAddNewTestProcedure29.MouseLeave += LbladdnewtestprocedureMouseleaveEventHandler;
                    _lblAddNewTestProcedure29.MouseHover += LbladdnewtestprocedureMousehoverEventHandler;
                }
            }
        }

        internal virtual System.Windows.Forms.Label lblAddNewTestProcedure30
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _lblAddNewTestProcedure30; }
            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler LbladdnewtestprocedureClickEventHandler = new System.EventHandler(lblAddNewTestProcedureClick);
                System.EventHandler LbladdnewtestprocedureMouseleaveEventHandler = new System.EventHandler(lblAddNewTestProcedureMouseLeave);
                System.EventHandler LbladdnewtestprocedureMousehoverEventHandler = new System.EventHandler(lblAddNewTestProcedureMouseHover);
                if (_lblAddNewTestProcedure30 != null)
                {
                    _lblAddNewTestProcedure30.Click -= LbladdnewtestprocedureClickEventHandler;
                    _lblAddNewTestProcedure30.MouseLeave -= LbladdnewtestprocedureMouseleaveEventHandler;
                    _lblAddNewTestProcedure30.MouseHover -= LbladdnewtestprocedureMousehoverEventHandler;
                }

                _lblAddNewTestProcedure30 = value;
                if (_lblAddNewTestProcedure30 != null)
                {
                    _lblAddNewTestProcedure30.Click += LbladdnewtestprocedureClickEventHandler;
                    _lblAddNewTestProcedure30.MouseLeave += LbladdnewtestprocedureMouseleaveEventHandler;
                    _lblAddNewTestProcedure30.MouseHover += LbladdnewtestprocedureMousehoverEventHandler;
                }
            }
        }

        internal virtual System.Windows.Forms.Label lblAddNewTestProcedure31
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _lblAddNewTestProcedure31; }
            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler LbladdnewtestprocedureClickEventHandler = new System.EventHandler(lblAddNewTestProcedureClick);
                System.EventHandler LbladdnewtestprocedureMouseleaveEventHandler = new System.EventHandler(lblAddNewTestProcedureMouseLeave);
                System.EventHandler LbladdnewtestprocedureMousehoverEventHandler = new System.EventHandler(lblAddNewTestProcedureMouseHover);
                if (_lblAddNewTestProcedure31 != null)
                {
                    _lblAddNewTestProcedure31.Click -= LbladdnewtestprocedureClickEventHandler;
                    _lblAddNewTestProcedure31.MouseLeave -= LbladdnewtestprocedureMouseleaveEventHandler;
                    _lblAddNewTestProcedure31.MouseHover -= LbladdnewtestprocedureMousehoverEventHandler;
                }

                _lblAddNewTestProcedure31 = value;
                if (_lblAddNewTestProcedure31 != null)
                {
                    _lblAddNewTestProcedure31.Click += LbladdnewtestprocedureClickEventHandler;
                    _lblAddNewTestProcedure31.MouseLeave += LbladdnewtestprocedureMouseleaveEventHandler;
                    _lblAddNewTestProcedure31.MouseHover += LbladdnewtestprocedureMousehoverEventHandler;
                }
            }
        }

        internal virtual System.Windows.Forms.Label lblAddNewTestProcedure27
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _lblAddNewTestProcedure27; }
            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler LbladdnewtestprocedureClickEventHandler = new System.EventHandler(lblAddNewTestProcedureClick);
                System.EventHandler LbladdnewtestprocedureMouseleaveEventHandler = new System.EventHandler(lblAddNewTestProcedureMouseLeave);
                System.EventHandler LbladdnewtestprocedureMousehoverEventHandler = new System.EventHandler(lblAddNewTestProcedureMouseHover);
                if (_lblAddNewTestProcedure27 != null)
                {
                    _lblAddNewTestProcedure27.Click -= LbladdnewtestprocedureClickEventHandler;
                    _lblAddNewTestProcedure27.MouseLeave -= LbladdnewtestprocedureMouseleaveEventHandler;
                    _lblAddNewTestProcedure27.MouseHover -= LbladdnewtestprocedureMousehoverEventHandler;
                }

                _lblAddNewTestProcedure27 = value;
                if (_lblAddNewTestProcedure27 != null)
                {
                    _lblAddNewTestProcedure27.Click += LbladdnewtestprocedureClickEventHandler;
                    _lblAddNewTestProcedure27.MouseLeave += LbladdnewtestprocedureMouseleaveEventHandler;
                    _lblAddNewTestProcedure27.MouseHover += LbladdnewtestprocedureMousehoverEventHandler;
                }
            }
        }
    }
}
