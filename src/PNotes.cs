/*
 * Edits a plain-text notes file whose path comes from GVars.mynotes. Load fills the text box from
 * the file, and TextChanged enables saving once the text is non-empty. The save handler writes
 * trimmed lines and marks the file hidden. The static canclose flag gates closing: FormClosing
 * cancels every close until Cancel, Escape or a successful save sets it, so the window's close box
 * alone does nothing.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace DCB
{
    public partial class PNotes : Form
    {
        private Color bface;
        /// <summary>
        /// arranque is true only while Load runs, so filling the text box there does not enable the
        /// save button.
        /// </summary>
        public static bool canclose, akey, notice, arranque;
        public static string filnam;
        /// <summary>
        /// Shows the month name, a two-digit day and a four-digit year, then 24-hour time with no
        /// colon, so 14:05 appears as 1405.
        /// </summary>
        public const string dff = "{0:MMMM dd yyyy - HHmm}";
        public static int nl;
        public PNotes()
        {
            InitializeComponent();
        }

        private void PNotes_Load(object sender, EventArgs e)
        {
            arranque = true;
            lbltitle.Text = GVars.title;
            this.Text = GVars.sprgname + "   " + GVars.prgver;
            lblhm.Text = GVars.oblazo;
            canclose = false;
            bface = GVars.background_color;
            tblines.BackColor = Color.FromArgb(192, 255, 255);
            akey = GVars.master; notice = GVars.show_warnings;
            filnam = GVars.mynotes;
            if (File.Exists(filnam))
            {
                // Captured before the read below, because reading the file may update its access
                // time.
                DateTime lat = File.GetLastAccessTime(filnam);
                tblines.Lines = File.ReadAllLines(filnam);
                tblines.SelectionStart = 0;
                tblines.SelectionLength = 0;
                info.Text = "Last time accessed on " + string.Format(dff, lat);
            }
            else
            {
                info.Text = "There's no programming notes yet, start now...";
            }
            tblines.Focus();
            arranque = false;
        }

        private void btcancel_Click(object sender, EventArgs e)
        {
            canclose = true;
            this.Close();
        }

        private void check_flag(object sender, FormClosingEventArgs e)
        {
            e.Cancel = !canclose;
        }

        private void tblines_TextChanged(object sender, EventArgs e)
        {
            if (arranque) return;
            if (tblines.Text != "")
            {
                btgo.Enabled = true; btgo.BackColor = Color.FromArgb(192, 255, 255);
            }
            else { btgo.Enabled = false; btgo.BackColor = bface; }
        }

        private void btgo_Click(object sender, EventArgs e)
        {
            FileInfo fi;
            if (File.Exists(filnam))
            {
                fi = new FileInfo(filnam);
                // Clears the hidden attribute first, because File.CreateText throws
                // UnauthorizedAccessException when it opens an existing hidden file.
                fi.Attributes &= ~FileAttributes.Hidden;

            }
            try
            {
                using (TextWriter tw = File.CreateText(filnam))
                {
                    nl = tblines.Lines.Count();
                    // Each line loses its leading and trailing whitespace before writing, so
                    // indentation is not kept.
                    for (int i = 0; i < nl; i++) tw.WriteLine(tblines.Lines[i].Trim());
                }

                fi = new FileInfo(filnam);
                fi.Attributes |= FileAttributes.Hidden;
                info.Text = "Programming notes successfully saved  √";
                if (notice) MessageBox.Show("File successfully saved.\r\nClosing Notes now...", "Subroutine : button Proceed", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Set only after a successful write, which lets check_flag allow the close.
                canclose = true;
                this.Close();
            }
            catch (Exception ex)
            {
                info.Text = "Programming notes NOT saved...";
                string err = ex.ToString();
                // Keeps only the text before the first " at ", dropping the stack trace from the
                // message.
                int i = err.IndexOf(" at ");
                string s = err.Substring(0, i);
                MessageBox.Show("Error : " + s + "\r\n\r\nThe file couldn't be saved.", "Subroutine : button Proceed", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                tblines.Focus();
            }
        }
    }
}
