/*
 * Tests the SysEx tab: building a message from manufacturer, header and body hex fields, padding
 * it to an alignment, refusing bad hex, and saving the tab to XML and loading it back. fill sets
 * all five inputs, so each send starts from a known state. The device log shows the bytes sent,
 * framed by F0 and F7.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace MIDI_01.Tests
{
    public class SysexTests
    {
        static Ui open_sysex_tab()
        {
            return Ui.with_tab("tab_sysex");
        }

        static void fill(Ui ui, string man, string header, string msg, int align, bool whole)
        {
            ui.get<TextBox>("tb_sysex_man").Text = man;
            ui.get<RichTextBox>("rtb_sysex_header").Text = header;
            ui.get<RichTextBox>("rtb_sysex_msg").Text = msg;
            ui.get<NumericUpDown>("nup_sysex_align").Value = align;
            // Whole alignment pads the full SysEx including F0 and F7; the other choice pads only
            // the message part.
            ui.get<RadioButton>(whole ? "rb_align_sysex" : "rb_align_msg").Checked = true;
        }

        [Fact]
        public void sends_manufacturer_header_and_message_framed_by_f0_and_f7()
        {
            using (Ui ui = open_sysex_tab())
            {
                fill(ui, "41", "10 42 12", "40 00 7F 00 41", 0, false);
                ui.click("bt_midi_sendmsg");
                // The manufacturer field may have no spaces and several bytes, here 00 20 13, and
                // an empty header adds nothing.
                fill(ui, "002013", "", "01", 0, false);
                ui.click("bt_midi_sendmsg");
                Assert.Equal(new[] { "1 long: F0 41 10 42 12 40 00 7F 00 41 F7", "1 long: F0 00 20 13 01 F7" }, ui.device_lines());
            }
        }

        [Fact]
        public void aligns_the_message_alone_or_the_whole_sysex()
        {
            using (Ui ui = open_sysex_tab())
            {
                fill(ui, "41", "", "01 02", 4, false);
                ui.click("bt_midi_sendmsg");
                fill(ui, "41", "", "01 02", 4, true);
                ui.click("bt_midi_sendmsg");
                // Message only pads 01 02 to four bytes; whole pads F0 41 01 02 F7, which is five
                // bytes, with three zeros to reach eight.
                Assert.Equal(new[] { "1 long: F0 41 01 02 00 00 F7", "1 long: F0 41 01 02 00 00 00 F7" }, ui.device_lines());
            }
        }

        [Fact]
        public void an_odd_digit_count_or_a_non_hex_character_shows_an_error_and_sends_nothing()
        {
            using (Ui ui = open_sysex_tab())
            {
                // Each case breaks one field: an odd digit count in the manufacturer, a non-hex
                // character in the header, an odd digit count in the message.
                fill(ui, "4", "", "", 0, false);
                Assert.Equal(new[] { "Chyba" }, ui.dialogs(() => ui.click("bt_midi_sendmsg")));
                fill(ui, "41", "1G", "", 0, false);
                Assert.Equal(new[] { "Chyba" }, ui.dialogs(() => ui.click("bt_midi_sendmsg")));
                fill(ui, "41", "", "123", 0, false);
                Assert.Equal(new[] { "Chyba" }, ui.dialogs(() => ui.click("bt_midi_sendmsg")));
                Assert.Empty(ui.device_lines());
            }
        }

        [Fact]
        public void saves_the_tab_to_xml_and_loads_it_back_and_refuses_other_files()
        {
            string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".xml");
            try
            {
                using (Ui ui = open_sysex_tab())
                {
                    fill(ui, "41", "10 42", "7F", 8, true);
                    // Setting FileName beforehand lets accept confirm the dialog with this path.
                    ui.get<SaveFileDialog>("dia_savefile").FileName = file;
                    ui.dialogs(() => ui.get<ToolStripMenuItem>("uložitToolStripMenuItem").PerformClick(), Ui.accept);
                    // The fields are overwritten, so the checks below prove the values came from
                    // the file.
                    fill(ui, "00", "", "", 0, false);

                    ui.get<OpenFileDialog>("dia_openfile").FileName = file;
                    ui.dialogs(() => ui.get<ToolStripMenuItem>("otevřítToolStripMenuItem").PerformClick(), Ui.accept);
                    Assert.Equal("41", ui.get<TextBox>("tb_sysex_man").Text);
                    Assert.Equal("10 42", ui.get<RichTextBox>("rtb_sysex_header").Text);
                    Assert.Equal("7F", ui.get<RichTextBox>("rtb_sysex_msg").Text);
                    Assert.Equal(8, ui.get<NumericUpDown>("nup_sysex_align").Value);
                    Assert.True(ui.get<RadioButton>("rb_align_sysex").Checked);

                    // This XML lacks the other fields, so the load must be refused.
                    File.WriteAllText(file, "<sysex><manufacturer>7E</manufacturer></sysex>");
                    // Index 0 is the file dialog's title; the error box follows it.
                    Assert.Equal("Chyba", ui.dialogs(() => ui.get<ToolStripMenuItem>("otevřítToolStripMenuItem").PerformClick(), Ui.accept)[1]);
                    // After the refused load the earlier manufacturer value is still in place.
                    Assert.Equal("41", ui.get<TextBox>("tb_sysex_man").Text);
                }
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}
