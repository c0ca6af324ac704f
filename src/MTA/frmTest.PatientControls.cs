/*
 * Declares part of the frmTest form: the labels, text boxes, pickers and combo boxes for the
 * patient details, and several buttons and labels that respond to the mouse. Most controls are
 * plain auto-properties with no behaviour of their own. The buttons and the clickable labels
 * instead keep a private backing field, and their setters move event subscriptions from the old
 * control to the new one, so a handler stays tied to whichever control the property holds. The
 * handler methods named in these setters are members of the same partial class.
 */
using System.Web;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Data.SqlClient;
using System.Data.OleDb;

namespace MTA
{
    [DesignerGenerated()]
    public partial class frmTest : System.Windows.Forms.Form
    {
        /// <summary>
        /// Plain label properties with no event wiring; they hold whatever control is assigned to
        /// them and raise nothing through this class.
        /// </summary>
        internal virtual Label lbl3_7 { get; set; }
        internal virtual Label lbl4_1 { get; set; }
        internal virtual Label lbl4_2 { get; set; }
        internal virtual Label lbl5_1 { get; set; }
        internal virtual Label lbl5_2 { get; set; }
        internal virtual Label lbl5_3 { get; set; }
        internal virtual Label lbl5_4 { get; set; }
        internal virtual Label lbl5_5 { get; set; }
        internal virtual Label lbl5_6 { get; set; }
        internal virtual Label lbl5_7 { get; set; }
        internal virtual Label lbl5_8 { get; set; }
        internal virtual Label lbl5_9 { get; set; }
        /// <summary>
        /// Unlike the labels above it, this is an input box, and nothing here reacts to its text
        /// changing.
        /// </summary>
        internal virtual TextBox txt5_4_24 { get; set; }
        /// <summary>
        /// Holds the button that the btnCBC property currently hands out and listens to.
        /// </summary>
        private Button _btnCBC;
        /// <summary>
        /// Assigning this property attaches btnCBC_Click to the new button's Click event, so clicks
        /// reach the form only through a button set via this property.
        /// </summary>
        internal virtual Button btnCBC
        {
            get
            {
                return _btnCBC;
            }

            set
            {
                // The old button is unhooked first; without this it would keep calling
                // btnCBC_Click after being replaced. Setting the same button twice runs -= then
                // +=, which leaves exactly one subscription, so one click calls the handler once,
                // not twice.
                if (_btnCBC != null)
                {
                    _btnCBC.Click -= btnCBC_Click;
                }

                _btnCBC = value;
                // Assigning null unhooks the old button and then stops here, leaving the field
                // null and nothing subscribed.
                if (_btnCBC != null)
                {
                    _btnCBC.Click += btnCBC_Click;
                }
            }
        }

        /// <summary>
        /// Holds the button behind btnPrenat, kept in step with its Click subscription by the
        /// setter below.
        /// </summary>
        private Button _btnPrenat;

        /// <summary>
        /// Same swap pattern as btnCBC, but clicks are routed to btnPrenat_Click.
        /// </summary>
        internal virtual Button btnPrenat
        {
            get
            {
                return _btnPrenat;
            }

            set
            {
                if (_btnPrenat != null)
                {
                    _btnPrenat.Click -= btnPrenat_Click;
                }

                _btnPrenat = value;
                if (_btnPrenat != null)
                {
                    _btnPrenat.Click += btnPrenat_Click;
                }
            }
        }

        /// <summary>
        /// Holds the button behind btnObstetr.
        /// </summary>
        private Button _btnObstetr;

        /// <summary>
        /// Same swap pattern again; clicks go to btnObstetr_Click.
        /// </summary>
        internal virtual Button btnObstetr
        {
            get
            {
                return _btnObstetr;
            }

            set
            {
                if (_btnObstetr != null)
                {
                    _btnObstetr.Click -= btnObstetr_Click;
                }

                _btnObstetr = value;
                if (_btnObstetr != null)
                {
                    _btnObstetr.Click += btnObstetr_Click;
                }
            }
        }

        /// <summary>
        /// Two separate pickers, one for the date and one for the time; nothing in this class
        /// combines their values.
        /// </summary>
        internal virtual DateTimePicker DatePicker { get; set; }
        internal virtual DateTimePicker TimePicker { get; set; }
        internal virtual Label Label1 { get; set; }
        internal virtual Label Label2 { get; set; }
        internal virtual GroupBox GroupBox1 { get; set; }
        internal virtual PictureBox PictureBox1 { get; set; }
        internal virtual Label Label4 { get; set; }
        internal virtual Label Label3 { get; set; }
        internal virtual Label Label5 { get; set; }
        internal virtual Label Label6 { get; set; }
        internal virtual Label Label7 { get; set; }
        internal virtual Label Label8 { get; set; }
        internal virtual Label Label10 { get; set; }
        internal virtual Label Label9 { get; set; }
        internal virtual Label Label12 { get; set; }
        internal virtual Label Label11 { get; set; }
        internal virtual Label Label14 { get; set; }
        internal virtual Label Label13 { get; set; }
        /// <summary>
        /// Patient detail boxes with no handlers attached here; reading them returns whatever text
        /// the control holds at that moment, which may be empty.
        /// </summary>
        internal virtual TextBox txbPhone { get; set; }
        internal virtual TextBox txbCity { get; set; }
        internal virtual TextBox txbFirstName { get; set; }
        internal virtual TextBox txbPatientID { get; set; }
        internal virtual TextBox txbAddress { get; set; }
        /// <summary>
        /// The sex and smoker choices are combo boxes, so their value depends on which items the
        /// control has been loaded with.
        /// </summary>
        internal virtual ComboBox cmbSex { get; set; }
        internal virtual TextBox txbLastName { get; set; }
        /// <summary>
        /// Date-of-birth picker. A DateTimePicker always holds some date, so an unset birth date
        /// cannot be told apart from a chosen one by the value alone.
        /// </summary>
        internal virtual DateTimePicker dtpDOB { get; set; }
        internal virtual ComboBox cmbSmoker { get; set; }
        internal virtual TextBox txbZIP { get; set; }
        internal virtual TextBox txbState { get; set; }
        internal virtual TextBox txbMI { get; set; }
        /// <summary>
        /// A single shared tooltip component; per-control tooltip texts are set on it rather than
        /// on the controls.
        /// </summary>
        internal virtual ToolTip ToolTip1 { get; set; }
        /// <summary>
        /// Plain tab page property with no event wiring in this class.
        /// </summary>
        internal virtual TabPage TabPage36 { get; set; }
        private Label _lblOtherTestsPanel;

        /// <summary>
        /// Only Click is wired for this label, to lblOtherTestsPanelClick; it has no hover
        /// handling, unlike the add-procedure labels below.
        /// </summary>
        internal virtual Label lblOtherTestsPanel
        {
            get
            {
                return _lblOtherTestsPanel;
            }

            set
            {
                if (_lblOtherTestsPanel != null)
                {
                    _lblOtherTestsPanel.Click -= lblOtherTestsPanelClick;
                }

                _lblOtherTestsPanel = value;
                if (_lblOtherTestsPanel != null)
                {
                    _lblOtherTestsPanel.Click += lblOtherTestsPanelClick;
                }
            }
        }

        private Label _lblAddNewTestProcedure36;

        /// <summary>
        /// Each of the six add-procedure labels (36, 32, 33, 34, 35 and 8) wires the same three
        /// handlers, so those handlers can tell the labels apart only through their sender
        /// argument.
        /// </summary>
        internal virtual Label lblAddNewTestProcedure36
        {
            get
            {
                return _lblAddNewTestProcedure36;
            }

            set
            {
                // All three events are removed together so that a replaced label keeps neither its
                // click action nor its hover behaviour.
                if (_lblAddNewTestProcedure36 != null)
                {
                    _lblAddNewTestProcedure36.Click -= lblAddNewTestProcedureClick;
                    // MouseHover is raised once the pointer rests on the label and MouseLeave when
                    // it moves off, so the two handlers come as a pair, typically setting and then
                    // undoing a hover effect.
                    _lblAddNewTestProcedure36.MouseLeave -= lblAddNewTestProcedureMouseLeave;
                    _lblAddNewTestProcedure36.MouseHover -= lblAddNewTestProcedureMouseHover;
                }

                // The field is updated between the removal and the addition, so the new label is
                // the one that ends up subscribed.
                _lblAddNewTestProcedure36 = value;
                if (_lblAddNewTestProcedure36 != null)
                {
                    _lblAddNewTestProcedure36.Click += lblAddNewTestProcedureClick;
                    _lblAddNewTestProcedure36.MouseLeave += lblAddNewTestProcedureMouseLeave;
                    _lblAddNewTestProcedure36.MouseHover += lblAddNewTestProcedureMouseHover;
                }
            }
        }

        private Label _lblAddNewTestProcedure32;

        /// <summary>
        /// Same three-event swap as label 36, for label 32.
        /// </summary>
        internal virtual Label lblAddNewTestProcedure32
        {
            get
            {
                return _lblAddNewTestProcedure32;
            }

            set
            {
                if (_lblAddNewTestProcedure32 != null)
                {
                    _lblAddNewTestProcedure32.Click -= lblAddNewTestProcedureClick;
                    _lblAddNewTestProcedure32.MouseLeave -= lblAddNewTestProcedureMouseLeave;
                    _lblAddNewTestProcedure32.MouseHover -= lblAddNewTestProcedureMouseHover;
                }

                _lblAddNewTestProcedure32 = value;
                if (_lblAddNewTestProcedure32 != null)
                {
                    _lblAddNewTestProcedure32.Click += lblAddNewTestProcedureClick;
                    _lblAddNewTestProcedure32.MouseLeave += lblAddNewTestProcedureMouseLeave;
                    _lblAddNewTestProcedure32.MouseHover += lblAddNewTestProcedureMouseHover;
                }
            }
        }

        private Label _lblAddNewTestProcedure33;

        /// <summary>
        /// Same three-event swap, for label 33.
        /// </summary>
        internal virtual Label lblAddNewTestProcedure33
        {
            get
            {
                return _lblAddNewTestProcedure33;
            }

            set
            {
                if (_lblAddNewTestProcedure33 != null)
                {
                    _lblAddNewTestProcedure33.Click -= lblAddNewTestProcedureClick;
                    _lblAddNewTestProcedure33.MouseLeave -= lblAddNewTestProcedureMouseLeave;
                    _lblAddNewTestProcedure33.MouseHover -= lblAddNewTestProcedureMouseHover;
                }

                _lblAddNewTestProcedure33 = value;
                if (_lblAddNewTestProcedure33 != null)
                {
                    _lblAddNewTestProcedure33.Click += lblAddNewTestProcedureClick;
                    _lblAddNewTestProcedure33.MouseLeave += lblAddNewTestProcedureMouseLeave;
                    _lblAddNewTestProcedure33.MouseHover += lblAddNewTestProcedureMouseHover;
                }
            }
        }

        private Label _lblAddNewTestProcedure34;

        /// <summary>
        /// Same three-event swap, for label 34.
        /// </summary>
        internal virtual Label lblAddNewTestProcedure34
        {
            get
            {
                return _lblAddNewTestProcedure34;
            }

            set
            {
                if (_lblAddNewTestProcedure34 != null)
                {
                    _lblAddNewTestProcedure34.Click -= lblAddNewTestProcedureClick;
                    _lblAddNewTestProcedure34.MouseLeave -= lblAddNewTestProcedureMouseLeave;
                    _lblAddNewTestProcedure34.MouseHover -= lblAddNewTestProcedureMouseHover;
                }

                _lblAddNewTestProcedure34 = value;
                if (_lblAddNewTestProcedure34 != null)
                {
                    _lblAddNewTestProcedure34.Click += lblAddNewTestProcedureClick;
                    _lblAddNewTestProcedure34.MouseLeave += lblAddNewTestProcedureMouseLeave;
                    _lblAddNewTestProcedure34.MouseHover += lblAddNewTestProcedureMouseHover;
                }
            }
        }

        private Label _lblAddNewTestProcedure35;

        /// <summary>
        /// Same three-event swap, for label 35.
        /// </summary>
        internal virtual Label lblAddNewTestProcedure35
        {
            get
            {
                return _lblAddNewTestProcedure35;
            }

            set
            {
                if (_lblAddNewTestProcedure35 != null)
                {
                    _lblAddNewTestProcedure35.Click -= lblAddNewTestProcedureClick;
                    _lblAddNewTestProcedure35.MouseLeave -= lblAddNewTestProcedureMouseLeave;
                    _lblAddNewTestProcedure35.MouseHover -= lblAddNewTestProcedureMouseHover;
                }

                _lblAddNewTestProcedure35 = value;
                if (_lblAddNewTestProcedure35 != null)
                {
                    _lblAddNewTestProcedure35.Click += lblAddNewTestProcedureClick;
                    _lblAddNewTestProcedure35.MouseLeave += lblAddNewTestProcedureMouseLeave;
                    _lblAddNewTestProcedure35.MouseHover += lblAddNewTestProcedureMouseHover;
                }
            }
        }

        private Label _lblAddNewTestProcedure8;

        /// <summary>
        /// Same three-event swap, for label 8, the last of the add-procedure labels in this part of
        /// the form.
        /// </summary>
        internal virtual Label lblAddNewTestProcedure8
        {
            get
            {
                return _lblAddNewTestProcedure8;
            }

            set
            {
                if (_lblAddNewTestProcedure8 != null)
                {
                    // The three handlers are removed from the old label before the field changes,
                    // as in the other labels.
                    _lblAddNewTestProcedure8.Click -= lblAddNewTestProcedureClick;
                    _lblAddNewTestProcedure8.MouseLeave -= lblAddNewTestProcedureMouseLeave;
                    _lblAddNewTestProcedure8.MouseHover -= lblAddNewTestProcedureMouseHover;
                }

                _lblAddNewTestProcedure8 = value;
                // As elsewhere, a null value leaves label 8 with no handlers rather than failing.
                if (_lblAddNewTestProcedure8 != null)
                {
                    _lblAddNewTestProcedure8.Click += lblAddNewTestProcedureClick;
                    _lblAddNewTestProcedure8.MouseLeave += lblAddNewTestProcedureMouseLeave;
                    _lblAddNewTestProcedure8.MouseHover += lblAddNewTestProcedureMouseHover;
                }
            }
        }
    }
}
