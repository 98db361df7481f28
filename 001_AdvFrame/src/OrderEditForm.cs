/*
 * Dialog for reordering the items of an IAdvFrameOrder object. The constructor sets the localized
 * title, then binds the list box to the object's title strings. UP and DOWN ask the object to move
 * the selected item by its seq, rebind the list and keep the selection on the moved item. Moves
 * are applied to the passed object as they happen; OK and CANCEL both just close, so CANCEL does
 * not undo them.
 */
using System;
using System.Windows.Forms;

namespace AdvFrame
{
    public partial class OrderEditForm : Form
    {
        private AdventureFrameSettingsClass m_settings;

        private IAdvFrameOrder m_obj;
        public IAdvFrameOrder Order
        {
            get { return m_obj; }
        }

        public OrderEditForm(IAdvFrameOrder provided_obj, AdventureFrameSettingsClass provided_settings)
        {
            InitializeComponent();

            // The settings must be stored before ReflectSettings, which reads the language from
            // them.
            m_settings = provided_settings;
            ReflectSettings();

            m_obj = provided_obj;
            ReflectLB();
        }

        private void OrderEditForm_Load(object sender, EventArgs e)
        {
            // OK is enabled only when there are at least two items to order.
            if (1 < LB_OBJ.Items.Count)
            {
                BTN_OK.Enabled = true;
            }
            else
            {
                BTN_OK.Enabled = false;
            }
        }


        private void ReflectLB()
        {
            LB_OBJ.DataSource = m_obj.ToTitleStringArray(); 
        }

        private void BTN_UP_Click(object sender, EventArgs e)
        {
            if (1 < LB_OBJ.Items.Count)
            {
                if (0 < LB_OBJ.SelectedItems.Count)
                {
                    int sel_indx = LB_OBJ.SelectedIndex;
                    // The list index is turned into the item's seq; the selection follows the item
                    // only when Up returns true, otherwise it stays at the same index.
                    if (m_obj.Up(m_obj.GetSeq(sel_indx)))
                    {
                        sel_indx--;
                    }
                    // Rebinding replaces the list's contents, so the selected index is set again
                    // afterwards.
                    ReflectLB();
                    LB_OBJ.SelectedIndex = sel_indx;

                }
            }
        }

        private void BTN_DOWN_Click(object sender, EventArgs e)
        {
            if (1 < LB_OBJ.Items.Count)
            {
                if (0 < LB_OBJ.SelectedItems.Count)
                {
                    int sel_indx = LB_OBJ.SelectedIndex;
                    // The mirror of UP: the selection moves down one only when Down returns true.
                    if (m_obj.Down(m_obj.GetSeq(sel_indx)))
                    {
                        sel_indx++;
                    }

                    ReflectLB();
                    LB_OBJ.SelectedIndex = sel_indx;
                }
            }
        }

        private void BTN_OK_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void BTN_CANCEL_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void ReflectSettings()
        {
            // Looks up text in the "constant" message table for the configured language.
            AdvFrame.AdvFrameLog.AdvFrameMessengerClass messenger = new AdvFrame.AdvFrameLog.AdvFrameMessengerClass(m_settings.language, "constant");

            this.Text = messenger[AdvFrame.AdvFrameLog.AdvFrameConstantMessageClass.OrderEditFormTitle];
        }
    }
}
