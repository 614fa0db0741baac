using System;
using System.Windows.Forms;

namespace MIDI_01
{
    public partial class PassForm : Form
    {
        public enum PassFormType { ENTER, CHANGE }

        public PassForm(PassFormType type)
        {
        }
        public void set_corr_pass(String pass)
        {
        }
        public String get_new_pass()
        {
            return "";
        }
    }
}
