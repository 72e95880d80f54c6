/*
 * Lets the user choose a steel grade, A50 or A36, and shows the fb that follows from it. On load
 * it reads the title, unit system and current grade from GVars, fills the combo box for that unit
 * system and preselects the grade. Each new selection recomputes fb. Proceed writes the grade to
 * GVars.comments and Cancel writes "cancel"; both set canclose first, because the closing handler
 * refuses to close otherwise.
 */
using System;
using System.Windows.Forms;

namespace DCB {
    public partial class select_Fy : Form {

        #region         ---------------- main declarations ------------------
        public static string units;
        public static string acier;
        public static bool canclose;
        public static bool akey;
        public static double fb;
        public const string nz = "{0:###,###.##}";
        #endregion         ------------ main declarations ------------------

        #region         ---------------- beginning of code ------------------

        public select_Fy() {
            InitializeComponent();
        }

        private void btcancel_Click(object sender, EventArgs e) {
            GVars.comments = "cancel";
            canclose = true;
            this.Close();
        }

        private void check_flag(object sender, FormClosingEventArgs e) {
            // The close is cancelled until a button handler sets canclose, so the title-bar close
            // box does nothing.
            e.Cancel = !(canclose);
        }

        private void cbfy_SelectedIndexChanged(object sender, EventArgs e) {
            switch (cbfy.SelectedIndex) {
                case 0:
                    acier = "A50";
                    break;
                case 1:
                    acier = "A36";
                    break;
            }

            // fb comes from the two digits after the first character of acier, so "A50" gives 50:
            // metric gives 50 * 42.2221 = 2111.1, otherwise 50 * .6 = 30.
            if (units == "metric") fb = Convert.ToDouble(acier.Substring(1, 2)) * 42.2221;
            else fb = Convert.ToDouble(acier.Substring(1, 2)) * .6;
            lblfb.Text = string.Format(nz, fb);
        }

        private void btgo_Click(object sender, EventArgs e) {
            GVars.comments = acier;
            canclose = true;
            this.Close();
        }

        private void select_Fy_Load(object sender, EventArgs e) {
            lbltitle.Text = GVars.title;
            this.Text = GVars.sprgname + "   " + GVars.prgver;
            lblhm.Text = GVars.oblazo;
            // Reset on each load so a leftover true from an earlier showing cannot let the form
            // close early.
            canclose = false;

            akey = GVars.master;
            units = GVars.sys_units;
            acier = GVars.acier;

            fyunits.Text = GVars.minor_stress_units;
            fbunits.Text = GVars.minor_stress_units;

            if (units == "metric") {
                cbfy.Items.Add("    (A50)  3,518");
                cbfy.Items.Add("    (A36)  2,533");
                fb = Convert.ToDouble(acier.Substring(1, 2)) * 42.2221;
            }
            else {
                cbfy.Items.Add("    (A50)  50");
                cbfy.Items.Add("    (A36)  36");
                fb = Convert.ToDouble(acier.Substring(1, 2)) * .6;
            }
            // Setting SelectedIndex raises cbfy_SelectedIndexChanged, so any grade other than
            // "A50" is replaced by "A36" and fb is recomputed.
            if (acier == "A50") cbfy.SelectedIndex = 0;
            else cbfy.SelectedIndex = 1;
            lblfb.Text = string.Format(nz, fb);


            if (akey) {
                cbfy.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
                btgo.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            }
            else {
                cbfy.BackColor = GVars.ltgreen;
                btgo.BackColor = GVars.ltgreen;
            }
        }
        #endregion        ---------------- end of code ------------------
    }
}
