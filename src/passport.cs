/*
 * Asks for a password under a countdown and leaves the result in GVars.comments. Load shows the
 * incoming comments text as the prompt and starts a one-second timer, and each tick decrements
 * secs. Proceed compares the entry with GVars.hmpassw, while Cancel and expiry each write their
 * own word. As in the notes form, canclose blocks every close until one of these three paths sets
 * it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DCB
{
    public partial class passport : Form
    {
        private Color bface;
        public static bool canclose, akey, mask;
        public static string phrase;
        public static int secs;
        public passport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// phrase holds the trimmed entry, so surrounding spaces are never part of the comparison.
        /// </summary>
        private void tbpassw_TextChanged(object sender, EventArgs e)
        {

            if (tbpassw.Text == "")
            {
                btgo.BackColor = bface;  btgo.Enabled = false; phrase = "";
            }
            else
            {
                btgo.Enabled = true; btgo.BackColor = Color.FromArgb(192, 255, 255); phrase = tbpassw.Text.Trim();
            }
        }

        private void btcancel_Click(object sender, EventArgs e)
        {
            GVars.comments = "cancel"; canclose = true; 
            this.Close();
        }

        private void check_flag(object sender, FormClosingEventArgs e)
        {
            e.Cancel = !canclose;
        }

        private void timer_Tick(object sender, EventArgs e)
        {
             
            // secs starts at 11, so the first tick shows 10 and the eleventh tick reaches 0 and
            // closes the form. That matches the secs - 1 shown in the prompt.
            secs--; lblt.Text = secs.ToString();
            if (secs < 1)
            {
                timer.Stop();
                GVars.comments = "expired"; canclose = true; 
                this.Close();
             }
        }

      

        private void btgo_Click(object sender, EventArgs e)
        {
           
            timer.Stop();
            // The comparison is exact, and the dialog closes on either result.
            if (phrase == GVars.hmpassw) GVars.comments = "Password OK";
            else GVars.comments = "Password Wrong";
            canclose = true; this.Close();
        }

        private void passport_Load(object sender, EventArgs e)
        {
            lbltitle.Text = GVars.title;
            this.Text = GVars.sprgname + "   " + GVars.prgver;
            lblhm.Text = GVars.oblazo;
            canclose = false;
            bface = GVars.background_color;
            tbpassw.BackColor = Color.FromArgb(192, 255, 255);
            lblt.Text = ""; secs = 11; mask = tbpassw.UseSystemPasswordChar;
            say.Text = GVars.comments; say.Text += (secs - 1).ToString() + " seconds to comply...";
            timer.Start();
        }

        private void cbmask_CheckedChanged(object sender, EventArgs e)
        {
            // Saves the typed text so it can be put back after the masking mode changes.
            string oldpassw = tbpassw.Text.ToString();
            
            if (cbmask.Checked) cbmask.Text = "unmasked"; else cbmask.Text = "unmask";
            mask = !cbmask.Checked; tbpassw.UseSystemPasswordChar = mask;
            tbpassw.Text = oldpassw; tbpassw.Refresh();

        }
    }
}
