using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DCB.Tests
{
    public class AnalysisTests
    {
        static readonly string Out = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "dcb-tests")).FullName;

        /// <summary>
        /// A beam of length L with no overhangs (d1 = d2 = 0) and a uniform load w.
        /// </summary>
        static void Beam(App a, string L, string w) => a.Type("tbL", L, "tbd1", "0", "tbd2", "0", "tbw", w);

        [Fact]
        public void Job02_execute_gives_reactions_shear_and_moment()
        {
            App.Run(a =>
            {
                Beam(a, "10", "2");
                // point loads typed, then cleared again, take no part
                a.Type("tbp1", "3", "tbx1", "4", "tbp2", "2", "tbx2", "3", "tbp1", "", "tbx1", "", "tbp2", "", "tbx2", "");
                Assert.True(a.Get<Button>("btgo").Enabled);
                a.Click("btgo");
                // With L 10 and w 2 on a simple span, each reaction is wL/2 = 10, the largest
                // shear is 10, and the largest moment is wL²/8 = 25.
                Assert.Equal("10.00", a.Label("lblra"));
                Assert.Equal("10.00", a.Label("lblrb"));
                Assert.Equal("10.00", a.Label("lblvm"));
                Assert.Equal("25.00", a.Label("lblmm"));
                Assert.Equal("Show Results", a.Get<Button>("btgo").Text);
            });
        }

        [Fact]
        public void Reactions_and_moments_with_overhangs_and_both_point_loads()
        {
            App.Run(a =>
            {
                // L 10, d1 1, d2 2, w 1, P1 3 at 4 from the left, P2 2 at 3 from the right (x = 7)
                a.Type("tbL", "10", "tbd1", "1", "tbd2", "2", "tbw", "1", "tbp1", "3", "tbx1", "4", "tbp2", "2", "tbx2", "3");
                // The span between supports is L − d1 − d2 = 10 − 1 − 2 = 7.
                Assert.Equal("7.00", a.Label("lblm"));
                a.Click("btgo");
                // Taking moments about A at x = 1: 10·4 + 3·3 + 2·6 = 61, so rb = 61/7 = 8.714 and
                // ra = 15 − 8.714 = 6.286.
                Assert.Equal(6.286, GVars.ra, 3);
                Assert.Equal(8.714, GVars.rb, 3);
                Assert.Equal("6.29", a.Label("lblra"));
                Assert.Equal("8.71", a.Label("lblrb"));
                // largest moment under P1: -1·4²/2 + 6.286·3 ; overhang moments -0.5 at A and -2 at B
                Assert.Equal("10.86", a.Label("lblmm"));
                Assert.Equal(10.857, GVars.mmax_pos, 2);
                Assert.Equal(2.0, GVars.mmax_neg, 2);
                // This is the distance of P1 from the left end, where the largest moment lies.
                Assert.Equal(4.0, GVars.dist_m, 2);
                // the sections table runs from 0 to L in nsec steps
                Assert.Equal(0.0, GVars.sections[0, 0]);
                Assert.Equal(10.0, GVars.sections[GVars.nsec, 0]);
                // The last row is the free end of the right overhang, so its column 2 is zero.
                Assert.Equal(0.0, GVars.sections[GVars.nsec, 2], 1);
            });
        }

        [Fact]
        public void Entries_that_are_not_numbers_or_out_of_range_are_refused()
        {
            App.Run(a =>
            {
                a.Then("OK");
                a.Type("tbL", "ten");
                Assert.Equal("", a.Box("tbL").Text);
                Assert.True(a.Said("Please enter a valid length L"));

                a.Type("tbL", "10");
                a.Then("OK");
                a.Type("tbd1", "4.5");
                // With L 10, d1 may be at most 4.00, and x1 at most L − L/33 = 9.697, shown as
                // 9.70.
                Assert.True(a.Said("d1 cannot be greater than 4.00"));
                Assert.Equal("", a.Box("tbd1").Text);

                a.Then("OK");
                a.Type("tbp1", "3", "tbx1", "9.8");
                Assert.True(a.Said("x1 cannot be greater than 9.70"));
                Assert.Equal("", a.Box("tbx1").Text);
                // Each refused entry gives exactly one message.
                Assert.Equal(3, a.Messages.Count);

                // P2, placed from the right end, must stay L/33 to the right of P1
                a.Type("tbx1", "4");
                a.Then("OK");
                a.Type("tbp2", "2", "tbx2", "6");
                // With x1 = 4, P2 must sit at 4 + 10/33 = 4.303 or further right. So x2 ≤ 10 −
                // 4.303 = 5.697, shown as 5.70.
                Assert.True(a.Said("x2 cannot be greater than 5.70"));
                Assert.Equal("", a.Box("tbx2").Text);

                // a value typed as ".5" is read when the box is left
                a.Type("tbd2", ".5");
                // Setting the text alone does not parse ".5"; d2 still holds 0 until try_to_read
                // runs.
                Assert.Equal(0.0, Form1.d2);
                a.Invoke("try_to_read", a.Box("tbd2"), System.EventArgs.Empty);
                Assert.Equal(0.5, Form1.d2);
                // The span is 10 − 0 − 0.5 = 9.5.
                Assert.Equal("9.50", a.Label("lblm"));
            });
        }

        [Fact]
        public void Job03_results_report_shows_data_reactions_sections_and_is_saved()
        {
            string file = Path.Combine(Out, "report.txt");
            File.Delete(file);
            string brief = null, full = null, saved = null;
            App.Run(a =>
            {
                a.Licensed();
                Beam(a, "10", "2");
                a.Click("btgo");
                // Answers are queued in the order the dialogs open: the report window, the file
                // dialog of the first Save, the message after saving, then the file dialog of the
                // second Save.
                a.Then(f =>
                {
                    var memo = App.Get<RichTextBox>(f, "memo");
                    brief = memo.Text;
                    App.Get<CheckBox>(f, "cbdisp").Checked = true;
                    full = memo.Text;
                    App.Click(f, "Save");
                    saved = File.ReadAllText(file);
                    File.Delete(file);
                    App.Click(f, "Save");   // cancelled: nothing is written
                    App.Click(f, "Close");
                }).Then(App.Pick(file)).Then("OK").Then("Cancel");
                a.Click("btgo");
            });
            Assert.Contains("Beam total length L = 10.00 Mts", brief);
            Assert.Contains("Uniform load w = 2.00 Ton/mt", brief);
            Assert.Contains("Reaction at support A = 10.00 Ton", brief);
            Assert.Contains("Maximum moment found Mx = 25.00 Ton-mt", brief);
            Assert.Contains("Mx is located @ 5.00 Mts", brief);
            Assert.Contains("Maximum shearing found = 10.00 Ton", brief);
            Assert.Contains("UNREGISTERED SOFTWARE", brief);
            Assert.DoesNotContain("Condensed analysis details", brief);
            Assert.Contains("Condensed analysis details", full);
            // The title uses "&&" so a label shows a single "&"; the report prints it as "&".
            Assert.Contains(GVars.title.Replace("&&", "&"), full);
            Assert.Contains("Beam total length L = 10.00 Mts", saved);
            Assert.False(File.Exists(file));
        }

        [Fact]
        public void Job04_diagrams_show_shear_and_moment_and_save_an_image()
        {
            string file = Path.Combine(Out, "diagram.png"), copy = Path.Combine(Out, "saved.png");
            File.Delete(file);
            string said = null;
            App.Run(a =>
            {
                a.Type("tbL", "10", "tbd1", "1", "tbd2", "0", "tbw", "2", "tbp1", "3");
                a.Type("tbx1", "5");
                a.Click("btgo");
                a.Then(f =>
                {
                    App.Get<Panel>(f, "paper").Refresh();
                    said = App.Get<Label>(f, "say").Text;
                    App.Click(f, "Save");
                    File.Copy(file, copy, true);
                    File.Delete(file);
                    App.Click(f, "Save");   // cancelled: nothing is written
                    App.Click(f, "Close");
                }).Then(App.Pick(file, 3)).Then("Cancel");
                a.Click("btgraph");
            });
            Assert.Equal("Task done √", said);
            Assert.True(File.Exists(GVars.mydir + "\\DCB - watermark Image.png"));
            Assert.False(File.Exists(file));
            using (var bmp = new Bitmap(copy))
            {
                // This counts the image columns that hold at least one pixel darker than 0.2
                // brightness.
                var dark = Enumerable.Range(0, bmp.Width).Count(x => Enumerable.Range(0, bmp.Height).Any(y => bmp.GetPixel(x, y).GetBrightness() < 0.2));
                Assert.True(dark > 300, "the saved diagram has lines in " + dark + " columns");
            }
        }

        [Fact]
        public void Job11_csv_file_has_a_row_every_0_051_units()
        {
            App.Run(a =>
            {
                a.Menu("mcsv");
                Beam(a, "10", "2");
                a.Click("btgo");
            });
            Assert.EndsWith(".csv", Form1.filnam);
            string[] rows = File.ReadAllLines(Form1.filnam);
            // Rows at 0, 0.051 … 9.945 make 196, and the row at 10.00 makes 197.
            Assert.Equal(197, rows.Length);
            Assert.Equal("00.00, 10.00,00.00", rows[0]);
            // At x = 0.051, the shear is 10 − 2·0.051 = 9.898 and the moment is 10·0.051 − 0.051²
            // = 0.507.
            Assert.Equal("00.05, 09.90,00.51", rows[1]);
            Assert.Equal("10.00, 00.00,00.00", rows[rows.Length - 1]);
        }

        [Fact]
        public void Job23_reset_clears_the_fields_and_reload_types_them_back()
        {
            App.Run(a =>
            {
                a.Licensed();
                a.Type("tbL", "10", "tbd1", "0", "tbd2", "0", "tbw", "2", "tbp1", "3", "tbx1", "4");
                a.Click("btgo");
                a.Click("btreset");
                Assert.Equal("", a.Box("tbL").Text);
                Assert.Equal("", a.Box("tbp1").Text);
                Assert.Equal("", a.Label("lblra"));
                // Reset also returns the Go button to its Execute caption.
                Assert.Equal("&Execute", a.Get<Button>("btgo").Text);
                Assert.True(a.Get<Button>("btreload").Visible);
                a.Click("btreload");
                Assert.Equal("10", a.Box("tbL").Text);
                Assert.Equal("2", a.Box("tbw").Text);
                Assert.Equal("3", a.Box("tbp1").Text);
                Assert.Equal("4", a.Box("tbx1").Text);
                Assert.True(a.Get<Button>("btgo").Enabled);
            });
        }
    }
}
