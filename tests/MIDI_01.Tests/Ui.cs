using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MIDI_01.Tests
{
    /// <summary>
    /// Starts Form1 as Program does, shown under Xvfb, with the stand-in device writing to a log
    /// of this test's own; reaches the form's private controls by name. Every dialog the form
    /// opens is answered by the current answer, else closed, so no test waits on one.
    /// </summary>
    public class Ui : IDisposable
    {
        public readonly Form1 form;
        readonly string log = Path.GetTempFileName();
        readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
        readonly List<string> titles = new List<string>();
        Action<Form> answer;
        bool pending;

        public Ui()
        {
            Environment.SetEnvironmentVariable("MIDI_STUB_LOG", log);
            // The program's own texts (Czech) whatever the machine's language.
            Thread.CurrentThread.CurrentUICulture = CultureInfo.InvariantCulture;
            form = new Form1();
            form.Show();
            Application.DoEvents();
            timer.Interval = 50;
            timer.Tick += answer_top_dialog;
            timer.Start();
        }

        public void Dispose()
        {
            timer.Dispose();
            form.Dispose();
            File.Delete(log);
        }

        // The newest dialog is the one on top: a message box over the dialog that opened it. The
        // answer is posted, so that a dialog it opens in turn is answered by a later tick.
        void answer_top_dialog(object sender, EventArgs e)
        {
            Form top = null;
            foreach (Form f in Application.OpenForms)
            {
                if (f != form && f.Visible && f.Modal) top = f;
            }
            if (top == null || pending) return;
            pending = true;
            top.BeginInvoke((Action)delegate
            {
                pending = false;
                titles.Add(top.Text);
                if (answer != null) answer(top); else top.Close();
            });
        }

        /// <summary>
        /// Selects the device and opens it, as the user does; forgets the open line.
        /// </summary>
        public void open_device(int device)
        {
            get<ComboBox>("cb_device_select").SelectedIndex = device;
            click("bt_midi_opendevice");
            device_lines();
        }

        public void show_tab(string tab)
        {
            get<TabControl>("tc_select").SelectedTab = get<TabPage>(tab);
            Application.DoEvents();
        }

        /// <summary>
        /// The program started, the stand-in synth (device 1) open and tab shown.
        /// </summary>
        public static Ui with_tab(string tab)
        {
            Ui ui = new Ui();
            ui.open_device(1);
            ui.show_tab(tab);
            return ui;
        }

        /// <summary>
        /// Adds a message to the controllers' list from the expert tab.
        /// </summary>
        public void add_expert(string status, string data1, string data2)
        {
            get<TextBox>("tb_cf_midi_ex_msg").Text = status;
            get<TextBox>("tb_cf_midi_ex_par1").Text = data1;
            get<TextBox>("tb_cf_midi_ex_par2").Text = data2;
            click("bt_cf_midi_add");
        }

        /// <summary>
        /// Chooses the normal tab of the controllers' messages and gives the empty password (none
        /// is stored while the tests run).
        /// </summary>
        public void unlock_normal()
        {
            dialogs(() => get<TabControl>("tc_cf_midimsg_type").SelectedTab = get<TabPage>("tab_cf_midimsg_normal"), d =>
            {
                field<Button>(d, "bt_ok").PerformClick();
            });
        }

        public T get<T>(string name)
        {
            return field<T>(form, name);
        }

        public static T field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }

        public void click(string button)
        {
            get<Button>(button).PerformClick();
            Application.DoEvents();
        }

        /// <summary>
        /// The stand-in device's lines since the last call.
        /// </summary>
        public List<string> device_lines()
        {
            List<string> lines = new List<string>(File.ReadAllLines(log));
            File.WriteAllText(log, "");
            return lines;
        }

        /// <summary>
        /// Answers a dialog as the Enter key does: a file dialog with the file name it was given.
        /// </summary>
        public static void accept(Form dialog)
        {
            ((Button)dialog.AcceptButton).PerformClick();
        }

        /// <summary>
        /// Runs act with the dialogs it opens answered by answer (else closed); returns their
        /// titles in the order they were answered.
        /// </summary>
        public List<string> dialogs(Action act, Action<Form> answer = null)
        {
            titles.Clear();
            this.answer = answer;
            try { act(); Application.DoEvents(); }
            finally { this.answer = null; }
            return new List<string>(titles);
        }
    }
}
