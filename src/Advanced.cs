/*
 * Runs a fixed-size WinForms dialog for editing four analysis settings held in GVars: a higher
 * limit factor, a section count, and load and span reduction factors. On load it copies the stored
 * values into the text boxes and into static working copies. Each TextChanged handler parses its
 * box into its working copy and calls check_data, which enables Done only while some value differs
 * from GVars. Done range-checks the working copies, writes them back to GVars and records which
 * ones changed; Cancel records "cancel". The FormClosing handler blocks every other way of
 * closing.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DCB {
    /// <summary>
    /// The form does not return its result directly; callers read the updated GVars fields and
    /// GVars.comments after it closes.
    /// </summary>
    public class Advanced : Form {
        /// <summary>
        /// Button face and background colours taken from GVars at load; check_data restores bcolor
        /// on Done when nothing has changed.
        /// </summary>
        private Color bcolor, bface;
        private Color ptur = Color.PaleTurquoise;

        /// <summary>
        /// Working copies of the four settings, shared statically; GVars keeps the committed values
        /// until Done passes validation.
        /// </summary>
        public static double hlf, lrf, srf;
        public static int ns, y;
        /// <summary>
        /// arranque is true only while Advanced_Load fills the boxes, so the TextChanged handlers
        /// ignore that text; canclose is read by check_flag to allow or cancel closing.
        /// </summary>
        public static bool testing, permit, arranque, akey, canclose;
        /// <summary>
        /// Horizontal position of the hover hint; tell supplies the vertical position from y.
        /// </summary>
        public const int x = 280;

        /// <summary>
        /// The percent format multiplies by 100, so a factor of 1.65 is shown as hlf - 1.0 = 0.65,
        /// which prints as "65 %".
        /// </summary>
        public const string numf = "{0:###,###,##0.00}", nz = "{0:###,###.##}", perf = "{0:#0.## %}";
        private Label lblver;
        private Label lbltitle;
        private Label lblhm;
        private Label label1;
        private TextBox tbhlf;
        private TextBox tbns;
        private Label label2;
        private TextBox tblrf;
        private Label label3;
        private TextBox tbsrf;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private Button btdone;
        private Button btcancel;
        private Label hl_meaning;
        private Label lr_meaning;
        private Label sr_meaning;
        private Label say;
        private System.Windows.Forms.Timer timer1;
        private IContainer components = null;

        /// <summary>
        /// Control creation and event wiring all happen in InitializeComponent.
        /// </summary>
        public Advanced() {
            InitializeComponent();
        }

        private void Advanced_Load(object sender, EventArgs e) {
            lbltitle.Text = GVars.title;
            lblver.Text = GVars.prgver;
            lblhm.Text = GVars.oblazo;
            canclose = false;
            
            permit = GVars.licensed;
            akey = GVars.master;
            bface = GVars.button_color; bcolor = GVars.background_color;

            Text = "Advanced Parameters";
            // Raising arranque before the text assignments stops the handlers from reparsing the
            // formatted values and calling check_data.
            arranque = true;
            tbhlf.Text = string.Format(numf, GVars.HLF); tbns.Text = string.Format(nz, GVars.nsec);
            tblrf.Text = string.Format(numf, GVars.LRF); tbsrf.Text = string.Format(numf, GVars.SRF);

            ns = GVars.nsec;  hlf = GVars.HLF; lrf = GVars.LRF; srf = GVars.SRF;
            hl_meaning.Text = "( " + string.Format(perf, hlf - 1.0) + " )";
            lr_meaning.Text = "( " + string.Format(perf, lrf - 1.0) + " )";
            sr_meaning.Text = "( " + string.Format(perf, srf - 1.0) + " )";
            arranque = false;

            // Done starts disabled because every working copy equals GVars at this point; the
            // colour timer runs only outside testing mode.
            btdone.Enabled = false; timer1.Enabled = !testing;
            // Without permit the boxes cannot be typed into, so their TextChanged handlers never
            // fire and Done stays disabled.
            tbhlf.ReadOnly = !permit; tbns.ReadOnly = !permit;
            tblrf.ReadOnly = !permit; tbsrf.ReadOnly = !permit;
        }

        private void btdone_Click(object sender, EventArgs e) {
            // Checks run in field order and stop at the first failure, so one click shows at most
            // one message. Clearing the box afterwards fires its TextChanged handler, which resets
            // the working copy to the GVars value.
            if (hlf < 1.15 | hlf > 2.0) {
                tbhlf.BackColor = Color.Salmon;
                MessageBox.Show("The entered value for Higher Limit Factor is NOT" +
                                "\r\n" + "a valid factor, it should be between 1.15 and 2.0",
                                "Hey!! wake up!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                tbhlf.BackColor = GVars.ltgreen;
                tbhlf.Text = ""; tbhlf.Focus();
                return;
            }
            if (ns < 3 | ns > 25) {
                tbns.BackColor = Color.Salmon;
                MessageBox.Show("The entered value for number of sections is NOT" +
                                "\r\n" + "a valid integer, it should be between 3 and 25",
                                "Hey!! wake up!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                tbns.BackColor = GVars.ltgreen;
                tbns.Text = ""; tbns.Focus();
                return;
            }
            if (lrf < 1.02 | lrf > 1.25) {
                tblrf.BackColor = Color.Salmon;
                MessageBox.Show("The entered value for Load Reduction Factor is NOT" +
                                "\r\n" + "a valid factor, it should be between 1.02 and 1.25",
                                "Hey!! wake up!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                tblrf.BackColor = GVars.ltgreen;
                tblrf.Text = ""; tblrf.Focus();
                return;
            }
            if (srf < 1.02 | srf > 1.25) {
                tbsrf.BackColor = Color.Salmon;
                MessageBox.Show("The entered value for Span Reduction Factor is NOT" +
                                "\r\n" + "a valid factor, it should be between 1.02 and 1.25",
                                "Hey!! wake up!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                tbsrf.BackColor = GVars.ltgreen;
                tbsrf.Text = ""; tbsrf.Focus();
                return;
            }
            
            // Builds a slash-separated list of changed settings, e.g. "HLF/SRF/" when only the
            // higher limit and span factors differ.
            string c = "";
            if (hlf != GVars.HLF) c += "HLF/";
            if (ns != GVars.nsec) c += "NSEC/";
            if (lrf != GVars.LRF) c += "LRF/";
            if (srf != GVars.SRF) c += "SRF/";
            // canclose must be set before Close, or check_flag cancels the close.
            GVars.HLF = hlf; GVars.nsec = ns; GVars.LRF = lrf; GVars.SRF = srf; canclose = true;
            GVars.comments = c.Trim(); Close();
        }
        
        /// <summary>
        /// Escape also reaches this handler, because the form's CancelButton is btcancel.
        /// </summary>
        private void btcancel_Click(object sender, EventArgs e)
        {
            canclose = true;
            GVars.comments = "cancel"; Close();
        }

        /// <summary>
        /// MouseLeave handler that hides the hint shown by tell.
        /// </summary>
        private void off(object sender, EventArgs e) { say.Text = ""; say.Visible = false; }

        /// <summary>
        /// Ticks every 1000 ms; timer1.Tag holds the count as a string, and Convert.ToInt16 reads a
        /// null Tag as 0. The count rises to 6, and the tick after that resets it and recolours
        /// lblhm, so the colour changes about every seven seconds.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e) {
            if (testing) return;
            int xx = Convert.ToInt16(timer1.Tag);
            if (xx < 6) { xx++; timer1.Tag = xx.ToString(); }
            else {
                xx = 0; timer1.Tag = xx.ToString();
                Random z = new Random();
                // Next(1, 6) returns 1 to 5, so one of the five cases always matches.
                switch (z.Next(1, 6)) {
                    case 1: lblhm.ForeColor = Color.Red; break;
                    case 2: lblhm.ForeColor = Color.Blue; break;
                    case 3: lblhm.ForeColor = Color.DarkGreen; break;
                    case 4: lblhm.ForeColor = Color.Orange; break;
                    case 5: lblhm.ForeColor = Color.Purple; break;
                }
            }
        }

        /// <summary>
        /// Cancels every close request, including the title-bar close box, until Done or Cancel
        /// sets canclose.
        /// </summary>
        private void check_flag(object sender, FormClosingEventArgs e) { e.Cancel = !canclose; }

        /// <summary>
        /// Enter moves focus through the boxes in tab order and finally to Done.
        /// </summary>
        private void k_down(object sender, KeyEventArgs e) {
            if (e.KeyCode != Keys.Enter) return;
            if (sender == tbhlf)
                tbns.Focus();
            else if (sender == tbns)
                tblrf.Focus();
            else if (sender == tblrf)
                tbsrf.Focus();
            else if (sender == tbsrf)
                btdone.Focus();
            else
                return;
        }

        /// <summary>
        /// MouseHover handler that fills the yellow hint label and moves it next to the hovered
        /// box. Licensed users get a suggested value, compared exactly against the current working
        /// copy; others get a notice that the box is locked.
        /// </summary>
        private void tell(object sender, EventArgs e) {
            if (permit) {
                if (sender == tbhlf) {
                    if (hlf != 1.65)
                        say.Text = "A suggested value for this factor is 1.65 so the program may select a better range of profiles.";
                    else
                        say.Text = "You're already using the recommended value for this factor.";
                    y = 122;
                }

                if (sender == tbns) {
                    if (ns != 10)
                        say.Text = "A suggested value for this factor is 10 but depends on beam's length and your preferences.";
                    else
                        say.Text = "You're already using the recommended number of sections.";
                    y = 205;
                }

                if (sender == tblrf) {
                    if (lrf != 1.08)
                        say.Text = "A suggested value for this factor is 1.08 so the program may alter loading properly.";
                    else
                        say.Text = "You're already using the recommended factor for altering loading.";
                    y = 300;
                }

                if (sender == tbsrf) {
                    if (srf != 1.02)
                        say.Text = "A suggested value for this factor is 1.02 so the program may alter spans properly.";
                    else
                        say.Text = "You're already using the recommended factor for altering spans.";
                    y = 328;
                }
            }
            else {
                if (sender == tbhlf) {
                    say.Text = "You cannot change higher limit factor.  Why don't you register your copy today?";
                    y = 122;
                }
                if (sender == tbns) {
                    say.Text = "You cannot change the number of sections.  Why don't you register your copy today?";
                    y = 205;
                }
                if (sender == tblrf) {
                    say.Text = "You cannot change the load reduction factor.  Why don't you register your copy today?";
                    y = 300;
                }
                if (sender == tbsrf) {
                    say.Text = "You cannot change the span reduction factor.  Why don't you register your copy today?";
                    y = 328;
                }
            }
            // y keeps its previous value when the sender is none of the four boxes.
            say.Location = new Point(x, y);
            say.Visible = true;
        }

        /// <summary>
        /// Counts boxes that are non-empty and whose working copy differs from GVars; the local y
        /// hides the static field. An empty box counts as unchanged, because its handler has
        /// already reset the working copy.
        /// </summary>
        public void check_data() {
            int y = 0;
            if (!(tbhlf.Text == "" | hlf == GVars.HLF)) y++;
            if (!(tbns.Text == "" | ns == GVars.nsec)) y++;
            if (!(tblrf.Text == "" | lrf == GVars.LRF)) y++;
            if (!(tbsrf.Text == "" | srf == GVars.SRF)) y++;
            if (y > 0) {
                btdone.Enabled = true;
                // The turquoise highlight is applied only when akey is set.
                if (akey) btdone.BackColor = ptur;
            }
            else {
                btdone.Enabled = false;
                btdone.BackColor = bcolor;
            }
        }
        /// <summary>
        /// An empty box restores the stored value and clears the percentage label. A parse failure
        /// clears the box, and that clear re-enters this handler through the empty-text branch.
        /// </summary>
        private void tbhlf_TextChanged(object sender, EventArgs e) {
            if (arranque) return;
            if (tbhlf.Text == "") {
                hlf = GVars.HLF; hl_meaning.Text = "";
                check_data();
                return;
            }
            try {
                hlf = Convert.ToDouble(tbhlf.Text);
            }
            catch (Exception) {
                MessageBox.Show("Invalid numeric entry!\r\nPlease enter a valid HL factor", "Hey! Wake up!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                tbhlf.Text = "";
                tbhlf.Focus();
                return;
            }
            // The percentage label is refreshed only after a successful parse.
            if (tbhlf.TextLength != 0) check_data();
            hl_meaning.Text = "( " + string.Format(perf, hlf - 1.0) + " )";
        }

        /// <summary>
        /// Convert.ToInt16 rejects decimals such as "12.5", and MaxLength 2 limits entries to at
        /// most 99; the 3 to 25 range is enforced only by Done.
        /// </summary>
        private void tbns_TextChanged(object sender, EventArgs e) {
            if (arranque) return;
            if (tbns.Text == "") { ns = GVars.nsec; check_data(); return; }
            try {
                ns = Convert.ToInt16(tbns.Text);
            }
            catch (Exception) {
                MessageBox.Show("Invalid numeric entry!\r\nPlease enter a valid integer NS", "Hey! Wake up!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                tbns.Text = "";
                tbns.Focus();
            }
            if (tbns.TextLength != 0) check_data();
        }

        /// <summary>
        /// Same flow as the higher limit handler, applied to the load reduction factor.
        /// </summary>
        private void tblrf_TextChanged(object sender, EventArgs e) {
            if (arranque) return;
            if (tblrf.Text == "") {
                lrf = GVars.LRF; lr_meaning.Text = "";
                check_data();
                return;
            }
            try {
                lrf = Convert.ToDouble(tblrf.Text);
            }
            catch (Exception) {
                MessageBox.Show("Invalid numeric entry!\r\nPlease enter a valid LR factor", "Hey! Wake up!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                tblrf.Text = "";
                tblrf.Focus();
                return;
            }
            if (tblrf.TextLength != 0) check_data();
            lr_meaning.Text = "( " + string.Format(perf, lrf - 1.0) + " )";
        }

        /// <summary>
        /// Same flow as the higher limit handler, applied to the span reduction factor.
        /// </summary>
        private void tbsrf_TextChanged(object sender, EventArgs e) {
            if (arranque) return;
            if (tbsrf.Text == "") {
                srf = GVars.SRF; sr_meaning.Text = "";
                check_data();
                return;
            }
            try {
                srf = Convert.ToDouble(tbsrf.Text);
            }
            catch (Exception) {
                MessageBox.Show("Invalid numeric entry!\r\nPlease enter a valid SR factor", "Hey! Wake up!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                tbsrf.Text = "";
                tbsrf.Focus();
                return;
            }
            if (tbsrf.TextLength != 0) check_data();
            sr_meaning.Text = "( " + string.Format(perf, srf - 1.0) + " )";
        }

        /// <summary>
        /// components owns timer1, so disposing it also releases the timer.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires each box to its TextChanged, Enter-key, hover and leave
        /// handlers. It also sets equal minimum and maximum sizes, which keeps the window fixed at
        /// 515 by 512.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Advanced));
            this.lblver = new System.Windows.Forms.Label();
            this.lbltitle = new System.Windows.Forms.Label();
            this.lblhm = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tbhlf = new System.Windows.Forms.TextBox();
            this.tbns = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tblrf = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tbsrf = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.btdone = new System.Windows.Forms.Button();
            this.btcancel = new System.Windows.Forms.Button();
            this.hl_meaning = new System.Windows.Forms.Label();
            this.lr_meaning = new System.Windows.Forms.Label();
            this.sr_meaning = new System.Windows.Forms.Label();
            this.say = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // lblver
            // 
            this.lblver.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblver.Location = new System.Drawing.Point(14, 40);
            this.lblver.Name = "lblver";
            this.lblver.Size = new System.Drawing.Size(259, 24);
            this.lblver.TabIndex = 5;
            this.lblver.Text = "-";
            this.lblver.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbltitle
            // 
            this.lbltitle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbltitle.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbltitle.Location = new System.Drawing.Point(12, 9);
            this.lbltitle.Name = "lbltitle";
            this.lbltitle.Size = new System.Drawing.Size(464, 30);
            this.lbltitle.TabIndex = 4;
            this.lbltitle.Text = "-";
            this.lbltitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblhm
            // 
            this.lblhm.AutoSize = true;
            this.lblhm.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblhm.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblhm.Location = new System.Drawing.Point(0, 458);
            this.lblhm.Name = "lblhm";
            this.lblhm.Size = new System.Drawing.Size(11, 15);
            this.lblhm.TabIndex = 6;
            this.lblhm.Text = "-";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(19, 144);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(200, 18);
            this.label1.TabIndex = 7;
            this.label1.Text = "Higher limit factor =";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbhlf
            // 
            this.tbhlf.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.tbhlf.Location = new System.Drawing.Point(220, 142);
            this.tbhlf.MaxLength = 4;
            this.tbhlf.Name = "tbhlf";
            this.tbhlf.Size = new System.Drawing.Size(54, 22);
            this.tbhlf.TabIndex = 0;
            this.tbhlf.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbhlf.TextChanged += new System.EventHandler(this.tbhlf_TextChanged);
            this.tbhlf.KeyDown += new System.Windows.Forms.KeyEventHandler(this.k_down);
            this.tbhlf.MouseHover += new System.EventHandler(this.tell);
            this.tbhlf.MouseLeave += new System.EventHandler(this.off);
            // 
            // tbns
            // 
            this.tbns.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.tbns.Location = new System.Drawing.Point(220, 225);
            this.tbns.MaxLength = 2;
            this.tbns.Name = "tbns";
            this.tbns.Size = new System.Drawing.Size(54, 22);
            this.tbns.TabIndex = 1;
            this.tbns.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbns.TextChanged += new System.EventHandler(this.tbns_TextChanged);
            this.tbns.KeyDown += new System.Windows.Forms.KeyEventHandler(this.k_down);
            this.tbns.MouseHover += new System.EventHandler(this.tell);
            this.tbns.MouseLeave += new System.EventHandler(this.off);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(19, 227);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(200, 18);
            this.label2.TabIndex = 9;
            this.label2.Text = "Number of sections =";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tblrf
            // 
            this.tblrf.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.tblrf.Location = new System.Drawing.Point(220, 320);
            this.tblrf.MaxLength = 4;
            this.tblrf.Name = "tblrf";
            this.tblrf.Size = new System.Drawing.Size(54, 22);
            this.tblrf.TabIndex = 2;
            this.tblrf.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tblrf.TextChanged += new System.EventHandler(this.tblrf_TextChanged);
            this.tblrf.KeyDown += new System.Windows.Forms.KeyEventHandler(this.k_down);
            this.tblrf.MouseHover += new System.EventHandler(this.tell);
            this.tblrf.MouseLeave += new System.EventHandler(this.off);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(19, 322);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(200, 18);
            this.label3.TabIndex = 11;
            this.label3.Text = "Load reduction factor =";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbsrf
            // 
            this.tbsrf.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.tbsrf.Location = new System.Drawing.Point(219, 348);
            this.tbsrf.MaxLength = 4;
            this.tbsrf.Name = "tbsrf";
            this.tbsrf.Size = new System.Drawing.Size(54, 22);
            this.tbsrf.TabIndex = 3;
            this.tbsrf.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbsrf.TextChanged += new System.EventHandler(this.tbsrf_TextChanged);
            this.tbsrf.KeyDown += new System.Windows.Forms.KeyEventHandler(this.k_down);
            this.tbsrf.MouseHover += new System.EventHandler(this.tell);
            this.tbsrf.MouseLeave += new System.EventHandler(this.off);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(18, 350);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(200, 18);
            this.label4.TabIndex = 13;
            this.label4.Text = "Span reduction factor =";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(31, 264);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(445, 51);
            this.label5.TabIndex = 15;
            this.label5.Text = resources.GetString("label5.Text");
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(31, 73);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(445, 65);
            this.label6.TabIndex = 16;
            this.label6.Text = resources.GetString("label6.Text");
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(31, 184);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(445, 34);
            this.label7.TabIndex = 17;
            this.label7.Text = "This factor is used to write the CSV file, this is the number of " +
    "sections which will be included in the analysis.  The range is (3 , 25)";
            // 
            // btdone
            // 
            this.btdone.Location = new System.Drawing.Point(395, 408);
            this.btdone.Name = "btdone";
            this.btdone.Size = new System.Drawing.Size(81, 27);
            this.btdone.TabIndex = 4;
            this.btdone.Text = "&Done";
            this.btdone.UseVisualStyleBackColor = true;
            this.btdone.Click += new System.EventHandler(this.btdone_Click);
            // 
            // btcancel
            // 
            this.btcancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btcancel.Location = new System.Drawing.Point(292, 408);
            this.btcancel.Name = "btcancel";
            this.btcancel.Size = new System.Drawing.Size(81, 27);
            this.btcancel.TabIndex = 5;
            this.btcancel.Text = "&Cancel";
            this.btcancel.UseVisualStyleBackColor = true;
            this.btcancel.Click += new System.EventHandler(this.btcancel_Click);
            // 
            // hl_meaning
            // 
            this.hl_meaning.Location = new System.Drawing.Point(284, 144);
            this.hl_meaning.Name = "hl_meaning";
            this.hl_meaning.Size = new System.Drawing.Size(120, 18);
            this.hl_meaning.TabIndex = 18;
            this.hl_meaning.Text = "-";
            this.hl_meaning.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lr_meaning
            // 
            this.lr_meaning.Location = new System.Drawing.Point(284, 322);
            this.lr_meaning.Name = "lr_meaning";
            this.lr_meaning.Size = new System.Drawing.Size(120, 18);
            this.lr_meaning.TabIndex = 19;
            this.lr_meaning.Text = "-";
            this.lr_meaning.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // sr_meaning
            // 
            this.sr_meaning.Location = new System.Drawing.Point(284, 350);
            this.sr_meaning.Name = "sr_meaning";
            this.sr_meaning.Size = new System.Drawing.Size(120, 18);
            this.sr_meaning.TabIndex = 20;
            this.sr_meaning.Text = "-";
            this.sr_meaning.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // say
            // 
            this.say.BackColor = System.Drawing.Color.Yellow;
            this.say.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.say.Location = new System.Drawing.Point(31, 385);
            this.say.Name = "say";
            this.say.Size = new System.Drawing.Size(200, 62);
            this.say.TabIndex = 21;
            this.say.Text = "-";
            this.say.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.say.Visible = false;
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // Advanced
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btcancel;
            this.ClientSize = new System.Drawing.Size(499, 473);
            this.Controls.Add(this.say);
            this.Controls.Add(this.sr_meaning);
            this.Controls.Add(this.lr_meaning);
            this.Controls.Add(this.hl_meaning);
            this.Controls.Add(this.btcancel);
            this.Controls.Add(this.btdone);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.tbsrf);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.tblrf);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tbns);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tbhlf);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblhm);
            this.Controls.Add(this.lblver);
            this.Controls.Add(this.lbltitle);
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(515, 512);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(515, 512);
            this.Name = "Advanced";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Advanced";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.check_flag);
            this.Load += new System.EventHandler(this.Advanced_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
