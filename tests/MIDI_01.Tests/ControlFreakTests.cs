/*
 * Tests the Control Freak controller on the same tab. It covers how expert and normal adds map
 * messages to the controller's codes, which inputs are refused, the up, down, delete and
 * delete-all list buttons, character filtering in element names, and the single SysEx that
 * programs an element. The send test rebuilds the 64 data bytes from nibble pairs and compares
 * them with the expected element record.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MIDI_01.Tests
{
    public class ControlFreakTests
    {
        static Ui open_controllers_tab()
        {
            return Ui.with_tab("tab_sysex_controlf");
        }

        static DataTable list(Ui ui)
        {
            return (DataTable)ui.get<DataGridView>("gv_cf_midi_list").DataSource;
        }

        static object[] row(Ui ui, int i)
        {
            return list(ui).Rows[i].ItemArray;
        }

        /// <summary>
        /// Unlocks normal mode and adds Control Change on channel 2, value 7, data from slider 3.
        /// </summary>
        static void add_normal_cc(Ui ui)
        {
            ui.unlock_normal();
            ui.get<ComboBox>("cb_cf_midi_msg").SelectedValue = 176;
            ui.get<NumericUpDown>("nup_cf_midi_channel").Value = 2;
            ui.get<NumericUpDown>("nup_cf_midi_op1val").Value = 7;
            ui.get<RadioButton>("rb_cf_midi_op2_2").Checked = true;
            ui.get<NumericUpDown>("nup_cf_midi_op2pot").Value = 3;
            ui.click("bt_cf_midi_add");
            ui.get<TabControl>("tc_cf_midimsg_type").SelectedTab = ui.get<TabPage>("tab_cf_midimsg_expert");
        }

        [Fact]
        public void expert_add_maps_the_status_to_the_control_freak_code()
        {
            using (Ui ui = open_controllers_tab())
            {
                ui.add_expert("93", "3C", "64");
                ui.add_expert("F8", "01", "02");
                // 0x93 gives channel 4 and code 0xB2 for Note On, where Bitstream used code 1;
                // Timing Clock (F8) has no channel or data, so its 01 02 are dropped.
                Assert.Equal(new object[] { "4", 4, "Note On", 0xB2, "60", 60, "100", 100 }, row(ui, 0));
                Assert.Equal(new object[] { "", 0, "Timing Clock", 0xE1, "", 0, "", 0 }, row(ui, 1));
            }
        }

        [Fact]
        public void the_expert_status_box_lies_within_the_window()
        {
            using (Ui ui = open_controllers_tab())
            {
                TextBox status = ui.get<TextBox>("tb_cf_midi_ex_msg");
                // Maps the box's client rectangle to screen coordinates and back into the form's,
                // so the check holds however deeply the box is nested.
                Assert.True(ui.form.ClientRectangle.Contains(ui.form.RectangleToClient(status.RectangleToScreen(status.ClientRectangle))));
            }
        }

        [Fact]
        public void expert_add_refuses_a_status_the_tables_lack_bad_hex_and_a_data_byte_above_7f()
        {
            using (Ui ui = open_controllers_tab())
            {
                // Each input shows exactly one error dialog and adds no row: status A0 is in no
                // table, G1 is not hex, and 0x80 is above 0x7F.
                Assert.Equal(new[] { "Chyba" }, ui.dialogs(() => ui.add_expert("A0", "3C", "64")));
                Assert.Equal(new[] { "Chyba" }, ui.dialogs(() => ui.add_expert("90", "G1", "")));
                Assert.Equal(new[] { "Chyba" }, ui.dialogs(() => ui.add_expert("90", "3C", "80")));
                Assert.Empty(list(ui).Rows);
            }
        }

        [Fact]
        public void normal_add_stores_data_from_a_slider_as_its_code()
        {
            using (Ui ui = open_controllers_tab())
            {
                add_normal_cc(ui);
                // Control Change stays code 176 (0xB0); slider 3 as the data source stores 0x82 in
                // the second data column instead of a value.
                Assert.Equal(new object[] { "2", 2, "Control Change", 176, "7", 7, "Potenciometr 3", 0x82 }, row(ui, 0));
            }
        }

        [Fact]
        public void the_list_buttons_move_and_remove_rows()
        {
            using (Ui ui = open_controllers_tab())
            {
                ui.add_expert("90", "01", "01");
                ui.add_expert("91", "02", "02");
                ui.add_expert("92", "03", "03");
                DataGridView gv = ui.get<DataGridView>("gv_cf_midi_list");
                gv.ClearSelection();
                // Row 2 (channel 3) goes up twice to the top, then down once; delete removes that
                // still-selected row, and the grid follows the table.
                gv.Rows[2].Selected = true;
                ui.click("bt_cf_midi_up");
                ui.click("bt_cf_midi_up");
                Assert.Equal(new[] { "3", "1", "2" }, list(ui).Rows.Cast<DataRow>().Select(r => (string)r["Channel"]));
                ui.click("bt_cf_midi_down");
                Assert.Equal(new[] { "1", "3", "2" }, list(ui).Rows.Cast<DataRow>().Select(r => (string)r["Channel"]));
                ui.click("bt_cf_midi_del");
                Assert.Equal(new[] { "1", "2" }, list(ui).Rows.Cast<DataRow>().Select(r => (string)r["Channel"]));
                Assert.Equal(2, gv.Rows.Count);
                ui.click("bt_cf_midi_delall");
                Assert.Empty(list(ui).Rows);
            }
        }

        [Fact]
        public void a_refused_character_is_removed_from_the_name_and_reported()
        {
            using (Ui ui = open_controllers_tab())
            {
                TextBox name = ui.get<TextBox>("tb_cf_el_name");
                name.Text = "V\\o~l";
                // The text is V\o~l: the backslash and the tilde are both removed, and the status
                // bar reports it.
                Assert.Equal("Vol", name.Text);
                Assert.Equal("Nepovolený znak byl z názvu prvku odstraněn.", ui.get<ToolStripStatusLabel>("toolStrip_stat1").Text);
                ui.get<ComboBox>("cb_controller").SelectedItem = "Bitstream 3x";
                TextBox bs_name = ui.get<TextBox>("tb_bs_name");
                bs_name.Text = "a\\~";
                // The Bitstream name keeps the tilde and drops only the backslash.
                Assert.Equal("a~", bs_name.Text);
            }
        }

        static byte[] bytes(string hex)
        {
            // Parses space-separated hex, e.g. "F0 00" to { 0xF0, 0x00 }.
            return hex.Split(' ').Select(h => byte.Parse(h, NumberStyles.HexNumber)).ToArray();
        }

        [Fact]
        public void sends_one_sysex_that_programs_a_button()
        {
            using (Ui ui = open_controllers_tab())
            {
                ui.get<NumericUpDown>("nup_cf_program").Value = 5;
                ui.get<NumericUpDown>("nup_cf_el").Value = 3;
                ui.get<ComboBox>("cb_cf_el_type").SelectedValue = 1;
                ui.get<ComboBox>("cb_cf_el_state").SelectedValue = 2;
                ui.get<ComboBox>("cb_cf_el_mode").SelectedValue = 2;
                ui.get<TextBox>("tb_cf_el_name").Text = "Vol";
                ui.get<NumericUpDown>("nup_cf_minval").Value = 0;
                ui.get<NumericUpDown>("nup_cf_maxval").Value = 127;
                ui.add_expert("93", "3C", "64");
                add_normal_cc(ui);
                ui.click("bt_cf_sysex_send");

                List<string> lines = ui.device_lines();
                Assert.Single(lines);
                byte[] sysex = bytes(lines[0].Substring("1 long: ".Length));
                // 8 header bytes, 64 data bytes sent as 128 nibbles, then F7: 8 + 128 + 1 = 137.
                Assert.Equal(137, sysex.Length);
                Assert.Equal(bytes("F0 00 20 13 09 40 05 22"), sysex.Take(8));
                Assert.Equal(0xF7, sysex[136]);
                byte[] data = new byte[64];
                // Each data byte arrives as two bytes, low nibble first: 0x56 ('V') comes as 06
                // 05.
                for (int i = 0; i < 64; i++) data[i] = (byte)(sysex[8 + 2 * i] | sysex[9 + 2 * i] << 4);
                byte[] expected = new byte[64];
                // The name padded with spaces to 16 bytes, then min 0 and max 0x7F, then the
                // remaining element and message bytes; the rest of the 64 stays zero.
                bytes("56 6F 6C 20 20 20 20 20 20 20 20 20 20 20 20 20 00 7F 02 A3 B2 3C 64 A1 B0 07 82 FF").CopyTo(expected, 0);
                Assert.Equal(expected, data);
            }
        }

        [Fact]
        public void a_string_longer_than_45_bytes_shows_an_error_and_sends_nothing()
        {
            using (Ui ui = open_controllers_tab())
            {
                for (int i = 0; i < 11; i++) ui.add_expert("90", "3C", "64");
                ui.click("bt_cf_sysex_send");
                // Eleven messages still fit within the 45-byte limit and send one SysEx; the
                // twelfth exceeds it, shows the error dialog, and nothing is sent.
                Assert.Single(ui.device_lines());
                ui.add_expert("90", "3C", "64");
                Assert.Equal(new[] { "Chyba" }, ui.dialogs(() => ui.click("bt_cf_sysex_send")));
                Assert.Empty(ui.device_lines());
            }
        }
    }
}
