using System;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace DCB.Tests
{
    /// <summary>
    /// Help, licence, master-key and option-menu behaviour. Answers given to Then are queued before
    /// the action that raises the dialogs, and they are used in the order the dialogs appear.
    /// </summary>
    public class HelpTests
    {
        /// <summary>
        /// One temp folder holds the files these tests save. CreateDirectory also returns a folder
        /// that already exists, so reruns reuse it.
        /// </summary>
        static readonly string Out = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "dcb-tests")).FullName;
        /// <summary>
        /// This modifier pair is combined with a letter to make the master key chords.
        /// </summary>
        static readonly Keys CtrlAlt = Keys.Control | Keys.Alt;

        [Fact]
        public void Job10_retrieve_reads_a_saved_report_back_into_the_window()
        {
            string file = Path.Combine(Out, "retrieve.txt");
            // The file is removed first, so the second run can only retrieve what this run saved.
            File.Delete(file);
            App.Run(a =>
            {
                a.Licensed();
                a.Menu("mdesign");
                a.Menu("mdeflect");
                a.Type("tbL", "11.25", "tbd1", "1.8", "tbd2", "1.75", "tbw", "2.25", "tbp1", "3.2", "tbx1", "3", "tbp2", "3.3", "tbx2", "3");
                a.Click("btgo");
                // Save opens a file dialog, answered by Pick, and then a message, answered by OK.
                // The window is closed after saving.
                a.Then(f => { App.Click(f, "Save"); App.Click(f, "Close"); }).Then(App.Pick(file)).Then("OK");
                a.Click("btgo");
            });
            App.Run(a =>
            {
                // The open dialog raised by retrieve gets the same file.
                a.Then(App.Pick(file));
                a.Menu("mretrieve");
                Assert.Equal("11.25", a.Box("tbL").Text);
                // Retrieved values come back with two decimals, so "1.8" reads as "1.80".
                Assert.Equal("1.80", a.Box("tbd1").Text);
                Assert.Equal("1.75", a.Box("tbd2").Text);
                Assert.Equal("2.25", a.Box("tbw").Text);
                Assert.Equal("3.20", a.Box("tbp1").Text);
                Assert.Equal("3.00", a.Box("tbx1").Text);
                Assert.Equal("3.30", a.Box("tbp2").Text);
                Assert.Equal("3.00", a.Box("tbx2").Text);
                Assert.True(GVars.design);
                Assert.True(GVars.deflect);
                Assert.True(a.Get<Button>("btgo").Enabled);
            });
        }

        [Fact]
        public void Job18_help_texts_and_design_table_instructions_saved_by_a_master()
        {
            string file = Path.Combine(Out, "tables.txt");
            File.Delete(file);
            string soft = null, tables = null;
            App.Run(a =>
            {
                Form shown = null;
                a.Then(f => { shown = f; soft = App.Get<RichTextBox>(f, "memo").Text; App.Click(f, "Close"); });
                a.Menu("mabout_soft");
                Assert.True(shown.IsDisposed);
                // In an unlicensed copy, Save is refused with a message, which the queued OK
                // answers.
                a.Then(f => { tables = App.Get<RichTextBox>(f, "memo").Text; App.Click(f, "Save"); App.Click(f, "Close"); }).Then("OK");
                a.Menu("mabout");
                Assert.True(a.Said("Saving results not allowed"));
                a.Then("OK");
                a.Menu("mhowto");
                Assert.True(a.Said("How to request a license code"));

                // Ctrl+Alt+M turns master options on, and that lets the tables window save.
                a.Key("k_down", CtrlAlt | Keys.M);
                string saved = null;
                // Nested dialogs take the queued answers in turn. The first Save gets Pick and OK.
                // After the file is read and deleted, the second Save gets Cancel, so nothing is
                // written again.
                a.Then(f => { App.Click(f, "Save"); saved = File.ReadAllText(file); File.Delete(file); App.Click(f, "Save"); App.Click(f, "Close"); })
                    .Then(App.Pick(file)).Then("OK").Then("Cancel");
                a.Menu("mabout");
                Assert.Contains("name, d, bf, weight, area, Ix, Sx, rx, Zx", saved);
                Assert.False(File.Exists(file));   // the second Save was cancelled
            });
            Assert.Contains("Program name : DCB.exe", soft);
            Assert.Contains("Please consider getting a license", soft);
            Assert.Contains("STEEL GRADE", tables);
            Assert.Contains("END", tables);
        }

        [Fact]
        public void Job19_the_licence_check_refuses_and_uninstall_restores_the_unlicensed_limits()
        {
            App.Run(a =>
            {
                var install = a.Get<ToolStripMenuItem>("minstall");
                Assert.Equal("&Install  DCB 1.25", install.Text);
                // The first install dialog is cancelled, so only one message should follow.
                a.Then("OK").Then(f => App.Get<Button>(f, "btcancel").PerformClick());
                a.Menu("minstall");
                Assert.Single(a.Messages);

                a.Then("OK").Then(f =>
                {
                    f.Close();   // opened again, only its buttons close it
                    Assert.True(f.Visible);
                    App.Get<TextBox>(f, "tbname").Text = "Any Body";
                    App.Get<TextBox>(f, "tbcode").Text = "1234-5678-9012";
                    App.Get<Button>(f, "btgo").PerformClick();
                }).Then("OK");
                a.Menu("minstall");
                Assert.True(a.Said("registration of DCB\r\ndid not succed"));
                Assert.False(Form1.permit);
                Assert.False(GVars.licensed);
                Assert.Null(Registry.CurrentUser.OpenSubKey(GVars.mykey));
                Assert.EndsWith("> UNLICENSED <", a.Main.Text);

                // A licence key is created so that the uninstall has something to remove.
                using (var key = Registry.CurrentUser.CreateSubKey(GVars.mykey)) key.SetValue("Licensee", "Test Licensee");
                a.Licensed();
                // These are raised above the unlicensed limits so that their reset to 5 and 1.30
                // shows.
                GVars.nsec = 10; GVars.HLF = 1.65;
                // Uninstall asks twice, and both prompts are confirmed.
                a.Then("Yes").Then("Yes");
                a.Menu("minstall");
                Assert.Null(Registry.CurrentUser.OpenSubKey(GVars.mykey));
                Assert.False(Form1.permit);
                Assert.Equal("DCB   Ver 1.2.5   > UNLICENSED <", a.Main.Text);
                Assert.Equal(5, GVars.nsec);
                Assert.Equal(1.30, GVars.HLF);
                Assert.False(a.Get<ToolStripMenuItem>("mimperial").Enabled);
                Assert.False(a.Get<ToolStripMenuItem>("munlic").Enabled);
            });
        }

        [Fact]
        public void Job20_programming_notes_need_the_password_in_time()
        {
            // Notes from earlier runs are removed, so the final check reads only this run's note.
            File.Delete(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments) + "\\DCB\\DCB - programming notes.hmr");
            App.Run(a =>
            {
                // Master must be on before Ctrl+Alt+P. Without it, the programming menu stays
                // hidden, as Job21 shows.
                a.Key("k_down", CtrlAlt | Keys.M);
                a.Key("k_up", CtrlAlt | Keys.P);
                Assert.True(a.Get<ToolStripMenuItem>("mprogramming").Available);
                // This fills the password box of the next password dialog and confirms it.
                void Password(string word) => a.Then(f => { App.Get<TextBox>(f, "tbpassw").Text = word; App.Get<Button>(f, "btgo").PerformClick(); });

                Password("nope");
                a.Then("OK");
                a.Menu("mpnotes");
                Assert.True(a.Said("Wrong Password!"));

                // Closing by the title bar leaves the dialog open; only Cancel ends it.
                a.Then(f => { f.Close(); App.Get<Button>(f, "btcancel").PerformClick(); }).Then("OK");
                a.Menu("mpnotes");
                Assert.True(a.Said("was Cancelled"));   // the title bar's close opened no notes

                // With a one-second limit and no password typed, the dialog times out.
                a.Then(f => passport.secs = 1).Then("OK");
                a.Menu("mpnotes");
                Assert.True(a.Said("Time Expired!"));

                // The right password opens the notes dialog, whose text is then saved.
                Password(GVars.hmpassw);
                a.Then(f => { App.Get<TextBox>(f, "tblines").Text = "check the deflection of overhangs"; App.Get<Button>(f, "btgo").PerformClick(); }).Then("OK");
                a.Menu("mpnotes");
                Assert.True(a.Said("File successfully saved"));
                Assert.Contains("check the deflection of overhangs", File.ReadAllText(GVars.mynotes));
            });
        }

        [Fact]
        public void Job21_master_keys_show_the_hidden_menus_and_test_mode_fills_sample_data()
        {
            App.Run(a =>
            {
                // Without master on, Ctrl+Alt+P reveals nothing.
                a.Key("k_up", CtrlAlt | Keys.P);
                Assert.False(a.Get<ToolStripMenuItem>("mprogramming").Available);
                a.Key("k_down", CtrlAlt | Keys.M);
                Assert.True(GVars.master);
                Assert.Equal("Disable &Master options", a.Get<ToolStripMenuItem>("menamas").Text);
                a.Key("k_up", CtrlAlt | Keys.P);
                // Alt+E reveals the extra menu.
                a.Key("k_up", Keys.Alt | Keys.E);
                Assert.True(a.Get<ToolStripMenuItem>("mprogramming").Available);
                Assert.True(a.Get<ToolStripMenuItem>("mextra").Available);

                a.Menu("metest");
                Assert.True(Form1.testing);
                Assert.Contains("TESTING MODE ACTIVE", a.Main.Text);
                Assert.True(a.Get<Button>("btt1").Visible);
                // Answering Yes to the sample-data prompt ends testing mode after filling.
                // Answering No, below, keeps it on.
                a.Then("Yes");
                a.Click("btt1");
                Assert.Equal("8.5", a.Box("tbL").Text);
                Assert.Equal("2.25", a.Box("tbw").Text);
                Assert.True(GVars.design);
                Assert.False(Form1.testing);
                Assert.Equal("DCB Ver 1.2.5   > UNLICENSED <", a.Main.Text);

                a.Menu("metest");
                a.Then("No");
                a.Click("btt2");
                Assert.Equal("11.25", a.Box("tbL").Text);
                Assert.Equal("3.3", a.Box("tbp2").Text);
                Assert.True(Form1.testing);

                a.Menu("menamas");
                Assert.False(GVars.master);
                Assert.Equal("Enable &Master options", a.Get<ToolStripMenuItem>("menamas").Text);
            });
        }

        [Fact]
        public void Job22_option_toggles_set_their_flags()
        {
            App.Run(a =>
            {
                a.Licensed();
                a.Menu("mskip");
                // skip starts on (see Job01), so one toggle turns it off.
                Assert.False(GVars.skip);
                a.Menu("mprogress");
                Assert.True(Form1.progress);
                a.Menu("mfade");
                Assert.True(Form1.fade);
                a.Menu("mshowa");
                // Warnings start on, and this toggle turns both flags off.
                Assert.False(Form1.warn);
                Assert.False(GVars.show_warnings);
                a.Menu("mdesign");
                a.Menu("mtakeall");
                Assert.True(Form1.take_all);
                a.Menu("mspeed");
                Assert.Equal(100, GVars.tdelay);
                Assert.Equal(100, Form1.delay);

                var note = a.Get<Label>("lblnote");
                // With help text off, entering a box shows no hint.
                a.Invoke("note_on", a.Box("tbL"), EventArgs.Empty);
                Assert.False(note.Visible);
                a.Menu("mhtext");
                Assert.True(GVars.help_text);
                a.Invoke("note_on", a.Box("tbL"), EventArgs.Empty);
                Assert.True(note.Visible);
                Assert.Equal("Total length L of the beam Mts", note.Text);
                // The hint must fit inside the window's client area.
                Assert.True(a.Main.ClientRectangle.Contains(note.Bounds), "hint cut off at " + note.Bounds);
                a.Invoke("note_off", a.Box("tbL"), EventArgs.Empty);
                Assert.False(note.Visible);

                var st3 = a.Get<ToolStripStatusLabel>("st3");
                a.Menu("mstime");
                Assert.True(Form1.stime);
                // The tick is called directly instead of waiting for the timer.
                a.Call("timer1_Tick");
                Assert.Equal(DateTime.Now.ToShortTimeString(), st3.Text);
                a.Menu("mstime");
                // Turning the clock off blanks the status label.
                Assert.Equal("", st3.Text);
            });
        }
    }
}
