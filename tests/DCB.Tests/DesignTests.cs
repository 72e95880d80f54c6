using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DCB.Tests
{
    public class DesignTests
    {
        static readonly string Out = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "dcb-tests")).FullName;

        static string Report(App a)
        {
            string text = null;
            // The answer is queued before the click, because the click returns only after the
            // watcher has closed the report window. Queuing it afterwards would leave text null.
            a.Then(f => { text = App.Get<RichTextBox>(f, "memo").Text; App.Click(f, "Close"); });
            a.Click("btgo");
            return text;
        }

        [Fact]
        public void Job05_design_picks_the_lightest_complying_W_profile()
        {
            App.Run(a =>
            {
                a.Menu("mdesign");
                a.Menu("mdeflect");
                a.Menu("mipr");
                a.Type("tbL", "8.5", "tbd1", "0", "tbd2", "0", "tbw", "2.25");
                a.Click("btgo");
                Assert.True(GVars.nsel > 1);
                // Column 4 of each selected row is read as the weight compared here.
                double lightest = Enumerable.Range(1, GVars.nsel).Min(i => double.Parse(GVars.selected[i, 4]));
                Assert.Equal(lightest, double.Parse(GVars.sel_profile[4]));
                // every pick lies between the required Ix and HLF times it
                Assert.All(Enumerable.Range(1, GVars.nsel), i => Assert.InRange(double.Parse(GVars.selected[i, 6]), GVars.rix, GVars.rix * GVars.HLF));
                string report = Report(a);
                Assert.Contains(GVars.nsel + " complying elements found", report);
                Assert.Contains(GVars.sel_profile[1] + " was selected because of its low weight", report);
                Assert.Contains("IPR notation = IPR", report);
                Assert.Contains("Ix = ", report);
                Assert.Contains("Watch for deflections", report);
                Assert.DoesNotContain("HAS NOT enough mechanical", report);
            });
        }

        [Fact]
        public void Job06_box_section_design_reports_its_safety_factor_and_properties()
        {
            App.Run(a =>
            {
                a.Menu("mdesign");
                a.Menu("mdeflect");
                a.Type("tbL", "6", "tbd1", "0", "tbd2", "0", "tbw", "1.5");
                a.Click("btgo");
                // A 6 m span with a load of 1.5 picks W10X26 from the built-in table.
                Assert.Equal("W10X26", GVars.sel_profile[1]);
                a.Click("btreset");
                a.Menu("mdeflect");
                a.Menu("mdobox");
                Assert.True(a.Get<Button>("btdefine").Visible);
                // The plate combos are used by index. For the plates shown in these tests, index k
                // gives (k + 4)/16 in: 2 is 3/8", 3 is 7/16", 4 is 1/2".
                a.Then(f => Define(f, "60", "30", 4, 2, 8, true));   // a bottom plate picked, then the plates made equal again
                a.Click("btdefine");
                Assert.Equal("BOX 60x30", GVars.sel_profile[1]);
                Assert.Equal(60, GVars.d);
                // Thicknesses are held in cm, so index 4 (1/2") is 1.27. With the plates made
                // equal, the bottom plate th3 takes the top plate's value.
                Assert.Equal(1.27, GVars.th1);
                Assert.Equal(1.27, GVars.th3);
                Assert.Equal("190.58", GVars.sel_profile[5]);
                Assert.Equal("100,041.27", GVars.sel_profile[6]);
                Assert.Equal("1,921.34", GVars.sel_profile[11]);   // Iy over half the width
                a.Type("tbL", "8.5", "tbd1", "0", "tbd2", "0", "tbw", "2.25");
                Assert.True(a.Get<Button>("btgo").Enabled);
                a.Then("OK");
                a.Click("btgo");
                Assert.True(a.Said("Reqd' Sx = 1,337.00 cm³"));
                Assert.True(a.Said("Current box properties :\r\nSx = " + GVars.sel_profile[7]));
                // bsf is the box's Sx divided by the required Sx (rsx36).
                Assert.Equal(double.Parse(GVars.sel_profile[7]) / GVars.rsx36, GVars.bsf, 6);
                string report = Report(a);
                Assert.Contains("Steel Boxed section properties", report);
                Assert.Contains("BOX 60x30", report);
                // This design option leaves stress and deflection out of the report.
                Assert.Contains("Ϭmax = N/A", report);
                Assert.Contains("Deflection = N/A", report);
                Assert.Contains("Top and Bottom plates are 12.7mm thick (1/2\")", report);

                // in imperial units the plates are inches; a bottom plate of its own is shown again when the box is opened once more
                a.Click("btreset");
                // Switching to imperial units is a licensed menu item. Reset disables the licensed
                // menus again, so the licence is set afresh here.
                a.Licensed();
                a.Then("OK");
                a.Menu("mimperial");
                // Here the plates are 7/16" on top, 3/8" at the sides and 1/2" at the bottom, kept
                // apart.
                a.Then(f => Define(f, "24", "12", 3, 2, 4, false));
                a.Click("btdefine");
                bool equal = true; int bottom = -1;
                a.Then(f =>
                {
                    equal = App.Get<CheckBox>(f, "cbplates").Checked;
                    bottom = App.Get<ComboBox>(f, "combo_t3").SelectedIndex;
                    App.Get<TextBox>(f, "tbbx").Text = "13";
                    App.Get<Button>(f, "btsave").PerformClick();
                });
                a.Click("btdefine");
                Assert.False(equal);
                Assert.Equal(4, bottom);
                // Even in imperial units th3 stays in cm: 0.5 in × 2.54 = 1.27.
                Assert.Equal(1.27, GVars.th3);
                Assert.Equal("30.22", GVars.sel_profile[5]);
                Assert.Equal("102.75", GVars.sel_profile[4]);
                a.Type("tbL", "20", "tbd1", "0", "tbd2", "0", "tbw", "1");
                a.Then("OK");
                a.Click("btgo");
                report = Report(a);
                Assert.Contains("Top flange plates is 0.438in thick (7/16\")", report);
                Assert.Contains("Bottom flange plate is 0.5in thick (1/2\")", report);
                Assert.Contains("Lateral plates are 0.375in thick (3/8\")", report);
            });
        }

        /// <summary>Fills the BOX dialog: depth, width, top and lateral plates, a bottom plate of its own, then equal plates or not; saves.</summary>
        static void Define(Form box, string d, string bx, int top, int sides, int bottom, bool equal)
        {
            App.Get<TextBox>(box, "tbd").Text = d;
            App.Get<TextBox>(box, "tbbx").Text = bx;
            App.Get<ComboBox>(box, "combo_t1").SelectedIndex = top;
            App.Get<ComboBox>(box, "combo_t2").SelectedIndex = sides;
            // The check box is cleared first so the bottom plate is chosen as a plate of its own,
            // as a person would do it.
            App.Get<CheckBox>(box, "cbplates").Checked = false;
            App.Get<ComboBox>(box, "combo_t3").SelectedIndex = bottom;
            // The check box is then set to the wanted state only after the bottom plate is chosen.
            App.Get<CheckBox>(box, "cbplates").Checked = equal;
            App.Get<Button>(box, "btsave").PerformClick();
        }

        [Fact]
        public void Job07_design_options_tick_one_item_and_show_define_for_box_and_H()
        {
            App.Run(a =>
            {
                Assert.Equal("TABLE", GVars.design_option);
                a.Menu("mdesign");
                a.Menu("mdoh");
                Assert.Equal("H", GVars.design_option);
                Assert.True(a.Get<ToolStripMenuItem>("mdoh").Checked);
                // Define is offered only for the BOX and H options.
                Assert.True(a.Get<Button>("btdefine").Visible);
                a.Menu("mdoconcrete");
                Assert.Equal("CONCRETE", GVars.design_option);
                Assert.False(a.Get<ToolStripMenuItem>("mdoh").Checked);
                Assert.False(a.Get<Button>("btdefine").Visible);
                a.Menu("mdotable");
                Assert.Equal("TABLE", GVars.design_option);
                // The design options exclude each other: exactly one item is ever ticked.
                Assert.Equal(new[] { true, false, false, false },
                    new[] { "mdotable", "mdobox", "mdoh", "mdoconcrete" }.Select(m => a.Get<ToolStripMenuItem>(m).Checked));
            });
        }

        static string Investigate(App a, string profile)
        {
            // The investigate menu is among the licensed items.
            a.Licensed();
            a.Menu("minvestigate");
            var list = a.Get<ComboBox>("cprofiles");
            // The built-in profile list holds 283 entries.
            Assert.Equal(283, list.Items.Count);
            a.Type("tbL", "8.5", "tbd1", "0", "tbd2", "0", "tbw", "2.25");
            list.SelectedIndex = list.Items.IndexOf(profile);
            // Picking a profile in the list sets GVars.punder.
            Assert.Equal(profile, GVars.punder);
            Assert.True(a.Get<Button>("btgo").Enabled);
            a.Click("btgo");
            return Report(a);
        }

        [Fact]
        public void Job08_investigating_a_complying_profile_raises_loads_and_spans_until_it_fails()
        {
            App.Run(a =>
            {
                a.Menu("mdesign");
                string report = Investigate(a, "W16X57");
                Assert.DoesNotContain("Design the beam to steel", report);
                Assert.Contains("Task completed", report);
                Assert.Contains("W16X57 COMPLIES with required Sx", report);
                Assert.Contains("Scenario 1 : Increasing applied loading", report);
                Assert.Contains("uniform load that can make W16X57 FAIL", report);
                Assert.Contains("Scenario 2 : Scaling up current spans", report);
                Assert.Contains("That is the analysis results for scenario 2", report);
                Assert.Contains("Sx = ", report);
            });
        }

        [Fact]
        public void Investigating_a_weak_profile_lowers_loads_and_spans_until_it_complies()
        {
            App.Run(a =>
            {
                string report = Investigate(a, "W12X26");
                Assert.Contains("W12X26 DOES NOT comply with required Sx", report);
                Assert.Contains("Scenario 1 : Reducing applied loading", report);
                Assert.Contains("That is the possible solution in scenario 2", report);
                // The spans are scaled down until the profile complies, so the final span ends
                // below 8.5.
                Assert.True(Form1.lt < 8.5);
            });
        }

        static string Table(string name, params string[] lines)
        {
            string file = Path.Combine(Out, name);
            File.WriteAllLines(file, lines);
            return file;
        }

        [Fact]
        public void Job09_an_external_table_is_checked_then_used_for_design()
        {
            // The first line gives the grade and its yield stress. Each row holds a name and eight
            // numbers, and END closes the data.
            string file = Table("table.txt",
                "STEEL GRADE A36  KG/CM² = 2530",
                "W12X26, 31, 16.5, 38.7, 49.4, 8491, 547, 13.1, 609",
                "W12X72, 31.3, 30.6, 107, 136, 24849, 1596, 13.5, 1776",
                "W16X36, 40.3, 17.8, 53.6, 68.4, 18688, 928, 16.5, 1050",
                "END",
                "CREATED ON  Jan 10 2024");
            App.Run(a =>
            {
                a.Licensed();
                a.Menu("mdesign");
                a.Menu("mdeflect");
                a.Then(App.Pick(file)).Then("OK");
                a.Menu("mloadut");
                Assert.True(a.Said("User provided data file OK"));
                Assert.Equal(file, GVars.uptable);
                a.Menu("museet");
                Assert.True(GVars.use_upt);
                // The yield stress comes from the table's first line, not from the grade menu.
                Assert.Equal(2530, GVars.fy);
                a.Type("tbL", "8.5", "tbd1", "0", "tbd2", "0", "tbw", "2.25");
                a.Click("btgo");
                // Of the three rows, only W12X72 complies for this beam.
                Assert.Equal(1, GVars.nsel);
                Assert.Equal("W12X72", GVars.sel_profile[1]);
                string report = Report(a);
                Assert.Contains("Use external data table for design", report);
                Assert.Contains("This is the only element I found to comply", report);
            });
        }

        [Fact]
        public void External_table_check_fixes_what_it_can_and_refuses_the_rest()
        {
            string fixable = Table("fixable.txt",
                "STEEL GRADE A36  KG/CM² = 2530",
                "W12X26, 31, 16.5, 38.7, 49.4, 8491, 547, 13.1, 609",
                "W12X72, 31.3, 30.6, 107, 136, 24849, 1596, 13.5,,",
                "W16X36, 40.3, 17.8, 53.6, 68.4, 18688, 928, 16.5",
                "NO MORE");
            string blank = Table("blank.txt",
                "STEEL GRADE A36  KG/CM² = 2530",
                "W12X26, 31, 16.5, 38.7, 49.4, 8491, 547, 13.1, 609",
                "",
                "W16X36, 40.3, 17.8, 53.6, 68.4, 18688, 928, 16.5, 1050",
                "END");
            string extended = Table("extended.txt",
                "STEEL GRADE A36  KG/CM² = 2530",
                "W12X26, 31, 16.5, 38.7, 49.4, 8491, 547, 13.1, 609, 720, 87.3, 3.8,,, 0.58, 0.97",
                "END");
            string corrupt = Table("corrupt.txt",
                "STEEL GRADE A36  KG/CM² = 2530",
                "W12X26, 31, 16.5, 38.7, 49.4, 8491, 547, 1x3.1, 609",
                "W12X72, 31.3, 30.6, 1o7, 136, 24849, 1596, 13.5, 1776",
                "END");
            string endless = Table("endless.txt",
                "STEEL GRADE A50  KSI = 50",
                "W12X26, 12.2, 6.49, 26, 7.65, 204, 33.4, 5.17,,");
            App.Run(a =>
            {
                a.Licensed();
                // Every message box is answered OK, so the messages are checked afterwards instead
                // of answered one by one.
                a.AnswerOk = true;
                a.Then(App.Pick(fixable));
                a.Menu("mloadut");
                Assert.True(a.Said("Double comma found in line 3  FIXED"));
                // A missing last column is filled with "0", as the utable checks below show.
                Assert.True(a.Said("At least one data column is missing in line 4  A zero was added at end"));
                Assert.True(a.Said("User provided data file FIXED"));
                Assert.True(Form1.ext_table);
                Assert.Equal("0", Form1.utable[2, 9]);
                Assert.Equal("0", Form1.utable[3, 9]);

                // Zy and J, both empty, may be zero in an extended table
                a.Messages.Clear();
                a.Then(App.Pick(extended));
                a.Menu("mloadut");
                Assert.True(a.Said("User provided data file FIXED"));
                Assert.True(Form1.ext_table);
                Assert.Equal("0", Form1.utable[1, 14]);

                a.Then(App.Pick(blank));
                a.Menu("mloadut");
                Assert.True(a.Said("NOT allowed blank line found at row 3"));
                // The message carries a line break between "that" and "file".
                Assert.True(a.Said("that\r\nfile was discarded"));
                Assert.False(Form1.ext_table);
                Assert.Equal("", GVars.uptable);

                a.Messages.Clear();
                a.Then(App.Pick(corrupt));
                a.Menu("mloadut");
                Assert.True(a.Said("Line 1 has some unusable or corrupted values"));
                Assert.True(a.Said("Line 2 has some unusable or corrupted values"));
                Assert.True(a.Said("that\r\nfile was discarded"));
                Assert.False(Form1.ext_table);

                a.Messages.Clear();
                a.Then(App.Pick(endless));
                a.Menu("mloadut");
                Assert.True(a.Said("No delimeter word found"));
                Assert.False(a.Said("User provided data file FIXED"));   // a fixed comma does not make it usable
                // This table is in KSI, while the program runs in metric units, so it is refused
                // and its menu item stays disabled.
                Assert.True(a.Said("Current units and table units are discrepant"));
                Assert.False(Form1.ext_table);
                Assert.False(a.Get<ToolStripMenuItem>("museet").Enabled);
            });
        }
    }
}
