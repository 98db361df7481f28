/*
 * Dialog that shows an ID read-only and asks for the matching key. The password field stays an
 * empty string unless OK is clicked, which copies the text box into it.
 */
using System;
using System.Windows.Forms;

namespace AdvFrame
{
    public partial class PasswordForm : Form
    {
        public string password;
        public PasswordForm(string provided_id)
        {
            InitializeComponent();
            TB_ID.Text = provided_id;
            password = "";
        }

        private void PasswordForm_Load(object sender, EventArgs e)
        {
            // The prompt text is selected so the first keystroke replaces it.
            TB_PASSWORD.Text = "input the key";
            TB_PASSWORD.SelectAll();
            TB_PASSWORD.Focus();
        }

        private void BTN_OK_Click(object sender, EventArgs e)
        {
            this.password = TB_PASSWORD.Text;
            Close();
        }

        private void BTN_CANCEL_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
