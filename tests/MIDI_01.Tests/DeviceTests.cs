/*
 * Checks the main form's start state, device list, device description, opening and closing,
 * language switch and the About and Exit menu items by driving the live form through Ui. Each test
 * builds a Ui, sets or reads private controls by name, clicks them, and compares what the device
 * wrote to its log since the previous device_lines call. Because device_lines empties the log, a
 * bare call throws away earlier lines so the next assertion sees only the step under test.
 * Expected texts are Czech unless a test switches language.
 */
using System.Data;
using System.Windows.Forms;
using Xunit;

namespace MIDI_01.Tests
{
    public class DeviceTests
    {
        [Fact]
        public void starts_with_czech_texts_icon_menus_and_four_tabs()
        {
            using (Ui ui = new Ui())
            {
                Assert.Equal("MIDI", ui.form.Text);
                // The blank placeholder of paths.resx, not the default icon.
                Assert.Equal(0, ui.form.Icon.ToBitmap().GetPixel(8, 8).A);
                // The ampersand stays in Text because it marks the menu's access key.
                Assert.Equal("&Soubor", ui.get<ToolStripMenuItem>("souborToolStripMenuItem").Text);
                TabControl tabs = ui.get<TabControl>("tc_select");
                Assert.Equal(new[] { "Popis", "MIDI", "SysEx", "SysEx pro CF & BS" }, new[] { tabs.TabPages[0].Text, tabs.TabPages[1].Text, tabs.TabPages[2].Text, tabs.TabPages[3].Text });
                // No device is open at start, so the MIDI tab is locked until one is opened.
                Assert.False(ui.get<TabPage>("tab_midi").Enabled);
            }
        }

        [Fact]
        public void lists_the_outputs_and_refresh_closes_an_open_device()
        {
            using (Ui ui = new Ui())
            {
                ComboBox devices = ui.get<ComboBox>("cb_device_select");
                Assert.Equal(new object[] { "Stand-in MIDI Port", "Stand-in MIDI Synth" }, new object[] { devices.Items[0], devices.Items[1] });
                devices.SelectedIndex = 1;
                ui.click("bt_midi_opendevice");
                // Drops the open line so the assertion below sees only what refresh does.
                ui.device_lines();
                ui.click("bt_midi_refresh");
                // Refresh first resets and then closes the open device, then fills the list again
                // and selects the first entry, which leaves the form as if nothing had been
                // opened.
                Assert.Equal(new[] { "1 reset:", "1 close:" }, ui.device_lines());
                Assert.Equal(2, devices.Items.Count);
                Assert.Equal(0, devices.SelectedIndex);
                Assert.False(ui.get<TabPage>("tab_midi").Enabled);
                Assert.Equal("Otevřít", ui.get<Button>("bt_midi_opendevice").Text);
            }
        }

        [Fact]
        public void describes_the_selected_device_and_keeps_its_capabilities_read_only()
        {
            using (Ui ui = new Ui())
            {
                ui.get<ComboBox>("cb_device_select").SelectedIndex = 1;
                // Selecting a device is enough to fill the description fields; nothing has to be
                // opened.
                Assert.Equal("1.0", ui.get<TextBox>("tb_desc_dv").Text);
                Assert.Equal("Softwarový syntezátor", ui.get<TextBox>("tb_desc_tech").Text);
                Assert.Equal("32", ui.get<TextBox>("tb_desc_voices").Text);
                // One check box per channel, in order, so index 15 is channel 16.
                Control.ControlCollection mask = ui.get<GroupBox>("gb_channelmask").Controls;
                Assert.Equal(16, mask.Count);
                Assert.Equal("16", mask[15].Text);
                Assert.True(mask[15].Font.Bold);
                CheckBox vol = ui.get<CheckBox>("cb_desc_vol");
                Assert.True(vol.Checked);
                Assert.False(ui.get<CheckBox>("cb_desc_cache").Checked);
                // The capability boxes only show what the device reports, so an uncheck by the
                // user is reverted at once.
                vol.Checked = false;
                Assert.True(vol.Checked);

                ui.get<ComboBox>("cb_device_select").SelectedIndex = 0;
                Assert.Equal("MIDI port", ui.get<TextBox>("tb_desc_tech").Text);
                // Device 0 reports no volume support, matching the error in the volume test of
                // MidiTests.
                Assert.False(vol.Checked);
            }
        }

        [Fact]
        public void opens_and_closes_the_selected_device()
        {
            using (Ui ui = new Ui())
            {
                ui.get<ComboBox>("cb_device_select").SelectedIndex = 1;
                ui.click("bt_midi_opendevice");
                // The log line starts with the device number, 1 here, followed by the call made on
                // it.
                Assert.Equal(new[] { "1 open:" }, ui.device_lines());
                Assert.True(ui.get<TabPage>("tab_midi").Enabled);
                Assert.True(ui.get<TabPage>("tab_sysex").Enabled);
                Assert.True(ui.get<TabPage>("tab_sysex_controlf").Enabled);
                Assert.True(ui.get<ToolStripMenuItem>("uložitToolStripMenuItem").Enabled);
                Assert.True(ui.get<ToolStripMenuItem>("otevřítToolStripMenuItem").Enabled);
                Assert.Equal("Zavřít", ui.get<Button>("bt_midi_opendevice").Text);

                ui.click("bt_midi_opendevice");
                // A second click on the same button closes the device, again with a reset before
                // the close.
                Assert.Equal(new[] { "1 reset:", "1 close:" }, ui.device_lines());
                Assert.False(ui.get<TabPage>("tab_midi").Enabled);
                Assert.False(ui.get<ToolStripMenuItem>("otevřítToolStripMenuItem").Enabled);
                Assert.Equal("Otevřít", ui.get<Button>("bt_midi_opendevice").Text);
            }
        }

        [Fact]
        public void switches_every_text_to_english_and_back()
        {
            using (Ui ui = new Ui())
            {
                ComboBox cf_type = ui.get<ComboBox>("cb_cf_el_type");
                ComboBox bs_curve = ui.get<ComboBox>("cb_bs_char");
                // The selection is set before switching so that the test can check it survives the
                // switch.
                cf_type.SelectedIndex = 1;
                // The language switch must not open any dialog.
                Assert.Empty(ui.dialogs(() => ui.get<ToolStripMenuItem>("angličtinaToolStripMenuItem").PerformClick()));
                Assert.Equal("Description", ui.get<TabPage>("tab_desc").Text);
                Assert.Equal("Open", ui.get<Button>("bt_midi_opendevice").Text);
                // The control-type combo is bound to data rows, and their Name column holds the
                // shown text.
                Assert.Equal("Button", ((DataRowView)ui.get<ComboBox>("cb_bs_control_type").Items[0])["Name"]);
                // The combos show the chosen language and keep their selection.
                Assert.Equal("Slider", cf_type.Text);
                Assert.Equal("Linear", bs_curve.Text);
                ui.get<ToolStripMenuItem>("češtinaToolStripMenuItem").PerformClick();
                Assert.Equal("Popis", ui.get<TabPage>("tab_desc").Text);
                Assert.Equal("Potenciometr", cf_type.Text);
                Assert.Equal("Lineární", bs_curve.Text);
            }
        }

        [Fact]
        public void about_shows_its_box_and_exit_ends_the_program()
        {
            using (Ui ui = new Ui())
            {
                // About opens exactly one modal box, which Ui closes because no answer is given.
                Assert.Equal(new[] { "O aplikaci" }, ui.dialogs(() => ui.get<ToolStripMenuItem>("oAplikaciToolStripMenuItem").PerformClick()));
                ui.get<ToolStripMenuItem>("konecToolStripMenuItem").PerformClick();
                Assert.True(ui.form.IsDisposed);
            }
        }
    }
}
