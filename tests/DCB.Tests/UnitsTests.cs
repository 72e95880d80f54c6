using System.Windows.Forms;
using Xunit;

namespace DCB.Tests
{
    /// <summary>
    /// The units switch and the licensed-only dialogs: steel grade, My factor, deflection factor
    /// and advanced parameters.
    /// </summary>
    public class UnitsTests
    {
        [Fact]
        public void Job12_units_switch_labels_constants_steel_and_the_W_table()
        {
            App.Run(a =>
            {
                a.Menu("mimperial");
                Assert.Equal("metric", GVars.sys_units);   // an unlicensed copy keeps metric

                a.Licensed();
                a.Then("OK");
                a.Menu("mimperial");
                Assert.True(a.Said("you have just changed\r\nthe units system"));
                Assert.Equal("imperial", GVars.sys_units);
                Assert.Equal(" Fts", a.Label("lunits"));
                Assert.Equal(" Kip/ft", a.Label("wunits"));
                // E, density and fy switch with the units, and the W table goes back to inches.
                Assert.Equal(2.984220264E+7, Form1.E);
                Assert.Equal(0.2833446, Form1.steel_density);
                Assert.Equal(50.0, GVars.fy);
                // W4X13 depth is 4.16 in imperial and 4.16 × 2.54 = 10.566 cm in metric.
                Assert.Equal("4.16", GVars.Wprofiles[1, 2]);
                Assert.Equal(" in⁴", GVars.punits[6]);

                a.Then("OK");
                a.Menu("mmetric");
                Assert.Equal(" Mts", a.Label("lunits"));
                Assert.Equal(2.1E+6, Form1.E);
                Assert.Equal(3518.51, GVars.fy);
                Assert.Equal("10.566", GVars.Wprofiles[1, 2]);
            });
        }

        [Fact]
        public void Job13_fy_dialog_sets_the_steel_grade_in_current_units()
        {
            App.Run(a =>
            {
                a.Then("OK");
                a.Menu("mfy");
                Assert.True(a.Said("ONLY available for registered users"));
                // When refused in an unlicensed copy, the menu item is also disabled.
                Assert.False(a.Get<ToolStripMenuItem>("mfy").Enabled);
                Assert.Equal("A36", GVars.acier);

                a.Licensed();
                a.Then(f =>
                {
                    App.Get<ComboBox>(f, "cbfy").SelectedIndex = 0;
                    // fb = 0.6 × fy, so 0.6 × 3518.51 = 2111.106, shown as "2,111.11".
                    Assert.Equal("2,111.11", App.Get<Label>(f, "lblfb").Text);
                    App.Get<Button>(f, "btgo").PerformClick();
                });
                a.Menu("mfy");
                Assert.Equal("A50", GVars.acier);
                Assert.Equal(3518.51, GVars.fy);
                Assert.Equal(0.6 * 3518.51, GVars.fb, 6);

                a.Then(f => App.Get<Button>(f, "btcancel").PerformClick());
                a.Menu("mfy");
                // Cancel keeps the grade chosen before.
                Assert.Equal("A50", GVars.acier);
            });
        }

        [Fact]
        public void Job14_my_factor_takes_5_to_50_percent()
        {
            App.Run(a =>
            {
                a.Licensed();
                a.Then(f =>
                {
                    var tbf = App.Get<TextBox>(f, "tbf");
                    tbf.Text = "-";
                    // Non-numeric input leaves the preview empty.
                    Assert.Equal("", App.Get<Label>(f, "lblmy").Text);
                    tbf.Text = "60";
                    App.Get<Button>(f, "btgo").PerformClick();
                    // 60 is outside 5 to 50, so it is refused with a message and the box is
                    // cleared.
                    Assert.Equal("", tbf.Text);
                    tbf.Text = "12.5";
                    Assert.Equal("1.25", App.Get<Label>(f, "lblmy").Text);
                    App.Get<Button>(f, "btgo").PerformClick();
                }).Then("OK").Then("OK");
                a.Menu("mmyf");
                Assert.True(a.Said("Please enter a valid factor"));
                Assert.True(a.Said("5 ≤ f ≤ 50"));
                // The factor is stored as a fraction: 12.5 % = 0.125.
                Assert.Equal(0.125, GVars.My_factor);
                Assert.Equal(0.125, Form1.myf);
                Assert.Equal("Factor for My = 12.5 % of Mx", a.Get<ToolStripMenuItem>("mmyf").Text);

                // opened again, only its buttons close it
                bool stayed = false;
                // A title-bar close leaves the dialog visible, and Cancel keeps the stored factor.
                a.Then(f => { f.Close(); stayed = f.Visible; App.Get<Button>(f, "btcancel").PerformClick(); });
                a.Menu("mmyf");
                Assert.True(stayed);
                Assert.Equal(0.125, GVars.My_factor);
            });
        }

        [Fact]
        public void Job15_deflection_factor_takes_120_to_999_and_the_next_analysis_uses_it()
        {
            App.Run(a =>
            {
                a.Licensed();
                a.Then(f =>
                {
                    App.Get<RadioButton>(f, "rbuser").Checked = true;
                    var tb = App.Get<TextBox>(f, "tbuser");
                    // 100 is below the 120 to 999 range and is refused; 300 is then accepted.
                    tb.Text = "100";
                    App.Get<Button>(f, "btgo").PerformClick();
                    tb.Text = "300";
                    App.Get<Button>(f, "btgo").PerformClick();
                }).Then("OK");
                a.Menu("mdfactor");
                Assert.True(a.Said("Invalid deflection factor"));
                Assert.Equal(300, Form1.def_fac);
                Assert.Equal("Deflection factor = 300  (L/300)", a.Get<ToolStripMenuItem>("mdfactor").Text);
                a.Type("tbL", "10", "tbd1", "0", "tbd2", "0", "tbw", "2");
                a.Click("btgo");
                // With L = 10 and factor 300: 1000 / 300 = 3.333.
                Assert.Equal(1000.0 / 300, GVars.dmax, 6);
                // opened again, the dialog shows the factor in use
                string shown = null, deflection = null;
                a.Then(f =>
                {
                    shown = App.Get<TextBox>(f, "tbuser").Text;
                    deflection = App.Get<Label>(f, "lbldef").Text;
                    App.Get<Button>(f, "btcancel").PerformClick();
                });
                a.Menu("mdfactor");
                Assert.Equal("300", shown);
                // This is the same 3.333, rounded to two decimals.
                Assert.Equal("3.33", deflection);
                Assert.Equal(300, GVars.dfact);
            });
        }

        [Fact]
        public void Job16_advanced_parameters_are_read_only_unlicensed_and_checked_when_changed()
        {
            App.Run(a =>
            {
                bool readOnly = false;
                a.Then(f =>
                {
                    // In an unlicensed copy, both boxes are read-only.
                    readOnly = App.Get<TextBox>(f, "tbhlf").ReadOnly && App.Get<TextBox>(f, "tbns").ReadOnly;
                    App.Get<Button>(f, "btcancel").PerformClick();
                });
                a.Menu("madvanced");
                Assert.True(readOnly);
                a.Then("OK");
                a.Menu("mnsec");
                Assert.True(a.Said("changing the number of sections is ONLY"));

                a.Licensed();
                bool oneChange = false;
                string meaning = null;
                a.Then(f =>
                {
                    App.Get<TextBox>(f, "tbhlf").Text = "1.4";
                    // One valid change is enough to enable Done.
                    oneChange = App.Get<Button>(f, "btdone").Enabled;
                    App.Get<TextBox>(f, "tbhlf").Text = "1.4x";   // refused and cleared: the factor stays as it was
                    meaning = App.Get<Label>(f, "hl_meaning").Text;
                    App.Get<TextBox>(f, "tbns").Text = "12";
                    App.Get<Button>(f, "btdone").PerformClick();
                }).Then("OK").Then("OK");
                a.Menu("mnsec");
                Assert.True(oneChange);
                Assert.Equal("", meaning);
                // Only the sections change. The HLF edit was cleared, so 1.30 remains.
                Assert.True(a.Said("No. of sections changed from 5 to 12"));
                Assert.False(a.Said("Higher limit factor changed"));
                Assert.Equal(1.30, GVars.HLF);

                a.Then(f =>
                {
                    // 2.5 is outside 1.15 to 2.0 and is refused; 1.5 is then accepted.
                    App.Get<TextBox>(f, "tbhlf").Text = "2.5";
                    App.Get<Button>(f, "btdone").PerformClick();
                    App.Get<TextBox>(f, "tbhlf").Text = "1.5";
                    App.Get<Button>(f, "btdone").PerformClick();
                }).Then("OK").Then("OK");
                a.Menu("mnsec");
                Assert.True(a.Said("it should be between 1.15 and 2.0"));
                Assert.True(a.Said("Higher limit factor changed from 1.30 to 1.50"));
                // The sections stay at 12 from the previous round.
                Assert.Equal(12, GVars.nsec);
                Assert.Equal(1.5, GVars.HLF);
                Assert.Equal("No. of sections = 12", a.Get<ToolStripMenuItem>("mnsec").Text);
            });
        }
    }
}
