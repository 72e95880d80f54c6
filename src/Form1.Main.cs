/*
 * Serves as the main window of a beam design program: it holds the shared static state for beam
 * geometry, loads, reactions, stresses, drawing tools and settings, and wires the menu and button
 * handlers that change that state. On load it prepares a folder under My Documents, reads a
 * license from the current user's registry and verifies it, then either reads a settings file
 * through read_settings or applies default factors, and finally applies the licensed or unlicensed
 * menu state. Many handlers trade results with modal dialogs through the shared GVars.comments
 * string, which a handler presets or inspects around ShowDialog. Input handlers recompute midspan
 * m and call check_data to re-evaluate the form.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.InteropServices;		// to import required API DLL's
using Microsoft.Win32;

// GLOBAL DECLARATIONS

namespace DCB
{
    public partial class Form1 : System.Windows.Forms.Form
	{
    // Global variables for the diagram
		DateTime mytime;
		DateTime start_time;
		DateTime end_time;
		TimeSpan time_span;
		public static Point LSupport;
		public static Point RSupport;
		/// <summary>
		/// Holds the result of the latest MessageBox in the install and uninstall sequence, so each
		/// confirmation overwrites the one before.
		/// </summary>
		public static DialogResult ans;
	
		Pen black_pen = new Pen(Color.Black);
		Pen red_pen = new Pen(Color.Red);
		Pen gray_pen = new Pen(Color.Gray);
		/// <summary>
		/// A pen width of zero makes GDI+ draw a line exactly one device pixel wide, whatever scale
		/// transform is in effect.
		/// </summary>
		Pen dashed_pen = new Pen(Color.Gray,0.0f);
		SolidBrush sbb = new SolidBrush(Color.Black);
		SolidBrush sbr = new SolidBrush(Color.Red);
		SolidBrush sbg = new SolidBrush(Color.LightGray);
		SolidBrush sbs = new SolidBrush(Color.Salmon);
		SolidBrush sba = new SolidBrush(Color.LightBlue);
		SolidBrush sback = new SolidBrush(Color.White);
		Font gf = new Font("Consolas",9f);
		Font gf2 = new Font("Arial",10.0f);
		Graphics g = null;
		Color ptur = Color.PaleTurquoise;
		Color bcolor;
        Color bface;
        /// <summary>
        /// Opened read-only in Form1_Load and closed there as soon as the license values are read.
        /// </summary>
        RegistryKey key;
        
        public static string last_used;
        public static string last_user;
        public static string front_image;
		public static string new_string;
		public static string string_portion;
		public static string temp_str1;
		public static string lic_to_disp;
		public static string mysettings;
		public static string dummy;
	
		public static string table_type;
        public static string UPT_acier;
		public static string mem_acier;
		public static string c_element;
		public static string c_units;
		public static string operation;
		public static string task;

		/// <summary>
		/// Beam geometry and loads: total length, left and right overhangs to supports A and B,
		/// uniform load, and two point loads with their distances; x1 is measured from the left end
		/// and x2 from the right end.
		/// </summary>
		public static double lt;
		public static double d1;
		public static double d2;
		public static double w;
		public static double p1;
		public static double x1;
		public static double p2;
		public static double x2;
		/// <summary>
		/// Midspan between the supports, derived in get_m as lt - (d1 + d2).
		/// </summary>
		public static double m;

        // Load data
        public static double plt;
        /// <summary>
        /// Together with plt, these copies of the load data are what btreload_Click writes back
        /// into the input text boxes.
        /// </summary>
        public static double pd1;
        public static double pd2;
        public static double pw;
        public static double pp1;
        public static double px1;
        public static double pp2;
        public static double px2;

        // Support reaction
        public static double ra;
		/// <summary>
		/// Together with ra, the vertical reactions at supports A and B.
		/// </summary>
		public static double rb;

		public static double cq;			// end-shear at actual place
		public static double vx;			// maximum end-shear (Q = VDC)
		public static double mx;			// max. moment force in x (Kg*m) fibers horizontal
		public static double my;			// max. moment force in y (Kg*m) fibers vertical
		public static double E;				// modulus of elasticity of steel profiles
		public static double steel_density;	// in KN/m3 (Altos Hornos 7850 Kg/m3)
		public static double rsx;			// reduction for horizontal member
		public static double rsy;			// reduction for vertical member
		public static double rix;			// reduction factor for partial at a section
		public static double riy;			// reduction factor for partial at a section
		public static double minix;			// reduction worked out for the less influencing force
		public static double minsx;			// minimum reduction worked out for the less influencing force
		public static double stx;			// actual stress due X force
		public static double sty;			// actual stress due Y force
		public static double stmax;			// worked out maximum stress

        // Deflection check
        public static double def_fac;
		/// <summary>
		/// Deflection components and limit; def_fac is the span divisor, so 240 gives a limit of
		/// L/240.
		/// </summary>
		public static double def_w;
		public static double def_p1;
		public static double def_p2;
		public static double def_max;

		// This are used to store current option
		public static double ul;
		public static double uw;
		public static double up1;
		public static double up2;
		public static double ud1;
		public static double ud2;

		public static double myf;
		public static double xsc;
		public static double stress_x;
		public static double stress_y;
		public static double stress_max;

		public static double mem_fy;		// modified to use with full or partial beam diagram
		public static double mem_fb;
		public static double mem_myf;
		public static double c_d;
		public static double c_bf;
		public static double c_w;
		public static double c_a;
		public static double c_ix;
		public static double c_sx;
		public static double c_rx;
		public static double c_zx;
		public static double c_iy;
		public static double c_sy;
		public static double c_ry;
		public static double c_zy;
		public static double c_j;
		public static double c_tw;
		public static double c_tf;
		public static double c_delta;

		public static int delay;
		public static int psolved;
		/// <summary>
		/// Used by minvestigate_Click as the exclusive upper bound of UPT rows, so the list shows
		/// rows 1 to tlimit - 1.
		/// </summary>
		public static int tlimit;				// Total number of profiles to select
		public static int scr_x;
		public static int scr_y;
		public static int rows;					// rows and columns of workspace
		public static int cols;
		public static int gx;					// x grid size
		public static int gy;					// y grid size
		public static int rs;					// row scalle
		public static int ls;					// left start

		public static bool ok;
		public static bool testing;
		public static bool permit;
		public static bool arranque;
		public static bool reg_exist;
		public static bool akey;
		public static bool canclose;
		public static bool DCBfolder_exists;
		public static bool fade;			// enable soft transition between pictures
		public static bool abeep;			// enable / disable sop
		public static bool set_file;		// enable to point that a settings file exists
		public static bool emessage;		// enable / disable error messages
		public static bool progress;		// enable / disable showing progress on main screen
		public static bool running;			// program running, used to turn off some menus
		/// <summary>
		/// Set once a solution has been calculated.
		/// </summary>
		public static bool done;			// flag to note that solution was calculated
		public static bool saveset;			// flag to save settings
		public static bool stime;			// flag to show solution time
		public static bool take_all;		// take part of the profile table w / all fy values
		public static bool ext_table;			// flag used to adjust under the hood behavior
		/// <summary>
		/// Mirrors the "show warnings" menu item; madvanced_Click reports changed factors only
		/// while it is true.
		/// </summary>
		public static bool warn;			// flag to administrator if some alteration has been done.

        public const string mykey = "Software\\OBLAZO\\DCB";
        public const string ud = "\\DCB";
        public const string settings_file = "\\DCB - settings.hmr";
        public const string mynotes = "\\DCB - programming notes.hmr";
        public const string base_pic = "\\DCB - Base Image.bmp";
        /// <summary>
        /// Month, day, hour and minute as digits, e.g. a time of 14:05 on March 9 gives "03091405".
        /// </summary>
        public const string dff = "{0:MMddHHmm}";
        /// <summary>
        /// Grouped with exactly two decimals: 1234.5 formats as "1,234.50".
        /// </summary>
        public const string numf = "{0:###,###,##0.00}";
        /// <summary>
        /// Grouped with up to two decimals and no forced digits, so 1234.5 formats as "1,234.5" and
        /// zero formats as an empty string.
        /// </summary>
        public const string nz = "{0:###,###.##}";
        /// <summary>
        /// At least one decimal: 1 gives "1.0", 1.25 gives "1.25".
        /// </summary>
        public const string nf = "{0:#####0.0#}";
        /// <summary>
        /// Zero-padded to three digits: 7 gives "007".
        /// </summary>
        public const string ni = "{0:000}";
        public const string dec3 = "{0:##0.000}";
        public const string dec4 = "{0:##0.0000}";
        /// <summary>
        /// The % specifier multiplies by 100, so 0.12 formats as "12 %".
        /// </summary>
        public const string perf = "{0:#0.## %}";

		/// <summary>
		/// Row 0 is skipped; column 1 of each row holds the profile name listed in cprofiles, and
		/// the remaining columns fill GVars.sel_profile.
		/// </summary>
		public static string [,] utable;			// designate number of rows for UPT profiles table
		public static string [] lines;				// allocate total number of rows for settings
		public static string [] settings;
		public static string [] ptable;				// used in migrating files
                   
        // The next item in the form generated by VisualStudio
        private System.Windows.Forms.OpenFileDialog opend;
		private System.Windows.Forms.SaveFileDialog saved;
		private System.Windows.Forms.StatusStrip stab;
        private System.Windows.Forms.MenuStrip menu;
		private System.Windows.Forms.Label lbltitle;
        private System.Windows.Forms.ToolStripStatusLabel st1;
        private System.Windows.Forms.ToolStripStatusLabel st2;
        private System.Windows.Forms.ToolStripStatusLabel st3;
        private System.Windows.Forms.ToolStripStatusLabel st4;
        private System.Windows.Forms.ToolStripMenuItem mfile;
		private System.Windows.Forms.ToolStripMenuItem mopen;
		private System.Windows.Forms.ToolStripMenuItem msave;
		private System.Windows.Forms.ToolStripMenuItem mexit;
		private System.Windows.Forms.ToolStripMenuItem munits;
		private System.Windows.Forms.ToolStripMenuItem mfy;
		private System.Windows.Forms.ToolStripMenuItem mmetric;
		private System.Windows.Forms.ToolStripMenuItem mimperial;
		private System.Windows.Forms.ToolStripMenuItem moptions;
		private System.Windows.Forms.ToolStripMenuItem mdesign;
		private System.Windows.Forms.ToolStripMenuItem mdeflect;
		private System.Windows.Forms.ToolStripMenuItem mskip;
		private System.Windows.Forms.ToolStripMenuItem mhatch;
		private System.Windows.Forms.ToolStripMenuItem mcsv;
		private System.Windows.Forms.ToolStripMenuItem mprogramming;
		private System.Windows.Forms.ToolStripMenuItem metest;
		private System.Windows.Forms.ToolStripMenuItem mpnotes;
		private System.Windows.Forms.Label lblver;
		private System.Windows.Forms.Label lblhm;
		private System.Windows.Forms.PictureBox pic;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label lblx1;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label lblx2;
		private System.Windows.Forms.TextBox tbL;
		private System.Windows.Forms.Label x2units;
		private System.Windows.Forms.Label p2units;
		private System.Windows.Forms.Label x1units;
		private System.Windows.Forms.Label p1units;
		private System.Windows.Forms.Label wunits;
		private System.Windows.Forms.Label midunits;
		private System.Windows.Forms.Label d2units;
		private System.Windows.Forms.Label d1units;
		private System.Windows.Forms.Label lunits;
		private System.Windows.Forms.TextBox tbd1;
		private System.Windows.Forms.TextBox tbd2;
		private System.Windows.Forms.TextBox tbw;
		private System.Windows.Forms.TextBox tbp1;
		private System.Windows.Forms.TextBox tbx1;
		private System.Windows.Forms.TextBox tbp2;
		private System.Windows.Forms.TextBox tbx2;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.Label lblvm;
		private System.Windows.Forms.Label lblmm;
		private System.Windows.Forms.Label lblrb;
		private System.Windows.Forms.Label lblra;
		private System.Windows.Forms.Label mmunits;
		private System.Windows.Forms.Label vmunits;
		private System.Windows.Forms.Label rbunits;
		private System.Windows.Forms.Label raunits;
		private System.Windows.Forms.Label lblm;
		private System.Windows.Forms.Button btgo;
		private System.Windows.Forms.Button btgraph;
		private System.Windows.Forms.Button btreset;
		private System.Windows.Forms.Button btquit;
		private System.Windows.Forms.Label say;
		private System.Windows.Forms.ToolStripMenuItem mhelp;
		private System.Windows.Forms.ToolStripMenuItem minstall;
		private System.Windows.Forms.ToolStripMenuItem munlic;
		private System.Windows.Forms.ToolStripMenuItem mstime;
		private System.Windows.Forms.Timer timer1;
		private System.Windows.Forms.Timer fader;
		private System.Windows.Forms.ToolStripMenuItem msaveset;
		private System.Windows.Forms.ToolStripMenuItem mfade;
		private System.Windows.Forms.ToolStripMenuItem mdelete;
		private System.Windows.Forms.ToolStripMenuItem mbeep;
		private System.Windows.Forms.Timer timer2;
		private System.Windows.Forms.Button btt1;
		private System.Windows.Forms.Button btt2;
		private System.Windows.Forms.Label lpos;
		private System.Windows.Forms.ToolStripMenuItem mprogress;
		private System.Windows.Forms.ToolStripMenuItem mnsec;
		private System.Windows.Forms.PictureBox paper;
		private System.Windows.Forms.ToolStripMenuItem mretrieve;
		private System.Windows.Forms.ToolStripMenuItem mextra;
		private System.Windows.Forms.ToolStripMenuItem mspeed;
		private System.Windows.Forms.ToolStripMenuItem mmyf;
		private System.Windows.Forms.ToolStripMenuItem mipr;
		private System.Windows.Forms.ToolStripMenuItem mloadut;
		private System.Windows.Forms.ToolStripMenuItem museet;
		private System.Windows.Forms.ToolStripMenuItem mchecky;
		private System.Windows.Forms.Label lblupt;
		private System.Windows.Forms.ToolStripMenuItem mtakeall;
		private System.Windows.Forms.ToolStripMenuItem menamas;
		private System.Windows.Forms.ToolStripMenuItem mdfactor;
		private System.Windows.Forms.Button btreload;
		private System.Windows.Forms.ToolStripMenuItem moperation;
		private System.Windows.Forms.ToolStripMenuItem manalysis;
		private System.Windows.Forms.ToolStripMenuItem minvestigate;
		private System.Windows.Forms.ComboBox cprofiles;
		private System.Windows.Forms.ToolStripMenuItem mabout;
		private System.Windows.Forms.ToolStripMenuItem madvanced;
		private System.Windows.Forms.ToolStripMenuItem mshowa;
		private System.Windows.Forms.ToolStripMenuItem mabout_soft;
		private System.Windows.Forms.ToolStripMenuItem mhowto;
		private System.Windows.Forms.ToolStripMenuItem mdoptions;
		private System.Windows.Forms.ToolStripMenuItem mdotable;
		private System.Windows.Forms.ToolStripMenuItem mdobox;
		private System.Windows.Forms.ToolStripMenuItem mdoh;
		private System.Windows.Forms.ToolStripMenuItem mdoconcrete;
		private System.Windows.Forms.Label lblnote;
		private System.Windows.Forms.Button btdefine;
		private System.Windows.Forms.ToolStripMenuItem mhtext;

        public Form1()
        {
            InitializeComponent();       
        }

        /// <summary>
        /// Runs once at startup; the order matters because later steps read the license result
        /// (permit) and the settings that earlier steps produced.
        /// </summary>
        private void Form1_Load(object sender, System.EventArgs e)
        {
            arranque = true;
            GVars.mydocs = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
            GVars.mydsk = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            GVars.current_user = Environment.UserName;
            // With the constant ud this yields "<My Documents>\DCB", the folder for the settings
            // file and the programming notes.
            GVars.mydir = GVars.mydocs + ud;
            MyDir = GVars.mydir;
            mysettings = GVars.mydir + settings_file;
            GVars.mynotes = GVars.mydir + mynotes;
            DCBfolder_exists = System.IO.Directory.Exists(MyDir);
            // CreateDirectory returns a DirectoryInfo; its Exists reports whether the folder is
            // now present.
            if (!DCBfolder_exists) DCBfolder_exists = System.IO.Directory.CreateDirectory(MyDir).Exists;
            GVars.DCBfolder_exists = DCBfolder_exists;

            // Keeps the form's original back color so st4 can be given it again after a successful
            // registration.
            bcolor = this.BackColor;
            GVars.background_color = bcolor;
            GVars.button_color = btgo.BackColor;

            // the licence check decides, nothing else
            key = Registry.CurrentUser.OpenSubKey(GVars.mykey);
            // OpenSubKey returns null when the key is absent, which is taken to mean no
            // registration exists.
            reg_exist = key != null;
            GVars.reg_exist = reg_exist;
            permit = false;
            if (reg_exist)
            {
                // GetValue with a default of "" yields an empty string for any missing value.
                GVars.licensee = (string)key.GetValue("Licensee", "");
                GVars.registration = (string)key.GetValue("License", "");
                GVars.registration_date = (string)key.GetValue("Date", "");
                key.Close();
                // The license depends only on LicenseCheck.Verify of the stored name and code; a
                // key that is present but fails verification leaves permit false.
                permit = LicenseCheck.Verify(GVars.licensee, GVars.registration);
            }
            GVars.licensed = permit;

            lbltitle.Text = GVars.title;
            lblver.Text = GVars.prgver;
            lblhm.Text = GVars.oblazo;
            string[] pn = "Profile,d,bf,Weight,Area,Ix,Sx,rx,Zx,Iy,Sy,ry,Zy,J,tw,tf,Ϭx,Ϭy,Ϭmax,Deflection".Split(',');
            // Fills pname from index 1, so the 20 names land in slots 1 through 20 and slot 0 is
            // left as it was.
            for (int i = 0; i < pn.Length; i++) GVars.pname[i + 1] = pn[i] + " = ";
            // "&&" is the WinForms escape for a literal ampersand in label text; the report header
            // needs a single "&".
            GVars.encabezado[1] = "   " + GVars.title.Replace("&&", "&");
            GVars.encabezado[2] = "   " + GVars.sprgname + "   " + GVars.prgver;
            GVars.encabezado[3] = "   " + GVars.oblazo;

            // Starts in DESIGN mode with the TABLE design option, matching the checked menu item.
            operation = "DESIGN";
            GVars.design_option = "TABLE";
            mdotable.Checked = true;
            // btreload_Click pauses half of this value per field, 125 ms with this default.
            GVars.tdelay = 250;
            delay = GVars.tdelay;

            if (System.IO.File.Exists(mysettings))
            {
                settings = System.IO.File.ReadAllLines(mysettings);
                // When a settings file exists, read_settings alone supplies units, factors and
                // paths; none of the defaults below are applied.
                read_settings();
            }
            else
            {
                // PerformClick runs the metric item's Click handler, so metric units are set up
                // exactly as if the user had chosen them.
                mmetric.PerformClick();
                // Licensed copies default to 10 sections and a My factor of 12 % of Mx; unlicensed
                // copies get 5 sections and 20 %.
                GVars.nsec = permit ? 10 : 5;
                mnsec.Text = "No. of sections = " + GVars.nsec.ToString();
                myf = permit ? 0.12 : 0.20;
                GVars.My_factor = myf;
                mmyf.Text = "Factor for My = " + string.Format(perf, myf) + " of Mx";
                def_fac = 240.0;
                GVars.dfact = def_fac;
                // With def_fac = 240 the caption reads "Deflection factor = 240  (L/240)".
                mdfactor.Text = "Deflection factor = " + string.Format(nz, def_fac) + "  (L/" + def_fac.ToString() + ")";
                // These factors hold only for licensed copies; set_unlicensed below replaces them
                // with 1.30, 1.15 and 1.10.
                GVars.HLF = 1.65;
                GVars.LRF = 1.08;
                GVars.SRF = 1.02;
                GVars.output_path = GVars.mydsk;
                GVars.input_path = GVars.mydsk;
            }

            // Runs after the settings step, so for an unlicensed copy set_unlicensed overrides
            // whatever the settings file restored.
            if (permit)
            {
                GVars.lictodisp = "Licensed to " + GVars.licensee;
                GVars.encabezado[5] = "   " + GVars.lictodisp;
                this.Text = "DCB " + GVars.internal_version.ToString() + " Licensed to " + GVars.licensee;
                st4.Text = GVars.lictodisp;
                minstall.Text = "&Uninstall DCBVer 1.2.5";
                munlic.Enabled = true;
            }
            else set_unlicensed();

            // With fading on, the form starts fully transparent, and Tag and timer2 are set for
            // the timer's handler to act on.
            if (fade) Opacity = 0;
            Tag = "2";
            timer2.Start();
        }

        /// <summary>
        /// With fading on, this only starts the fader timer and returns; the save-and-close steps
        /// below run only when fading is off.
        /// </summary>
        private void btquit_Click(object sender, System.EventArgs e)
        {
            if (fade)
            {
                fader.Start();
                return;
            }
            // Settings are written only when saving on exit is chosen and the copy is licensed.
            if (saveset & permit) write_settings();
            canclose = true;
            this.Close();
        }

        #region Install & Uninstall Sequence
        /// <summary>
        /// The same menu item serves two purposes: uninstalling when licensed and installing when
        /// not; munlic_Click reaches it as well.
        /// </summary>
        private void minstall_Click(object sender, System.EventArgs e)
        {
            // this will uninstall the actual program registration
            if (permit)
            {
                ans = MessageBox.Show("This procedure will UNINSTALL the software  DCB  " + string.Format(nf, GVars.internal_version) +
                    "\r\nfrom your system, after this, you'll be able to\r\ncontinue using the software but with limitations." +
                    "\r\n\nAre you sure you want to uninstall the software?", "Uninstalling DCB", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (ans == DialogResult.No) return;

                // The second prompt makes No the default button, so pressing Enter cancels the
                // uninstall.
                ans = MessageBox.Show("Last chance, you're about to UNINSTALL  DCB  " + string.Format(nf, GVars.internal_version) +
                    "\r\nfrom your system, after this, you'll have serious\r\nlimitations when using the software." +
                    "\r\n\nDo you want to proceed to uninstall the software?", "Last Warning!",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                if (ans == DialogResult.No) return;
                // dummy is cleared so that a value left over from an earlier use cannot be
                // mistaken for the outcome of uninstall.
                dummy = "";
                uninstall();
                // uninstall reports failure by setting dummy to "NO RIGHTS"; in that case the
                // registration and licensed state are left unchanged.
                if (dummy == "NO RIGHTS") return;
                reg_exist = false;
                set_unlicensed();
            }
            else
            {
                // Installing a new license.
                ans = MessageBox.Show("This procedure will Install the software DCB on this\r\n" +
                    "system and you'll need the license code or the license\r\nfile you received from PelleTra Systems Inc." +
                    "\r\n\nClick OK when ready to or Cancel to exit this option.", "Installing  DCB  " + string.Format(nf, GVars.internal_version),
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
                if (ans == DialogResult.Cancel) return;

                // The settings file path goes to the Registration dialog through GVars.comments,
                // and the dialog replies through the same string.
                GVars.comments = mysettings;
                Registration win = new Registration();			// the second sentence in the process : Registration
                win.ShowDialog(); win.Dispose();
                // "No admin" from the dialog marks the form as closable and disposes it.
                if (GVars.comments == "No admin")
                {
                    canclose = true;
                    this.Dispose();
                }
                if (GVars.comments == "cancel") return;
                // The Registration dialog sets GVars.licensed; on success this branch re-enables
                // the menu items that set_unlicensed disabled and restores st4's look.
                permit = GVars.licensed;
                if (permit)
                {
                    mmetric.Enabled = true;
                    mimperial.Enabled = true;
                    minvestigate.Enabled = true;
                    mskip.Enabled = true;
                    mnsec.Enabled = true;
                    msaveset.Enabled = true;
                    mfade.Enabled = true;
                    mshowa.Enabled = true;
                    munlic.Enabled = true;
                    this.Text = "DCB " + GVars.internal_version.ToString() + " Licensed to " + GVars.licensee;
                    st4.Font = new Font("Arial", 9, FontStyle.Regular);
                    st4.BackColor = bcolor;
                    st4.Text = GVars.lictodisp;
                    minstall.Text = "&Uninstall DCBVer 1.2.5";
                    st4.Visible = true;
                    // Clears the three header lines that set_unlicensed filled with the
                    // unregistered banner.
                    GVars.encabezado[6] = "";
                    GVars.encabezado[7] = "";
                    GVars.encabezado[8] = "";
                    MessageBox.Show("You now have a fully activated version of\r\nprogram DCB.exe  Release 1.25" +
                        "\r\n\nSave settings on exit is a good idea.\r\nCheck under Units -> Advanced parameters to" +
                        "\r\nset the values that most suit you needs.\r\nExplore Options to customize program behavior.",
                        "Congratulations!!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                    MessageBox.Show("Something went wrong and registration of DCB\r\ndid not succed, most probable causes are :" +
                        "\r\n\n1.- You entered the wrong name or the wrong license code.\r\n2.- You have NO administrator" +
                        " priviledges to install." + "\r\n\nPlease check your data and try again or contact your\r\nsystems" +
                        " administrator.\r\n\nYou may also reach PelleTra Systems Inc. for further\r\nassistance on installing" +
                        " the software.", "Unsuccessful program installation", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Puts the program into restricted mode: each menu item is driven into its required state
        /// through its own Click handler, then disabled so the user can't change it.
        /// </summary>
        private void set_unlicensed()
        {
            GVars.licensed = false;
            permit = false;
            GVars.licensee = "";
            GVars.registration = "";
            st4.BackColor = Color.Salmon;
            st4.Font = new Font("Arial", 10, FontStyle.Bold);
            st4.Text = "   ** UNREGISTERED COPY **   ";
            minstall.Text = "&Install  DCB " + string.Format(nf, GVars.internal_version);
            munlic.Enabled = GVars.licensed;
            // The second assignment appends to the first, so the title ends with "> UNLICENSED <".
            this.Text = GVars.sprgname + "   " + GVars.sprgver;
            this.Text = this.Text + "   > UNLICENSED <";

            // Each PerformClick is guarded by the item's current Checked state, so the handler
            // fires only when the item is not already in the required state: metric units,
            // analysis mode, skip on, save settings off, fading off, warnings shown.
            if (!mmetric.Checked) mmetric.PerformClick();
            mmetric.Enabled = false;
            mimperial.Enabled = false;
            if (!manalysis.Checked) manalysis.PerformClick();
            minvestigate.Enabled = false;
            if (!mskip.Checked) mskip.PerformClick();
            mskip.Enabled = false;
            if (msaveset.Checked) msaveset.PerformClick();
            msaveset.Enabled = false;
            if (mfade.Checked) mfade.PerformClick();
            mfade.Enabled = false;
            if (!mshowa.Checked) mshowa.PerformClick();
            mshowa.Enabled = false;

            // Fixed unlicensed factors; these replace any values restored from a settings file.
            GVars.nsec = 5;
            GVars.My_factor = 0.2;
            def_fac = 240.0;
            mdfactor.Text = "Deflection factor = " + string.Format(nz, def_fac) + "  (L/" + def_fac.ToString() + ")";
            GVars.dfact = def_fac;
            GVars.HLF = 1.30;
            GVars.LRF = 1.15;
            GVars.SRF = 1.10;
            // Three banner lines that mark output headers as unregistered; a successful
            // registration clears them.
            GVars.encabezado[6] = "   UNREGISTERED SOFTWARE   UNREGISTERED SOFTWARE   UNREGISTERED SOFTWARE";
            GVars.encabezado[7] = "   UNREGISTERED SOFTWARE   UNREGISTERED SOFTWARE   UNREGISTERED SOFTWARE";
            GVars.encabezado[8] = "   UNREGISTERED SOFTWARE   UNREGISTERED SOFTWARE   UNREGISTERED SOFTWARE";
        }

        /// <summary>
        /// Removes the registration key and reports the outcome to minstall_Click through dummy,
        /// "OK" or "NO RIGHTS".
        /// </summary>
        private void uninstall()
        {
            try
            {
                // The false argument stops DeleteSubKeyTree from throwing when the key is already
                // missing; any other exception, such as denied access, lands in the catch.
                Registry.CurrentUser.DeleteSubKeyTree(GVars.mykey, false);
                dummy = "OK";
            }
            catch (Exception)
            {
                dummy = "NO RIGHTS";
                MessageBox.Show("You have NO rights to remove the registration of DCB\r\nfrom this system." +
                    "\r\n\nPlease contact your systems administrator.", "Uninstalling DCB", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
		#endregion Install & Uninstall Sequence

		/// <summary>
		/// Refills the input boxes from the stored load copies one field at a time, so the values
		/// appear one after another.
		/// </summary>
		private void btreload_Click(object sender, System.EventArgs e)
		{
			// Half the delay per field, e.g. 250 ms gives a 125 ms pause.
			int x = delay / 2;
			tbL.Text = string.Format(nz, plt); GVars.lt = plt;
			// DoEvents lets the text box repaint before the thread sleeps; without it every field
			// would appear only at the end.
			System.Windows.Forms.Application.DoEvents();
			System.Threading.Thread.Sleep(x);

            // A zero overhang is written as "0" because the nz format turns zero into an empty
            // string.
            if (pd1 == 0.0d) tbd1.Text = "0";
            else
            {
                tbd1.Text = string.Format(nz, pd1); System.Windows.Forms.Application.DoEvents();
                System.Threading.Thread.Sleep(x);
            }

            if (pd2 == 0.0d) tbd2.Text = "0";
            else
            {
                tbd2.Text = string.Format(nz, pd2); System.Windows.Forms.Application.DoEvents();
                System.Threading.Thread.Sleep(x);
            }

            tbw.Text = string.Format(nz, pw); System.Windows.Forms.Application.DoEvents(); System.Threading.Thread.Sleep(x);
			// The x1 box and its label are enabled and filled only when P1 is positive; with no
			// load, its distance stays as it was.
			if (pp1 > 0.0d) 
			{
				tbp1.Text = string.Format(nz, pp1); System.Windows.Forms.Application.DoEvents();
				System.Threading.Thread.Sleep(x);
				tbx1.Enabled = true; lblx1.Enabled = true;
				tbx1.Text = string.Format(nz, px1); System.Windows.Forms.Application.DoEvents(); System.Threading.Thread.Sleep(x);
			}
			if (pp2 > 0.0d) 
			{
				tbp2.Text = string.Format(nz, pp2); System.Windows.Forms.Application.DoEvents();
				System.Threading.Thread.Sleep(x);
				tbx2.Enabled = true; lblx2.Enabled = true;
				tbx2.Text = string.Format(nz, px2); System.Windows.Forms.Application.DoEvents(); System.Threading.Thread.Sleep(x);
			}
            // Same rule as set_design_option: the define button appears only for the BOX and H
            // options.
            if (GVars.design_option == "BOX" || GVars.design_option == "H") btdefine.Visible = true;

			// The reload button hides itself after one use.
			btreload.Visible = false;
			if (btgo.Enabled) btgo.Focus();
		}

        /// <summary>
        /// Licensed users open the notes directly; others must pass the password dialog, which
        /// reports its outcome through GVars.comments.
        /// </summary>
        private void mpnotes_Click(object sender, System.EventArgs e)
        {    
            // The prompt text is passed to the password dialog through GVars.comments.
            GVars.comments = "In order to access programming notes, you must supply an authorized PelleTra Systems Inc. ";
            GVars.comments += "developer Password.  You have ";
			if (!permit)
			{
				passport win = new passport();
				win.ShowDialog(); win.Dispose();
				// "Password Wrong", "cancel" and "expired" each end the request with a message;
				// any other reply falls through and opens the notes.
				if (GVars.comments == "Password Wrong")
				{
					MessageBox.Show("The password you've supplied is not a valid\r\nPelleTra Systems authorized developer!" +
						"\r\nIf you feel you have the right to access programming" +
						"\r\nnotes, try again or contact Prisaren Lordato" +
						"\r\nto solve this issue.", "Wrong Password!", 
						MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}
				if (GVars.comments == "cancel")
				{
					MessageBox.Show("The requested access to programming notes" +
						"\r\nwas Cancelled.", "Programming Notes", 
						MessageBoxButtons.OK, MessageBoxIcon.Information);
					return;
				}
				if (GVars.comments == "expired")
				{
					MessageBox.Show("The time to enter the required password to" +
						"\r\ngain access to programming notes, expired." +
						"\r\nIf you like to access that notes, please try" +
						"\r\nagain or if you cantinue experiencing difficulties" +
						"\r\ncontact Prisaren Lordato for help.", "Time Expired!", 
						MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}
			}
            PNotes news = new PNotes();
            news.ShowDialog(); news.Dispose();
        }

        /// <summary>
        /// For unlicensed users, shows the restriction message and disables the item; for licensed
        /// users, copies its checked state into GVars.checky.
        /// </summary>
        private void mchecky_Click(object sender, System.EventArgs e)
        {
            if (!permit)
            {
                MessageBox.Show("Sorry, this option is ONLY available for registered users." +
                    "\r\n\nWhy don't you consider to register your copy\r\ntoday and " +
                    "get advantage of all of the packed features?",
                    "Restricted Option", MessageBoxButtons.OK, MessageBoxIcon.Error);
                mchecky.Enabled = false;
            }
            else GVars.checky = mchecky.Checked;

        }

        private void mbeep_Click(object sender, System.EventArgs e)
        {
            GVars.allow_beep = mbeep.Checked; abeep = GVars.allow_beep;
        }

        /// <summary>
        /// Switches to REVISE mode, in which the user picks an existing profile from cprofiles; it
        /// returns at once if already in that mode so the list isn't rebuilt.
        /// </summary>
        private void minvestigate_Click(object sender, System.EventArgs e)
		{
            if (operation == "REVISE") return;
			operation = "REVISE"; 
			mdesign.Checked = false; GVars.design = false; mdesign.Enabled = false;
			mdeflect.Enabled = true; minvestigate.Checked = true;
			manalysis.Checked = false; cprofiles.Visible = true;
			cprofiles.Items.Clear();
			// this time to split the funcionality of both options
			if (GVars.use_upt)
			{
				// Row i is added as item i - 1, which cprofiles_SelectedIndexChanged relies on
				// when it maps SelectedIndex + 1 back to a row.
				for (int i = 1; i < tlimit; i++) cprofiles.Items.Add(utable[i, 1]);
			}
			else
			{
				for (int i = 1; i < GVars.Wprofiles.GetLength(0); i++) cprofiles.Items.Add(GVars.Wprofiles[i, 1]);
			}
			cprofiles.Text = "  Pick a profile...";
            // Focus goes to the first required field still empty: length, then uniform load,
            // otherwise the profile list.
            if(tbL.Text == "") tbL.Focus();
            else if(tbw.Text == "") tbw.Focus();
            else cprofiles.Focus();
			check_data();
		}

		/// <summary>
		/// Returns to DESIGN mode, hiding the profile list and enabling the design item again; it
		/// does nothing if already in DESIGN.
		/// </summary>
		private void manalysis_Click(object sender, System.EventArgs e)
		{
            if (operation == "DESIGN") return;
            operation = "DESIGN";
			minvestigate.Checked = false;
			manalysis.Checked = true;
			mdesign.Enabled = true;
			cprofiles.Visible = false;
            if (tbL.Text == "") tbL.Focus();
            else tbw.Focus();
            check_data();
		}

		private void cprofiles_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// following code modified in release 1.0, I decided to use this table to give
			// users more options and made easier future upgrading of the software.
			
			int x;
			string dum;
			// All 21 slots are cleared first, so a profile row shorter than the previous one
			// leaves no stale values behind.
			for(int i = 0;i< 21;i++) GVars.sel_profile[i] = "";
			// Item index to table row: the third item (index 2) reads row 3; with no selection,
			// SelectedIndex is -1 and row 0 is read.
			x = cprofiles.SelectedIndex+1;
			dum = "";
			if(GVars.use_upt)
			{
				for(int i = 1;i< utable.GetLength(1);i++) GVars.sel_profile[i] = utable[x,i];
			}
			else
			{
				for(int j = 1;j < GVars.Wprofiles.GetLength(1);j++)
				{
					// W profile values are trimmed before they are stored; UPT values above are
					// copied as they are.
					dum = GVars.Wprofiles[x,j].Trim();
					GVars.sel_profile[j] = dum;
				}
			}
            // Column 1 holds the profile name, which becomes the profile under review.
            GVars.punder = GVars.sel_profile[1];
			check_data();
		}

		/// <summary>
		/// Shows the shared lblupt popup at a position chosen by the sender: (457,148) for museet
		/// and (240,38) for mloadut; any other sender places it at (0,0).
		/// </summary>
		private void display_UPT(object sender, System.EventArgs e)
		{
			int a = 0;
			int b = 0;
			if(sender == museet)
			{
                // A disabled museet item shows nothing.
                if (!museet.Enabled) return;
				a = 457;
				b = 148;
			} 
			if(sender == mloadut)
			{
				a = 240;
				b = 38;
			}
			lblupt.Location = new System.Drawing.Point(a,b);
			lblupt.Visible = true;
			lblupt.BringToFront ();
		}

		private void lbloff(object sender, System.EventArgs e)
		{
			lblupt.Visible = false;
		}

        private void mabout_Click(object sender, System.EventArgs e)
        {
            About win = new About();
            win.ShowDialog(); win.Dispose();
        }

		/// <summary>
		/// Takes a snapshot of the factors before the Advanced dialog so changes can be reported as
		/// old-to-new values.
		/// </summary>
		private void madvanced_Click(object sender, System.EventArgs e)
		{			
			double ihlf, ilrf, isrf;
			int insec;
			ihlf = GVars.HLF; ilrf = GVars.LRF; isrf = GVars.SRF; insec = GVars.nsec;
			Advanced win = new Advanced();
			win.ShowDialog(); win.Dispose();
			// The dialog lists the changed factors as tokens in GVars.comments; a report is shown
			// only if it wasn't cancelled, something changed and warnings are on.
			if(GVars.comments != "cancel" & GVars.comments != "" & warn)
			{
				dummy = "";
				// Each token adds one line, e.g. comments containing "HLF" and "NSEC" produce two
				// lines.
				if(GVars.comments.IndexOf("HLF") >= 0)
					dummy = dummy + "Higher limit factor changed from " + string.Format(numf, ihlf) + 
						" to " + string.Format(numf, GVars.HLF) + "\r\n";
				if(GVars.comments.IndexOf("NSEC") >= 0) 
				{
					dummy = dummy + "No. of sections changed from " + insec.ToString() + 
						" to " + GVars.nsec.ToString() + "\r\n";
					// The sections caption is refreshed here, inside the reporting branch.
					mnsec.Text = "No. of sections = "+GVars.nsec.ToString();
				}
				if(GVars.comments.IndexOf("LRF") >= 0)
					dummy = dummy + "Load altering factor changed from " + string.Format(numf, ilrf) + 
						" to " + string.Format(numf, GVars.LRF) + "\r\n";
				if(GVars.comments.IndexOf("SRF") >= 0)
					dummy = dummy + "Span altering factor changed from " + string.Format(numf, isrf) +
						" to " + string.Format(numf, GVars.SRF) + "\r\n";
				MessageBox.Show("The following factors has changed : \r\n\n" + dummy,
					"Please note...", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}

		private void mshowa_Click(object sender, System.EventArgs e)
		{
			warn = mshowa.Checked;
			GVars.show_warnings = warn;
		}

        private void mabout_soft_Click(object sender, System.EventArgs e)
        {
            About_software win = new About_software();
            win.ShowDialog(); win.Dispose();
        }

		private void mhowto_Click(object sender, System.EventArgs e)
		{
			MessageBox.Show("Having your own, unique license code, to unleash\r\n" +
				"all of the packed features, it's very easy.\r\n" +
				"Just send your request via email at\r\n\t\tinfo@beamsoft.example\r\n" +
				"You will receive in return an account number so you can\r\npay your registration.\r\n" +
                "It's only US $100.00 and the license is a life-term license\r\n" +
				"with free updates every time one is available.\r\n" +
				"Once you've done so, you will email your proof of payment\r\n" +
				"along with the exact name you like to register your copy\r\n" +
				"of the software and immediately you will get your license\r\n" +
				"code with a file that you can use to automaticaly carry on\r\n" +
				"the installation procedure.\r\n"+
				"That's it, you can enjoy your new software!","How to request a license code",
				MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

        /// <summary>
        /// For licensed users, opens the Advanced dialog, where the number of sections is set;
        /// otherwise shows the restriction message and disables the item.
        /// </summary>
        private void mnsec_Click(object sender, System.EventArgs e)
        {
            if (!permit)
            {
                MessageBox.Show("Sorry, changing the number of sections is ONLY" +
                    "\r\navailable for registered users.\r\n\nWhy don't you consider to register your copy\r\ntoday and " +
                    "get advantage of all of the packed features?",
                    "Restricted Option", MessageBoxButtons.OK, MessageBoxIcon.Error);
                mnsec.Enabled = false;
            }
            else madvanced.PerformClick();
        }

        /// <summary>
        /// Shared gate for licensed-only options: returns true after showing the message and
        /// disabling the item, and callers return at once.
        /// </summary>
        private bool restricted(ToolStripMenuItem item)
        {
            if (permit) return false;
            MessageBox.Show("Sorry, this option is ONLY available for registered users." +
                "\r\n\nWhy don't you consider to register your copy\r\ntoday and " +
                "get advantage of all of the packed features?",
                "Restricted Option", MessageBoxButtons.OK, MessageBoxIcon.Error);
            item.Enabled = false;
            return true;
        }

        private void mfy_Click(object sender, System.EventArgs e)
        {
            if (restricted(mfy)) return;
            // Presetting "cancel" means that closing the dialog without a choice counts as a
            // cancel.
            GVars.comments = "cancel";
            select_Fy win = new select_Fy();
            win.ShowDialog(); win.Dispose();
            if (GVars.comments == "cancel") return;
            GVars.acier = GVars.comments;
            // The grade comes back in GVars.comments; only "A50" selects the higher yield value,
            // and any other grade gets the lower one, in the current unit system.
            if (GVars.sys_units == "metric") GVars.fy = GVars.acier == "A50" ? 3518.51 : 2533.33;
            else GVars.fy = GVars.acier == "A50" ? 50.0 : 36.0;
            // Allowable bending stress is 60 % of yield, e.g. fy = 36 gives fb = 21.6.
            GVars.fb = 0.6 * GVars.fy;
        }

        private void mmyf_Click(object sender, System.EventArgs e)
        {
            if (restricted(mmyf)) return;
            GVars.comments = "cancel";
            change_myf win = new change_myf();
            win.ShowDialog(); win.Dispose();
            if (GVars.comments == "cancel") return;
            myf = Convert.ToDouble(GVars.comments);
            GVars.My_factor = myf;
            mmyf.Text = "Factor for My = " + string.Format(perf, myf) + " of Mx";
        }

        private void mdfactor_Click(object sender, System.EventArgs e)
        {
            if (restricted(mdfactor)) return;
            // The dialog writes GVars.dfact itself, so the value is read back whether or not it
            // changed.
            deflection_factor win = new deflection_factor();
            win.ShowDialog(); win.Dispose();
            def_fac = GVars.dfact;
            mdfactor.Text = "Deflection factor = " + string.Format(nz, def_fac) + "  (L/" + def_fac.ToString() + ")";
        }

        /// <summary>
        /// Treats the four design-option items as a radio group: all are unchecked, then the chosen
        /// one is checked, and the define button is shown only for BOX and H.
        /// </summary>
        private void set_design_option(string option, ToolStripMenuItem item)
        {
            GVars.design_option = option;
            mdotable.Checked = false;
            mdobox.Checked = false;
            mdoh.Checked = false;
            mdoconcrete.Checked = false;
            item.Checked = true;
            btdefine.Visible = option == "BOX" || option == "H";
            check_data();
        }

        private void mdotable_Click(object sender, System.EventArgs e) { set_design_option("TABLE", mdotable); }

        private void mdobox_Click(object sender, System.EventArgs e) { set_design_option("BOX", mdobox); }

        private void mdoh_Click(object sender, System.EventArgs e) { set_design_option("H", mdoh); }

        private void mdoconcrete_Click(object sender, System.EventArgs e) { set_design_option("CONCRETE", mdoconcrete); }

        /// <summary>
        /// Opens the BOX dialog for the built-up section dimensions, then re-evaluates the form.
        /// </summary>
        private void btdefine_Click(object sender, System.EventArgs e)
        {
            BOX win = new BOX();
            win.ShowDialog(); win.Dispose();
            check_data();
        }

        private void mskip_Click(object sender, System.EventArgs e) { GVars.skip = mskip.Checked; }

        private void mtakeall_Click(object sender, System.EventArgs e) { take_all = mtakeall.Checked; }

        private void mhtext_Click(object sender, System.EventArgs e) { GVars.help_text = mhtext.Checked; }

        private void mstime_Click(object sender, System.EventArgs e)
        {
            stime = mstime.Checked;
            if (!stime) st3.Text = "";
        }

        /// <summary>
        /// Passes a synthetic Ctrl+Alt+M key press to k_down, so this menu item runs the same code
        /// as that shortcut.
        /// </summary>
        private void menamas_Click(object sender, System.EventArgs e)
        {
            k_down(this, new KeyEventArgs(Keys.Control | Keys.Alt | Keys.M));
        }

        /// <summary>
        /// Runs the install item's handler; because this item is enabled only while licensed, that
        /// handler takes its uninstall path.
        /// </summary>
        private void munlic_Click(object sender, System.EventArgs e)
        {
            minstall.PerformClick();
        }

        /// <summary>
        /// One handler shared by many controls: when help text is on, it picks the hint by sender
        /// and appends the current unit text from GVars.
        /// </summary>
        private void note_on(object sender, System.EventArgs e)
        {
            if (!GVars.help_text) return;
            if (sender == tbL) lblnote.Text = "Total length L of the beam" + GVars.major_length_units;
            if (sender == tbd1) lblnote.Text = "Overhang d1, from left end\r\nto support A" + GVars.major_length_units;
            if (sender == tbd2) lblnote.Text = "Overhang d2, from right end\r\nto support B" + GVars.major_length_units;
            if (sender == lblm) lblnote.Text = "Midspan m between supports" + GVars.major_length_units;
            if (sender == tbw) lblnote.Text = "Uniform load w" + GVars.major_uniform_units;
            if (sender == tbp1) lblnote.Text = "Point load P1" + GVars.major_load_units;
            if (sender == tbx1) lblnote.Text = "Distance x1 from left end\r\nto load P1" + GVars.major_length_units;
            if (sender == tbp2) lblnote.Text = "Point load P2" + GVars.major_load_units;
            if (sender == tbx2) lblnote.Text = "Distance x2 from right end\r\nto load P2" + GVars.major_length_units;
            if (sender == lblra) lblnote.Text = "Reaction Ay at support A" + GVars.major_load_units;
            if (sender == lblrb) lblnote.Text = "Reaction By at support B" + GVars.major_load_units;
            if (sender == lblvm) lblnote.Text = "Maximum shearing" + GVars.major_load_units;
            if (sender == lblmm) lblnote.Text = "Maximum moment" + GVars.major_moment_units;
            lblnote.Visible = true;
            lblnote.BringToFront();
        }

        private void note_off(object sender, System.EventArgs e)
        {
            lblnote.Visible = false;
        }

        /// <summary>
        /// Prefixes a leading decimal point with "0", e.g. ".5" becomes "0.5", before recomputing
        /// the midspan.
        /// </summary>
        private void try_to_read(object sender, System.EventArgs e)
        {
            TextBox tb = (TextBox)sender;
            if (tb.Text.StartsWith(".")) tb.Text = "0" + tb.Text;
            get_m(sender, e);
        }

        /// <summary>
        /// Midspan from the stored fields, not the text boxes: lt = 10, d1 = 1.5, d2 = 2 gives m =
        /// 6.5; overhangs longer than the beam give a negative m, which isn't checked here.
        /// </summary>
        private void get_m(object sender, System.EventArgs e)
        {
            m = lt - (d1 + d2);
            GVars.m = m;
            check_data();
        }

    }
}
