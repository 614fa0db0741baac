/*
 * Tests the password that guards the normal mode of the controllers' message tabs, and its change
 * from the menu. Each test starts with no stored password, so the empty password is the valid one,
 * and it puts the user's own registry value back on Dispose. pass_answers drives each PassForm
 * from a queue of text rows and presses Cancel once the queue is empty, so one queue can cover a
 * wrong try, the error box and the retry. choose_normal_tab triggers the dialog by selecting the
 * normal tab and returns the titles shown.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace MIDI_01.Tests
{
    /// <summary>
    /// Each test starts with no password stored and puts back what the user had.
    /// </summary>
    public class PasswordTests : IDisposable
    {
        /// <summary>
        /// The password is read from this key under the current user.
        /// </summary>
        const string key_name = "Software\\MIDI_01";
        readonly object saved;

        public PasswordTests()
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(key_name))
            {
                saved = key.GetValue("password");
                // Passing false makes the delete do nothing when no value exists, instead of
                // throwing.
                key.DeleteValue("password", false);
            }
        }

        public void Dispose()
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(key_name))
            {
                // A null saved value means the user had none, so the value is removed rather than
                // set.
                if (saved == null) key.DeleteValue("password", false); else key.SetValue("password", saved);
            }
        }

        static string stored()
        {
            // The constructor created the key, so OpenSubKey finds it, and GetValue returns null
            // when no password was stored.
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(key_name))
            {
                return (string)key.GetValue("password");
            }
        }

        /// <summary>
        /// Answers each PassForm with the next row of texts and OK, or Cancel once they run out;
        /// message boxes are closed.
        /// </summary>
        static Action<Form> pass_answers(params string[][] rows)
        {
            Queue<string[]> queue = new Queue<string[]>(rows);
            return d =>
            {
                if (!(d is PassForm)) { d.Close(); return; }
                // Cancel on an empty queue ends the retry loop that a wrong password starts.
                if (queue.Count == 0) { Ui.field<Button>(d, "bt_cancel").PerformClick(); return; }
                string[] texts = queue.Dequeue();
                string[] boxes = { "tb_pass", "tb_new_pass", "tb_new_pass_again" };
                // A row fills only as many boxes as it has texts, so a one-text row types just the
                // current password.
                for (int i = 0; i < texts.Length; i++) Ui.field<TextBox>(d, boxes[i]).Text = texts[i];
                Ui.field<Button>(d, "bt_ok").PerformClick();
            };
        }

        static List<string> choose_normal_tab(Ui ui, Action<Form> answer)
        {
            TabControl tabs = ui.get<TabControl>("tc_cf_midimsg_type");
            return ui.dialogs(() => tabs.SelectedTab = ui.get<TabPage>("tab_cf_midimsg_normal"), answer);
        }

        static Ui open_controllers_tab()
        {
            return Ui.with_tab("tab_sysex_controlf");
        }

        [Fact]
        public void the_empty_password_unlocks_normal_mode_when_none_is_stored()
        {
            using (Ui ui = open_controllers_tab())
            {
                // Only the password dialog appears, and after it the controllers' panel of normal
                // mode is shown and the other panel stays hidden.
                Assert.Equal(new[] { "Heslo" }, choose_normal_tab(ui, pass_answers(new[] { "" })));
                Assert.True(ui.get<TabPage>("tab_cf_midimsg_normal").Enabled);
                Assert.True(ui.get<Panel>("pnl_tab_normal_cf").Visible);
                Assert.False(ui.get<Panel>("pnl_tab_normal_bs").Visible);
            }
        }

        [Fact]
        public void a_wrong_password_keeps_the_dialog_and_cancel_goes_back_to_expert_mode()
        {
            using (Ui ui = open_controllers_tab())
            {
                // The wrong password x brings the error box over the dialog; the dialog then comes
                // back, and with no rows left it is cancelled.
                Assert.Equal(new[] { "Heslo", "Chyba", "Heslo" }, choose_normal_tab(ui, pass_answers(new[] { "x" })));
                Assert.False(ui.get<TabPage>("tab_cf_midimsg_normal").Enabled);
                // Cancel sends the selection back to expert mode.
                Assert.Equal("tab_cf_midimsg_expert", ui.get<TabControl>("tc_cf_midimsg_type").SelectedTab.Name);
            }
        }

        [Fact]
        public void lock_hides_normal_mode_and_the_next_visit_asks_again()
        {
            using (Ui ui = open_controllers_tab())
            {
                choose_normal_tab(ui, pass_answers(new[] { "" }));
                ui.click("bt_cf_midi_lock");
                Assert.False(ui.get<TabPage>("tab_cf_midimsg_normal").Enabled);
                Assert.False(ui.get<Panel>("pnl_tab_normal_cf").Visible);
                Assert.Equal("tab_cf_midimsg_expert", ui.get<TabControl>("tc_cf_midimsg_type").SelectedTab.Name);
                // An empty row list cancels at once, so one Heslo title proves the password was
                // asked again.
                Assert.Equal(new[] { "Heslo" }, choose_normal_tab(ui, pass_answers()));
            }
        }

        [Fact]
        public void change_stores_the_new_password_which_is_asked_for_after_a_restart()
        {
            using (Ui ui = new Ui())
            {
                // An empty old password followed by abc typed twice matches the empty stored
                // value, so abc is written.
                ui.dialogs(() => ui.get<ToolStripMenuItem>("změnitHesloToolStripMenuItem").PerformClick(), pass_answers(new[] { "", "abc", "abc" }));
                Assert.Equal("abc", stored());
            }
            // A fresh Ui after the change must read abc from the registry.
            using (Ui ui = open_controllers_tab())
            {
                // Once abc is stored the empty password fails, and the second row then succeeds.
                Assert.Equal(new[] { "Heslo", "Chyba", "Heslo" }, choose_normal_tab(ui, pass_answers(new[] { "" }, new[] { "abc" })));
                Assert.True(ui.get<TabPage>("tab_cf_midimsg_normal").Enabled);
            }
        }

        [Fact]
        public void a_wrong_old_password_or_two_different_new_ones_store_nothing()
        {
            using (Ui ui = new Ui())
            {
                ToolStripMenuItem change = ui.get<ToolStripMenuItem>("změnitHesloToolStripMenuItem");
                // A wrong old password and then mismatched new ones each show the error and leave
                // the value unwritten.
                Assert.Equal(new[] { "Heslo", "Chyba", "Heslo" }, ui.dialogs(() => change.PerformClick(), pass_answers(new[] { "x", "abc", "abc" })));
                Assert.Equal(new[] { "Heslo", "Chyba", "Heslo" }, ui.dialogs(() => change.PerformClick(), pass_answers(new[] { "", "abc", "abd" })));
                Assert.Null(stored());
            }
        }

        [Fact]
        public void the_dialog_follows_the_chosen_language()
        {
            using (Ui ui = open_controllers_tab())
            {
                ui.get<ToolStripMenuItem>("angličtinaToolStripMenuItem").PerformClick();
                Assert.Equal(new[] { "Password" }, choose_normal_tab(ui, pass_answers()));
            }
        }
    }
}
