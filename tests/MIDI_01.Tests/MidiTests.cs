/*
 * Checks the MIDI tab's short-message sender and the left and right volume controls, reading what
 * the open device logged. A short message is the command field plus two data fields, each read as
 * one hex byte. The three volume controls of a side stay in step, and each user change reaches the
 * device as one volume call carrying both sides.
 */
using System.Windows.Forms;
using Xunit;

namespace MIDI_01.Tests
{
    public class MidiTests
    {
        [Fact]
        public void sends_a_short_message_with_an_empty_data_byte_as_zero()
        {
            using (Ui ui = Ui.with_tab("tab_midi"))
            {
                ui.get<TextBox>("tb_midi_cmd").Text = "90";
                ui.get<TextBox>("tb_midi_par1").Text = "3C";
                ui.get<TextBox>("tb_midi_par2").Text = "64";
                ui.click("bt_midi_send");
                ui.get<TextBox>("tb_midi_cmd").Text = "C0";
                ui.get<TextBox>("tb_midi_par1").Text = "05";
                // An empty second data byte is allowed and goes out as 00.
                ui.get<TextBox>("tb_midi_par2").Text = "";
                ui.click("bt_midi_send");
                Assert.Equal(new[] { "1 short: 90 3C 64", "1 short: C0 05 00" }, ui.device_lines());
            }
        }

        [Fact]
        public void a_field_that_is_no_hex_byte_shows_an_error_and_sends_nothing()
        {
            using (Ui ui = Ui.with_tab("tab_midi"))
            {
                ui.get<TextBox>("tb_midi_cmd").Text = "90";
                // G is not a hex digit, so the message box titled Chyba opens and nothing is sent.
                ui.get<TextBox>("tb_midi_par1").Text = "G1";
                Assert.Equal(new[] { "Chyba" }, ui.dialogs(() => ui.click("bt_midi_send")));
                // An empty command byte is refused, unlike an empty data byte.
                ui.get<TextBox>("tb_midi_cmd").Text = "";
                ui.get<TextBox>("tb_midi_par1").Text = "01";
                Assert.Equal(new[] { "Chyba" }, ui.dialogs(() => ui.click("bt_midi_send")));
                Assert.Empty(ui.device_lines());
            }
        }

        [Fact]
        public void keeps_the_volume_controls_of_a_side_in_step_and_sets_the_device_once_a_change()
        {
            using (Ui ui = new Ui())
            {
                ui.open_device(1);
                // The scroll range maps 500 to 50.0 percent and to 0x8000 of the 0x10000 scale.
                ui.get<HScrollBar>("scroll_vol_left").Value = 500;
                Assert.Equal(50.0m, ui.get<NumericUpDown>("nup_vol_left_per").Value);
                Assert.Equal(0x8000, ui.get<NumericUpDown>("nup_vol_left").Value);
                ui.get<NumericUpDown>("nup_vol_right_per").Value = 25.0m;
                Assert.Equal(250, ui.get<HScrollBar>("scroll_vol_right").Value);
                Assert.Equal(0x4000, ui.get<NumericUpDown>("nup_vol_right").Value);
                // 0x7FFF rounds to the same 500 and 50.0, yet the device gets 7FFF as typed, not
                // the value derived back from the scroll.
                ui.get<NumericUpDown>("nup_vol_left").Value = 0x7FFF;
                Assert.Equal(500, ui.get<HScrollBar>("scroll_vol_left").Value);
                Assert.Equal(50.0m, ui.get<NumericUpDown>("nup_vol_left_per").Value);
                // Three changes give three lines even though each also moves two other controls;
                // the first line shows the right side still at FFFF.
                Assert.Equal(new[] { "1 volume: 8000 FFFF", "1 volume: 8000 4000", "1 volume: 7FFF 4000" }, ui.device_lines());
            }
        }

        [Fact]
        public void volume_on_a_device_without_it_shows_the_device_error()
        {
            using (Ui ui = new Ui())
            {
                ui.open_device(0);
                // The device refuses volume, so its error is shown as Chyba and nothing is logged.
                Assert.Equal(new[] { "Chyba" }, ui.dialogs(() => ui.get<HScrollBar>("scroll_vol_left").Value = 100));
                Assert.Empty(ui.device_lines());
            }
        }
    }
}
