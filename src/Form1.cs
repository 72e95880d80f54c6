/*
 * Holds the event handlers and helpers of the beam form. check_data counts the filled inputs and
 * design values and compares them with how many the chosen options require; only when they match
 * is the run button enabled. draw_beam paints a to-scale sketch of the span, its supports, the
 * distributed load and the two point loads, placing each dimension label inside or outside its
 * span depending on whether the label fits. check_data_file reads, repairs and parses an external
 * profile table into utable, collecting errors and warnings. The menu handlers load that table and
 * switch GVars values such as fy, fb and the delay used between status messages.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using System.Threading;
using System.Text.RegularExpressions;

namespace DCB
{
    public partial class Form1 : Form
    {
        #region methods
        /// <summary>
        /// Builds two counters: itsgood is how many checks the current options require and itsok is
        /// how many are met, so the run button is enabled only when the two are equal. Worked
        /// example: span and w filled, no point loads, option H with th1 and th2 above zero, not
        /// REVISE: itsgood = 2 + 2 = 4 and itsok = 2 + 2 = 4, so btgo is enabled.
        /// </summary>
        public void check_data()
        {
            string temp1 = "";
            // itsgood starts at 2 for the span and w boxes, which are always required.
            int itsok = 0, itsgood = 2;

            // A point load needs both its value and its position, so each filled load box requires
            // two more checks.
            if (tbp1.Text != "") itsgood += 2;
            if (tbp2.Text != "") itsgood += 2;
            // Revising requires one more check, a profile selection; the profile text is kept for
            // the test further down.
            if (operation == "REVISE") { itsgood++; temp1 = cprofiles.Text; }

            if (tbL.Text != "")
            {
                itsok++;
                // The sketch depends on the span length, so it is repainted whenever a length is
                // present.
                paper.Invalidate();
            }
            if (tbw.Text != "") itsok++;
            if (tbp1.Text != "") itsok++;
            if (tbx1.Text != "") itsok++;
            if (tbp2.Text != "") itsok++;
            if (tbx2.Text != "") itsok++;

            // With only one field filled, the buttons, the sketch panel and the label keep their
            // current state and no further checks run; an itsok of zero still continues, so the
            // picture can be brought to the front below.
            if (itsok == 1) return; //nothing to do

            // Once at least four inputs are present, the reload button is hidden.
            if (itsok >= 4 & btreload.Visible == true) btreload.Visible = false;

            // The profile list counts as selected when its text no longer contains the prompt word
            // "Pick".
            if (temp1.IndexOf("Pick") == -1 & operation == "REVISE") { itsok++; } //got selection in profiles list

            if (GVars.design_option == "BOX")
            {
                itsgood += 5; //to account for 3 boxes and d, bx dimensions not equal to zero
                if (GVars.th1 > 0) itsok++; if (GVars.th2 > 0) itsok++; if (GVars.th3 > 0) itsok++; if (GVars.d > 0) itsok++; if (GVars.bx > 0) itsok++;
            }
            if (GVars.design_option == "H")
            {
                itsgood += 2; //to account for tf1,tf2 thickness are not equal to zero
                if (GVars.th1 > 0) itsok++; if (GVars.th2 > 0) itsok++;
            }
            if (GVars.design_option == "CONCRETE")
            {
                itsgood += 2; //to account for d and bx dimensions are not equal to zero
                // With autosize on, both section dimensions count as met, since the sizes will be
                // chosen during the run.
                if (GVars.autosize) itsok += 2; else 
                {
                    if (GVars.d > 0) itsok++;
                    if (GVars.bx > 0) itsok++;
                }
            }
            if (itsok == itsgood)
            {
                btgo.Enabled = true;
                // The highlight colour is applied only when akey is set; otherwise the button is
                // enabled but keeps its current colour.
                if (akey) btgo.BackColor = ptur;
                st2.Text = "Ready to rock'n roll...";
            }
            else
            {
                btgo.Enabled = false; btgo.BackColor = bcolor;
                st2.Text = "Checking data...";
            }
            if (itsok == 0)
            {
                pic.BringToFront();
                paper.SendToBack();
            }
            // Reset is offered once at least two inputs are present.
            if (itsok > 1) btreset.Enabled = true;

            // lblm shows m formatted with numf, or is blanked when m is not positive.
            if (m > 0) lblm.Text = String.Format(numf, m);
            else lblm.Text = "";
        }
        #endregion

        private void mipr_Click(object sender, EventArgs e)
        {
            GVars.ipr = mipr.Checked;
        }

        private void msaveset_Click(object sender, EventArgs e)
        {
            saveset = msaveset.Checked;
        }

        /// <summary>
        /// Returns at once while lt is zero, since the scale 350 / lt would divide by zero.
        /// </summary>
        private void draw_beam(object sender, PaintEventArgs e)
        {
            if (lt == 0) return;

            base.OnPaint(e);
            string caption = "";

            // A zero origin is replaced by the default origin (50, 100), so the beam sits 50
            // pixels from the left edge.
            if (gx == 0 & gy == 0) { gx = 50; gy = 100; }

            int n1, n2, texlen, texpos, stip;
            // The beam is a 350-pixel bar and the distributed load band is a 7-pixel strip just
            // above it; both have the same width, so any span length maps to 350 pixels.
            Rectangle bm = new Rectangle(gx, gy, 350, 10);
            Region beam = new Region(bm);   
            Rectangle wa = new Rectangle(gx, gy - 8, 350, 7);
            Region warr = new Region(wa);
         
            // xsc converts length units to pixels. Example: lt = 10, d1 = 1, d2 = 2 gives xsc =
            // 35, n1 = 35 + 50 + 1 = 86 and n2 = 280 + 50 - 1 = 329; d1 is measured from the left
            // end and d2 from the right end.
            xsc = 350.0 / lt;
            n1 = (int)(d1 * xsc) + gx + 1;
            n2 = (int)((lt - d2) * xsc) + gx - 1;

            black_pen.Width = 1.0f;

            Graphics g = e.Graphics;
            g.FillRegion(sba, beam);
            g.DrawRectangle(black_pen, bm);

            if (!running) caption = "Current beam geometry.    Use arrows \u25c4 \u25ba to toggle figures.";
            else
            {
                caption = "Current beam under analysis";
                if (GVars.design) caption += " and design.";
                else caption += ".";
            }

            stip = 228;
            // Label widths are estimated from the character count: 7.5 pixels per character here
            // and 8.5 for the dimension labels below. The caption is then centred about x = 240.
            texlen = (int)(caption.Length * 7.5);
            texpos = stip - texlen / 2 + 12;
            g.DrawString(caption, gf, sbb, texpos, 5);

            // The end marks and the overall dimension line use x = 400 as the right end, which
            // equals gx + 350 only when gx is 50.
            g.DrawLine(black_pen, gx, 90, gx, 30);
            g.DrawLine(black_pen, 400, 90, 400, 30);
            g.DrawLine(black_pen, gx - 5, 35, gx + 355, 35);

            caption = String.Format(numf, lt) + GVars.major_length_units;
            stip = gx + 175;
            texlen = (int)(caption.Length * 7.5);
            texpos = stip - texlen / 2;
            g.FillRectangle(sback, texpos - 2, 27, texlen + 2, 15);
            g.DrawString(caption, gf, sbb, texpos, 28);

            // Each support is drawn as a triangle of three lines with its apex at the beam's
            // underside, then given a letter.
            g.DrawLine(black_pen, n1, 110, n1 + 8, 118);
            g.DrawLine(black_pen, n1 + 8, 118, n1 - 8, 118);
            g.DrawLine(black_pen, n1 - 8, 118, n1, 110);
            g.DrawString("A", gf2, sbb, n1 - 6, 120);

            if (d1 > 0)
            {
                g.DrawLine(black_pen, n1, 90, n1, 60);
                g.DrawLine(black_pen, gx - 5, 65, n1 + 5, 65);

                caption = String.Format(numf, d1);
                stip = (int)(d1 * xsc);
                texpos = gx + (n1 - gx) / 2;
                texlen = (int)(caption.Length * 8.5);
                // The label goes centred inside the overhang only if its estimated width is at
                // most 80% of the overhang in pixels; otherwise it is drawn to the left of the
                // beam's end.
                if (texlen <= 0.8 * stip)
                {
                    texpos = texpos - texlen / 2;
                    g.FillRectangle(sback, texpos - 1, 57, texlen + 2, 15);
                    g.DrawString(caption, gf, sbb, texpos + 1, 58);
                }
                else g.DrawString(caption, gf, sbb, (gx - texlen - 2), 58);

                // With no right overhang, the dimension runs from support A to the right end and
                // shows lt - d1.
                if (d2 == 0)
                {
                    g.DrawLine(black_pen, n1, 65, 405, 65);
                    stip = (int)((lt - d1) * xsc);
                    caption = String.Format(numf, (lt - d1));
                    texpos = n1 + stip / 2;
                    texlen = (int)(caption.Length * 8.5);
                    texpos = texpos - texlen / 2;
                    g.FillRectangle(sback, texpos - 1, 57, texlen + 2, 15);
                    g.DrawString(caption, gf, sbb, texpos + 1, 58);
                }
            }

            g.DrawLine(black_pen, n2, 110, n2 + 8, 118);
            g.DrawLine(black_pen, n2 + 8, 118, n2 - 8, 118);
            g.DrawLine(black_pen, n2 - 8, 118, n2, 110);
            g.DrawString("B", gf2, sbb, n2 - 5, 120);

            if (d2 > 0)
            {
                g.DrawLine(black_pen, n2, 90, n2, 60);
                g.DrawLine(black_pen, n2 - 5, 65, 405, 65);
                caption = String.Format(numf, d2);
                stip = (int)(d2 * xsc);
                texpos = n2 + (400 - n2) / 2;
                texlen = (int)(caption.Length * 8.5);
                if (texlen < 0.8 * stip)
                {
                    texpos = texpos - texlen / 2;
                    g.FillRectangle(sback, texpos - 1, 57, texlen + 2, 15);
                    g.DrawString(caption, gf, sbb, texpos + 1, 58);
                }
                else g.DrawString(caption, gf, sbb, 407, 58);

                // With no left overhang, this dimension shows lt - d2, the distance from the left
                // end to support B.
                if (d1 == 0)
                {
                    g.DrawLine(black_pen, 45, 65, n2, 65);
                    stip = (int)((lt - d2) * xsc);
                    caption = String.Format(numf, (lt - d2));
                    texpos = n1 + stip / 2;
                    texlen = (int)(caption.Length * 8.5);
                    texpos = texpos - texlen / 2;
                    g.FillRectangle(sback, texpos - 1, 57, texlen + 2, 15);
                    g.DrawString(caption, gf, sbb, texpos + 1, 58);
                }
            }

            // With both overhangs present, the middle dimension shows m, the distance between the
            // supports, scaled by xsc.
            if (d1 > 0 && d2 > 0)
            {
                g.DrawLine(black_pen, n1, 65, n2, 65);
                stip = (int)((m) * xsc);
                caption = String.Format(numf, m);
                texpos = n1 + stip / 2;
                texlen = (int)(caption.Length * 8.5);
                texpos = texpos - texlen / 2;
                g.FillRectangle(sback, texpos - 1, 57, texlen + 2, 15);
                g.DrawString(caption, gf, sbb, texpos + 1, 58);
            }

            // The distributed load band and its "w" tag are drawn only when w is positive.
            if (w > 0)
            {
                g.FillRegion(sbs, warr);
                g.DrawRectangle(black_pen, wa);
                g.DrawLine(black_pen, 400, gy - 4, 415, gy - 4);
                g.DrawString("w", gf, sbb, 418, gy - 11);
            }

            // P1's position x1 is measured from the left end: a dot on the beam and an arrow down
            // to y = 160.
            if (x1 > 0)
            {
                stip = (int)(x1 * xsc);
                texpos = gx + stip;
                g.DrawEllipse(black_pen, texpos - 3, gy + 2, 6, 6);
                g.FillEllipse(sbb, texpos - 3, gy + 2, 6, 6);
                g.DrawLine(black_pen, texpos, gy + 5, texpos, 160);
                g.DrawLine(black_pen, texpos, 160, texpos - 10, 150);
                g.DrawLine(black_pen, texpos, 160, texpos + 10, 150);
                g.DrawString("P1", gf, sbb, texpos - 8, 162);

                // A dimension for x1 is drawn only when P1 is not at support A, that is, when x1
                // differs from d1. The extension line starts lower at the end when there is no
                // overhang, so it clears the support triangle.
                if (x1 != d1)
                {
                    if (d1 > 0) g.DrawLine(black_pen, gx, 115, gx, 200);
                    else g.DrawLine(black_pen, gx, 138, gx, 200);
                    g.DrawLine(black_pen, texpos, 178, texpos, 200);
                    g.DrawLine(black_pen, gx - 5, 195, gx + stip + 5, 195);

                    caption = String.Format(numf, x1);
                    texpos = gx + stip / 2;
                    texlen = (int)(caption.Length * 8.5);
                    if (texlen <= 0.8 * stip)
                    {
                        texpos = texpos - texlen / 2;
                        g.FillRectangle(sback, texpos - 1, 188, texlen + 2, 15);
                        g.DrawString(caption, gf, sbb, texpos + 1, 188);
                    }
                    else g.DrawString(caption, gf, sbb, (gx - texlen - 2), 188);
                }
            }

            // P2's position x2 is measured from the right end, so its pixel position is 400 minus
            // the scaled distance.
            if (x2 > 0)
            {
                stip = (int)(x2 * xsc);
                texpos = 400 - stip;
                g.DrawEllipse(black_pen, texpos - 3, gy + 2, 6, 6);
                g.FillEllipse(sbb, texpos - 3, gy + 2, 6, 6);
                g.DrawLine(black_pen, texpos, gy + 5, texpos, 160);
                g.DrawLine(black_pen, texpos, 160, texpos - 10, 150);
                g.DrawLine(black_pen, texpos, 160, texpos + 10, 150);
                g.DrawString("P2", gf, sbb, texpos - 8, 162);

                if (x2 != d2)
                {
                    if (d2 > 0) g.DrawLine(black_pen, 400, 115, 400, 200);
                    else g.DrawLine(black_pen, 400, 138, 400, 200);
                    g.DrawLine(black_pen, texpos, 178, texpos, 200);
                    g.DrawLine(black_pen, 405, 195, texpos - 5, 195);

                    caption = String.Format(numf, x2);
                    texpos = 400 - stip / 2;
                    texlen = (int)(caption.Length * 8.5);
                    if (texlen <= 0.8 * stip)
                    {
                        texpos = texpos - texlen / 2;
                        g.FillRectangle(sback, texpos - 1, 188, texlen + 2, 15);
                        g.DrawString(caption, gf, sbb, texpos + 1, 188);
                    }
                    else g.DrawString(caption, gf, sbb, 408, 188);
                }
            }
            g.Flush();
            // The two regions are disposed after each paint; the pen, brushes and fonts are fields
            // and are reused.
            beam.Dispose(); warr.Dispose();
        }

        /// <summary>
        /// The checked state picks 100 ms over 500 ms. check_data_file sleeps delay / 3 between
        /// status messages, about 33 ms or 166 ms.
        /// </summary>
        private void mspeed_Click(object sender, EventArgs e)
        {
            if (mspeed.Checked == true)
            {
                GVars.tdelay = 100; delay = GVars.tdelay; 
            }
            else 
            { 
                GVars.tdelay = 500; delay = GVars.tdelay; 
            }
        }

        private static double seek_version(string s)
        {
            int i;
            double rs;
            string ts;

            i = s.IndexOf(" "); ts = s.Remove(0, i + 1);
            rs = Convert.ToDouble(ts);

            return rs;
        }

        /// <summary>
        /// Closing the form is cancelled for as long as canclose is false.
        /// </summary>
        private void check_flag(object sender, FormClosingEventArgs e)
        {
            e.Cancel = !canclose;
        }

        /// <summary>
        /// Ticking switches fy and fb to the values read from the external table and locks the two
        /// menu items that would change them. Unticking restores the values saved at the last tick,
        /// so the calls must alternate.
        /// </summary>
        private void museet_Click(object sender, EventArgs e)
        {
            GVars.use_upt = museet.Checked;

            // If ipr is on, mipr is clicked through its own handler before being disabled.
            if (GVars.ipr == true) mipr.PerformClick();
            mipr.Enabled = !GVars.use_upt;
            mfy.Enabled = !GVars.use_upt;

            if (GVars.use_upt)
            {
                mem_fy = GVars.fy; mem_fb = GVars.fb;
                GVars.fy = GVars.UPT_Fy;
                GVars.fb = GVars.UPT_fb;
            }
            else { GVars.fy = mem_fy; GVars.fb = mem_fb; }
        }
      
        /// <summary>
        /// Runs in a fixed order of steps over the raw lines: steel grade header, end keyword,
        /// creation and update notes, blank lines, double commas, then column splitting and value
        /// checks into utable. The steps share the errors, warnings, fix and nolimiter values, so
        /// each later step sees what earlier steps changed. Returns nolimiter, which is true only
        /// when the end keyword was found and no step marked the table unusable. When arranque is
        /// set, status updates, the directory change, the summary messages and the warning list are
        /// skipped; the error list is still shown.
        /// </summary>
        private bool check_data_file(string fn)
        {
            int temp_con = 0, lincount, i, j, k, row, missing, comma;
            List<string> hupdates = new List<string>();
            List<string> errors = new List<string>();
            List<string> warnings= new List<string>();
            string temp1 = "", temp2 = "", cdate = "";
            bool fix = false, nolimiter = false;
            
            // prepare data for internal use
            if (!arranque)
            {
                // When arranque is false, the table's folder becomes the table path, so the next
                // open dialog starts there.
                GVars.table_path = Path.GetDirectoryName(fn) + "\\";
                st2.Text = "Checking user provided data file for errors...";
                Application.DoEvents(); Thread.Sleep(delay / 3);
            }

            lines = File.ReadAllLines(fn);
            lincount = lines.Length;

            // STEP 1

            temp1 = lines[0].ToUpper();
            if (testing) MessageBox.Show("First item in array :\r\n" + temp1, "Subroutine : check_data_file", MessageBoxButtons.OK, MessageBoxIcon.Information);
            // The first line must declare the steel grade. "KG/CM" in that line means metric
            // values and anything else is read as ksi. The text after the first '=' is parsed as
            // Fy, and fb is 0.6 of Fy rounded to two decimals.
            i = temp1.IndexOf("STEEL GRADE");
            if (i == -1) errors.Add("\u2022 No steel grade declaration found in CYRIVIA format.");
            else
            {
                if (temp1.IndexOf("KG/CM") != -1)
                {
                    if (GVars.sys_units != "metric") warnings.Add("\u2022 Current units and table units are discrepant!");
                    i = temp1.IndexOf("=");
                    if (i == -1) errors.Add("\u2022 No equal sign found for kg/cm\xB2 declaration.");
                    else
                    {
                        UPT_acier = ""; temp2 = temp1.Remove(0, i + 1); GVars.UPT_Fy = Convert.ToDouble(temp2.Trim());
                        GVars.UPT_fb = Math.Round(0.6 * GVars.UPT_Fy, 2);
                        // Metric example: Fy = 2530 is within 50 of 2500, so the grade is A36 and
                        // fb = 1518. A value near 3500 gives A50, and anything else is undefined.
                        if (Math.Abs(2500.0 - GVars.UPT_Fy) <= 50.0) UPT_acier = "A36";
                        if (Math.Abs(3500.0 - GVars.UPT_Fy) <= 50.0) UPT_acier = "A50";
                        if (UPT_acier == "") UPT_acier = "undefined";
                    }
                }
                else
                {
                    if (GVars.sys_units != "imperial") warnings.Add("\u2022 Current units and table units are discrepant!");
                    i = temp1.IndexOf("=");
                    if (i == -1) errors.Add("\u2022 No equal sign found for KSI declaration.");
                    else
                    {
                        UPT_acier = ""; temp2 = temp1.Remove(0, i + 1); GVars.UPT_Fy = Convert.ToDouble(temp2.Trim());
                        GVars.UPT_fb = Math.Round(0.6 * GVars.UPT_Fy, 2);
                        // In ksi, 36 is within 3 of 35, giving A36, and 50 is within 3 of 49,
                        // giving A50.
                        if (Math.Abs(35.0 - GVars.UPT_Fy) <= 3.0) UPT_acier = "A36";
                        if (Math.Abs(49.0 - GVars.UPT_Fy) <= 3.0) UPT_acier = "A50";
                        if (UPT_acier == "") UPT_acier = "[undefined]";
                    }
                }
            }

            if (!arranque)
            {
                st2.Text = "Detected Fy = " + UPT_acier;
                Application.DoEvents(); Thread.Sleep(delay / 3);
            }

            // STEP 2
            bool templim = false;
            // limitke ends as the index of the first line containing NOMORE, NO MORE or END, with
            // the header at index 0. That line is where the table's data ends, and tlimit keeps
            // it.
            int limitke = 0;
            foreach (string c in lines)
            {
                temp1 = c.ToUpper();
                i = temp1.IndexOf("NOMORE");				// presence of no more string
                if (i != -1) { templim = true; break; }
                i = temp1.IndexOf("NO MORE");				// presence of no more string
                if (i != -1) { templim = true; break; }
                i = temp1.IndexOf("END");				// presence of end string
                if (i != -1) { templim = true; break; }
                limitke++;
            }
            if (templim)
            {
                nolimiter = true;
                if (testing) MessageBox.Show("While seeking boundary keyword,\r\nit appears to be located in line " + limitke.ToString(), "Subroutine : check_data_file", MessageBoxButtons.OK, MessageBoxIcon.Information);
                tlimit = limitke;
            }
            else errors.Add("\u2022 No delimeter word found in CYRIVIA format.");

            // STEP 3
            templim = false; row = limitke;
            hupdates.Clear();
            // From the end line to the end of the file, only notes are read: the text after "ON"
            // in a "CREATED ON" line is the creation date, the text after the first tab in an
            // "UPDATE" line is an update, and a line with a double tab is another update entry.
            // These results are only shown in test dialogs.
            while (row < lincount)
            {
                if (lines[row] == "") { row++; continue; }
                temp1 = lines[row].ToUpper();
                i = temp1.IndexOf("CREATED ON");
                if (i != -1) 
                {
                    templim = true; i = temp1.IndexOf("ON"); cdate = lines[row].Remove(0, i + 2).Trim(); 
                    row++; continue;
                }
                i = temp1.IndexOf("UPDATE");
                if (i != -1)
                {
                    i = temp1.IndexOf("\t"); temp2 = lines[row].Remove(0, i + 1); hupdates.Add(temp2.Trim());
                    row++; continue;
                }
                i = temp1.IndexOf("\t\t");
                if (i != -1)
                {
                    temp2 = lines[row].Remove(0, i + 2); hupdates.Add(temp2.Trim());
                    row++; continue;
                }
                row++;
            }
            if (templim) 
            {
                if (testing) MessageBox.Show("While searching for creation date of the\r\ntable, I found the following date :\r\n" + cdate, "Subroutine : check_data_file", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            { 
                if (testing) MessageBox.Show("While searching for creation date of the\r\ntable, it was NOT found.\r\nPerhaps this table is NOT an original CYRIVIA format table.", "Subroutine : check_data_file", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            if (hupdates.Count > 0 & testing) MessageBox.Show("While searching for creation date of the\r\ntable, I also found " + hupdates.Count.ToString() + " updates.", "Subroutine : check_data_file", MessageBoxButtons.OK, MessageBoxIcon.Information);

            // STEP 4
            for (i = 1; i < limitke; i++)
            {
                temp1 = lines[i];
                // Any empty line between the header and the end line is reported and makes the
                // table unusable.
                if (String.IsNullOrEmpty(temp1))
                { errors.Add("\u2022 NOT allowed blank line found at row " + (i+1).ToString()); nolimiter = false; }
            }

            // STEP 5
            for (i = 1; i < limitke; i++)
            {
                temp1 = lines[i];
                if (temp1.IndexOf(",,") != -1)
                {
                    // Replace does not rescan its own output, so the second pass handles runs of
                    // commas. Example: ",,," becomes ",0,," after the first pass and ",0,0," after
                    // the second. A trailing comma is then trimmed and the repaired line is stored
                    // back.
                    temp1 = temp1.Replace(",,", ",0,").Replace(",,", ",0,");
                    errors.Add("\u2022 Double comma found in line " + (i+1).ToString() + "  FIXED.");
                    if (temp1.EndsWith(",", StringComparison.CurrentCultureIgnoreCase))
                    {
                        j = temp1.Length;
                        temp1 = temp1.Substring(0, j - 1);
                    }
                    lines[i] = temp1;
                    fix = true;
                }
            }

            // STEP 6
            if (!arranque)
            {
                st2.Text = "Checking table lines...";
                Application.DoEvents(); Thread.Sleep(delay / 3);
            }
            bool k_opt = false;
            if (testing)
            {
                ans = MessageBox.Show("Master, I'm about to start analyzing\r\ntable lines one at a time.\r\nDo you want me to display this process?\r\n", "Check_Data_File", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (ans == DialogResult.Yes) k_opt = true; else k_opt = false;
            }
            else k_opt = testing;

            // The column count comes from the commas in the first data row: 8 commas give cols =
            // 9. utable has one extra column and one extra row, so cells are addressed from index
            // 1.
            Regex r = new Regex(",");
            temp1 = lines[1]; k = r.Matches(temp1).Count;
            rows = limitke + 1; cols = k + 1;
            if (testing) MessageBox.Show("The selected data file shows :\r\nNo. of rows = " + rows.ToString() + "\r\nNo. of columns = " + cols.ToString(), "Subroutine : check_data_file", MessageBoxButtons.OK, MessageBoxIcon.Information);
            // Fewer than 9 columns is only a notice; loading continues.
            if (cols < 9) MessageBox.Show("The selected data file shows :\r\nNo. of rows = " + rows.ToString() + "\r\nNo. of columns = " + cols.ToString() + "\r\nA data file with 8 columns can only be used\r\nwith design programs from PelleTra Systems Inc.\r\nwhich don't require profile data for Y axis.\r\nBe careful.", "Subroutine : check_data_file", MessageBoxButtons.OK, MessageBoxIcon.Information);

            utable = new string[rows, cols + 1];
            
            if (!arranque)
            {
                st2.Text = "Allocating memory...";
                Application.DoEvents(); Thread.Sleep(delay / 3);
            }

            missing = 0; temp1 = ""; temp2 = "";
            // More than 10 columns makes the table extended, which changes the padding target and
            // which columns may be zero.
            if (cols > 10) table_type = "Extended steel profile data table";
             else table_type = "Standard steel profile data table";

            double dumm = 0.0;
            for (i = 1; i < limitke; i++)
            {
                k = 0; temp1 = lines[i]; k = r.Matches(temp1).Count;
                // A row with fewer than 8 commas is padded with ",0" until it reaches 8 commas, or
                // 13 for an extended table. Example: 6 commas in a standard table adds two zeros.
                if (k < 8)
                {
                    if (table_type.StartsWith("Standard")) missing = 8 - k;
                    else missing = 13 - k;
                    errors.Add("\u2022 At least one data column is missing in line " + (i+1).ToString() + "  A zero was added at end.");
                    for (temp_con = 1; temp_con <= missing; temp_con++) lines[i] = lines[i] + ",0";
                    temp1 = lines[i];
                    fix = true;
                }
                // Each pass cuts the text before the next comma into column k and keeps the rest.
                // Once no comma is left, the remainder goes into column k and temp1 is left
                // unchanged, so any further columns receive the same last field; an empty
                // remainder becomes "0".
                for (k = 1; k <= cols; k++)
                {
                    comma = temp1.IndexOf(",");
                    if (comma == -1)
                    {
                        if (temp1 != "" & temp1 != null) utable[i, k] = temp1.Trim(); else utable[i, k] = "0";
                        if (k_opt)
                        {
                            temp2 = "Table row " + i.ToString() + " looks like this :\r\n";
                            for (temp_con = 1; temp_con < cols; temp_con++) temp2 += "table[" + i.ToString() + "," + temp_con.ToString() + "] = " + utable[i, temp_con] + "\r\n";
                            ans = MessageBox.Show(temp2, "Analyzing strings...", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
                            if (ans == DialogResult.Cancel) k_opt = false;
                        }
                    }
                    else
                    {
                        try 
                        { 
                            temp2 = temp1.Substring(0, comma); utable[i, k] = temp2.Trim(); 
                        } catch(Exception)
                        {
                            utable[i, k] = "0";
                            if (testing) MessageBox.Show("There was an error in line " + (i+1).ToString() + "\r\ntemp string ts = " + temp1 +
                                "\r\nattempting to execute :\r\ndummy = ts.Substring(0, p);", "Subroutine : check_data_file", MessageBoxButtons.OK, MessageBoxIcon.Information); 
                        }
                        
                        temp2 = temp1.Remove(0, comma + 1);
                        if (k_opt)
                        {
                            temp1 = "New string = " + temp2 + "\r\n";
                            for (temp_con = 1; temp_con < cols; temp_con++) if (utable[i, temp_con] != "" & utable[i, temp_con] != null) temp1 += "table[" + i.ToString() + "," + temp_con.ToString() + "] = " + utable[i, temp_con] + "\r\n";
                            ans = MessageBox.Show(temp1, "Analyzing strings...", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
                            if (ans == DialogResult.Cancel) k_opt = false;
                        }
                        temp1 = temp2;
                    }

                }

                if (!arranque) st2.Text = "Checking critical values...";
                dumm = 0.0; 
                // Column 1 is the name and is not checked; every later column must parse as a
                // number. A parse failure makes the table unusable and breaks out, which leaves k
                // at or below cols.
                for (k = 2; k <= cols; k++)
                {

                    try { dumm = Convert.ToDouble(utable[i, k]); }
                    catch 
                    {
                        if (testing)
                        {
                            temp2 = "Table row " + i.ToString() + " has the following values :\r\n";
                            for (int x = 1; x < cols; x++) temp2 += "table[" + i.ToString() + "," + x.ToString() + "] = " + utable[i, x] + "\r\n";
                            MessageBox.Show(temp2, "Checking critical values...", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
                        }
                        errors.Add("\u2022 Line " + i.ToString() + " has some unusable or corrupted values!"); fix = false; nolimiter = false; break;
                    }

                    // In narrow tables only column 9 may be zero or negative; in wide tables
                    // columns 9, 13 and 14 may.
                    if (cols < 10)
                    {
                        if (dumm <= 0.0 & k!= 9) { errors.Add("\u2022 Line " + (i+1).ToString() + " has some critical null values!"); fix = false; nolimiter = false; }
                    }
                    else
                    {
                        if (dumm <= 0.0)
                        {
                            if (k == 9 | k == 13 | k == 14) continue;
                            else { errors.Add("\u2022 Line " + (i+1).ToString()+ " has some critical null values!"); fix = false; nolimiter = false; }
                        }
                    }
                }
                // After a full pass k is cols + 1, so a row that broke out early skips the weight
                // check.
                if (k <= cols) continue;    // a corrupted line has no weight to check
                // Column 5 times steel_density, scaled by 12 in imperial or 100 in metric, is
                // compared with column 4. Example: if the product is 408.0 and column 4 holds
                // 409.5, the difference of 1.5 exceeds 1.0, which raises a warning but does not
                // reject the row.
                if (GVars.sys_units == "imperial") dumm = Convert.ToDouble(utable[i, 5]) * 12.0 * steel_density;
                else dumm = Convert.ToDouble(utable[i, 5]) * 100.0 * steel_density;
                dumm = Math.Abs(dumm - Convert.ToDouble(utable[i, 4]));
                if (dumm > 1.0) warnings.Add("\u2022 Element " + utable[i, 1] + " has a unitary weight which is suspected to be wrong, please check.");
            }

            // STEP 7
            temp_con = errors.Count;
            if (temp_con > 0)
            {
                temp1 = "Following is a list of the most critical error types which\r\nI found and fixed in the user provided data file :";
                for (i = 0; i < temp_con; i++) if (errors[i] != "" & errors[i] != null) temp1 += "\r\nerrors[" + (i + 1).ToString() + "] = " + errors[i];
                MessageBox.Show(temp1 + "\r\n\r\nPlease check your data file or try with a\r\nnew data table.  Shall you continue having\r\nproblems with this matter, contact your\r\nsystems administrator or you may reach\r\nPelleTra Systems Inc. for assistance.", "User provided data file check summary", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            if (!arranque)
            {
                // A success message appears only if the table is usable and either nothing was
                // reported or something was repaired.
                if (nolimiter & (fix | temp_con == 0))
                {
                    if (temp_con == 0) MessageBox.Show("Congratulations!  I've finished scanning your\r\ndata base " + Path.GetFileName(fn) + "\r\nand I found it perfectly suitable for use with most\r\ndesign programs from PelleTra Systems Inc.\r\nYou can now continue.", "User provided data file OK", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    else MessageBox.Show("Congratulations!  I've finished scanning and\r\nfixing your data base " + Path.GetFileName(fn) + "\r\nand I found it perfectly suitable for use with most\r\ndesign programs from PelleTra Systems Inc.\r\n", "User provided data file FIXED", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            
            // STEP 8
            temp_con = warnings.Count;
            if (temp_con > 0 && arranque == false)
            {
                temp1 = "";
                if (temp_con == 1) temp2 = "1 warning was found"; else temp2 = temp_con.ToString() + " warnings were found";
                for (i = 0; i < temp_con; i++) temp1 += warnings[i] + "\r\n";
               MessageBox.Show("Profile data base has been checked and seems to\r\nfine, however, while scanning your file in :\r\n" + 
                               Path.GetFileNameWithoutExtension(fn) + "\r\nat least " + temp2 + " which you should check...\r\r\n"
                            + temp1 + "\r\nBe warned...", "Profile data base has issues...", MessageBoxButtons.OK, MessageBoxIcon.Information); 
            }

            // After loading, rows and cols become utable's dimensions, one larger than the counts
            // used while parsing, because of the unused index 0.
            if (nolimiter)
            {
                rows = utable.GetLength(0);
                cols = utable.GetLength(1);
                if (!arranque) GVars.uptable = fn;
                lblupt.Text = "     Current external data file :     \r\n" + Path.GetFileNameWithoutExtension(fn);
            }
            else { GVars.uptable = ""; st2.Text = "User provided table UNUSABLE."; }

            return nolimiter;
        }

        /// <summary>
        /// Unregistered users get a notice and the menu item is disabled for the rest of the
        /// session.
        /// </summary>
        private void mloadut_Click(object sender, EventArgs e)
        {
            if (!permit)
            {
                MessageBox.Show("Unregistered users are NOT allowed to use\r\nan external data base.\r\n" +
                                             "Consider buying your license today and take\r\nadvantage of all of the packed features.\r\n" +
                                             "\nThanks for using our software.", "Sorry, option not available...", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                mloadut.Enabled = false;
            }
            else
            {
                opend.InitialDirectory = GVars.table_path;
                opend.Filter = "Text files|*.txt|All files|*.*";
                opend.FilterIndex = 1; opend.FileName = ""; opend.Title = "Load user design table...";
                st2.Text = "Select user table..."; opend.ShowDialog();
                filnam = opend.FileName;
                // An empty file name means the dialog was cancelled.
                if (filnam == "") return;
                filnam = opend.FileName;
                st2.Text = "Checking user table...";
                Application.DoEvents(); Thread.Sleep(delay/ 3);
                if (GVars.running_tests) MessageBox.Show("Now I will send the file name from the\r\nfile open dialog to the subroutine that\r\n" +
                                                         "checks and sets up the data table for\r\nsteel design of the beam.\r\n" +
                                                         "\nFile = " + filnam, "Module : mdatatable_Click", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // The result decides both whether the external table is active and whether its Fy
                // and fb can be switched on through museet.
                ok = false; ok = check_data_file(filnam);
                if (!ok)
                    MessageBox.Show("There were some error while checking the\r\nprofile table you've just selected, hence that\r\nfile was discarded and no table is ready\r\nto be used.  Steel design will ONLY be available\r\nwith the internal W data table.", "Module : mdatatable_click", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                else { GVars.uptable = filnam; }
                ext_table = ok;
                museet.Enabled = ok;
                if (museet.Enabled) st2.Text = "External table ready...";
            }
        }
    }
}
