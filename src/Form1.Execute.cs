/*
 * Handles the main button, which either runs a complete beam analysis or, once a run has finished,
 * opens the results or ends the app. A run copies the form's span and load fields into GVars and
 * calls compute_reactions. It then steps x along the beam, calling calculate(i), which leaves the
 * shear in vx and the moment in mx, to find maxima, fill a section table and optionally write a
 * CSV file. compute_deflection follows, then either a profile search or box check for "DESIGN",
 * or, for "REVISE", load and span scaling loops that write a text report into GVars.iresults. The
 * end of a run sets done, so the next click takes the results path instead of recomputing.
 */
using System;
using System.Windows.Forms;

namespace DCB
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// The click has two roles, chosen by the done flag. Before a run completes it performs the
        /// whole analysis on the UI thread, using Application.DoEvents to keep labels painting.
        /// After a run it either uninstalls and disposes the form, when GVars.general_halt is set,
        /// or shows the Results dialog.
        /// </summary>
        private void btgo_Click(object sender, EventArgs e)
        {
            // The reload button is hidden on every click, whether the click starts a run or opens
            // results.
            if (btreload.Visible) btreload.Visible = false;

            // i is the x position along the beam, held as a float. Repeated float additions drift
            // away from exact multiples of the step, so every loop below compares Math.Round(i, 2)
            // with the rounded length instead of comparing i directly.
            float i;
            // Several of these doubles are reused for unrelated values. In the sweeps, bf holds
            // the largest |M| and dia the largest |V|. In the design scan, bf holds column 6 of a
            // profile row and dia holds the column being compared against the limits.
            double zzL, iy_profile, bf, dia;
            // Salirhastaaqui is the exit flag of every do-while sweep. It is set at the top of an
            // iteration when x has reached the length, so the pass at x = lt is still computed
            // before the loop ends. Cerrardecarga gates the step-by-step pause shown in testing
            // mode.
            bool Cerrardecarga, Salirhastaaqui;
            int y;
            string rr;
            float STEP;

            // done is set only at the end of a completed run, so this branch is reached only by a
            // click after the button has been relabelled "Show Results".
            if (done)
            {
                // In halt mode, dummy is read right after uninstall(). Only when it holds "OK" is
                // DTC.hmr under GVars.mydir deleted. Any other value shows the administrator
                // message instead. Both paths then close the form.
                if (GVars.general_halt)
                {
                    uninstall();
                    if (dummy == "OK")
                    {
                        if (GVars.general_halt)
                        {
                            filnam = GVars.mydir + "\\DTC.hmr";
                            System.IO.File.Delete(filnam);
                        }
                    }
                    else MessageBox.Show("Unknown Error found...\r\nRun this app again with Administrator priviledges", "Execution not possible", MessageBoxButtons.OK, MessageBoxIcon.Error);

                    // canclose is raised before Dispose, so it is already true while the form is
                    // torn down.
                    canclose = true;
                    Dispose();
                }
                else
                {
                    // The current operation name is handed to GVars.comments before the modal
                    // Results dialog opens. The dialog is disposed as soon as ShowDialog returns.
                    GVars.comments = operation;
                    Results z = new Results();
                    z.ShowDialog(); z.Dispose();
                }
            }
            else
            {
                // running stays true until one of the two end-of-run blocks below clears it,
                // either the BOX return or the common ending.
                running = true;

                paper.Invalidate();

                // Snapshot of the inputs as entered, taken before anything changes them. Later
                // steps can overwrite the working fields: box weight is added to w, and REVISE
                // rescales lt, d1, d2, x1, x2, w, p1 and p2. These p-prefixed copies keep the
                // original values.
                plt = lt; pd1 = d1; pd2 = d2; pw = w; pp1 = p1; px1 = x1; pp2 = p2; px2 = x2;

                if (testing)
                {
                    // In testing mode the user may leave testing first. Answering Yes triggers the
                    // metest menu item's own click handler before the run continues.
                    ans = MessageBox.Show("Master, do you want me to exit\r\nfrom testing mode before execute?", "Please notice...", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                    if (ans == DialogResult.Yes) metest.PerformClick();
                }

                lockon();

                if (GVars.design_option == "BOX")
                {
                    btdefine.Visible = false;

                    if (GVars.add_weight) //  box weight
                    {
                        double xx = System.Convert.ToDouble(GVars.sel_profile[4]);
                        w = w + (xx / 1000);
                    }
                }

                // m is the span between the two supports, which is the total length minus both
                // overhangs. With lt = 10, d1 = 1 and d2 = 2, m = 7 and GVars.dist_b = 8, the
                // position of the right support measured from the left end.
                m = lt - (d1 + d2);
                GVars.lt = lt; GVars.d1 = d1; GVars.d2 = d2; GVars.dist_b = lt - d2; GVars.m = m;
                GVars.w = w; GVars.p1 = p1; GVars.x1 = x1; GVars.p2 = p2; GVars.x2 = x2;

                // compute_reactions works from the instance fields set above. ra and rb are read
                // right after it and published to GVars.
                compute_reactions();

                GVars.ra = ra; GVars.rb = rb;

                lblra.Text = string.Format(numf, ra);
                lblrb.Text = string.Format(numf, rb);

                // The shear maximum starts at the larger reaction. dist_v is 0 for the left
                // support, or lt - d2 when rb is strictly larger. When ra equals rb the left
                // support is kept.
                GVars.mmax = 0;
                GVars.vmax = ra;
                GVars.dist_v = 0;
                if (rb > ra)
                {
                    GVars.vmax = rb;
                    GVars.dist_v = lt - d2;
                }
                lblvm.Text = string.Format(numf, GVars.vmax);

                // The signed maxima are reset here and then raised only by the sweep, so each run
                // starts from zero.
                GVars.vmax_pos = 0; GVars.vmax_neg = 0; GVars.mmax_pos = 0; GVars.mmax_neg = 0;

                Cerrardecarga = false;
                Salirhastaaqui = false;

                st2.Text = "Locating maximum shear and moment...";
                // DoEvents lets the status label repaint before the long sweep blocks the UI
                // thread. The Sleep(delay) only slows the run down so the message can be read.
                Application.DoEvents();
                System.Threading.Thread.Sleep(delay);

                // When there are neither point loads (p1 + p2 == 0) nor overhangs (d1 + d2 == 0),
                // loc_vz is preset to mid-span before the sweep. For example, lt = 7.5 gives 3.75,
                // and the sweep then cannot overwrite it because it only fills loc_vz while it is
                // 0.
                i = 0;
                double sloc_vz = 0;
                double tt = p1 + p2;
                double tt2 = d1 + d2;
                bool notpts = false;
                bool notm = false;
                if (tt == 0) notpts = true;
                if (tt2 == 0) notm = true;
                if (notpts & notm) GVars.loc_vz = System.Math.Round(lt / 2f, 2);

                // Fine sweep over the whole length. The step is 0.005 in metric, or Round(1/48, 2)
                // = 0.02 otherwise. Once the rounded x reaches lt, i is clamped to exactly lt, so
                // the next pass sees equality, evaluates x = lt and ends the loop.
                do
                {
                    if (System.Math.Round(i, 2) == System.Math.Round(lt, 2)) Salirhastaaqui = true;

                    if (progress) say.Text = "Current X = " + string.Format(numf, i) + GVars.major_length_units;

                    calculate(i);

                    // Near-zero shear test: zzL = Round(vx - 0.02, 2) must lie in [0, 0.02]. For
                    // example, vx = 0.03 gives zzL = 0.01, which is a hit. vx = 0 gives -0.02,
                    // which is a miss. Only interior positions (0 < x < lt) are recorded, and only
                    // while loc_vz is still 0, so the first such x is kept.
                    zzL = System.Math.Round(vx - 0.02, 2);
                    if (zzL <= 0.02 && zzL >= 0.0)
                    {
                        if (System.Math.Round(i, 2) > 0.0 & System.Math.Round(i, 2) < lt)
                            if (GVars.loc_vz == 0f)
                            {
                                if (GVars.sys_units == "metric") GVars.loc_vz = System.Math.Round(i, 2);
                                else GVars.loc_vz = System.Math.Round(i, 2);
                            }

                        if (sloc_vz == 0f) sloc_vz = GVars.loc_vz;
                    }

                    // Positive and negative extremes of shear and moment are tracked separately as
                    // magnitudes. A value of exactly 0 falls into the positive branch.
                    if (vx < 0f)
                    {
                        if (System.Math.Abs(vx) > GVars.vmax_neg) GVars.vmax_neg = System.Math.Abs(vx);
                    }
                    else
                    {
                        if (vx > GVars.vmax_pos) GVars.vmax_pos = vx;
                    }
                    if (mx < 0f)
                    {
                        if (System.Math.Abs(mx) > GVars.mmax_neg) GVars.mmax_neg = System.Math.Abs(mx);
                    }
                    else
                    {
                        if (mx > GVars.mmax_pos)
                        {
                            GVars.mmax_pos = mx;
                        }
                    }
                    // The overall shear maximum uses strict >, so among equal peaks the first x is
                    // kept. The moment maximum below uses >=, so the last x is kept. For example,
                    // equal moment peaks at x = 2.0 and x = 5.0 leave dist_m = 5.0.
                    if (System.Math.Abs(vx) > GVars.vmax)
                    {
                        GVars.vmax = System.Math.Abs(vx);
                        GVars.dist_v = System.Math.Round(i, 2);
                        lblvm.Text = string.Format(numf, GVars.vmax);
                    }

                    if (System.Math.Abs(mx) >= GVars.mmax)
                    {
                        GVars.mmax = System.Math.Abs(mx);
                        GVars.dist_m = System.Math.Round(i, 2);
                        lblmm.Text = string.Format(numf, GVars.mmax);
                    }

                    // In testing mode with Cerrardecarga set, each step pauses with its x, Mx and
                    // Vx. Cancel clears Cerrardecarga, so the rest of the sweep runs without
                    // pausing.
                    if (testing & Cerrardecarga)
                    {
                        ans = MessageBox.Show("Master, I'm making a pause on\r\n           x = " + string.Format(numf, i) + GVars.major_length_units + "\r\nMx = " + string.Format(numf, mx) + GVars.major_moment_units + "\r\nVx = " + string.Format(numf, vx) + GVars.major_load_units + "\r\n\r\nClick OK to continue or Cancel to stop\r\nseeing this message.", "Loop : computing moments", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);

                        if (ans == DialogResult.Cancel) Cerrardecarga = false;
                    }

                    // With progress display on, each step yields to the message loop and waits 50
                    // ms. A 10-unit metric beam therefore takes about 2000 × 50 ms, roughly 100 s,
                    // for this sweep alone.
                    if (progress)
                    {
                        Application.DoEvents();
                        System.Threading.Thread.Sleep(50);
                    }

                    if (GVars.sys_units == "metric") i += 0.005f;
                    else i += (float)System.Math.Round((1f / 48f), 2);

                    if (System.Math.Round(i, 2) >= lt) i = (float)lt;

                } while (!Salirhastaaqui);

                // If no near-zero shear point was found, loc_vz falls back to the position of
                // maximum moment.
                if (GVars.loc_vz == 0f) GVars.loc_vz = GVars.dist_m;

                //PUNTOS:
                GVars.sections = new double[(GVars.nsec + 1), 3];

                // The section table has nsec + 1 rows of (x, V, M), each rounded to 2 decimals.
                // STEP = lt / nsec, so lt = 10 with nsec = 20 gives STEP = 0.5 and rows at 0, 0.5,
                // ..., 10. This loop does not clamp i to lt, so it ends only when the rounded
                // accumulated x equals the rounded length.
                i = 0; y = 0;

                STEP = ((float)lt / GVars.nsec);

                Salirhastaaqui = false;

                st2.Text = "Computing values for " + GVars.nsec + " sections...";
                Application.DoEvents();
                System.Threading.Thread.Sleep(delay);

                do
                {
                    if (System.Math.Round(i, 2) == System.Math.Round(lt, 2)) Salirhastaaqui = true;

                    calculate(i);

                    GVars.sections[y, 0] = System.Math.Round(i, 2);
                    GVars.sections[y, 1] = System.Math.Round(vx, 2);
                    GVars.sections[y, 2] = System.Math.Round(mx, 2);

                    y++;

                    i += STEP;

                } while (!Salirhastaaqui);

                // With no right overhang, the shear at the free right end is 0 once rb has been
                // applied. In that case the last row is given vx - rb instead, for example -12.5
                // when rb = 12.5, so the table shows the shear value on the span side of that
                // support.
                if (d2 == 0 & vx == 0) GVars.sections[(y - 1), 1] = System.Math.Round(vx - rb, 2);

                if (GVars.sys_units == "metric")
                {
                    // Required section moduli are derived from mmax with fixed divisors: mmax ×
                    // 100000 / 1520 and / 2110, rounded to whole numbers in metric. For example,
                    // mmax = 3.04 gives 200 and 144. In imperial, mmax × 12 / 21.6 and / 30 are
                    // rounded to one decimal, so mmax = 18 gives 10.0 and 7.2.
                    GVars.rsx36 = System.Math.Round(GVars.mmax * 100000.0 / 1520.0, 0);
                    GVars.rsx50 = System.Math.Round(GVars.mmax * 100000.0 / 2110.0, 0);

                    // The deflection limit starts from the middle span and is replaced by an
                    // overhang's own limit when that is larger. dl and dr keep the left and right
                    // overhang limits. For example, with def_fac = 360, m = 6 gives dmax = 1.667
                    // and d1 = 2 gives dl = 0.556, so dmax stays 1.667.
                    GVars.dmax = m * 100.0 / def_fac;
                    if (d1 > 0)
                    {
                        zzL = d1 * 100.0 / def_fac;
                        if (zzL > GVars.dmax) GVars.dmax = zzL;
                        GVars.dl = zzL;
                    }
                    if (d2 > 0)
                    {
                        zzL = d2 * 100.0 / def_fac;
                        if (zzL > GVars.dmax) GVars.dmax = zzL;
                        GVars.dr = zzL;
                    }
                }
                else
                {
                    GVars.rsx36 = System.Math.Round(GVars.mmax * 12.0 / 21.6, 1);
                    GVars.rsx50 = System.Math.Round(GVars.mmax * 12.0 / 30.0, 1);

                    // Same limits in imperial, with 12 in place of 100. For example, m = 20 with
                    // def_fac = 360 gives dmax = 0.667.
                    GVars.dmax = m * 12.0 / def_fac;
                    if (d1 > 0)
                    {
                        zzL = d1 * 12.0 / def_fac;
                        if (zzL > GVars.dmax) GVars.dmax = zzL;
                        GVars.dl = zzL;
                    }
                    if (d2 > 0)
                    {
                        zzL = d2 * 12.0 / def_fac;
                        if (zzL > GVars.dmax) GVars.dmax = zzL;
                        GVars.dr = zzL;
                    }
                }

                // minix and GVars.rix are zeroed just before compute_deflection, and both are read
                // afterwards as required values. minix is the lower search bound in design, and
                // rix is used by the box check and the REVISE comparison.
                GVars.loc_Dmax = "";

                minix = 0;
                GVars.rix = 0;

                compute_deflection();

                // In REVISE mode the required Ix is also kept in GVars.mem_ix.
                if (operation == "REVISE") GVars.mem_ix = GVars.rix;

                if (GVars.csv)
                {
                    // The CSV table is sized to lt / 0.051, truncated, plus 2 rows, which leaves
                    // room for every 0.051 step and the clamped end point. For example, lt = 10
                    // gives 196 + 2 = 198 rows, and the loop fills 197 of them, ending at x = 10.
                    GVars.nrows = (int)(lt / 0.051) + 2;
                    GVars.ncols = 3;

                    GVars.puntos = new double[GVars.nrows, GVars.ncols];

                    i = 0;
                    y = 0;
                    Salirhastaaqui = false;

                    st2.Text = "Making the CSV file, please wait...";

                    do
                    {
                        if (System.Math.Round(i, 2) == System.Math.Round(lt, 2)) Salirhastaaqui = true;

                        calculate(i);

                        GVars.puntos[y, 0] = System.Math.Round(i, 2);
                        GVars.puntos[y, 1] = System.Math.Round(vx, 2);
                        GVars.puntos[y, 2] = System.Math.Round(mx, 2);

                        y++;

                        i += 0.051f;
                        // Both sides are rounded here, so once x is within rounding of the length
                        // it is clamped to lt, and the next pass writes the final row and sets the
                        // exit flag.
                        if (System.Math.Round(i, 2) >= System.Math.Round(lt, 2)) i = (float)lt;

                    } while (!Salirhastaaqui);

                    System.DateTime df = System.DateTime.Now;
                    // The file goes into GVars.mydsk, named from the current time formatted with
                    // dff. Two runs that format to the same text overwrite the same file.
                    filnam = GVars.mydsk + "\\" + string.Format(dff, df) + ".csv";

                    try
                    {
                        using (System.IO.TextWriter tw = System.IO.File.CreateText(filnam))
                        {
                            // Each row is written as x, shear and moment with "{0:#00.00}", giving
                            // at least two integer digits and two decimals. For example, 3.5
                            // becomes "03.50" and -1.2 becomes "-01.20". x is followed by a comma
                            // and a space, and shear by a bare comma.
                            for (int j = 0; j < y; j++)
                            {
                                dummy = string.Format("{0:#00.00}", GVars.puntos[j, 0]) + ", ";
                                dummy = dummy + string.Format("{0:#00.00}", GVars.puntos[j, 1]) + ",";
                                dummy = dummy + string.Format("{0:#00.00}", GVars.puntos[j, 2]);

                                tw.WriteLine(dummy);
                            }
                        }
                        st2.Text = "CSV file successfully saved...";
                        Application.DoEvents();
                        System.Threading.Thread.Sleep(delay);
                    }
                    catch (System.Exception e1)
                    {
                        MessageBox.Show("Error : " + e1.ToString(), "btgo / make a CSV file...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        st2.Text = "Warning : CSV file NOT saved";
                        Application.DoEvents();
                        System.Threading.Thread.Sleep(delay);
                    }
                }

                if (operation == "DESIGN")
                {
                    int noresult = 0;
                    double defl = 0;

                    st2.Text = "Performing steel design...";
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(delay);

                    double extreme_low;
                    double extreme_high;

                    // The search window depends on the criterion. In deflection mode, a profile's
                    // column 6 must lie strictly between minix and minix × HLF. Otherwise its
                    // column 7 must lie strictly between rsx50 and rsx50 × HLF. For example, rsx50
                    // = 144 with HLF = 1.5 accepts values between 144 and 216, exclusive. y is
                    // reused as that column index.
                    if (GVars.deflect)
                    {
                        extreme_low = minix;
                        extreme_high = minix * GVars.HLF;  // making low and high available limits
                        y = 6;
                    }
                    else
                    {
                        extreme_low = GVars.rsx50;
                        extreme_high = GVars.rsx50 * GVars.HLF;
                        y = 7;
                    }

                    if (GVars.design_option == "BOX")
                    {
                        // The box check compares the chosen box with the requirement as a ratio.
                        // Column 7 is divided by rsx36, or, in deflection mode, column 6 by rix.
                        // For example, column 7 = 300 with rsx36 = 200 gives 1.5, which falls in
                        // the 1.25 to 2 band. A ratio of exactly 1.25 matches none of the bands,
                        // so only "Tip..." is kept.
                        double Saf1 = System.Convert.ToDouble(GVars.sel_profile[7]) / GVars.rsx36;
                        double Saf2 = System.Convert.ToDouble(GVars.sel_profile[6]) / GVars.rix;
                        double Saf = 0;
                        if (GVars.deflect) Saf = Saf2; else Saf = Saf1;
                        GVars.bsf = Saf;
                        GVars.bsf_criteria = "";

                        if (Saf < 1)
                        {
                            GVars.bsf_criteria = "Warning : the section you're using for this\r\nbeam, HAS NOT enough mechanical properties\r\nto take the imposed loads!";

                            MessageBox.Show("Mmax = " + string.Format(numf, GVars.mmax) + GVars.major_moment_units + "\r\nVmax = " + string.Format(numf, GVars.vmax) + GVars.major_load_units + "\r\nReqd' Sx = " + string.Format(numf, GVars.rsx36) + GVars.sx_units + "\r\nReqd' Ix = " + string.Format(numf, GVars.rix) + GVars.ix_units + "\r\n\nCurrent box properties :\r\nSx = " + GVars.sel_profile[7] + GVars.sx_units + "\r\nIx = " + GVars.sel_profile[6] + GVars.ix_units + "\r\n\n" + GVars.bsf_criteria, "WARNING for this steel box!!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else
                        {
                            GVars.bsf_criteria = "Tip...\r\n";
                            if (Saf < 1.25) GVars.bsf_criteria += "For most applications, this safety factor is\r\nconsidered to be hardly acceptable but it's all up\r\nto the designer.";
                            if (Saf > 1.25 & Saf <= 2) GVars.bsf_criteria += "For most applications, this a good safety factor,\r\nperhaps a little bit tight, but it's all up\r\nto the designer.";
                            if (Saf > 2 & Saf <= 4) GVars.bsf_criteria += "This is a safety factor good enough for uses like a\r\nrunway beam or other special applications like that.\r\nIf you don't feel comfortable with this safety\r\nfactor you could redefine the box, select lighter\r\nplates and even change dimensions.\r\nIt's all up to designer's criteria.";
                            if (Saf > 4) GVars.bsf_criteria += "A safety factor of 4 or bigger could be a sign of\r\nan oversized beam, too heavy or too deep and\r\nwide or both, unless you're designing a beam\r\nwhich requires that sort of safety.\r\n\nIt would be a good idea to revise this design\r\nand redefine the box, selecting lighter plates\r\nor changing its dimensions.\r\nIt's all up to designer's criteria.";

                            MessageBox.Show("Mmax = " + string.Format(numf, GVars.mmax) + GVars.major_moment_units + "\r\nVmax = " + string.Format(numf, GVars.vmax) + GVars.major_load_units + "\r\nReqd' Sx = " + string.Format(numf, GVars.rsx36) + GVars.sx_units + "\r\nReqd' Ix = " + string.Format(numf, GVars.rix) + GVars.ix_units + "\r\n\nCurrent box properties :\r\nSx = " + GVars.sel_profile[7] + GVars.sx_units + "\r\nIx = " + GVars.sel_profile[6] + GVars.ix_units + "\r\n\nSafety factor is " + string.Format(numf, Saf) + "\r\n\n" + GVars.bsf_criteria, "Designing a steel box", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }

                        // The box path finishes the run here and returns. Because of that, the
                        // REVISE block and the common end-of-run code below are not reached, and
                        // the same counter, flag and button updates are repeated here.
                        psolved++;
                        done = true;
                        mfile.Enabled = true;
                        msave.Enabled = true;
                        btgraph.Enabled = true;
                        btreset.Enabled = true;
                        btquit.Enabled = true;
                        btgo.Enabled = true;
                        if (abeep) Console.Beep();
                        if (akey) btgo.BackColor = ptur;
                        btgo.Text = "Show Results";
                        running = false;
                        btgo.Focus();
                        st2.Text = "All tasks complete √";
                        return;
                    }

                    // Clears the previous design result: sel_profile slots 0 to 20 and the 21 × 21
                    // selected table. Rows of selected are later filled from index 1 up to nsel.
                    for (int x = 0; x <= 20; x++) GVars.sel_profile[x] = ""; //wiping last result

                    for (int q = 0; q <= 20; q++)
                    {
                        for (int r = 0; r <= 20; r++)
                            GVars.selected[q, r] = "";
                    }

                    rr = "";
                    string[] pf = new string[21];

                    int topi = 0;
                    int topj = 0;

                    GVars.nsel = 0;

                    // The rows to scan come either from the user table utable, limited to tlimit
                    // rows with cols - 1 columns, or from GVars.Wprofiles with all its rows and 16
                    // columns. The scan starts at row 1 and stops before row topi.
                    if (GVars.use_upt)
                    {
                        topi = tlimit;
                        topj = cols - 1;
                    }
                    else
                    {
                        topi = GVars.Wprofiles.GetLength(0);
                        topj = 16;    // 16 columns
                    }

                    int n; // start on position 1
                    n = 1;

                    dummy = "";

                    //adding biaxial bending due to MEMBRANE
                    if (GVars.checky) my = myf * GVars.mmax;

                    do
                    {
                        // Each row is copied into pf[1..topj] as strings. For the user table, rr
                        // also receives a readable dump of every column.
                        if (GVars.use_upt)
                        {
                            rr = "";
                            for (int p = 1; p <= topj; p++)
                            {
                                rr = rr + "profile[" + p + "] = " + utable[n, p] + "\r\n";
                                pf[p] = utable[n, p];
                            }
                        }
                        else
                        {
                            for (int p = 1; p <= topj; p++) pf[p] = GVars.Wprofiles[n, p];
                        }

                        // Profile-family skipping: dummy holds the first four characters of the
                        // last accepted name, and later rows whose name contains that text are
                        // skipped unless take_all is set. For example, accepting "W12x26" sets
                        // dummy to "W12x", so "W12x30" is skipped. dummy starts empty, so the
                        // first row is always considered.
                        if (dummy != "" & pf[1].IndexOf(dummy) >= 0 & !take_all)
                        {
                            n++;
                        }
                        else
                        {
                            string prof_name = pf[1].Trim();

                            if (progress)
                            {
                                say.Text = "Trying " + prof_name;
                                Application.DoEvents();
                                System.Threading.Thread.Sleep(150);
                            }

                            //direct scanning
                            dia = System.Convert.ToDouble(pf[y]);

                            // Only rows whose criterion column lies strictly inside the window go
                            // on to the deflection and stress checks.
                            if (dia > extreme_low & dia < extreme_high)
                            {
                                // Columns 2 and 3 are read as depth and flange width, column 10 as
                                // the Y-axis inertia, and column 6 into bf. Column 6 serves as the
                                // divisor for both the deflection cq / bf and the bending stress.
                                // In deflection mode a row whose deflection exceeds dmax is
                                // skipped, and n is advanced before continue because the loop has
                                // no other increment on that path.
                                double d_profile = System.Convert.ToDouble(pf[2]);
                                double bf_profile = System.Convert.ToDouble(pf[3]);
                                bf = System.Convert.ToDouble(pf[6]);
                                iy_profile = System.Convert.ToDouble(pf[10]);
                                if (GVars.deflect)
                                {
                                    defl = cq * (1 / bf);
                                    if (defl > GVars.dmax)
                                    {
                                        n++;
                                        continue;
                                    }
                                }
                                else
                                    defl = cq * (1 / bf);

                                if (GVars.sys_units == "metric")
                                {
                                    // Bending stress about X is the moment times half the depth
                                    // over column 6, with a factor of 100000 in metric or 12 in
                                    // imperial. For example, metric mmax = 3, d = 30 and column 6
                                    // = 8000 give 3e5 × 30 / 2 / 8000 = 562.5. stress_y is a field
                                    // and keeps its previous value when iy_profile is 0.
                                    stress_x = GVars.mmax * 100000 * d_profile / 2 / bf;
                                    if (iy_profile > 0) stress_y = my * 100000 * bf_profile / 2 / iy_profile;
                                }
                                else
                                {
                                    stress_x = GVars.mmax * 12 * (d_profile / 2) / bf;
                                    if (iy_profile > 0) stress_y = my * 12 * bf_profile / 2 / iy_profile;
                                }

                                // The two stresses are added and compared with the allowable fb. A
                                // row above fb is skipped the same way as a deflection failure.
                                stress_max = stress_x + stress_y;

                                if (stress_max > GVars.fb)
                                {
                                    n++;
                                    continue;
                                }
                                if (progress)
                                {
                                    say.Text += " √";
                                    if (abeep) Console.Beep();

                                    Application.DoEvents();
                                    System.Threading.Thread.Sleep(delay);
                                }

                                // The accepted row goes into selected[nsel], with its table
                                // columns 1..topj followed by the formatted stress_x, stress_y,
                                // stress_max and deflection in columns 17 to 20. The scan stops at
                                // 20 accepted rows, the last row the 21-row array can hold.
                                GVars.nsel++;

                                for (int p = 1; p <= topj; p++)
                                    GVars.selected[GVars.nsel, p] = pf[p];

                                GVars.selected[GVars.nsel, 17] = string.Format(numf, stress_x);
                                GVars.selected[GVars.nsel, 18] = string.Format(numf, stress_y);
                                GVars.selected[GVars.nsel, 19] = string.Format(numf, stress_max);
                                GVars.selected[GVars.nsel, 20] = string.Format(numf, defl);

                                // noresult counts rows whose criterion value is above the window,
                                // and it is reset only when a row is accepted. After more than 12
                                // such rows the scan stops. Rows that are out of range below, or
                                // that are rejected by deflection, stress or the family filter, do
                                // not add to the count.
                                noresult = 0;
                                dummy = pf[1].Substring(0, 4);

                                if (GVars.nsel >= 20)
                                    break;
                            }
                            else
                            {
                                if (dia > extreme_high) noresult++;
                                if (noresult > 12) break;
                            }

                            n++;
                        }

                    } while (n < topi);

                    // From the accepted rows, the one with the smallest column 4 is chosen. Strict
                    // < keeps the earliest of equal values. Column 4 is the same column the box
                    // path divides by 1000 and adds to w.
                    if (GVars.nsel > 1)
                    {
                        for (int p = 1; p <= 20; p++) GVars.sel_profile[p] = GVars.selected[1, p];
                        dia = System.Convert.ToDouble(GVars.sel_profile[4]);
                        for (int p = 2; p <= GVars.nsel; p++)
                        {
                            if (System.Convert.ToDouble(GVars.selected[p, 4]) < dia)
                            {
                                for (int p2 = 1; p2 <= 20; p2++) GVars.sel_profile[p2] = GVars.selected[p, p2];
                                dia = System.Convert.ToDouble(GVars.sel_profile[4]);
                            }
                        }
                    }
                    else
                    {
                        // With one or no accepted rows, row 1 is copied as it is. When nothing was
                        // accepted, that copies empty strings, which the next loop turns into "0".
                        for (int p = 1; p <= 20; p++) GVars.sel_profile[p] = GVars.selected[1, p];
                    }

                    for (int p = 1; p <= 20; p++)
                    {
                        if (GVars.sel_profile[p] == "" || GVars.sel_profile[p] == null) GVars.sel_profile[p] = "0";
                    }

                    say.Text = "";

                }// BEAM INFO AND REACTIONS COMPUTE OK

                //============================================================
                // START INVESTIGATION OR REVISION OPERATION
                //------------------------------------------------------------

                if (operation == "REVISE")
                {
                    //------- ANALYZING UNDER 2 SCENARIOS...

                    st2.Text = "Investigating " + GVars.punder + "...";
                    // The REVISE report is rebuilt from scratch in GVars.iresults as a list of
                    // text lines, each ending with its own line break.
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(delay);

                    double defl = 0;
                    bf = 0;

                    GVars.iresults.Clear();
                    GVars.iresults.Add("+ Profile under investigation :\r\n");

                    //region getting the profile info

                    bool PERFIL_Pasa;
                    double d_profile, ix_profile;

                    // Properties 1 to 13 of the profile under test are listed, each name
                    // right-aligned to 14 characters. Entry 1 is shown as text. Later entries are
                    // parsed and formatted with their units, and empty ones are skipped. On a
                    // parse error, the exception text before the first " at " is shown together
                    // with the task that was running.
                    for (int x = 1; x <= 13; x++)
                    {
                        try
                        {
                            if (GVars.sel_profile[x] != null) // si hay un dato ...
                            {
                                if (x > 1)
                                {
                                    task = "working with profile property " + GVars.pname[x];

                                    if (GVars.sel_profile[x] == "") continue;

                                    ix_profile = System.Convert.ToDouble(GVars.sel_profile[x]);
                                    dummy = GVars.pname[x].PadLeft(14);
                                    dummy = dummy + string.Format(numf, ix_profile) + GVars.punits[x] + "\r\n";
                                }
                                else
                                {
                                    task = "working with profile " + GVars.sel_profile[x];
                                    dummy = GVars.pname[x].PadLeft(14);
                                    dummy = dummy + GVars.sel_profile[x] + "\r\n";
                                }

                                GVars.iresults.Add(dummy);
                            }

                        }
                        catch (System.Exception e1)
                        {
                            string ee = e1.ToString();
                            int pos1 = ee.IndexOf(" at ");
                            string zzs = ee.Substring(0, pos1);
                            MessageBox.Show("There was an error : " + zzs + "\r\nLast task : " + task, "Starting investigation procedure...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }

                    //endregion

                    PERFIL_Pasa = false;

                    // The initial verdict compares one property with the requirement. In
                    // deflection mode, column 6 must be at least rix. Otherwise column 7 must be
                    // at least rsx, which is rsx50 when GVars.acier is "A50" and rsx36 for any
                    // other value. PERFIL_Pasa records this result, and later loops reuse it as
                    // their exit flag.
                    if (GVars.deflect)
                    {
                        GVars.iresults.Add("\r\n  Analysis showed that minimum required Ix to control deflections\r\n");
                        GVars.iresults.Add("  is Ix = " + string.Format(nz, GVars.rix) + GVars.ix_units + "\r\n");

                        zzL = System.Convert.ToDouble(GVars.sel_profile[6]);
                        if (zzL >= GVars.rix)
                        {
                            GVars.iresults.Add("  " + GVars.punder + " COMPLIES with required Ix.\r\n");
                            PERFIL_Pasa = true;
                        }
                        else GVars.iresults.Add("  " + GVars.punder + " DOES NOT comply with required Ix.\r\n");
                    }
                    else
                    {
                        if (GVars.acier == "A50") GVars.rsx = GVars.rsx50;
                        else GVars.rsx = GVars.rsx36;

                        GVars.iresults.Add("\r\n  Analysis showed that minimum required Sx to take moments due to\r\n");
                        GVars.iresults.Add("  current loading is Sx = " + string.Format(numf, GVars.rsx) + GVars.sx_units + "\r\n");

                        zzL = System.Convert.ToDouble(GVars.sel_profile[7]);
                        if (zzL >= GVars.rsx)
                        {
                            GVars.iresults.Add("  " + GVars.punder + " COMPLIES with required Sx.\r\n");
                            PERFIL_Pasa = true;
                        }
                        else GVars.iresults.Add("  " + GVars.punder + " DOES NOT comply with required Sx.\r\n");
                    }

                    //region load values from the selected table

                    d_profile = System.Convert.ToDouble(GVars.sel_profile[2]); //depth
                    // Section data for the profile under test: flange width from column 3, Sx from
                    // column 7, Ix from column 6, Sy from column 11 and Iy from column 10. Every
                    // stress and deflection check in the scenarios below uses these values.
                    double bf_profile = System.Convert.ToDouble(GVars.sel_profile[3]); //flange width
                    double Sx = System.Convert.ToDouble(GVars.sel_profile[7]);
                    ix_profile = System.Convert.ToDouble(GVars.sel_profile[6]);
                    double Sy = System.Convert.ToDouble(GVars.sel_profile[11]);
                    iy_profile = System.Convert.ToDouble(GVars.sel_profile[10]); //'Y' axis inertia

                    //endregion

                    w = GVars.w;
                    // The loads are reset to the values published before the sweep, which include
                    // any box weight. Both scenarios therefore start from the loads the first
                    // analysis used.
                    p1 = GVars.p1;
                    p2 = GVars.p2;

                    // The number of non-zero loads only chooses between "load" and "loads" in
                    // messages and report text.
                    int charges = 0;
                    if (w > 0) charges++;
                    if (p1 > 0) charges++;
                    if (p2 > 0) charges++;

                    string cargas;
                    if (charges > 1) cargas = "loads"; else cargas = "load";

                    //----------------------------------------------------

                    if (PERFIL_Pasa)
                    {
                        GVars.iresults.Add("\r\n  Profile under investigation (" + GVars.punder + ") can take imposed loading as\r\n");
                        GVars.iresults.Add("  described at the beginning.\r\n");
                        GVars.iresults.Add("  Following is further analysis to check profile capabilities...\r\n\r\n");

                        GVars.iresults.Add("  Scenario 1 : Increasing applied loading.\r\n");

                        st2.Text = "Scenario 1 : increasing loading...";
                        Application.DoEvents();
                        System.Threading.Thread.Sleep(delay);

                        // From here on, PERFIL_Pasa means "stop this loop". It is set when a check
                        // fails, so the loop runs until the increased loads break the profile.
                        PERFIL_Pasa = false;

                        do
                        {
                            st2.Text = "Increasing applied " + cargas + " by " + string.Format(perf, (GVars.LRF - 1)) + "...";
                            Application.DoEvents();
                            System.Threading.Thread.Sleep(delay);

                            // Each pass adds (LRF - 1) times the original load, so growth is
                            // linear rather than compounded. For example, w = 2 with LRF = 1.1
                            // gives 2.2, 2.4, 2.6, and so on. Point loads grow the same way. With
                            // LRF = 1 the loads would never change.
                            w = w + (GVars.w * (GVars.LRF - 1));
                            p1 = p1 + (GVars.p1 * (GVars.LRF - 1));
                            p2 = p2 + (GVars.p2 * (GVars.LRF - 1));

                            say.Text = "Current load w = " + string.Format(numf, w) + "...\r\n";

                            st2.Text = "New uniform load = " + string.Format(numf, w);
                            Application.DoEvents();
                            System.Threading.Thread.Sleep(delay / 3);

                            // Reactions are recomputed for the new loads. A coarser sweep then
                            // records the largest |M| in bf and the largest |V| in dia, stepping
                            // 0.05 in metric or Round(1/6, 2) = 0.17 otherwise.
                            compute_reactions();

                            Salirhastaaqui = false;

                            i = 0;

                            bf = 0;
                            dia = 0;

                            do
                            {
                                if (System.Math.Round(i, 2) == System.Math.Round(lt, 2)) Salirhastaaqui = true;

                                calculate(i);

                                if (System.Math.Abs(mx) > bf) bf = System.Math.Abs(mx);
                                if (System.Math.Abs(vx) > dia) dia = System.Math.Abs(vx);

                                if (GVars.sys_units == "metric") i = i + 0.05f;
                                else i += (float)System.Math.Round((1f / 6f), 2);

                                if (System.Math.Round(i, 2) > System.Math.Round(lt, 2)) i = (float)lt;

                            } while (!Salirhastaaqui);

                            // The Y-axis moment is taken as the fraction myf of the largest X
                            // moment, or 0 when Y checking is off.
                            if (GVars.checky) my = bf * myf;
                            else my = 0;

                            if (GVars.deflect)
                            {

                                // compute_deflection is run again for the new loads, and the
                                // deflection is cq divided by the profile's Ix. Reaching or
                                // exceeding dmax counts as a failure.
                                compute_deflection();

                                defl = cq * (1 / ix_profile);
                                if (defl < GVars.dmax) say.Text += "deflection test OK...\r\n";
                                else
                                {
                                    say.Text += "deflection test FAILED! ╳\r\n";
                                    PERFIL_Pasa = true; //bail out from the loop
                                }

                                Application.DoEvents();
                                System.Threading.Thread.Sleep(delay / 3);

                            }
                            else
                            {

                                if (GVars.sys_units == "metric")
                                {
                                    // Required moduli use the same scaling as the earlier stress
                                    // formulas, divided by fb and rounded to whole numbers. For
                                    // example, metric bf = 3 with fb = 1520 gives rsx = 197. Both
                                    // Sx and Sy must cover their requirement for the test to pass.
                                    rsx = System.Math.Round(bf * 100000 / GVars.fb, 0);
                                    rsy = System.Math.Round(my * 100000 / GVars.fb, 0);
                                }
                                else
                                {
                                    rsx = System.Math.Round(bf * 12 / GVars.fb, 0);
                                    rsy = System.Math.Round(my * 12 / GVars.fb, 0);
                                }

                                if (Sx >= rsx && Sy >= rsy)
                                {
                                    say.Text += "Sx test OK...\r\n";
                                }
                                else
                                {
                                    say.Text += "Sx FAILED! ╳\r\n";
                                    PERFIL_Pasa = true; //bail out from the loop #4
                                }

                                Application.DoEvents();
                                System.Threading.Thread.Sleep(delay / 3);

                            }

                            st2.Text = "checking stress...";
                            Application.DoEvents();
                            System.Threading.Thread.Sleep(delay / 3);

                            // The stress check runs in every pass, whichever of the first two
                            // tests was used. stress_y is only refreshed when Y checking is on,
                            // and otherwise keeps its earlier value.
                            if (GVars.sys_units == "metric")
                            {
                                stress_x = bf * 100000 * d_profile / 2 / ix_profile;
                                if (GVars.checky) stress_y = my * 100000 * bf_profile / 2 / iy_profile;
                            }
                            else
                            {
                                stress_x = bf * 12 * (d_profile / 2) / ix_profile;
                                if (GVars.checky) stress_y = my * 12 * bf_profile / 2 / iy_profile;
                            }

                            stress_max = stress_x + stress_y;

                            if (stress_max > GVars.fb)
                            {
                                say.Text += "stress test FAILED! ╳";
                                PERFIL_Pasa = true; //bail out loop
                            }
                            else say.Text += "stress test OK...";

                            Application.DoEvents();
                            System.Threading.Thread.Sleep(delay / 3);

                        } while (!PERFIL_Pasa);


                        // The loop ends at the first pass where any test fails, so the loads
                        // reported below are the smallest tested loads that break at least one
                        // requirement.
                        say.Text = "A failing point in loading has been found.";

                        Application.DoEvents();
                        System.Threading.Thread.Sleep(delay);

                        // write results ...

                        if ((GVars.d1 == 0) && (GVars.d2 == 0)) GVars.iresults.Add("  After recomputing everything, keeping main span as :\r\n");
                        else GVars.iresults.Add("  After recomputing everything, keeping spans as :\r\n");

                        // The spans in this report come from GVars, not the working fields,
                        // because scenario 1 changes only loads.
                        GVars.iresults.Add("\ttotal length L = " + string.Format(numf, GVars.lt) + GVars.major_length_units + "\r\n");

                        if (GVars.d1 > 0) GVars.iresults.Add("\tleft overhang d1 = " + string.Format(numf, GVars.d1) + GVars.major_length_units + "\r\n");
                        if (GVars.d2 > 0) GVars.iresults.Add("\tright overhang d2 = " + string.Format(numf, GVars.d2) + GVars.major_length_units + "\r\n");

                        if ((p1 == 0) && (p2 == 0)) GVars.iresults.Add("  following is the uniform load that can make " + GVars.punder + " FAIL at least\r\n");
                        else GVars.iresults.Add("  following are the " + cargas + " that can make " + GVars.punder + " FAIL at least\r\n");

                        GVars.iresults.Add("  in one of the tested requirements.\r\n");

                        dummy = "\tUniform load w = ".PadLeft(20);
                        dummy = dummy + string.Format(numf, w) + GVars.major_uniform_units + "\r\n";
                        GVars.iresults.Add(dummy);

                        if (p1 > 0)
                        {
                            dummy = "\tPoint load P1 = ".PadLeft(20);
                            dummy = dummy + string.Format(numf, p1) + GVars.major_load_units + "\r\n";
                            GVars.iresults.Add(dummy);
                        }
                        if (p2 > 0)
                        {
                            dummy = "\tPoint load P2 = ".PadLeft(20);
                            dummy = dummy + string.Format(numf, p2) + GVars.major_load_units + "\r\n";
                            GVars.iresults.Add(dummy);
                        }

                        GVars.iresults.Add("\r\n");

                        GVars.iresults.Add("  with above " + cargas + ", the analysis shows that :\r\n");

                        if (GVars.deflect)
                        {
                            // Deflection is recomputed for the failing loads so the report shows
                            // the value that ended the loop. It is compared with dmax using exact
                            // equality first, then less-than.
                            compute_deflection();

                            defl = cq / ix_profile;

                            GVars.iresults.Add("  Computed deflection would be " + string.Format(numf, defl) + GVars.minor_length_units + "\r\n");
                            if (defl == GVars.dmax) GVars.iresults.Add("  which is exactly the maximum allowed of " + string.Format(numf, GVars.dmax) + GVars.minor_length_units + "\r\n");
                            else
                            {
                                if (defl < GVars.dmax) GVars.iresults.Add("  which is smaller than maximum allowed " + string.Format(numf, GVars.dmax) + GVars.minor_length_units + "\r\n");
                                else GVars.iresults.Add("  which is larger than maximum allowed of " + string.Format(numf, GVars.dmax) + GVars.minor_length_units + "\r\n");
                            }
                        }
                        else
                        {
                            GVars.iresults.Add("  Computed required Sx = " + string.Format(numf, rsx) + GVars.sx_units + "\r\n");
                            if (GVars.checky) GVars.iresults.Add("           required Sy = " + string.Format(numf, rsy) + GVars.sx_units + "\r\n");

                            GVars.iresults.Add("  Available profile Sx = " + string.Format(numf, Sx) + GVars.sx_units + "\r\n");
                            if (Sy > 0 & GVars.checky) GVars.iresults.Add("  Available profile Sy = " + string.Format(numf, Sy) + GVars.sx_units + "\r\n");
                        }

                        GVars.iresults.Add("\r\n");

                        if (GVars.checky) GVars.iresults.Add("  As for the stress, the maximum computed values are :\r\n");
                        else GVars.iresults.Add("  As for the stress, the maximum computed value is :\r\n");

                        GVars.iresults.Add("    Ϭx = " + string.Format(numf, stress_x) + GVars.minor_stress_units + "\r\n");
                        if (GVars.checky)
                        {
                            GVars.iresults.Add("    Ϭy = " + string.Format(numf, stress_y) + GVars.minor_stress_units + "\r\n");
                            GVars.iresults.Add("  Ϭmax = " + string.Format(numf, stress_max) + GVars.minor_stress_units + "\r\n");
                        }
                        if (stress_max > GVars.fb) GVars.iresults.Add("  which is larger than fb = " + string.Format(numf, GVars.fb) + GVars.minor_stress_units + "\r\n");
                        else GVars.iresults.Add("  which is minor than fb = " + string.Format(numf, GVars.fb) + GVars.minor_stress_units + "\r\n");

                        GVars.iresults.Add("  That is the analysis results for scenario 1\r\n");
                        GVars.iresults.Add("\r\n");
                        GVars.iresults.Add("  Scenario 2 : Scaling up current spans.\r\n");

                        //----------------------------------------------------------
                        //' ******* Scenario 2: here increases the GIRDER (main span)

                        //' WE WILL TROUBLESHOOT ONLY ON LT , BECAUSE THE AMOUNT OF VARIABLES TO TEST
                        //' IS TOO LARGE TO TROUBLESHOOT ON D1, D2
                        //' SO THE USER WILL HAVE TO SCALE UP BY HIS OWN, PLAYING WITH THE PROGRAM
                        //----------------------------------------------------------

                        w = GVars.w;
                        // Scenario 2 restores the original loads and instead scales every length.
                        // The first span tested is already the original multiplied by SRF, so with
                        // lt = 10 and SRF = 1.1 the spans tried are 11, 12, 13, and so on.
                        p1 = GVars.p1;
                        p2 = GVars.p2;

                        //PLACING THE MAXIMUM POSSIBLE DIMENSIONS TO THE SPAN...
                        lt = (GVars.lt * GVars.SRF);
                        d1 = (GVars.d1 * GVars.SRF);
                        d2 = (GVars.d2 * GVars.SRF);
                        x1 = (GVars.x1 * GVars.SRF);
                        x2 = (GVars.x2 * GVars.SRF);
                        // m is recomputed from the scaled dimensions, and compute_reactions is
                        // called at the top of each pass so the reactions match them.
                        m = lt - (d1 + d2);

                        say.Text = "Analyzing scenario 2...";
                        Application.DoEvents();
                        System.Threading.Thread.Sleep(delay);

                        double dm3 = 0;
                        PERFIL_Pasa = false;

                        do
                        {
                            say.Text = "Current main span = " + string.Format(numf, lt) + "...";

                            st2.Text = "Increasing main span by " + string.Format(perf, (GVars.SRF - 1)) + "...";
                            Application.DoEvents();
                            System.Threading.Thread.Sleep(delay / 3);

                            compute_reactions();

                            i = 0;
                            Salirhastaaqui = false;

                            bf = 0; dia = 0;
                            do
                            {
                                if (System.Math.Round(i, 2) == System.Math.Round(lt, 2)) Salirhastaaqui = true;

                                calculate(i);

                                if (System.Math.Abs(mx) > bf) bf = System.Math.Abs(mx);
                                if (System.Math.Abs(vx) > dia) dia = System.Math.Abs(vx);

                                if (GVars.sys_units == "metric") i += 0.05f;
                                else i = (float)(i + System.Math.Round((1f / 6f), 2));

                                if (System.Math.Round(i, 2) >= lt) i = (float)lt;
                            } while (!Salirhastaaqui);

                            //' *************************************************************

                            if (GVars.deflect)
                            {
                                compute_deflection();

                                defl = cq * (1 / ix_profile);
                                // The deflection limit here is the largest of GVars.dm, dl and dr.
                                dm3 = GVars.dm;
                                if (GVars.dl > dm3) dm3 = GVars.dl;
                                if (GVars.dr > dm3) dm3 = GVars.dr;
                                if (defl > dm3)
                                {
                                    say.Text += "\r\ndeflection test FAILED! ╳";
                                    PERFIL_Pasa = true; //bail out of this loop
                                }
                                else
                                {
                                    say.Text += "\r\nDeflection test OK...";
                                    st2.Text = "Main span complies...";
                                }

                                Application.DoEvents();
                                System.Threading.Thread.Sleep(delay / 3);

                            }
                            else
                            {

                                // Only Sx is tested in this scenario. The Y moment enters only
                                // through the stress check below.
                                if (GVars.sys_units == "metric") rsx = System.Math.Round(bf * 100000 / GVars.fb, 0);
                                else rsx = System.Math.Round(bf * 12 / GVars.fb, 0);

                                if (rsx > Sx)
                                {
                                    say.Text += "\r\nSx FAILED! ╳";
                                    PERFIL_Pasa = true; //bail out of this loop
                                }
                                else
                                {
                                    say.Text += "\r\nSx test OK...";
                                    st2.Text = "Main span complies...";
                                }

                                Application.DoEvents();
                                System.Threading.Thread.Sleep(delay / 3);

                            }

                            st2.Text = "checking stress...";
                            Application.DoEvents();
                            System.Threading.Thread.Sleep(delay / 3);

                            if (GVars.sys_units == "metric")
                            {
                                stress_x = bf * 100000 * (d_profile / 2) / ix_profile;
                                if (GVars.checky)
                                {
                                    my = bf * GVars.My_factor;
                                    stress_y = my * 100000 * (bf_profile / 2) / iy_profile;
                                }
                                else
                                    stress_y = 0;

                            }
                            else
                            {
                                stress_x = bf * 12 * (d_profile / 2) / ix_profile;
                                if (GVars.checky)
                                {
                                    my = bf * myf;
                                    stress_y = my * 12 * (bf_profile / 2) / iy_profile;
                                }
                                else
                                    stress_y = 0;

                            }

                            stress_max = stress_x + stress_y;

                            if (stress_max <= GVars.fb) say.Text += "\r\nStress test OK...";
                            else
                            {
                                say.Text += "\r\nStress test FAILED! ╳";
                                PERFIL_Pasa = true; //bail out of this loop # 2
                            }

                            Application.DoEvents();
                            System.Threading.Thread.Sleep(delay / 3);

                            // The dimensions grow only while every test passes. After a failure
                            // they keep the failing values, which the report then lists as the
                            // maximum spans.
                            if (!PERFIL_Pasa)
                            {
                                st2.Text = "Increasing main span...";

                                // Growth is linear: each pass adds (SRF - 1) times each original
                                // dimension, so the overhangs and load positions keep their
                                // proportions to the total length.
                                lt = lt + (GVars.lt * (GVars.SRF - 1));
                                d1 = d1 + (GVars.d1 * (GVars.SRF - 1));
                                d2 = d2 + (GVars.d2 * (GVars.SRF - 1));
                                x1 = x1 + (GVars.x1 * (GVars.SRF - 1));
                                x2 = x2 + (GVars.x2 * (GVars.SRF - 1));

                                m = lt - (d1 + d2);
                            }

                        } while (!PERFIL_Pasa);

                        ////////WRITE RESULTS
                        GVars.iresults.Add("  After adjusting beam dimensions, keeping original " + cargas + " as :\r\n");

                        GVars.iresults.Add("\tuniform load w = " + string.Format(numf, GVars.w) + GVars.major_uniform_units + "\r\n");
                        if (GVars.p1 > 0) GVars.iresults.Add("\tpoint load P1 = " + string.Format(numf, GVars.p1) + GVars.major_load_units + "\r\n");
                        if (GVars.p2 > 0) GVars.iresults.Add("\tpoint load P2 = " + string.Format(numf, GVars.p2) + GVars.major_load_units + "\r\n");

                        if ((GVars.d1 == 0) && (GVars.d2 == 0)) GVars.iresults.Add("  following is the maximum main span that can make " + GVars.punder + " FAIL at least\r\n");
                        else GVars.iresults.Add("  following are the maximum spans that can make " + GVars.punder + " FAIL at least\r\n");

                        GVars.iresults.Add("  in one of the tested requirements.\r\n");

                        // This reports the working lt left by the loop, which is the first scaled
                        // length at which a test failed.
                        GVars.iresults.Add("\tMaximum total length L = " + string.Format(numf, lt) + GVars.major_length_units + "\r\n");
                        //==================================
                        if (d1 > 0 || d2 > 0)
                        {
                            GVars.iresults.Add("\tMaximum mid span m = " + string.Format(numf, m) + GVars.major_length_units + "\r\n");
                            if (d1 > 0) GVars.iresults.Add("\tMaximum left cantilever d1 = " + string.Format(numf, d1) + GVars.major_length_units + "\r\n");
                            if (d2 > 0) GVars.iresults.Add("\tMaximum right cantilever d2 = " + string.Format(numf, d2) + GVars.major_length_units + "\r\n");
                        }
                        //==================================
                        if (x1 > 0 || x2 > 0)
                        {
                            if (x1 > 0) GVars.iresults.Add("\tDistance from left to P1 = x1 = " + string.Format(numf, x1) + GVars.major_length_units + "\r\n");
                            if (x2 > 0) GVars.iresults.Add("\tDistance from right to P2 = x2 = " + string.Format(numf, x2) + GVars.major_length_units + "\r\n");
                        }
                        GVars.iresults.Add("\r\n");
                        //==================================
                        if (d1 > 0 || d2 > 0) GVars.iresults.Add("  With above spans, the analysis shows that :\r\n");
                        else GVars.iresults.Add("  With the above span, the analysis shows that :\r\n");

                        // Reports the deflection and limit from the last pass. Since that pass
                        // ended the loop, the result is larger than the limit unless the loop
                        // stopped on a failed stress check.
                        if (GVars.deflect)
                        {
                            GVars.iresults.Add("  Computed deflection would be " + string.Format(numf, defl) + GVars.minor_length_units + "\r\n");
                            if (defl < dm3) GVars.iresults.Add("  which is minor than maximum allowed of " + string.Format(numf, dm3) + GVars.minor_length_units + "\r\n");
                            else GVars.iresults.Add("  which is larger than maximum allowed of " + string.Format(numf, dm3) + GVars.minor_length_units + "\r\n");
                        }
                        else
                        {

                            GVars.iresults.Add("  Computed required Sx = " + string.Format(numf, rsx) + GVars.sx_units + "\r\n");
                            if (GVars.checky) GVars.iresults.Add("           required Sy = " + string.Format(numf, rsy) + GVars.sx_units + "\r\n");

                            GVars.iresults.Add("  Available profile Sx = " + string.Format(numf, Sx) + GVars.sx_units + "\r\n");
                            if (GVars.checky & Sy > 0) GVars.iresults.Add("  Available profile Sy = " + string.Format(numf, Sy) + GVars.sx_units + "\r\n");
                            else GVars.iresults.Add("  Available profile Sy not available.\r\n");

                        }

                        GVars.iresults.Add("\r\n");
                        //==================================
                        if (GVars.checky) GVars.iresults.Add("  As for the stress, the maximum computed values are :\r\n");
                        else GVars.iresults.Add("  As for the stress, the maximum computed value is :\r\n");

                        GVars.iresults.Add("    Ϭx = " + string.Format(numf, stress_x) + GVars.minor_stress_units + "\r\n");
                        if (GVars.checky)
                        {
                            GVars.iresults.Add("    Ϭy = " + string.Format(numf, stress_y) + GVars.minor_stress_units + "\r\n");
                            GVars.iresults.Add("  Ϭmax = " + string.Format(numf, stress_max) + GVars.minor_stress_units + "\r\n");
                        }
                        if (stress_max < GVars.fb) GVars.iresults.Add("  which is smaller than fb = " + string.Format(numf, GVars.fb) + GVars.minor_stress_units + "\r\n");
                        else GVars.iresults.Add("  which is larger than fb = " + string.Format(numf, GVars.fb) + GVars.minor_stress_units + "\r\n");

                        //-------------------------------
                        GVars.iresults.Add("  That is the analysis results for scenario 2");
                        GVars.iresults.Add("\r\n");
                        //-------------------------------

                    }//********************************************************************************************************************
                    else
                    {
                        //-------------------------------------
                        GVars.iresults.Add("\r\n  Profile under investigation (" + GVars.punder + ") CANNOT take imposed loading as\r\n");
                        GVars.iresults.Add("  described at the beginning, searching for possible solutions...\r\n\r\n");

                        GVars.iresults.Add("  Scenario 1 : Reducing applied loading.\r\n");
                        //-------------------------------------

                        int passed_tests = 0;

                        st2.Text = "Searching for possible solutions...";
                        Application.DoEvents();
                        System.Threading.Thread.Sleep(delay);

                        // Failure branch, scenario 1: each pass subtracts (LRF - 1) times the
                        // original loads. For example, w = 2 with LRF = 1.1 gives 1.8, 1.6, and so
                        // on. The loop ends when both of its tests pass.
                        do
                        {
                            st2.Text = "Reducing applied " + cargas + " by " + string.Format(perf, (GVars.LRF - 1)) + "...";
                            Application.DoEvents();
                            System.Threading.Thread.Sleep(delay);

                            w = w - (GVars.w * (GVars.LRF - 1));
                            p1 = p1 - (GVars.p1 * (GVars.LRF - 1));
                            p2 = p2 - (GVars.p2 * (GVars.LRF - 1));

                            say.Text = "Current load w = " + string.Format(numf, w) + "...\r\n";
                            st2.Text = "New uniform load = " + string.Format(numf, w);
                            Application.DoEvents();
                            System.Threading.Thread.Sleep(delay / 3);

                            compute_reactions();

                            Salirhastaaqui = false;

                            i = 0;

                            bf = 0; dia = 0;

                            // This sweep ends when i and lt print the same, formatted with numf
                            // and trimmed, rather than when they are equal after rounding. Once i
                            // passes lt it is clamped to exactly lt.
                            string sm1 = (string.Format(numf, lt)).Trim();
                            string sm2 = "";

                            do
                            {
                                sm2 = (string.Format(numf, i)).Trim();

                                if (sm2 == sm1) Salirhastaaqui = true;

                                calculate(i);

                                if (System.Math.Abs(mx) > bf) bf = System.Math.Abs(mx);
                                if (System.Math.Abs(vx) > dia) dia = System.Math.Abs(vx);

                                if (GVars.sys_units == "metric") i = i + 0.05f;
                                else i += (float)System.Math.Round((1f / 6f), 2);

                                if (i > lt) i = (float)lt;

                            } while (!Salirhastaaqui);

                            // passed_tests is reset each pass. It counts the deflection or Sx test
                            // together with the stress test, so reaching 2 means both passed at
                            // the current loads.
                            passed_tests = 0; //counter to test both STRESS and DEFLECT

                            if (GVars.checky) my = bf * myf;
                            else my = 0;

                            if (GVars.deflect)
                            {
                                compute_deflection();

                                defl = (cq * (1 / ix_profile));

                                // A strict < against dmax is required here, so a deflection
                                // exactly equal to the limit does not count as a pass.
                                if (defl < GVars.dmax)
                                {
                                    say.Text += "deflection test OK √\r\n";
                                    passed_tests++;
                                }
                                else say.Text += "deflection test FAILED!\r\n";

                                Application.DoEvents();
                                System.Threading.Thread.Sleep(delay / 3);
                            }
                            else
                            {

                                if (GVars.sys_units == "metric")
                                {
                                    rsx = System.Math.Round(bf * 100000 / GVars.fb, 0);
                                    rsy = System.Math.Round(my * 100000 / GVars.fb, 0);
                                }
                                else
                                {
                                    rsx = System.Math.Round(bf * 12 / GVars.fb, 0);
                                    rsy = System.Math.Round(my * 12 / GVars.fb, 0);
                                }

                                if (Sx >= rsx && Sy >= rsy)
                                {
                                    say.Text += "Sx test OK √\r\n";
                                    passed_tests++;
                                }
                                else say.Text += "Sx FAILED!\r\n";

                                Application.DoEvents();
                                System.Threading.Thread.Sleep(delay / 3);
                            }

                            st2.Text = "checking stress...";
                            Application.DoEvents();
                            System.Threading.Thread.Sleep(delay / 3);

                            if (GVars.sys_units == "metric")
                            {
                                stress_x = bf * 100000 * d_profile / 2 / ix_profile;
                                if (GVars.checky) stress_y = my * 100000 * bf_profile / 2 / iy_profile;
                            }
                            else
                            {
                                stress_x = bf * 12 * (d_profile / 2) / ix_profile;
                                if (GVars.checky) stress_y = my * 12 * bf_profile / 2 / iy_profile;
                            }

                            stress_max = stress_x + stress_y;

                            if (stress_max > GVars.fb)
                            {
                                say.Text += "stress test FAILED!";
                            }
                            else
                            {
                                say.Text += "stress test OK √";
                                passed_tests++;
                            }

                            Application.DoEvents();
                            System.Threading.Thread.Sleep(delay / 3);

                            // The loop exits only after both tests pass, so PERFIL_Pasa again
                            // means "stop".
                            if (passed_tests == 2) PERFIL_Pasa = true; //bail out of this loop #2

                        } while (!PERFIL_Pasa);

                        say.Text = "A solution about loading is complete...";
                        Application.DoEvents();
                        System.Threading.Thread.Sleep(delay);

                        // write results ...

                        ////////WRITE RESULTS

                        if ((d1 > 0 || d2 > 0)) GVars.iresults.Add("  After recomputing everything, keeping spans as :\r\n");
                        else GVars.iresults.Add("  After recomputing everything, keeping main span as :\r\n");

                        GVars.iresults.Add("\ttotal length L = " + string.Format(numf, GVars.lt) + GVars.major_length_units + "\r\n");

                        if (GVars.d1 > 0) GVars.iresults.Add("\tleft overhang d1 = " + string.Format(numf, GVars.d1) + GVars.major_length_units + "\r\n");
                        if (GVars.d2 > 0) GVars.iresults.Add("\tright overhang d2 = " + string.Format(numf, GVars.d2) + GVars.major_length_units + "\r\n");

                        // The loads listed are those of the first reduction step that passed both
                        // tests.
                        GVars.iresults.Add("  following are the maximum " + cargas + " " + GVars.punder + " can safely take :\r\n");

                        dummy = "\tUniform load w = ".PadLeft(20);
                        dummy = dummy + string.Format(numf, w) + GVars.major_uniform_units + "\r\n";
                        GVars.iresults.Add(dummy);

                        if (p1 > 0)
                        {
                            dummy = "\tPoint load P1 = ".PadLeft(20);
                            dummy = dummy + string.Format(numf, p1) + GVars.major_load_units + "\r\n";
                            GVars.iresults.Add(dummy);
                        }
                        if (p2 > 0)
                        {
                            dummy = "\tPoint load P2 = ".PadLeft(20);
                            dummy = dummy + string.Format(numf, p2) + GVars.major_load_units + "\r\n";
                            GVars.iresults.Add(dummy);
                        }

                        GVars.iresults.Add("\r\n");

                        GVars.iresults.Add("  with above " + cargas + ", the analysis shows that :\r\n");

                        if (GVars.deflect)
                        {
                            compute_deflection();
                            defl = cq / ix_profile;

                            GVars.iresults.Add("  Computed deflection would be " + string.Format(numf, defl) + GVars.minor_length_units + "\r\n");
                            if (defl == GVars.dmax) GVars.iresults.Add("  which is exactly the maximum allowed of " + string.Format(numf, GVars.dmax) + GVars.minor_length_units + "\r\n");
                            else
                            {
                                if (defl < GVars.dmax) GVars.iresults.Add("  which is smaller than maximum allowed " + string.Format(numf, GVars.dmax) + GVars.minor_length_units + "\r\n");
                                else GVars.iresults.Add("  which is larger than maximum allowed of " + string.Format(numf, GVars.dmax) + GVars.minor_length_units + "\r\n");
                            }
                        }
                        else
                        {
                            GVars.iresults.Add("  Computed required Sx = " + string.Format(numf, rsx) + GVars.sx_units + "\r\n");
                            // Required Sy is printed even when Y checking is off. In that case rsy
                            // comes from my = 0 and prints as 0.
                            GVars.iresults.Add("           required Sy = " + string.Format(numf, rsy) + GVars.sx_units + "\r\n");

                            GVars.iresults.Add("  Available profile Sx = " + string.Format(numf, Sx) + GVars.sx_units + "\r\n");
                            if (Sy > 0) GVars.iresults.Add("  Available profile Sy = " + string.Format(numf, Sy) + GVars.sx_units + "\r\n");
                        }

                        GVars.iresults.Add("\r\n");

                        if (GVars.checky) GVars.iresults.Add("  As for the stress, the maximum computed values are :\r\n");
                        else GVars.iresults.Add("  As for the stress, the maximum computed value is :\r\n");

                        GVars.iresults.Add("    Ϭx = " + string.Format(numf, stress_x) + GVars.minor_stress_units + "\r\n");
                        if (GVars.checky)
                        {
                            GVars.iresults.Add("    Ϭy = " + string.Format(numf, stress_y) + GVars.minor_stress_units + "\r\n");
                            GVars.iresults.Add("  Ϭmax = " + string.Format(numf, stress_max) + GVars.minor_stress_units + "\r\n");
                        }
                        // The stress line can be written without a test, because this loop exits
                        // only after stress_max has passed the fb check.
                        GVars.iresults.Add("  which is minor than fb = " + string.Format(numf, GVars.fb) + GVars.minor_stress_units + "\r\n");

                        GVars.iresults.Add("  That is the possible solution in scenario 1\r\n");

                        GVars.iresults.Add("\r\n");
                        GVars.iresults.Add("  Scenario 2 : Scaling down current spans.\r\n");

                        //----------------------------------------
                        //' ******* Scenario 2: here DOWNSIZES the GIRDER 
                        //' to fit the profile into the mechanical capability
                        //----------------------------------------

                        w = GVars.w;
                        p1 = GVars.p1;
                        p2 = GVars.p2;

                        //PLACING THE MAXIMUM POSSIBLE DIMENSIONS TO THE SPAN...
                        lt = (GVars.lt / GVars.SRF);
                        d1 = (GVars.d1 / GVars.SRF);
                        d2 = (GVars.d2 / GVars.SRF);
                        x1 = (GVars.x1 / GVars.SRF);
                        x2 = (GVars.x2 / GVars.SRF);
                        // For example, lt = 10 with SRF = 1.1 starts at 9.0909. Each later pass
                        // subtracts (SRF - 1) times the original, giving 8.0909, then 7.0909.
                        m = lt - (d1 + d2);

                        say.Text = "Analyzing scenario 2...";
                        Application.DoEvents();
                        System.Threading.Thread.Sleep(delay);

                        double dm3 = 0;
                        PERFIL_Pasa = false;

                        do
                        {
                            // passed_tests restarts at 0 each pass, so a pass succeeds only on its
                            // own results.
                            passed_tests = 0;

                            say.Text = "Current main span = " + string.Format(numf, lt) + "...";
                            st2.Text = "Reducing main span by " + string.Format(perf, (GVars.SRF - 1)) + "...";
                            Application.DoEvents();
                            System.Threading.Thread.Sleep(delay / 3);

                            compute_reactions();

                            i = 0;
                            Salirhastaaqui = false;

                            bf = 0; dia = 0;
                            do
                            {
                                if (System.Math.Round(i, 2) == System.Math.Round(lt, 2)) Salirhastaaqui = true;

                                calculate(i);

                                if (System.Math.Abs(mx) > bf) bf = System.Math.Abs(mx);
                                if (System.Math.Abs(vx) > dia) dia = System.Math.Abs(vx);

                                if (GVars.sys_units == "metric") i = i + 0.05f;
                                else i += (float)System.Math.Round((1f / 6f), 2);

                                if (System.Math.Round(i, 2) >= lt) i = (float)lt;

                            } while (!Salirhastaaqui);

                            //' *************************************************************

                            if (GVars.deflect)
                            {
                                compute_deflection();

                                //--IMPORTANT IMPORTANT ( ideally the deflection should be = dmax or a little smaller, in any case NOT bigger )
                                defl = cq * (1 / ix_profile);
                                dm3 = GVars.dm;
                                if (GVars.dl > dm3) dm3 = GVars.dl;
                                if (GVars.dr > dm3) dm3 = GVars.dr;
                                // The deflection limit is again the largest of GVars.dm, dl and
                                // dr. Only a deflection above it fails, so equality counts as a
                                // pass.
                                if (defl > dm3)
                                {
                                    say.Text += "\r\nDeflection test FAILED";
                                }
                                else
                                {
                                    say.Text += "\r\nDeflection test OK √";
                                    st2.Text = "Main span complies...";
                                    passed_tests++;
                                }

                                Application.DoEvents();
                                System.Threading.Thread.Sleep(delay / 3);
                            }
                            else
                            {

                                if (GVars.sys_units == "metric") rsx = System.Math.Round(bf * 100000 / GVars.fb, 0);
                                else rsx = System.Math.Round(bf * 12 / GVars.fb, 0);

                                if (rsx > Sx)
                                {
                                    say.Text += "\r\nSx test FAILED";
                                }
                                else
                                {
                                    say.Text += "\r\nSx test OK √";
                                    st2.Text = "Main span complies...";
                                    passed_tests++;
                                }

                                Application.DoEvents();
                                System.Threading.Thread.Sleep(delay / 3);

                            }

                            st2.Text = "checking stress...";
                            Application.DoEvents();
                            System.Threading.Thread.Sleep(delay / 3);

                            if (GVars.sys_units == "metric")
                            {
                                stress_x = bf * 100000 * (d_profile / 2) / ix_profile;
                                if (GVars.checky)
                                {
                                    my = bf * GVars.My_factor;
                                    stress_y = my * 100000 * (bf_profile / 2) / iy_profile;
                                }
                                else
                                    stress_y = 0;
                            }
                            else
                            {
                                stress_x = bf * 12 * (d_profile / 2) / ix_profile;
                                if (GVars.checky)
                                {
                                    my = bf * myf;
                                    stress_y = my * 12 * (bf_profile / 2) / iy_profile;
                                }
                                else
                                    stress_y = 0;
                            }

                            stress_max = stress_x + stress_y;

                            if (stress_max <= GVars.fb)
                            {
                                passed_tests++;
                                say.Text += "\r\nStress test OK √";
                            }
                            else say.Text += "\r\nStress test FAILED";

                            Application.DoEvents();
                            System.Threading.Thread.Sleep(delay / 3);

                            // The dimensions are reduced only after a failed pass. The loop
                            // therefore ends holding the first reduced dimensions that pass both
                            // tests, and those are reported as the maximum spans.
                            if ((passed_tests == 2))
                                PERFIL_Pasa = true; //bail out of this loop
                            else
                            {
                                //IMPORTANT AUTO-SCALE DOWN ALL THE DIMENSIONS
                                st2.Text = "Decreasing main span...";

                                lt = lt - (GVars.lt * (GVars.SRF - 1));
                                d1 = d1 - (GVars.d1 * (GVars.SRF - 1));
                                d2 = d2 - (GVars.d2 * (GVars.SRF - 1));
                                x1 = x1 - (GVars.x1 * (GVars.SRF - 1));
                                x2 = x2 - (GVars.x2 * (GVars.SRF - 1));

                                m = lt - (d1 + d2);
                            }

                        } while (!PERFIL_Pasa);


                        GVars.iresults.Add("  After adjusting beam dimensions, keeping original " + cargas + " as :\r\n");

                        GVars.iresults.Add("\tuniform load w = " + string.Format(numf, GVars.w) + GVars.major_uniform_units + "\r\n");
                        if (GVars.p1 > 0) GVars.iresults.Add("\tpoint load P1 = " + string.Format(numf, GVars.p1) + GVars.major_load_units + "\r\n");
                        if (GVars.p2 > 0) GVars.iresults.Add("\tpoint load P2 = " + string.Format(numf, GVars.p2) + GVars.major_load_units + "\r\n");

                        // With overhangs, the report lists the middle span and the overhang
                        // lengths. Without them, it lists only the total length.
                        if ((d1 > 0) | (d2 > 0))
                        {
                            GVars.iresults.Add("  following are the maximum spans " + GVars.punder + " shall have :\r\n");
                            GVars.iresults.Add("\tMaximum mid span m = " + string.Format(numf, m) + GVars.major_length_units + "\r\n");
                            if (d1 > 0) GVars.iresults.Add("\tMaximum left cantilever d1 = " + string.Format(numf, d1) + GVars.major_length_units + "\r\n");
                            if (d2 > 0) GVars.iresults.Add("\tMaximum right cantilever d2 = " + string.Format(numf, d2) + GVars.major_length_units + "\r\n");
                        }
                        else
                        {
                            GVars.iresults.Add("  following is the maximum main span " + GVars.punder + " shall have :\r\n");
                            GVars.iresults.Add("\tMaximum total length L = " + string.Format(numf, lt) + GVars.major_length_units + "\r\n");
                        }

                        if (x1 > 0 || x2 > 0)
                        {
                            if (x1 > 0) GVars.iresults.Add("\tDistance from left to P1 = x1 = " + string.Format(numf, x1) + GVars.major_length_units + "\r\n");
                            if (x2 > 0) GVars.iresults.Add("\tDistance from right to P2 = x2 = " + string.Format(numf, x2) + GVars.major_length_units + "\r\n");
                        }

                        GVars.iresults.Add("\r\n");

                        if ((d1 > 0) || (d2 > 0)) GVars.iresults.Add("  With above spans, the analysis shows that :\r\n");
                        else GVars.iresults.Add("  With above main span, the analysis shows that :\r\n");

                        if (GVars.deflect)
                        {
                            GVars.iresults.Add("  Computed deflection would be " + string.Format(numf, defl) + GVars.minor_length_units + "\r\n");
                            // "minor than" can be written without a test, because the loop exits
                            // only once the deflection is at or below dm3.
                            GVars.iresults.Add("  which is minor than maximum allowed of " + string.Format(numf, dm3) + GVars.minor_length_units + "\r\n");
                        }
                        else
                        {

                            GVars.iresults.Add("  Computed required Sx = " + string.Format(numf, rsx) + GVars.sx_units + "\r\n");
                            if (GVars.checky) GVars.iresults.Add("           required Sy = " + string.Format(numf, rsy) + GVars.sx_units + "\r\n");

                            GVars.iresults.Add("  Available profile Sx = " + string.Format(numf, Sx) + GVars.sx_units + "\r\n");
                            if (GVars.checky & (Sy > 0)) GVars.iresults.Add("  Available profile Sy = " + string.Format(numf, Sy) + GVars.sx_units + "\r\n");
                            else GVars.iresults.Add("  Available profile Sy not available.\r\n");
                        }

                        GVars.iresults.Add("\r\n");

                        if (GVars.checky) GVars.iresults.Add("  As for the stress, the maximum computed values are :\r\n");
                        else GVars.iresults.Add("  As for the stress, the maximum computed value is :\r\n");

                        GVars.iresults.Add("    Ϭx = " + string.Format(numf, stress_x) + GVars.minor_stress_units + "\r\n");
                        if (GVars.checky)
                        {
                            GVars.iresults.Add("    Ϭy = " + string.Format(numf, stress_y) + GVars.minor_stress_units + "\r\n");
                            GVars.iresults.Add("  Ϭmax = " + string.Format(numf, stress_max) + GVars.minor_stress_units + "\r\n");
                        }
                        // Holds without a test for the same reason as in scenario 1: both exit
                        // conditions include a passing stress check.
                        GVars.iresults.Add("  which is minor than fb = " + string.Format(numf, GVars.fb) + GVars.minor_stress_units + "\r\n");

                        //-------------------------------
                        GVars.iresults.Add("  That is the possible solution in scenario 2\r\n");
                        //-------------------------------
                    }

                    // End of the REVISE report. The report text stays in GVars.iresults after the
                    // run.
                    say.Text = "Task done √";
                    Application.DoEvents();
                }

                // END RESULTS FOR INVESTIGATION
                //-------------------------

                psolved++;

                // Setting done routes the next click to the halt or results branch at the top
                // instead of a new analysis.
                done = true;

                mfile.Enabled = true;
                msave.Enabled = true;
                btgraph.Enabled = true;
                btreset.Enabled = true;
                btquit.Enabled = true;
                btgo.Enabled = true;
                if (abeep) Console.Beep();
                // When akey is set, the button's relabelling to "Show Results" is backed by a
                // colour change to ptur.
                if (akey) btgo.BackColor = ptur;
                btgo.Text = "Show Results";
                // running is cleared last, after the controls are re-enabled and the button is
                // relabelled.
                running = false;
                btgo.Focus();
                st2.Text = "All tasks complete √";
            }
        }
    }
}
