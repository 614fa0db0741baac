/*
 * Tests the Control Freak tab with the controller switched to Bitstream 3x. It adds messages
 * through the normal and the expert inputs, checks the rows they leave in the list's DataTable,
 * and checks the long messages the device records on send, including the refusal of an over-long
 * message string. Each row holds channel, message, first and second data byte, each as display
 * text followed by its number.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MIDI_01.Tests
{
    public class BitstreamTests
    {
        static Ui open_bitstream()
        {
            Ui ui = Ui.with_tab("tab_sysex_controlf");
            ui.get<ComboBox>("cb_controller").SelectedItem = "Bitstream 3x";
            return ui;
        }

        /// <summary>
        /// Selects the message by its Bitstream code rather than by status; the current channel and
        /// data values go with it.
        /// </summary>
        static void add_normal(Ui ui, int code)
        {
            ui.get<ComboBox>("cb_bs_midi_msg").SelectedValue = code;
            ui.click("bt_cf_midi_add");
        }

        /// <summary>
        /// The list row's values, in column order.
        /// </summary>
        static object[] row(Ui ui, int i)
        {
            return ((DataTable)ui.get<DataGridView>("gv_cf_midi_list").DataSource).Rows[i].ItemArray;
        }

        [Fact]
        public void normal_add_takes_the_channel_and_the_data_bytes_the_message_has()
        {
            using (Ui ui = open_bitstream())
            {
                ui.unlock_normal();
                Assert.True(ui.get<Panel>("pnl_tab_normal_bs").Visible);
                ui.get<NumericUpDown>("nup_bs_midi_channel").Value = 3;
                ui.get<NumericUpDown>("nup_bs_midi_par1").Value = 60;
                ui.get<NumericUpDown>("nup_bs_midi_par2").Value = 100;
                add_normal(ui, 1);
                add_normal(ui, 4);
                add_normal(ui, 0xFA);
                // Program Change keeps the channel and one data byte, so the second shows as ""
                // and 0; Start (0xFA) keeps neither channel nor data.
                Assert.Equal(new object[] { "3", 3, "Note On", 1, "60", 60, "100", 100 }, row(ui, 0));
                Assert.Equal(new object[] { "3", 3, "Program Change", 4, "60", 60, "", 0 }, row(ui, 1));
                Assert.Equal(new object[] { "", 0, "Start", 0xFA, "", 0, "", 0 }, row(ui, 2));
            }
        }

        [Fact]
        public void expert_add_keeps_only_the_data_bytes_the_table_gives()
        {
            using (Ui ui = open_bitstream())
            {
                ui.add_expert("B2", "07", "40");
                // 0xB2 gives channel 3 (low nibble 2, plus one) and Bitstream code 3; the data
                // byte 40 is dropped.
                Assert.Equal(new object[] { "3", 3, "Control Change", 3, "7", 7, "", 0 }, row(ui, 0));
            }
        }

        [Fact]
        public void sends_the_midi_assign_and_the_lcd_assign()
        {
            using (Ui ui = open_bitstream())
            {
                ui.get<NumericUpDown>("nup_bs_group").Value = 2;
                ui.get<ComboBox>("cb_bs_control_type").SelectedIndex = 2;
                ui.get<NumericUpDown>("nup_bs_el_num").Value = 12;
                ui.get<ComboBox>("cb_bs_char").SelectedValue = 2;
                ui.get<NumericUpDown>("nup_bs_cvp1").Value = 3;
                ui.get<NumericUpDown>("nup_bs_cvp2").Value = 0;
                ui.get<NumericUpDown>("nup_bs_min").Value = 10;
                ui.get<NumericUpDown>("nup_bs_max").Value = 100;
                ui.get<TextBox>("tb_bs_name").Text = "Cutoff";
                ui.add_expert("92", "3C", "64");
                ui.click("bt_cf_sysex_send");
                // One send records two long messages, in this order: the MIDI assign, then the LCD
                // assign.
                Assert.Equal(new[] {
                    "1 long: F0 00 20 4F 00 01 0B 1C 0C 02 00 00 01 0C 00 02 00 03 00 00 00 03 00 00 00 0A 06 04 00 00 00 00 09 02 03 0C 06 04 4D F7",
                    "1 long: F0 00 20 4F 00 01 09 20 0C 02 04 03 07 05 07 04 06 0F 06 06 06 06" + string.Concat(Enumerable.Repeat(" 02 00", 10)) + " 5F F7" },
                    ui.device_lines());

                // A button: index + 57, toggle (128) and 60 ms delay (2) in byte 1, no curve.
                ui.get<ComboBox>("cb_bs_control_type").SelectedIndex = 0;
                ui.get<NumericUpDown>("nup_bs_el_num").Value = 3;
                ui.get<ComboBox>("cb_bs_button_beh").SelectedValue = 128;
                ui.get<ComboBox>("cb_bs_button_delay").SelectedValue = 2;
                ui.click("bt_cf_sysex_send");
                Assert.StartsWith("1 long: F0 00 20 4F 00 01 0B 1C 3C 02 00 00 09 0E 00 00 00 03", ui.device_lines()[0]);
            }
        }

        [Fact]
        public void a_string_over_21_bytes_shows_an_error_and_sends_nothing()
        {
            using (Ui ui = open_bitstream())
            {
                // Seven messages still fit within the 21-byte limit, and the send records both
                // long messages.
                for (int i = 0; i < 7; i++) ui.add_expert("92", "3C", "64");
                ui.click("bt_cf_sysex_send");
                Assert.Equal(2, ui.device_lines().Count);
                ui.add_expert("92", "3C", "64");
                // The eighth message makes the send show one error dialog; the earlier lines are
                // not counted again, so the empty list means nothing was sent.
                Assert.Equal(new[] { "Chyba" }, ui.dialogs(() => ui.click("bt_cf_sysex_send")));
                Assert.Empty(ui.device_lines());
            }
        }
    }
}
