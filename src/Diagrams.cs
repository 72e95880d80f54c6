/*
 * Draws the shear and bending-moment diagrams of a beam on a fixed panel, and can save that panel
 * as an image file. On Load the form copies the beam data, reactions and mode flags from GVars
 * into its fields. Each Paint of the panel then runs redraw, which sets pixel scales, steps along
 * the beam in 0.01 increments calling calculate for the shear vx and moment mx at each point, and
 * joins the points with line segments. calculate hands its results back through fields, so it must
 * run before vx or mx are read. Save copies the on-screen panel pixels into a bitmap and writes it
 * in the format picked in the dialog.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.IO;
using System.Threading;

// =========================
//
//  Form for graphical representation of shearing and moment
//
// =========================

namespace DCB {

    /// <summary>
    /// Window whose drawing coordinates are hard-coded throughout redraw to fit the 693 by 550
    /// paper panel.
    /// </summary>
    public class Diagrams : Form {

        DialogResult ans;

        /// <summary>
        /// Pixels per unit: xsc for beam length, vsc for shear, msc for moment; recomputed at the
        /// start of every redraw.
        /// </summary>
        double vsc, msc, xsc;
        /// <summary>
        /// Distance from the left end to support B; equals lt when there is no right overhang.
        /// </summary>
        double lrb;
        /// <summary>
        /// Beam data copied from GVars on Load: total length, left and right overhangs d1 and d2, a
        /// length m labelled from support A, and the uniform load w.
        /// </summary>
        double lt, d1, d2, w, m;
        /// <summary>
        /// Point loads and reactions; x1 is measured from the left end, but calculate places P2 at
        /// lt - x2, so x2 counts from the right end.
        /// </summary>
        double p1, x1, p2, x2, ra, rb;
        /// <summary>
        /// Shear and moment at the last position passed to calculate, each rounded to two decimals.
        /// </summary>
        double vx, mx;

        /// <summary>
        /// delay is the pause in milliseconds passed to Thread.Sleep between drawing stages.
        /// </summary>
        int delay, ns;
        /// <summary>
        /// pa and pb are the pixel x of supports A and B; spy is the y of whichever axis is being
        /// drawn, 135 for shear, then reassigned for moment.
        /// </summary>
        int pa, pb, spy;

        // application mode flags, shared globally
        public static bool permit, abeep, alto;
        public static string filnam;
        public static string wm;

        Pen black_pen = new Pen(Color.Black);
        Pen red_pen = new Pen(Color.Red);
        Pen gray_pen = new Pen(Color.Gray);
        Pen dashed_pen = new Pen(Color.Gray);

        SolidBrush sback = new SolidBrush(GVars.background_color);
        SolidBrush sbb = new SolidBrush(Color.Black);
        SolidBrush sbr = new SolidBrush(Color.Red);
        SolidBrush sbg = new SolidBrush(Color.Gray); 
        SolidBrush sbawhite = new SolidBrush(Color.AntiqueWhite);

        Font gf = new Font("Consolas", 9);
        Font bf = new Font("Consolas", 11);

        /// <summary>
        /// Dash pattern for dashed_pen, 7 drawn and 4 skipped; it is applied on Load.
        /// </summary>
        float[] dashed = { 7, 4 };

        /// <summary>
        /// Pixel x of the left vertical axis; beam position 0 maps here and position lt maps to
        /// 495.
        /// </summary>
        const int spx = 55;
        public const string numf = "{0:###,###,##0.00}";
        public const string dec3 = "{0:##0.000}";
        public const string gp = "{0:#0.0}";

        public const string wm_image = "\\DCB - watermark Image.png";

        private Panel paper;
        private Label lblhm;
        private Button btclose;
        private Button btsave;
        private Label lbltitle;
        private Label say;
        private SaveFileDialog saved;

        private System.ComponentModel.IContainer components = null;

        public Diagrams() {
            InitializeComponent();
        }

        /// <summary>
        /// Computes shear and moment at distance x from the left end by summing the forces to the
        /// left of x. Shear starts at -w*x; each point load already passed subtracts and each
        /// support passed adds its reaction. Moment does the same with each force times its lever
        /// arm. x is rounded to two decimals before comparing, so the float stepping in redraw
        /// still lands on the positions. Example: w = 2, ra = 10 at d1 = 0, x = 3: shear = -6 + 10
        /// = 4, moment = -9 + 30 = 21.
        /// </summary>
        private void calculate(float x) {

            double a, b, c, mom;

            a = -w * x;

            if (p1 > 0) {
                // Shear uses >=, so a load exactly at x is already counted, giving the value just
                // right of the jump.
                if (Math.Round(x, 2) >= x1)
                    a -= p1;
            }

            if (p2 > 0) {
                // P2 sits at lt - x2 from the left end.
                c = lt - x2;
                if (Math.Round(x, 2) >= c)
                    a -= p2;
            }

            if (Math.Round(x, 2) >= d1)
                a += ra;

            b = lt - d2;
            if (Math.Round(x, 2) >= b)
                a += rb;

            // Uniform load w over length x acts at x/2, giving w*x*x/2.
            mom = -w * Math.Pow(x, 2) / 2; // moments

            if (p1 > 0) {
                // Strict > is harmless at the load itself, because the lever arm x - x1 would be
                // zero there.
                if (Math.Round(x, 2) > x1)
                    mom -= p1 * (x - x1);
            }

            if (p2 > 0) {
                b = lt - x2;
                if (Math.Round(x, 2) > b) {
                    c = x - b;
                    mom -= p2 * c;
                }
            }

            if (Math.Round(x, 2) > d1)
                mom += ra * (x - d1);

            b = lt - d2;
            if (Math.Round(x, 2) > b) {
                c = x - b;
                mom += rb * c;
            }

            vx = Math.Round(a, 2);
            mx = Math.Round(mom, 2);
        }

        /// <summary>
        /// Copies what the painter needs from GVars into fields. Load runs before the form is first
        /// shown, so the first Paint already sees these values.
        /// </summary>
        private void Diagrams_Load(object sender, EventArgs e) {

            lblhm.Text = GVars.oblazo;
            lbltitle.Text = GVars.title;
            this.Text = "DCB".PadRight(6) + "Shear & Moment Grpahics";

            dashed_pen.DashPattern = dashed;

            // checking the aplication mode

            permit = GVars.licensed;
            abeep = GVars.allow_beep;
            alto = GVars.general_halt;

            // saving the watermark image as a hidden file

            wm = GVars.mydir + wm_image;
            
            // The background image is written out only while paper still holds it, which is why
            // this comes before the step that can set it to null; an existing file is left
            // untouched.
            if (!File.Exists(wm)) {
                paper.BackgroundImage.Save(wm);
                FileInfo fl = new FileInfo(wm);
                // Adds Hidden to the attributes the new file already has.
                fl.Attributes = fl.Attributes | System.IO.FileAttributes.Hidden;
            }

            lt = GVars.lt;
            d1 = GVars.d1;
            d2 = GVars.d2;
            m = GVars.m;
            w = GVars.w;

            p1 = GVars.p1;
            x1 = GVars.x1;
            p2 = GVars.p2;
            x2 = GVars.x2;
            ra = GVars.ra;
            rb = GVars.rb;
            ns = GVars.nsec;
            delay = GVars.tdelay;

            // With alto set, Save is disabled and the background image is kept.
            if (alto)
                btsave.Enabled = false;

            // The panel background is removed only when permit is set and alto is not.
            if (permit && !alto)
                paper.BackgroundImage = null;

             // Forces a repaint so redraw runs with the values just loaded.
             paper.Invalidate();
            
        }

        /// <summary>
        /// Paint handler for paper. It draws the shear diagram in the band y 30–240, the support
        /// and length marks, then the moment diagram below y 290, followed by a text column at x
        /// 510, the version box and the scale bar. It runs on every repaint, status updates and
        /// Sleep pauses included. Fields and locals such as spy, b, m1, m2 and mmx carry results
        /// from one section to the next, so the section order matters.
        /// </summary>
        private void redraw(object sender, PaintEventArgs e) {

            int v1, v2, dx, cx, wid;
            int b = 0, m1 = 0, m2 = 0;
            int mmx;
            int x, y, xlp2 = 0,  xfp, yfp;

            double vz;
            double q = 0;
            // The sum of the largest positive and negative shears maps onto 180 pixels, so the
            // whole range fits; moment is scaled the same way.
            double rm_max = GVars.vmax_pos + GVars.vmax_neg;
            double mm_max = GVars.mmax_pos + GVars.mmax_neg;

            // Example: lt = 10 gives xsc = 44, so the beam spans 440 pixels from x 55 to 495.
            xsc = Math.Round(440.0 / lt, 2);
            vsc = Math.Round(180.0 / rm_max, 2);
            msc = Math.Round(180.0 / mm_max, 2);

            // v1 and v2 start as the overhang widths in pixels and are later reused as label x
            // positions.
            v1 = (int)(d1 * xsc);           // x pixel value for loc_D1            
            v2 = (int)(d2 * xsc);           // x pixel value for loc_D2
            spy = 135;              // y pixel value for the shear axis
            
            base.OnPaint(e);

            // first, the shearing graphic

            Graphics g = e.Graphics;
            
            say.Text = "Constructing shearing graphics...";
            Application.DoEvents();
            Thread.Sleep(delay);
            
            g.DrawLine(black_pen, 49, spy, 500, spy);  // horizontal g-axis
            g.DrawLine(black_pen, spx, 30, spx, 240);  // vertical V-axis for +V
            g.DrawLine(black_pen, 495, 30, 495, 240);  // vertical V-axis for -V

            g.DrawString("0", bf, sbb, 35, spy - 9); // free zero
            g.DrawString("V", bf, sbb, 507, spy - 9); // V axis
        
        // Construct the dKN divisions above the x-axis, (+V)

            y = 0;
            // Picks the tick step by trying vmax_pos/4, /3, /2 and /1, stopping at the first pixel
            // spacing of 20 or more. When spp reaches 0 the loop breaks, leaving q and y from spp
            // = 1. Example: vmax_pos = 40, vsc = 2.25; spp = 4 gives q = 10, y = 22, which is
            // accepted.
            int spp = 5;

            // dkn get division painted 

            do {
                spp--;
                
                if (spp == 0)
                    break;
                 
                q = GVars.vmax_pos / spp;
                y = (int)(q * vsc);

            } while (y < 20);
            
            // Draws up to five ticks y apart above the axis, skipping those at or above y 30. With
            // y = 22 the ticks fall at 113, 91, 69 and 47; the fifth, at 25, is dropped.
            for (int i = 1; i <= 5; i++) {

                x = (spy) - (i * y);

                if (x > 030) {
                    g.DrawLine(black_pen, 050, x, 060, x);
                    string wk = String.Format(gp, q * i);
                    // Label width is estimated at 9.5 pixels per character, so the text ends at
                    // the axis.
                    int yy = (int)(9.5 * wk.Length);
                    g.DrawString(wk, gf, sbb, spx - yy, x - 7);
                }
            }

            g.DrawString(GVars.major_load_units.Trim(), gf, sbr, 15, 13); 

            // dKN get division painted (-V)

            y = 0;
            // The same step search for the negative side; labels print as negatives and ticks stay
            // above y 240.
            spp = 5;
            
            do {
                spp--;
                
                if (spp == 0)
                    break;
                
                q = GVars.vmax_neg / spp;
                y = (int)(q * vsc);
                
            } while (y < 20);
            
            for (int i = 1; i <= 5; i++) {
                
                x = spy + (i * y);
                if (x < 240) {
                    g.DrawLine(black_pen, 050, x, 060, x);
                
                    string wk = String.Format(gp, -q * i);
                    int yy = (int)(9.5 * wk.Length);
                    g.DrawString(wk, gf, sbb, spx - yy, x - 7);
                
                }
            }


        // Support's indicators

            pa = (int)(d1 * xsc + spx);
            g.DrawLine(black_pen, pa, 245, pa, 260); // vertical line
            g.DrawLine(black_pen, pa - 10, 255, pa, 245); // left oblique line
            g.DrawLine(black_pen, pa, 245, pa + 10, 255); // right oblique line
            g.DrawString("A", bf, sbb, pa - 6, 264);

            // Without a right overhang, B sits at the right end, so its pixel is fixed at 495
            // rather than computed.
            if (d2 == 0) {
                lrb = lt;
                pb = 495;
            } else {
                lrb = Math.Round(lt - d2, 2);
                pb = (int)(lrb * xsc) + spx;
            }
            g.DrawLine(black_pen, pb, 245, pb, 260); // vertical line
            g.DrawLine(black_pen, pb - 10, 255, pb, 245); // left oblique line
            g.DrawLine(black_pen, pb, 245, pb + 10, 255); // right oblique line
            g.DrawString("B", bf, sbb, pb - 5, 264);

        // Length indications

            g.DrawLine(black_pen, spx, 15, spx, 25); // vertical line
            if (d1 > 0)
                g.DrawLine(black_pen, pa, 15, pa, 25);

            if (d2 > 0)
                g.DrawLine(black_pen, pb, 15, pb, 25);
            
            g.DrawLine(black_pen, 495, 15, 495, 25);  
            
            // Dimension line at y 20, with end ticks at both axes and at any support that has an
            // overhang.
            g.DrawLine(black_pen, 49, 20, 501, 20);   // horizontal line
            Application.DoEvents();

            // With no overhangs, one total-length label is centred on the line. The rectangle
            // filled in the background colour blanks the line under the text. Width is estimated
            // at 7.5 pixels per character.
            if (d1 == 0 & d2 == 0) {
                
                string wk = "L = " + String.Format(numf, lt) + GVars.major_length_units;
                dx = (int)(lt * xsc);
                cx = spx + (dx / 2);
                wid = (int)(wk.Length * 7.5);
                v1 = cx - (wid / 2);
                g.FillRectangle(sback, v1 - 1, 12, wid + 2, 15);
                g.DrawString(wk, gf, sbb, v1 + 2, 13);

            } else {

                if (d1 > 0) {
                    
                    string wk = String.Format(numf, d1);
                    dx = (int)(d1 * xsc);
                    cx = spx + (dx / 2);
                    wid = (int)(wk.Length * 7.5);
                    
                    // v1 still holds the left overhang in pixels. The number is written only if it
                    // fits; otherwise the tag d1 is tried above the line at y 3, and if even that
                    // is too wide nothing is written.
                    if (wid < v1) {
                        v1 = cx - (wid / 2);
                        g.FillRectangle(sback, v1 - 1, 12, wid + 8, 15);
                        g.DrawString(wk, gf, sbb, v1 + 2, 13);
                    
                    } else {
                    
                        wk = "d1";
                        wid = (int)(wk.Length * 7.5);
                        if (wid < v1) {
                            v1 = cx - (wid / 2);
                            g.DrawString(wk, gf, sbb, v1, 3);
                        }
                    
                    }              

                } // x_loca D1

                if (d2 > 0) {
                    
                    string wk = String.Format(numf, d2);
                    // The right overhang runs from pb to the right axis at 495.
                    dx = 495 - pb;
                    cx = pb + (dx / 2);
                    wid = (int)(wk.Length * 7.5);

                    if (wid < v2) {
                        v2 = cx - (wid / 2);
                        g.FillRectangle(sback, v2 - 1, 12, wid + 8, 15);
                        g.DrawString(wk, gf, sbb, v2 + 2, 13);
                    
                    } else {

                        wk = "d2";
                        wid = (int)(wk.Length * 7.5);
                        if (wid < v2) {
                            v2 = cx - (wid / 2);
                            g.DrawString(wk, gf, sbb, v2, 3);
                        }                        

                    }            

                } // x_loca D2

                // m is labelled starting at support A, centred on its pixel length.
                if (m > 0) {

                    string wk = String.Format(numf, m);                    
                    dx = (int)(m * xsc);
                    cx = pa + (dx / 2);
                    wid = (int)(wk.Length * 7.5);

                    v1 = cx - (wid / 2);
                    g.FillRectangle(sback, v1 - 1, 12, wid + 8, 15);
                    g.DrawString(wk, gf, sbb, v1 + 2, 13);
                }

            }
 
            Application.DoEvents();

        //  Maximum values of shear at V-axis
        //  Right side is always positive
        //  Left side is always negative

            string numx = String.Format(numf, GVars.loc_vz);
            
            x = spx;
            y = spy;
            int ya = 0;
            vz = 0;
            
            // vz is the position of P2 from the left end; it stays 0 when there is no P2.
            if (p2 > 0)
                vz = lt - x2;

            int sind = 0;

            float ji = 0;

            // Walks the beam in 0.01 steps, joining consecutive (position, shear) pixels. A step
            // that lands on the same pixel as the last point is skipped without drawing. At a
            // support or point load the x pixel is held at the previous one, so the shear jump
            // becomes a vertical segment.
            do {
                
                calculate(ji);

                // Shear plots upward: a positive vx gives a y above spy.
                xfp = spx + (int)(ji * xsc);
                yfp = spy - (int)(vx * vsc);

                if ((xfp == x) & (yfp == y)) {
                    // continue in a do-while still tests the loop condition, so the advance here
                    // is required.
                    ji = ji + 0.01f;
                    continue;
                }

                // Math.Round brings the accumulated float back to two decimals, so a position is
                // matched only if it lies on a 0.01 step. ya keeps the y reached at A for the RA
                // label.
                if (Math.Round(ji, 2) == d1) {
                    xfp = x;
                    ya = yfp;
                }

                // At an interior B the jump is vertical. When B is at the right end, the last
                // segment is forced to the right axis, one pixel below the current y.
                if (Math.Round(ji, 2) == lrb) {
                    if (Math.Round(ji, 2) < lt) {
                        xfp = x;
                    } else {
                        xfp = 495;
                        yfp = y + 1;
                    }
                }

                if (p1 > 0) {
                    // The P1 label goes about halfway along its jump: right of the line when P1 is
                    // past A, left of it otherwise.
                    if (Math.Round(ji, 2) == x1) {
                        xfp = x;
                        wid = (int)(p1 * vsc) / 2;
                        if (Math.Round(ji, 2) > d1) {
                            sind = spx + (int)(x1 * xsc) + 5;
                            m1 = y + wid - 5;
                        } else {
                            sind = spx + (int)(x1 * xsc) - 23;
                            m1 = y - wid + 5;
                        }
                    }
                }

                // FOR LOAD P2, Constructing vertical line

                if (Math.Round(ji, 2) == vz) {
                    // Same vertical jump and label placement for P2; the side depends on whether
                    // it lies beyond B.
                    xfp = x;
                    xlp2 = xfp + 20;
                    wid = (int)(p2 * vsc) / 2;
                    if (Math.Round(ji, 2) > lrb) {
                        xlp2 = spx + (int)(vz * xsc) + 5;
                        m2 = y - wid + 5;
                    } else {
                        xlp2 = spx + (int)(vz * xsc) - 23;
                        m2 = y + wid - 5;
                    }
                }

                g.DrawLine(black_pen, x, y, xfp, yfp);

                x = xfp;
                y = yfp;

                ji = ji + 0.01f;
                
            } while (Math.Round(ji, 2) <= lt);

            // Show the reaction at left
            if (d1 > 0) {
                
                // RA goes 23 pixels left of support A, halfway between y 30 and the height of its
                // jump.
                int rxa = spx + (int)(d1 * xsc) - 23;
                int rya = 30 + (Math.Abs(ya - spy) / 2);
                g.DrawString("RA", gf, sbb, rxa, rya);
            
            }

            // Show the reaction at right side
            if (d2 > 0) {
                
                int rxb = spx + (int)(lrb * xsc);
                // RB is placed half its jump below the axis. A label at x 445 or more is dropped
                // to stay clear of the right axis, and the side depends on which side of the axis
                // ryb falls.
                int ryb = spy + (int)(rb * vsc) / 2 - 12;
                
                if (rxb < 445) {
                
                    if (ryb > spy)
                        rxb += 5;
                    else
                        rxb -= 23;
                
                    g.DrawString("RB", gf, sbb, rxb, ryb);
                
                }
            }

            // Show the free load P1

            if (p1 > 0) {
            
                // The P1 label is drawn only right of x 50; below the axis it moves 25 pixels
                // further left.
                if (sind > 050) {
                    if (m1 > spy)
                        sind -= 25;
                    g.DrawString("P1", gf, sbb, sind, m1);
                }
            }

            // Show the free load P2

            if (p2 > 0) {
                
                // The P2 label is drawn only left of x 445.
                if (xlp2 < 445)
                    g.DrawString("P2", gf, sbb, xlp2, m2);
            }

            say.Text = "Constructing moment graphics...";
            Application.DoEvents();
            Thread.Sleep(delay);

            // the moment task ===================================

            spy = (int)(msc * GVars.mmax_neg) + 320;

            // spy now holds the moment axis, which the line above sets to 320 plus the
            // negative-moment height, so the most negative moment peaks near y 320. Example: msc =
            // 0.9, mmax_neg = 50 puts the axis at 365.
            g.DrawLine(black_pen, 49, spy, 501, spy);  // horizontal m-axis
            g.DrawLine(black_pen, spx, 290, spx, 535);  // vertical M-axis (+M)
            g.DrawLine(black_pen, 495, 290, 495, 530);  // vertical M-axis (-M)
        
            g.DrawString("0", bf, sbb, 35, spy - 9); // free zero
            g.DrawString("M", bf, sbb, 507, spy - 9); // M axis

            // Just below the moment axis; the scale bar is pushed down if it would start above
            // this.
            int fon = spy + 10;

            // b and m1 will hold the lowest y reached (largest positive moment) and its x; mmx and
            // m2 hold the highest y (most negative moment) and its x.
            b = 0;
            m1 = 0;
            mmx = spy;
            m2 = 0;

            ji = 0;

            x = spx;
            y = spy;

            Application.DoEvents();
            

            do {

                calculate(ji);

                xfp = spx + (int)(ji * xsc);
                // Moment plots downward: a positive mx gives a y below spy, the opposite of the
                // shear plot.
                yfp = spy + (int)(mx * msc);
                
                if (yfp < spy) {
                    if (yfp < mmx) {
                        m2 = xfp;
                        mmx = yfp;
                    }
                
                } else {
                    // b starts at 0, so the first point on or below the axis sets it.
                    if (yfp > b) {
                        m1 = xfp;
                        b = yfp;
                    }
                }

                g.DrawLine(black_pen, x, y, xfp, yfp);

                x = xfp;
                y = yfp;

                ji = ji + 0.01f;

            } while (Math.Round(ji, 2) <= lt);


            // now mark divisions for negative moment

            if (GVars.mmax_neg > 0) {

                // Tick spacing for negative moment comes from the plotted height spy - mmx divided
                // by spp, not from msc; ticks above y 300 are skipped.
                spp = 5;
                do {
                    spp--;
                
                    if (spp == 0)
                        break;
                 
                    q = GVars.mmax_neg / spp;
                    y = (int)((spy - mmx) / spp);

                } while (y < 20);

                for (int i = 1; i <= 5; i++) {

                    x = spy - (i * y);

                    if (x > 300) {
                        g.DrawLine(black_pen, 050, x, 060, x);
                        string wk = String.Format(gp, -q * i);
                        
                        int yy = (int)(9.5 * wk.Length);
                        g.DrawString(wk, gf, sbb, spx - yy, x - 7);
                    }

                }
            }

            g.DrawString(GVars.major_moment_units.Trim(), gf, sbr, 8, 280);

            // axis m+ divitions

                spp = 5;
                // The positive side uses the plotted depth b - spy, and its ticks stay above y
                // 530.
                do {
                    spp--;
                
                    if (spp == 0)
                        break;
                 
                    q = GVars.mmax_pos / spp;
                    y = (int)((b - spy) / spp);

                } while (y < 20);

                for (int i = 1; i <= 5; i++) {
                                    
                    x = spy + (i * y);
                    if (x < 530) {
                        g.DrawLine(black_pen, 050, x, 060, x);
                
                        string wk = String.Format(gp, q * i);
                        int yy = (int)(9.5 * wk.Length);
                        g.DrawString(wk, gf, sbb, spx - yy, x - 7);
                    }
                }

            
            // Marking maximum moments

            Application.DoEvents();

            // Dashed guide from the axis to the negative peak; m2 stays 0 when the curve never
            // rises above the axis.
            if (m2 > 0)
                g.DrawLine(dashed_pen, spx, (mmx + 1), m2, mmx + 1);
            
            // The positive-peak guide runs at loc_vz, not at m1: a horizontal dash at the peak
            // depth and a vertical dash up to the shear axis at 135.
            if (m1 > 0) {
                
                // maximum moment at point load
                
                x = spx + (int)(GVars.loc_vz * xsc) - 1;                
                
                g.DrawLine(dashed_pen, spx, b - 1, x, b - 1);
                g.DrawLine(dashed_pen, x, b, x, 135);

                wid = numx.Length;
                int xyz = (int)(wid * 7.5);
                dx = x - (spx);
                cx = spx + (dx / 2);

                // The loc_vz dimension and its label are drawn only if the text, widened by
                // dividing by 0.8, fits between the left axis and the peak.
                if ((xyz / 0.8) < dx) {

                    g.DrawLine(black_pen, x, b + 10, x, b + 35);
                    g.DrawLine(black_pen, 50, b + 30, x + 5, b + 30);

                    dx = cx - (xyz / 2);
                    int y2 = b + 23;
                    g.FillRectangle(sback, dx - 1, y2, xyz + 7, 15);
                    g.DrawString(numx, gf, sbb, dx + 2, y2);
                }
            }
        
        // drawing all other text 
        
        // distances

            int y0 = 30; // text
 
            // Right-hand text column at x 510 with 15 pixels per line; each load line is written
            // only when that load is present.
            string wk1 = "Total length = " + string.Format(numf, lt) + GVars.major_length_units;
            g.DrawString(wk1, gf, sbb, 510, y0);

            y0 += 15;
            
            if (w > 0) {

                wk1 = "Load w = " + String.Format(numf, w) + GVars.major_uniform_units;
                g.DrawString(wk1, gf, sbb, 510, y0);
                y0 += 15;
            }

            if (p1 > 0) {

                wk1 = "Load P1 = " + String.Format(numf, p1) + GVars.major_load_units;
                g.DrawString(wk1, gf, sbb, 510, y0);
                y0 += 15;
                wk1 = "Dist to P1 = " + String.Format(numf, x1) + GVars.major_length_units;
                g.DrawString(wk1, gf, sbb, 510, y0);
                y0 += 15;
            }

            if (p2 > 0) {

                wk1 = "Load P2 = " + String.Format(numf, p2) + GVars.major_load_units;
                g.DrawString(wk1, gf, sbb, 510, y0);
                y0 += 15;
                wk1 = "Dist to P2 = " + String.Format(numf, x2) + GVars.major_length_units;
                g.DrawString(wk1, gf, sbb, 510, y0);
                y0 += 15;
            }

            // Reactions always start at y 155, however many load lines came before.
            y0 = 155;

            wk1 = "RAy = " + String.Format(numf, ra) + GVars.major_load_units;
            g.DrawString(wk1, gf, sbb, 510, y0); // shear reaction at A
            y0 += 15;

            wk1 = "RBy = " + String.Format(numf, rb) + GVars.major_load_units;
            g.DrawString(wk1, gf, sbb, 510, y0); // shear reaction at B

            y0 += 15;
            
            // The moment maxima follow the moment axis, but are held at 370 when the axis sits
            // below 410.
            if (spy > 410)
                y0 = 370;
            else
                y0 = spy + 20;

            wk1 = "(+) Mmax = " + String.Format(numf, GVars.mmax_pos) + GVars.major_moment_units;
            g.DrawString(wk1, gf, sbb, 510, y0);

            y0 += 15;
            
            if (GVars.mmax_neg != 0) {

                wk1 = "(-) Mmax = " + String.Format(numf, GVars.mmax_neg) + GVars.major_moment_units;
                g.DrawString(wk1, gf, sbb, 510, y0);
                y0 += 15;
            }

            // Mark for file name

            string wk2 = "by PelleTra Systems Inc.";
            // Box width comes from an estimate of 7 pixels per character, plus 5.
            x = wk2.Length * 7 + 5;
            y = 36;           
            // x-port rectangle for file name
            g.DrawRectangle(black_pen, 515, 247, x, y);
            g.FillRectangle(sbawhite, 516, 248, x - 2, y - 2);

            g.DrawString("DCB".PadRight(6) + "Ver " + GVars.cuve, gf, sbb, 544, 250);
            g.DrawString(wk2, gf, sbb, 520, 265); 

            // scale drawing
            // x scale bar

            int sx, sy;
 
            if (spy > 410)
                sy = y0 + 20;
            else
                sy = 480;

            sx = 510;
            // Pixel lengths of 1 and 2 length units. Example: xsc = 44 gives 44 and 88; 510 + 44 +
            // 88 = 642 is under 680, so the two-part bar is drawn.
            x = (int)(1.0 * xsc);
            y = (int)(2.0 * xsc);   // scales of 1 and 2 length units in the new X-axis
                        
            // Keeps the bar clear of the area just below the moment axis.
            if (sy < fon) 
                sy += 20;

            g.FillRectangle(sbb, sx, sy, x, 10);
            
            int x0 = sx + (x / 2) - 2;
            
            g.DrawString("1", gf, sbb, x0, sy + 23);

            // The 2-unit segment goes on the lower row only if the whole bar ends before x 680;
            // otherwise only the 1-unit bar and the unit name are drawn.
            if ((sx + x + y) < 680) {
                
                g.FillRectangle(sbb, sx + x, sy + 10, y, 10);
                g.DrawRectangle(black_pen, sx, sy, x + y, 20);
                x0 = sx + x + (y / 2) - 2;
                // wid is reused as the x of the caption above the bar.
                wid = sx + (int)(3 * x / 2 - 45.0);
                g.DrawString("2" + GVars.major_length_units.PadLeft(4), gf, sbb, x0, sy + 23);
            }
            else {
                g.DrawString(GVars.major_length_units.PadLeft(6), gf, sbb, x0, sy + 23);
                g.DrawRectangle(black_pen, sx, sy, x, 20);
                wid = sx + (int)(x / 2 - 45.0);
                // Keeps the caption at x 510 or to its right.
                if (wid < 510) 
                    wid = 510;
                
            }

            g.DrawString("Graphic X scale", gf, sbb, wid, sy - 17);

            // system units

            wk1 = "System Units = " + GVars.sys_units;
            g.DrawString(wk1, gf, sbb, 510, 530);
            
            // Flush pushes pending drawing to the panel before the final pause and optional beep.
            g.Flush();
            delay = GVars.tdelay;
            Application.DoEvents();
            Thread.Sleep(delay);

            if (abeep)
                Console.Beep();

            say.Text = "Task done √";
        
        }

        /// <summary>
        /// KeyPreview is set, so the form gets keys before its controls: Escape closes the form and
        /// Ctrl+S acts like clicking Save.
        /// </summary>
        private void k_down(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Escape)
                this.Close();

            if (e.Control && e.KeyCode == Keys.S)
                btsave.PerformClick();
        }

        private void btclose_Click(object sender, EventArgs e) {
            this.Close();
        }

        /// <summary>
        /// Saves the panel by copying its pixels from the screen, so the file holds whatever is
        /// visible there at that moment, including the background image if it is still set.
        /// </summary>
        private void btsave_Click(object sender, EventArgs e) {

            saved.Filter = "Bitmap files|*.bmp|JPG files|*.jpg|PNG files|*.png";
            saved.FilterIndex = 1;
            saved.Title = "Save shear and moment diagram to file";
            saved.InitialDirectory = GVars.output_path;
            // filnam is cleared first, so a cancelled dialog leaves it empty and the method
            // returns.
            Diagrams.filnam = "";
            if (saved.ShowDialog() == DialogResult.OK) Diagrams.filnam = saved.FileName;

            if (Diagrams.filnam == null | Diagrams.filnam == "")
                return;

            // FilterIndex is 1-based and follows the filter order: 1 bitmap, 2 JPG, 3 PNG.
            int index = saved.FilterIndex;

            // save to file Bitmap section
            int bitmapWidth = paper.Width;
            int bitmapHeight = paper.Height;
            Bitmap bitModel = new Bitmap(bitmapWidth, bitmapHeight);

            // paper.Location is relative to the form's client area; PointToScreen turns it into
            // the screen position that CopyFromScreen needs.
            Point floc = PointToScreen(paper.Location);
            Rectangle srect = new Rectangle(floc.X, floc.Y, bitmapWidth, bitmapHeight);

            Graphics wmg = Graphics.FromImage(bitModel);            
            wmg.CopyFromScreen(srect.Left, srect.Top, 0, 0, bitModel.Size, CopyPixelOperation.SourceCopy);
            wmg.Flush();

            say.Text = " Saving diagram to file " + Path.GetFileName(Diagrams.filnam);
            Application.DoEvents();
            Thread.Sleep(GVars.tdelay);

            // wk1 records the step being attempted, so an error message can name it.
            string wk1 = "";

            try {
                switch (index) {
                    case 1:
                        wk1 = "Saving a bitmap file.";
                        bitModel.Save(Diagrams.filnam, ImageFormat.Bmp);
                        break;
                    case 2:
                        wk1 = "Saving a JPG file.";
                        bitModel.Save(Diagrams.filnam, ImageFormat.Jpeg);
                        break;
                    case 3:
                        wk1 = "Saving a PNG file.";
                        bitModel.Save(Diagrams.filnam, ImageFormat.Png);
                        break;
                    default:
                        break;
                }
            } catch (Exception ex) {

                string gq = ex.ToString();
                // Keeps the exception text before the " at  Sys" marker, trimmed by 5 characters;
                // if the marker is missing or too early, the plain message is used.
                int gp3 = gq.IndexOf(" at  Sys");
                string wk9 = gp3 > 5 ? gq.Substring(0, gp3 - 5) : ex.Message;

                MessageBox.Show("Error : " + wk9 + "\r\n"
                                 + "Last task : " + wk1 + "\r\n"
                                 + "Shear/Moment diagram image file cannot be saved!", "Module : btsave_Click", MessageBoxButtons.OK, MessageBoxIcon.Error);

                say.Text = Path.GetFileName(Diagrams.filnam) + " NOT saved.";
                Application.DoEvents();
                Thread.Sleep(GVars.tdelay);
                // The graphics and bitmap are disposed on the failure path as well as after
                // success.
                wmg.Dispose(); bitModel.Dispose();
                return;
            }

            say.Text = Path.GetFileName(Diagrams.filnam) + "  successfully saved.";
            Application.DoEvents();
            Thread.Sleep(GVars.tdelay);
            wmg.Dispose(); bitModel.Dispose();
        }

        /// <summary>
        /// Also disposes the pens, brushes and fonts created as fields, which are not held in
        /// components.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
            if (disposing) {
                black_pen.Dispose(); red_pen.Dispose(); gray_pen.Dispose(); dashed_pen.Dispose(); gf.Dispose(); bf.Dispose();
                sback.Dispose(); sbb.Dispose(); sbr.Dispose(); sbg.Dispose(); sbawhite.Dispose();
            }
        }

        /// <summary>
        /// Builds the controls and wires paper's Paint event to redraw. The form's size is fixed by
        /// giving MinimumSize and MaximumSize the same value.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Diagrams));
            this.paper = new Panel();
            this.lblhm = new Label();
            this.btclose = new Button();
            this.btsave = new Button();
            this.lbltitle = new Label();
            this.say = new Label();
            this.saved = new SaveFileDialog();
            this.SuspendLayout();
            // 
            // paper
            // 
            this.paper.BackgroundImage = ((Image)(resources.GetObject("paper.BackgroundImage")));
            this.paper.BackgroundImageLayout = ImageLayout.Center;
            this.paper.BorderStyle = BorderStyle.FixedSingle;
            this.paper.Cursor = Cursors.Cross;
            this.paper.Location = new Point(20, 62);
            this.paper.Name = "paper";
            this.paper.Size = new Size(693, 550);
            this.paper.TabIndex = 15;
            this.paper.Paint += new PaintEventHandler(this.redraw);
            // 
            // lblhm
            // 
            this.lblhm.AutoSize = true;
            this.lblhm.Dock = DockStyle.Bottom;
            this.lblhm.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblhm.Location = new Point(0, 664);
            this.lblhm.Name = "lblhm";
            this.lblhm.Size = new Size(11, 15);
            this.lblhm.TabIndex = 14;
            this.lblhm.Text = "-";
            // 
            // btclose
            // 
            this.btclose.Location = new Point(503, 628);
            this.btclose.Name = "btclose";
            this.btclose.Size = new Size(90, 27);
            this.btclose.TabIndex = 12;
            this.btclose.Text = "&Close";
            this.btclose.UseVisualStyleBackColor = true;
            this.btclose.Click += new EventHandler(this.btclose_Click);
            // 
            // btsave
            // 
            this.btsave.Location = new Point(623, 628);
            this.btsave.Name = "btsave";
            this.btsave.Size = new Size(90, 27);
            this.btsave.TabIndex = 11;
            this.btsave.Text = "&Save";
            this.btsave.UseVisualStyleBackColor = true;
            this.btsave.Click += new EventHandler(this.btsave_Click);
            // 
            // lbltitle
            // 
            this.lbltitle.BorderStyle = BorderStyle.FixedSingle;
            this.lbltitle.Font = new Font("Arial", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lbltitle.Location = new Point(20, 18);
            this.lbltitle.Name = "lbltitle";
            this.lbltitle.Size = new Size(693, 32);
            this.lbltitle.TabIndex = 13;
            this.lbltitle.Text = "-";
            this.lbltitle.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // say
            // 
            this.say.Location = new Point(25, 618);
            this.say.Name = "say";
            this.say.Size = new Size(456, 36);
            this.say.TabIndex = 16;
            // 
            // saved
            // 
            this.saved.FilterIndex = 2;
            // 
            // Diagrams
            // 
            this.AutoScaleDimensions = new SizeF(7F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(735, 679);
            this.Controls.Add(this.say);
            this.Controls.Add(this.paper);
            this.Controls.Add(this.lblhm);
            this.Controls.Add(this.btclose);
            this.Controls.Add(this.btsave);
            this.Controls.Add(this.lbltitle);
            this.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MaximumSize = new Size(751, 718);
            this.MinimizeBox = false;
            this.MinimumSize = new Size(751, 718);
            this.Name = "Diagrams";
            this.Text = "Diagrams";
            this.Load += new EventHandler(this.Diagrams_Load);
            this.KeyDown += new KeyEventHandler(this.k_down);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
