using System.IO;
using System.Windows.Forms;
using Xunit;

namespace DCB.Tests
{
    /// <summary>
    /// Start-up state, settings files written on exit and read back, and the exit paths.
    /// </summary>
    public class StartAndExitTests
    {
        [Fact]
        public void Job01_start_opens_an_unlicensed_metric_window_with_the_internal_W_table()
        {
            App.Run(a =>
            {
                Assert.Equal("DCB   Ver 1.2.5   > UNLICENSED <", a.Main.Text);
                Assert.Contains("** UNREGISTERED COPY **", a.Get<ToolStripStatusLabel>("st4").Text);
                Assert.Equal(" Mts", a.Label("lunits"));
                Assert.Equal(" Ton/mt", a.Label("wunits"));
                // Profiles are indexed from 1, so the 284 rows hold W4X13 at row 1 through W44X335
                // at row 283.
                Assert.Equal(284, GVars.Wprofiles.GetLength(0));
                Assert.Equal("W4X13", GVars.Wprofiles[1, 1]);
                Assert.Equal("W44X335", GVars.Wprofiles[283, 1]);
                Assert.True(Directory.Exists(App.Folder));
                // the unlicensed limits
                Assert.Equal(5, GVars.nsec);
                Assert.Equal(1.30, GVars.HLF);
                Assert.Equal("A36", GVars.acier);
                Assert.False(a.Get<ToolStripMenuItem>("mimperial").Enabled);
                Assert.False(a.Get<ToolStripMenuItem>("minvestigate").Enabled);
                Assert.True(GVars.skip);
            });
        }

        [Fact]
        public void Metric_W_table_holds_the_US_figures_converted()
        {
            App.Run(a =>
            {
                // W4X13: d 4.16 in, W 13 lb/ft, A 3.83 in², Ix 11.3 in⁴, Sx 5.46 in³
                Assert.Equal(4.16 * 2.54, double.Parse(GVars.Wprofiles[1, 2]), 3);
                // Worked numbers: 4.16 in × 2.54 = 10.566 cm, and 13 lb/ft × 1.48816 = 19.346
                // kg/m. Lengths are checked to 3 decimals.
                Assert.Equal(13 * 1.48816, double.Parse(GVars.Wprofiles[1, 4]), 3);
                // 3.83 in² × 6.4516 = 24.71 cm². Areas and section properties are checked to 2
                // decimals.
                Assert.Equal(3.83 * 2.54 * 2.54, double.Parse(GVars.Wprofiles[1, 5]), 2);
                // 11.3 in⁴ × 41.623 = 470.34 cm⁴.
                Assert.Equal(11.3 * System.Math.Pow(2.54, 4), double.Parse(GVars.Wprofiles[1, 6]), 2);
                // 5.46 in³ × 16.387 = 89.47 cm³.
                Assert.Equal(5.46 * System.Math.Pow(2.54, 3), double.Parse(GVars.Wprofiles[1, 7]), 2);
            });
        }

        [Fact]
        public void Job24_exit_closes_the_window_and_saves_settings_only_when_licensed_and_asked()
        {
            App.Run(a =>
            {
                a.Click("btquit");
                Assert.True(a.Main.IsDisposed);
            });
            // An unlicensed quit writes no settings file.
            Assert.False(File.Exists(App.SettingsFile));

            App.Run(a =>
            {
                a.Licensed();
                a.Menu("msaveset");
                a.Menu("mexit");
                Assert.True(a.Main.IsDisposed);
            });
            // Each settings line carries a two-digit number before its text.
            Assert.Contains("07 Save settings on exit = yes", File.ReadAllText(App.SettingsFile));

            // The file is removed so that the next check sees only what the fade exit wrote.
            File.Delete(App.SettingsFile);
            App.Run(a =>
            {
                a.Licensed();
                a.Menu("msaveset");
                a.Menu("mfade");
                a.Click("btquit");
                // With fade on, the window closes only after the fade, so messages are pumped for
                // up to 20 s.
                var end = System.DateTime.Now.AddSeconds(20);
                while (!a.Main.IsDisposed && System.DateTime.Now < end) { Application.DoEvents(); System.Threading.Thread.Sleep(10); }
                Assert.True(a.Main.IsDisposed, "the window faded out and closed");
            });
            Assert.Contains("23 Use fade effects = yes", File.ReadAllText(App.SettingsFile));
        }

        [Fact]
        public void Job17_settings_written_on_exit_are_read_at_the_next_start()
        {
            App.Run(a =>
            {
                a.Licensed();
                a.Menu("msaveset");
                a.Menu("mbeep");
                a.Menu("mstime");
                a.Click("btquit");
            });
            string written = File.ReadAllText(App.SettingsFile);
            Assert.Contains("06 Allow console beep = yes", written);
            Assert.Contains("22 Show system time = yes", written);

            App.Run(a =>
            {
                Assert.True(a.Get<ToolStripMenuItem>("mbeep").Checked);
                Assert.True(GVars.allow_beep);
                Assert.True(a.Get<ToolStripMenuItem>("mstime").Checked);
                // an unlicensed copy reads them, but keeps its limits
                Assert.False(a.Get<ToolStripMenuItem>("msaveset").Enabled);
                Assert.Equal(5, GVars.nsec);
            }, keepSettings: true);
        }

        [Fact]
        public void Read_settings_brings_back_what_write_settings_wrote()
        {
            App.Run(a =>
            {
                a.Licensed();
                // OK answers the units-change message.
                a.Then("OK");
                a.Menu("mimperial");
                GVars.nsec = 12; GVars.My_factor = 0.3; GVars.dfact = 300; GVars.HLF = 1.5; GVars.LRF = 1.1; GVars.SRF = 1.05;
                a.Invoke("write_settings");

                a.Then("OK");
                a.Menu("mmetric");
                // Different values are set so the asserts below show that read_settings restored
                // the written ones.
                GVars.nsec = 3; GVars.My_factor = 0.1; GVars.HLF = 1.2; GVars.LRF = 1.2; GVars.SRF = 1.2;
                a.AnswerOk = true;
                // read_settings works on Form1.settings, so the file is loaded into it first.
                Form1.settings = File.ReadAllLines(App.SettingsFile);
                a.Invoke("read_settings");

                Assert.Equal("imperial", GVars.sys_units);
                Assert.Equal(12, GVars.nsec);
                Assert.Equal(0.3, GVars.My_factor);
                Assert.Equal(300, GVars.dfact);
                Assert.Equal(1.5, GVars.HLF);
                Assert.Equal(1.1, GVars.LRF);
                Assert.Equal(1.05, GVars.SRF);
                Assert.Equal("No. of sections = 12", a.Get<ToolStripMenuItem>("mnsec").Text);
            });
        }
    }
}
