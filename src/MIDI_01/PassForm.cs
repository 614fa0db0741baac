using System;
using System.Resources;
using System.Windows.Forms;

namespace MIDI_01
{
    /// <summary>
    /// Asks for the password (ENTER), or for the old one and the new one twice (CHANGE). OK closes
    /// the dialog only when the (old) password is the correct one and, for CHANGE, both new ones
    /// are equal; otherwise it shows an error and stays.
    /// </summary>
    public partial class PassForm : Form
    {
        public enum PassFormType { ENTER, CHANGE }

        private PassFormType type;
        private String corr_pass;
        protected ResourceManager resourceManager;

        public PassForm(PassFormType type)
        {
            InitializeComponent();
            this.type = type;
            this.resourceManager = new ResourceManager("MIDI_01.strings", this.GetType().Assembly);
            set_names();
            if (type == PassFormType.ENTER)
            {
                // Only the password row and the buttons, moved up under it.
                lbl_new_pass.Visible = tb_new_pass.Visible = false;
                lbl_new_pass_again.Visible = tb_new_pass_again.Visible = false;
                bt_ok.Top = bt_cancel.Top = tb_new_pass.Top;
                ClientSize = new System.Drawing.Size(ClientSize.Width, bt_ok.Bottom + 12);
            }
        }
        private void set_names()
        {
            Text = resourceManager.GetString("password");
            lbl_pass.Text = resourceManager.GetString(type == PassFormType.ENTER ? "password:" : "old_password:");
            lbl_new_pass.Text = resourceManager.GetString("new_password:");
            lbl_new_pass_again.Text = resourceManager.GetString("new_password_again:");
            bt_cancel.Text = resourceManager.GetString("cancel");
        }
        public void set_corr_pass(String pass)
        {
            corr_pass = pass;
        }
        public String get_new_pass()
        {
            return tb_new_pass.Text;
        }
        private void bt_ok_Click(object sender, EventArgs e)
        {
            if (tb_pass.Text != corr_pass)
            {
                show_error(resourceManager.GetString("error_wrong_password"));
            }
            else if (type == PassFormType.CHANGE && tb_new_pass.Text != tb_new_pass_again.Text)
            {
                show_error(resourceManager.GetString("error_passwords_differ"));
            }
            else
            {
                DialogResult = DialogResult.OK;
            }
        }
        private void show_error(String str)
        {
            MessageBox.Show(str, resourceManager.GetString("error_def_title"), MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
