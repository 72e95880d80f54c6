/*
 * A Windows Forms dialog for sizing a welded steel box beam built from four plates: the user types
 * depth d and width Bx, picks plate thicknesses t1, t2 and t3 from lists, and picks a yield
 * stress. Each edit goes through check_data, which runs compute_section once all five dimensions
 * are positive; that refreshes area and weight and enables Save. btsave_Click then derives
 * inertias, section moduli and gyration radii and writes them, with the dimensions, to the shared
 * GVars fields before closing. BOX_Load reads earlier GVars values back so a saved design can be
 * reopened, and the static fields carry state between instances.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace DCB
{
	public class BOX : Form
	{
		/// <summary>
		/// Result of the last confirmation box; btclose_Click reads it to decide whether to cancel.
		/// </summary>
		public static DialogResult ans;

		/// <summary>
		/// When false, note_on returns at once and no hover notes appear; cbnodisp toggles it.
		/// </summary>
		public static bool htext = true;
		/// <summary>
		/// Gate read by check_flag: the form refuses to close, even from the title-bar button,
		/// until this is true.
		/// </summary>
		public static bool canclose = false;

		public static bool permit;
		public static bool abeep;
		public static bool master;
		/// <summary>
		/// True while BOX_Load fills the controls, so the text handlers skip parsing and check_data
		/// leaves Save disabled.
		/// </summary>
		public static bool arranque;
		/// <summary>
		/// Mirrors cbplates: when true the bottom plate th3 follows th1 and the t3 list is ignored.
		/// </summary>
		public static bool btm;
		public static int d, bx;
		public static double th1, th2, th3;
		/// <summary>
		/// Plate areas (top, both webs, bottom), total area sa, unit weight sw, and the factor
		/// turning area into weight.
		/// </summary>
		public static double a1, a2, a3, sa, sw, weight_per_area;
		/// <summary>
		/// Proposed depth and width, neutral-axis height yt measured from the bottom face, and
		/// clear web height wl between flange plates.
		/// </summary>
		public static double pd, pbx, yt, wl;
		public static double Ix, Iy, c_cx, c_cy, sx, sy, rx, ry;
		public static string units;
		private Color bcolor, bface;
		
		/// <summary>
		/// Multiplier from GVars.lt to the proposed depth; BOX_Load sets it by unit system.
		/// </summary>
		public static double factor = 0;
		/// <summary>
		/// Plate labels loaded into all three thickness combos; their order must match the indexes
		/// in get_thickness and get_index.
		/// </summary>
		public static List<string> plates = new List<string>();
			public static List<string> sizes = new List<string>();
		
		// constants
		public const string numf = "{0:###,###,##0.00}";
		/// <summary>
		/// numf gives two decimals with group separators, nz drops trailing zero decimals, and ni
		/// rounds to a whole number.
		/// </summary>
		public const string nz = "{0:###,###.##}";
		public const string ni = "{0:###,###}";

		#region Form controls
		private Label lbltitle;
		private Label label1;
		private TextBox tbd;
		private Label label2;
		private Label du;
		private PictureBox pic_dim;
		private Label bxu;
		private TextBox tbbx;
		private Label label4;
		private Label lblt3;
		private Label label8;
		private ComboBox combo_t1;
		private PictureBox pic_t1x2;
		private ComboBox combo_t2;
		private Label lblt2;
		private CheckBox cbplates;
		private PictureBox pic_t3;
		private PictureBox pic_t2;
		private PictureBox pic_t1;
		private Label lblhm;
		private Button btclose;
		private Button btsave;
		private Label lblprop;
		private CheckBox cbaccept;
		private Label lblnote;
		private Label au;
		private Label label5;
		private Label lblA;
		private Label label7;
		private Label lblSW;
		private Label wu;
		private Label label11;
		private ComboBox combo_t3;
		private CheckBox cbnodisp;
		private CheckBox cbadd_weight;
		private Label label3;
		private Label label6;
		private Label lblfb;
		private ComboBox comboFy;
		private Label fbu;
		private IContainer components = null;
		
		public BOX()
		{
			InitializeComponent();
		}
		#endregion

		#region Controls Actions
		/// <summary>
		/// Hover handler that places the yellow lblnote beside whichever control raised it and
		/// fills in its help text.
		/// </summary>
		void note_on(object sender, EventArgs e)
		{
			if (!htext) return;
			int X = 0;
			int Y = 0;
			if (sender == tbd)
			{
				X = tbd.Left + tbd.Width + 3;
				Y = tbd.Top - 8;
				lblnote.Text = "This is the total beam\r\ndepth in" + GVars.minor_length_units;
			}
			if (sender == tbbx)
			{
				X = tbbx.Left + tbbx.Width + 3;
				Y = tbbx.Top - 8;
				lblnote.Text = "This is the total beam\r\nwidth in" + GVars.minor_length_units;
			}
			
			if (sender == combo_t1)
			{
				X = combo_t1.Left - 20;
				Y = combo_t1.Top - 35;
				lblnote.Text = "Here you can pick the thickness\r\nof the top plate among 18 different";
			}
			
			if (sender == combo_t3)
			{
				// With equal plates the t3 list is disabled, so no note is shown for it.
				if (btm) return;
				X = combo_t3.Left - 20;
				Y = combo_t3.Top - 35;
				lblnote.Text = "Here you can pick the thickness\r\nof the bottom plate among 19 different";
			}
			
			if (sender == combo_t2)
			{
				X = combo_t2.Left - 20;
				Y = combo_t2.Top - 35;
				lblnote.Text = "Here you can pick the thickness\r\nof the lateral plates among 19 different";
			}
			
			if (sender == lblA)
			{
				X = lblA.Left + lblA.Width + 3;
				Y = lblA.Top - 8;
				lblnote.Text = "This is the total section area in"+ GVars.minor_area_units+"\r\nYou cannot edit this.";
			}
			
			if (sender == lblSW)
			{
				X = lblSW.Left + lblSW.Width + 3;
				Y = lblSW.Top - 8;
				lblnote.Text = "This is the total section weight in"+GVars.minor_uniform_units+"\r\nYou cannot edit this.";
			}
			
			// Senders not matched above leave X and Y at zero, so the note would appear at the
			// form's top-left corner.
			lblnote.Location = new Point(X, Y);
			lblnote.Visible = true;
			lblnote.BringToFront();
		}

		/// <summary>
		/// Hides the note on mouse leave and pushes it behind the other controls.
		/// </summary>
		void note_off(object sender, EventArgs e)
		{
			lblnote.Visible = false;
			lblnote.SendToBack();
		}

		#endregion
		
		#region ancillary methods
		
		/// <summary>
		/// computes section area and weight
		/// </summary>
		private void compute_section()
		{
			// Top and bottom plates span the inner width plus both webs; e.g. bx 20 and th2 0.953
			// give bp 20 + 1.906 = 21.91 after rounding.
			double bp = Math.Round(bx + (2 * th2), 2);
			a1 = Math.Round(bp * th1, 2);
			// Two webs, each of height d minus both flange thicknesses; with d 30, th1 = th3 =
			// 1.27 and th2 0.953 this gives 27.46 × 0.953 × 2 = 52.34.
			a2 = Math.Round(((d - th1 - th3) * th2) * 2, 2);
			a3 = Math.Round(bp * th3, 2);
			
			sa = a1 + a2 + a3;// total section area
			sw = Math.Round(sa * weight_per_area, 2);// total section unit weight
			
			lblA.Text = string.Format(numf, sa);
			lblSW.Text = string.Format(numf, sw);
			
			
			// distances
			double  h = d - th1 - th3;
			// Centroid heights of each part measured from the bottom face: top plate centre, web
			// mid-height, bottom plate centre.
			double y1 = d - (th1 / 2.0);
			double y2 = th3 + (h / 2.0);
			double y3 = th3 / 2.0;
			
			double mt = a1 * y1;
			mt += a2 * y2;
			mt += a3 * y3;
			
			// Area-weighted mean height; for equal flanges the section is symmetric, so yt is d/2.
			yt = mt / sa;

			// web length between flange plates
			wl = d - th1 - th3;// for strong axis bending (maximum)
		}

		/// <summary>
		/// check data for valid input
		/// </summary>
		private void check_data()
		{
			// Counts which of the five dimensions are positive; zero or negative entries keep the
			// section incomplete.
			int cuenta = 0;
			if (d > 0) cuenta++;
			if (bx > 0) cuenta++;
			if (th1 > 0) cuenta++;
			if (th2 > 0) cuenta++;
			if (th3 > 0) cuenta++;

			if (cuenta == 5)
			{
				compute_section();
				// During load the properties are computed but Save stays disabled until a later
				// edit runs this again.
				if (!arranque) btsave.Enabled = true;
			}
			else
			{
				btsave.Enabled = false;
				lblA.Text = "-";
				lblSW.Text = "-";
			}
		}

		#endregion
		
		#region control events
		/// <summary>
		/// Fills the inputs with the proposed size; setting Text raises the TextChanged handlers,
		/// which parse it into d and bx.
		/// </summary>
		void cbaccept_CheckedChanged(object sender, EventArgs e)
		{
			if (cbaccept.Checked)
			{
				// Clearing the boxes resets d and bx to zero through the same handlers.
				tbd.Text = string.Format(ni, pd);
				tbbx.Text = string.Format(ni, pbx);
				combo_t1.Focus();
			}
			else
			{
				tbd.Text = "";
				tbbx.Text = "";
				tbd.Focus();
			}
		}

		/// <summary>
		/// Toggles equal top and bottom plates, adjusts the t3 controls and picture, then rechecks
		/// the data.
		/// </summary>
		void cbplates_CheckedChanged(object sender, EventArgs e)
		{
			// btm is set first so that clearing combo_t3 below makes combo_t3_SelectedIndexChanged
			// return early rather than read index -1.
			btm = cbplates.Checked;
			lblt3.Enabled = !btm;
			combo_t3.Enabled = !btm;
			if (btm)// there are two plates for the top and bottom flanges
			{
				th3 = th1;
				// update pic
				pic_t3.Visible = false;
				pic_t3.Size = new Size(51, 42);
				pic_t3.Location = new Point(344, 314);
				pic_t1.Location = new Point(386, 69);
				pic_t1.Size = new Size(323, 338);
				pic_t1.Visible = true;
				
				// Hides the large picture of the bottom plate and shows the top plate picture
				// instead.
				combo_t3.SelectedIndex = -1;
				combo_t1.Focus();
			}
			else
			{
				// Until a bottom plate is picked th3 is zero, so check_data disables Save.
				th3 = 0;
				combo_t3.Text = "  select";
				combo_t3.Focus();
			}
			check_data();
		}

		/// <summary>
		/// Sets the plate yield stress from the two listed grades in the current unit system; any
		/// other index keeps the previous GVars.fyp.
		/// </summary>
		void comboFy_SelectedIndexChanged(object sender, EventArgs e)
		{
			switch (comboFy.SelectedIndex) {
				case 0:
					if(units=="metric") GVars.fyp=2533; else GVars.fyp=36000;
					break;
				case 1:
					if(units=="metric") GVars.fyp=3533; else GVars.fyp=50000;
					break;
			}
			// The bending stress shown is 60 percent of the yield stress; e.g. 36000 gives 21600.
			GVars.fbp=0.6 * GVars.fyp;
			lblfb.Text = string.Format(ni,GVars.fbp);
		}

		/// <summary>
		/// Asks for confirmation; only on Yes does it flag the cancel in GVars.comments and allow
		/// the form to close.
		/// </summary>
		void btclose_Click(object sender, EventArgs e)
		{
			ans = MessageBox.Show("Are you sure you want to Cancel the option"+
			                      "\r\nfor a steel box section design?",
			                      "Please note...", MessageBoxButtons.YesNo,
			                      MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
			if (ans == DialogResult.No) return;
			GVars.comments = "Cancel";
			canclose = true;
			this.Close();
		}

		/// <summary>
		/// Turns hover notes off or on and hides a note that is visible when they are switched off.
		/// </summary>
		void cbnodisp_CheckedChanged(object sender, EventArgs e)
		{
			htext = !cbnodisp.Checked;
			if (lblnote.Visible & cbnodisp.Checked)
				lblnote.Visible = false;
		}

		
		
		/// <summary>
		/// FormClosing handler that cancels every close attempt while canclose is false.
		/// </summary>
		void check_flag(object sender, FormClosingEventArgs e)
		{
			e.Cancel = !canclose;
		}

		/// <summary>
		/// Parses the depth as a 16-bit integer; an empty box sets d to zero so Save is disabled.
		/// </summary>
		void tbd_TextChanged(object sender, EventArgs e)
		{
			// Load assigns d itself, so the text set there is not parsed.
			if (arranque) return;

			if (tbd.Text == "")
			{
				d = 0;
				check_data();
				return;
			}
			try
			{
				// Non-numeric or out-of-range text throws; a negative value parses but fails the
				// positive check in check_data.
				d = Convert.ToInt16(tbd.Text);
			}
			catch (Exception)
			{
				MessageBox.Show("Invalid integer number entry!"+
				                "\r\nPlease enter a valid depth d",
				                "Hey! Wake up!",
				                MessageBoxButtons.OK,
				                MessageBoxIcon.Hand);
				// Clearing the text raises this handler again, which takes the empty-text path.
				tbd.Text = "";
				d = 0;
				tbd.Focus();
			}
			check_data();
		}

		/// <summary>
		/// Same parsing as the depth box, applied to the width bx.
		/// </summary>
		void tbbx_TextChanged(object sender, EventArgs e)
		{
			if (arranque) return;

			if (tbbx.Text == "")
			{
				bx = 0;
				check_data();
				return;
			}
			try
			{
				bx = Convert.ToInt16(tbbx.Text);
			}
			catch (Exception)
			{
				MessageBox.Show("Invalid integer number entry!"+
				                "\r\nPlease enter a valid width Bx",
				                "Hey! Wake up!",
				                MessageBoxButtons.OK,
				                MessageBoxIcon.Hand);
				tbbx.Text = "";
				bx = 0;
				tbbx.Focus();
			}
			check_data();
		}

		/// <summary>
		/// Reads the selected top plate thickness in the current units; with equal plates it copies
		/// it to th3 and moves focus to the web list.
		/// </summary>
		void combo_t1_SelectedIndexChanged(object sender, EventArgs e)
		{
			int n = combo_t1.SelectedIndex;
			th1 = Convert.ToDouble(get_thickness(n), CultureInfo.InvariantCulture);
			if (cbplates.Checked)
			{
				th3 = th1;
				combo_t2.Focus();
			}
			else
				combo_t3.Focus();
			check_data();
		}

		/// <summary>
		/// Derives the full section properties from the current dimensions and yt, publishes them
		/// to GVars, and closes the form.
		/// </summary>
		void btsave_Click(object sender, EventArgs e)
		{
			// first manipulation of properties
			
			// distances to centroid
			double da = d - yt - (th1 / 2.0);
			double db = yt - (th3 / 2.0);
			// Horizontal distance from the centroid to each web's mid-thickness.
			double dbx = Math.Round((bx - th2) / 2.0, 2);

			// compute gross properties
			// x-axis
			double li1 = bx * Math.Pow(th1, 3) / 12.0;	// top plate
			// Parallel-axis term for the top plate: its area times the square of its offset from
			// the neutral axis.
			double li2 = da * da * a1;
			double IG1 = li1 + li2;
			double li3 = th2 * Math.Pow(wl, 3) / 12.0;		// webs
			double dw = th3 + (wl / 2.0) - yt;	// webs to centroid
			// Both webs' own inertias plus the offset term for their combined area a2.
			double IG2 = (li3 * 2) + (dw * dw * a2);			
			double li4 = bx * Math.Pow(th3, 3) / 12.0;
			double IG3 = li4 + (db * db * a3);
			
			Ix = IG1 + IG2 + IG3;

			// y-axis
			double lj1 = th1 * Math.Pow(bx, 3) / 12.0;
			
			double lj3 = wl * Math.Pow(th2, 3) / 12.0;
			// Each web carries half of a2 at distance dbx from the vertical axis; JG2 is doubled
			// below for the two webs.
			double lj4 = dbx * dbx * (a2 / 2.0);
			double JG2 = lj3 + lj4;
			
			double lj5 = th3 * Math.Pow(bx, 3) / 12.0;
			
			Iy = lj1 + (JG2 * 2) + lj5;
			
			// adjusting to CG position 
			if (da >= db)
				c_cx = da + (th1 / 2.0);
			else
				c_cx = db + (th3 / 2.0);
			
			// Distance to the farther extreme fibre for x-bending; for y-bending this sum equals
			// bx/2 apart from the rounding of dbx.
			c_cy = dbx + (th2 / 2.0);

			// computes section modulus
			sx = Math.Round(Ix / c_cx, 2);
			// Section modulus is inertia over extreme-fibre distance, and radius of gyration is
			// the square root of inertia over area.
			sy = Math.Round(Iy / c_cy, 2);

			// computes gyration radii
			rx = Math.Round(Math.Sqrt(Ix / sa), 2);
			ry = Math.Round(Math.Sqrt(Iy / sa), 2);
			                
			// set global properties
			GVars.sel_profile[1] = "BOX " + d + "x" + bx;
			// Profile name built from the integers, e.g. d 30 and bx 20 give "BOX 30x20".
			GVars.sel_profile[2] = string.Format(nz, d);
			GVars.sel_profile[3] = string.Format(nz, bx);
			GVars.sel_profile[4] = string.Format(numf, sw);
			GVars.sel_profile[5] = string.Format(numf, sa);
			GVars.sel_profile[6] = string.Format(numf, Ix);
			GVars.sel_profile[7] = string.Format(numf, sx);
			GVars.sel_profile[8] = string.Format(numf, rx);
			// Slots 9, 13, 14 and 17 to 20 are always written as "0" for this section type.
			GVars.sel_profile[9] = "0";
			GVars.sel_profile[10] = string.Format(numf, Iy);
			GVars.sel_profile[11] = string.Format(numf, sy);
			GVars.sel_profile[12] = string.Format(numf, ry);
			GVars.sel_profile[13] = "0";
			GVars.sel_profile[14] = "0";
			GVars.sel_profile[15] = string.Format(numf, th2);
			GVars.sel_profile[16] = string.Format(numf, th1);
			for (int i = 17; i <= 20; i++) GVars.sel_profile[i] = "0";

			// Imperial thicknesses are in inches and are multiplied by 2.54 so GVars keeps
			// centimetres, matching the strings get_index looks up.
			double cm = (units == "metric") ? 1.0 : 2.54;	// thicknesses are kept in cm
			GVars.th1 = Math.Round(th1 * cm, 3);
			GVars.th2 = Math.Round(th2 * cm, 3);
			GVars.th3 = Math.Round(th3 * cm, 3);
			// Saving d and bx lets BOX_Load restore them when the dialog is opened again.
			GVars.d = d;
			GVars.bx = bx;
			GVars.add_weight = cbadd_weight.Checked;
			
			canclose = true;
			this.Close();
		}

		/// <summary>
		/// Ignored when plates are equal, since th3 then tracks th1.
		/// </summary>
		void combo_t3_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (btm) return;
			int n = combo_t3.SelectedIndex;
			th3 = Convert.ToDouble(get_thickness(n), CultureInfo.InvariantCulture);
			check_data();
		}

		/// <summary>
		/// Web thickness; the same value is used for both webs.
		/// </summary>
		void combo_t2_SelectedIndexChanged(object sender, EventArgs e)
		{
			int n = combo_t2.SelectedIndex;
			th2 = Convert.ToDouble(get_thickness(n), CultureInfo.InvariantCulture);
			check_data();
		}

		/// <summary>
		/// Fills labels, unit strings, plate lists and colours from GVars, proposes a size and
		/// restores any saved design, with arranque raised throughout.
		/// </summary>
		void BOX_Load(object sender, EventArgs e)
		{
			// Keeps the text handlers from parsing while the fields are filled below.
			arranque = true;
			lbltitle.Text = GVars.title;
			this.Text = GVars.sprgname + "   " + GVars.prgver;
			lblhm.Text = GVars.oblazo;
			canclose = false;
			tbd.Text = "";
			tbbx.Text = "";
			
			// assign units strings
			master = GVars.master;
			permit = GVars.licensed;
			abeep = GVars.allow_beep;
			// Hover notes follow the global help-text setting.
			cbnodisp.Checked = !GVars.help_text;
			du.Text = GVars.minor_length_units.Trim();
			bxu.Text = GVars.minor_length_units.Trim();
			au.Text = GVars.minor_area_units.Trim();
			wu.Text = GVars.minor_uniform_units.Trim();
			fbu.Text = GVars.minor_stress_units;
			
			
			if (master)
				bcolor = GVars.turq;
			else
				bcolor = GVars.ltgreen;

			// get units
			units = GVars.sys_units;
			// The unit system selects the depth factor and the area-to-weight factor used by
			// compute_section.
			if (units == "metric")
			{
				factor = 100.0;
				weight_per_area = 0.785;
			}
			else
			{
				factor = 12.0;
				weight_per_area = 3.4;
			}
			// The lists are cleared first because they are static and would otherwise grow each
			// time the form loads.
			plates.Clear();
			plates.Add("1/4\"  or  6mm");			
			plates.Add("5/16\"  or  7.9mm");
			plates.Add("3/8\"  or  9.5mm");
			plates.Add("7/16\"  or  11.1mm");
			plates.Add("1/2\"  or  12.7mm");
			plates.Add("5/8\"  or  15.9mm");
			plates.Add("3/4\"  or  19.1mm");
			plates.Add("7/8\"  or  22.2mm");
			plates.Add("1\"  or  25.4mm");
			plates.Add("1 1/8\"  or  28.6mm");
			plates.Add("1 1/4\"  or  31.8mm");
			plates.Add("1 3/8\"  or  34.9mm");
			plates.Add("1 1/2\"  or  38.1mm");
			plates.Add("1 5/8\"  or  41.3mm");
			plates.Add("1 3/4\"  or  44.5mm");
			plates.Add("2\"  or  50.8mm");
			plates.Add("2 1/4\"  or 57.1mm");
			plates.Add("2 1/2\"  or  63.5mm");
			plates.Add("3\"  or  76.2mm");
			
			sizes.Clear();
			sizes.Add("5x20'  or  1.52x6.10 mts");
			sizes.Add("6x20'  or  1.83x6.10 mts");
			sizes.Add("7x20'  or  2.13x6.10 mts");
			sizes.Add("8x20'  or  2.44x6.10 mts");
			sizes.Add("10x20'  or  3.05x6.10 mts");
			
			// All three combos share one list, so an index means the same thickness in each.
			for (int i = 0; i < plates.Count; i++)
			{
				combo_t1.Items.Add(plates[i]);
				combo_t3.Items.Add(plates[i]);
				combo_t2.Items.Add(plates[i]);
			}
			
			tbd.BackColor = bcolor;
			tbbx.BackColor = bcolor;
			combo_t1.BackColor = bcolor;
			combo_t3.BackColor = bcolor;
			combo_t2.BackColor = bcolor;

			// estimate depth
			pd = 0.1 * GVars.lt *factor;
			pbx = 0.6 * pd;
			// One is added before rounding; e.g. GVars.lt 6 in metric gives 0.1 × 6 × 100 = 60, so
			// pd is 61 and pbx, 0.6 × 60 + 1, is 37.
			pd = Math.Round(pd + 1, 0);
			pbx = Math.Round(pbx + 1, 0);
			lblprop.Text = "Proposed Beam Dimensioning :\r\n" + 
				"(d) " + string.Format(nz, pd) + 
				" x (Bx) " + string.Format(nz, pbx) + 
				GVars.minor_length_units;

			// if we are updating values
			if (GVars.d > 0)
			{
				// Earlier values are restored only when positive; otherwise the boxes stay empty.
				d = (int)GVars.d;
				tbd.Text = string.Format(ni, d);
			}
			if (GVars.bx> 0)
			{
				bx= (int)GVars.bx;
				tbbx.Text = string.Format(ni, bx);
			}
			
			// Thicknesses come back in cm; setting SelectedIndex below raises the combo handlers,
			// which reload th1, th2 and th3 in the current units.
			th1 = GVars.th1;
			th2 = GVars.th2;
			th3 = GVars.th3;
			
			if (th1 > 0)
			{
				// Formats with up to three decimals and invariant culture so the text matches the
				// table keys in get_index.
				int k = get_index(string.Format(CultureInfo.InvariantCulture, "{0:#0.###}", th1));
				combo_t1.SelectedIndex = k;
			}
			else
				combo_t1.Text = "  select";
				
			// Different saved top and bottom thicknesses switch off equal plates and restore the
			// bottom list on its own.
			if (GVars.th1 != GVars.th3)
			{
				cbplates.Checked = false;
				if (GVars.th3 > 0)
				{
					int k = get_index(string.Format(CultureInfo.InvariantCulture, "{0:#0.###}", GVars.th3));
					combo_t3.SelectedIndex = k;
				}
				else
					combo_t3.Text = "  select";
			}
			
			if (th2 > 0)
			{
				int k = get_index(string.Format(CultureInfo.InvariantCulture, "{0:#0.###}", th2));
				combo_t2.SelectedIndex = k;
			}
			else
				combo_t2.Text = "  select";
				
			cbadd_weight.Checked = GVars.add_weight;

			// Shows the dimension picture at full size as the starting view.
			tbd.Focus();
			pic_dim.Location = new Point(386,69);
			pic_dim.Size = new Size(323, 338);
			pic_dim.Visible = true;


			// specific controls for box
			if (units=="metric")
			{
				comboFy.Items.Add("2,533  kg/cm\xB2");
				comboFy.Items.Add("3,533  kg/cm\xB2");
			}
			else
			{
				comboFy.Items.Add("36,000 PSI");
				comboFy.Items.Add("50,000 PSI");
			}
			
			// With no stored yield stress the second grade is selected; otherwise an exact match
			// on the first grade selects it and anything else selects the second.
			if (GVars.fyp == 0) //default value
				comboFy.SelectedIndex=1;
			else
			{
				if (units=="metric")
				{
					if (GVars.fyp==2533)
						comboFy.SelectedIndex=0;
					else
						comboFy.SelectedIndex=1;
				}
				else
				{ 
					if (GVars.fyp==36000)
						comboFy.SelectedIndex=0;
					else
						comboFy.SelectedIndex=1;}
			}
			
			// From here on, edits are parsed and check_data may enable Save.
			arranque = false;
		}

		/// <summary>
		/// returns the available plate thicknesses for main box designs (product of
		/// welded plate members)
		/// </summary>
		/// <param name="N">selected index</param>
		/// <returns>a string with a valid number of the available ones in the list, in cm or in inches as the units are</returns>
		private string get_thickness(int N)
		{
			// Maps a list index to a thickness string in cm, in the same order as the plates list;
			// an index outside 0 to 18 leaves the string empty.
			string t = "";
			switch (N)
			{
				case 0:
					t = "0.635";
					break;
				case 1:
					t = "0.795";
					break;
				case 2:
					t = "0.953";
					break;
				case 3:
					t = "1.113";
					break;
				case 4:
					t = "1.27";
					break;
				case 5:
					t = "1.588";
					break;
				case 6:
					t = "1.905";
					break;
				case 7:
					t = "2.223";
					break;
				case 8:
					t = "2.54";
					break;
				case 9:
					t = "2.858";
					break;
				case 10:
					t = "3.175";
					break;
				case 11:
					t = "3.493";
					break;
				case 12:
					t = "3.81";
					break;
				case 13:
					t = "4.129";
					break;
				case 14:
					t = "4.445";
					break;
				case 15:
					t = "5.08";
					break;
				case 16:
					t = "5.714";
					break;
				case 17:
					t = "6.35";
					break;
				case 18:
					t = "7.62";
					break;
			}
			// For imperial units the cm value is divided by 2.54 and written back with round-trip
			// precision.
			if (units != "metric")	// in inches
				t = (Convert.ToDouble(t, CultureInfo.InvariantCulture) / 2.54).ToString("R", CultureInfo.InvariantCulture);
			return t;
		}

		/// <summary>
		/// returns the index number of the string in the combo lists, representing
		/// the selected plate thickness
		/// </summary>
		/// <param name="thickness">plate thickness</param>
		/// <returns>index in combo list with value equal to thickness in string format</returns>
		private static int get_index(string thickness)
		{
			// Reverse lookup of a cm thickness string to its list index; any string not in the
			// table yields 0, the first plate.
			int n = 0;

			switch (thickness)
			{
				case "0.635":
					n = 0;
					break;
				case "0.795":
					n = 1;
					break;
				case "0.953":
					n = 2;
					break;
				case "1.113":
					n = 3;
					break;
				case "1.27":
					n = 4;
					break;
				case "1.588":
					n = 5;
					break;
				case "1.905":
					n = 6;
					break;
				case "2.223":
					n = 7;
					break;
				case "2.54":
					n = 8;
					break;
				case "2.858":
					n = 9;
					break;
				case "3.175":
					n = 10;
					break;
				case "3.493":
					n = 11;
					break;
				case "3.81":
					n = 12;
					break;
				case "4.129":
					n = 13;
					break;
				case "4.445":
					n = 14;
					break;
				case "5.08":
					n = 15;
					break;
				case "5.714":
					n = 16;
					break;
				case "6.35":
					n = 17;
					break;
				case "7.62":
					n = 18;
					break;
			}
			return n;
		}

		/// <summary>
		/// Enlarges the picture for the control that took focus to 323×338 at (386,69) and shrinks
		/// any other visible picture to a 51×42 thumbnail at its own slot.
		/// </summary>
		private void change_pic(object sender, EventArgs e)
		{
			// Each branch returns early when its picture is already shown, so repeated focus
			// leaves the layout as it is.
			if ((sender == tbd) | (sender == tbbx))
			{
				if (pic_dim.Visible) return;
				
				if (pic_t1.Visible)
				{
					pic_t1.Visible = false;
					pic_t1.Size = new Size(51, 42);
					pic_t1.Location = new Point(344, 174);
				}
				if (pic_t1x2.Visible)
				{
					pic_t1x2.Visible = false;
					pic_t1x2.Size = new Size(51, 42);
					pic_t1x2.Location = new Point(320, 220);
				}
				if (pic_t2.Visible)
				{
					pic_t2.Visible = false;
					pic_t2.Size = new Size(51, 42);
					pic_t2.Location = new Point(344, 267);
				}
				if (pic_t3.Visible)
				{
					pic_t3.Visible = false;
					pic_t3.Size = new Size(51, 42);
					pic_t3.Location = new Point(344, 314);
				}
				pic_dim.Location = new Point(386, 69);
				pic_dim.Size = new Size(323, 338);
				pic_dim.Visible = true;
			}
			if (sender == combo_t1)
			{
				// With equal plates the combined top-and-bottom picture is used and the t3
				// controls are disabled.
				if ((cbplates.Checked & pic_t1x2.Visible) | pic_t1.Visible) return;
				if (pic_dim.Visible)
				{
					pic_dim.Visible = false;
					pic_dim.Size = new Size(51, 42);
					pic_dim.Location = new Point(344, 127);
				}
				if (pic_t2.Visible)
				{
					pic_t2.Visible = false;
					pic_t2.Size = new Size(51, 42);
					pic_t2.Location = new Point(344, 267);
				}
				if (pic_t3.Visible)
				{
					pic_t3.Visible = false;
					pic_t3.Size = new Size(51, 42);
					pic_t3.Location = new Point(344, 314);
				}
				if (cbplates.Checked)
				{
					pic_t1x2.Visible = true;
					pic_t1x2.Location = new Point(386, 69);
					pic_t1x2.Size = new Size(323, 338);
					lblt3.Enabled = false;
					combo_t3.Enabled = false;
				}
				else
				{
					pic_t1.Visible = true;
					pic_t1.Location = new Point(386, 69);
					pic_t1.Size = new Size(323, 338);
					lblt3.Enabled = true;
					combo_t3.Enabled = true;
				}
			}
			if (sender == combo_t3)
			{
				// Bottom plate view; the other pictures are collapsed before it is enlarged.
				if (pic_t3.Visible) return;
				if (pic_dim.Visible)
				{
					pic_dim.Visible = false;
					pic_dim.Size = new Size(51, 42);
					pic_dim.Location = new Point(344, 127);
				}
				if (pic_t1.Visible)
				{
					pic_t1.Visible = false;
					pic_t1.Size = new Size(51, 42);
					pic_t1.Location = new Point(344, 174);
				}
				if (pic_t1x2.Visible)
				{
					pic_t1x2.Visible = false;
					pic_t1x2.Size = new Size(51, 42);
					pic_t1x2.Location = new Point(344, 220);
				}
				if (pic_t2.Visible)
				{
					pic_t2.Visible = false;
					pic_t2.Size = new Size(51, 42);
					pic_t2.Location = new Point(344, 267);
				}
				pic_t3.Visible = true;
				pic_t3.Location = new Point(386, 69);
				pic_t3.Size = new Size(323, 338);
			}
			if (sender == combo_t2)
			{
				if (pic_t2.Visible) return;
				if (pic_dim.Visible)
				{
					pic_dim.Visible = false;
					pic_dim.Size = new Size(51, 42);
					pic_dim.Location = new Point(344, 127);
				}
				if (pic_t1.Visible)
				{
					pic_t1.Visible = false;
					pic_t1.Size = new Size(51, 42);
					pic_t1.Location = new Point(344, 174);
				}
				if (pic_t1x2.Visible)
				{
					pic_t1x2.Visible = false;
					pic_t1x2.Size = new Size(51, 42);
					pic_t1x2.Location = new Point(344, 220);
				}
				if (pic_t3.Visible)
				{
					pic_t3.Visible = false;
					pic_t3.Size = new Size(51, 42);
					pic_t3.Location = new Point(344, 314);
				}
				pic_t2.Visible = true;
				pic_t2.Location = new Point(386, 69);
				pic_t2.Size = new Size(323, 338);
			}
			
		}

		#endregion
		
		#region dispose and InitializeComponent
		/// <summary>
		/// Releases the designer components container before the base form cleanup.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout: creates the controls, sets their positions and initial states, and
		/// wires the hover, focus, change and closing handlers used above.
		/// </summary>
		private void InitializeComponent()
		{
			
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BOX));
			this.lbltitle = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.tbd = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.du = new System.Windows.Forms.Label();
			this.pic_dim = new System.Windows.Forms.PictureBox();
			this.bxu = new System.Windows.Forms.Label();
			this.tbbx = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.lblt3 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.combo_t1 = new System.Windows.Forms.ComboBox();
			this.pic_t1x2 = new System.Windows.Forms.PictureBox();
			this.combo_t2 = new System.Windows.Forms.ComboBox();
			this.lblt2 = new System.Windows.Forms.Label();
			this.cbplates = new System.Windows.Forms.CheckBox();
			this.pic_t3 = new System.Windows.Forms.PictureBox();
			this.pic_t2 = new System.Windows.Forms.PictureBox();
			this.pic_t1 = new System.Windows.Forms.PictureBox();
			this.lblhm = new System.Windows.Forms.Label();
			this.btclose = new System.Windows.Forms.Button();
			this.btsave = new System.Windows.Forms.Button();
			this.lblprop = new System.Windows.Forms.Label();
			this.cbaccept = new System.Windows.Forms.CheckBox();
			this.lblnote = new System.Windows.Forms.Label();
			this.au = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.lblA = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.lblSW = new System.Windows.Forms.Label();
			this.wu = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.combo_t3 = new System.Windows.Forms.ComboBox();
			this.cbnodisp = new System.Windows.Forms.CheckBox();
			this.cbadd_weight = new System.Windows.Forms.CheckBox();
			this.label3 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.lblfb = new System.Windows.Forms.Label();
			this.comboFy = new System.Windows.Forms.ComboBox();
			this.fbu = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.pic_dim)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_t1x2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_t3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_t2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_t1)).BeginInit();
			this.SuspendLayout();
			// 
			// lbltitle
			// 
			this.lbltitle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lbltitle.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbltitle.Location = new System.Drawing.Point(12, 9);
			this.lbltitle.Name = "lbltitle";
			this.lbltitle.Size = new System.Drawing.Size(716, 30);
			this.lbltitle.TabIndex = 4;
			this.lbltitle.Text = "-";
			this.lbltitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(43, 179);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(184, 16);
			this.label1.TabIndex = 5;
			this.label1.Text = "Enter section depth  d =";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// tbd
			// 
			this.tbd.Location = new System.Drawing.Point(228, 176);
			this.tbd.MaxLength = 3;
			this.tbd.Name = "tbd";
			this.tbd.Size = new System.Drawing.Size(54, 22);
			this.tbd.TabIndex = 6;
			this.tbd.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.tbd.TextChanged += new System.EventHandler(this.tbd_TextChanged);
			this.tbd.MouseLeave += new System.EventHandler(this.note_off);
			this.tbd.MouseHover += new System.EventHandler(this.note_on);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label2.Location = new System.Drawing.Point(12, 59);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(322, 17);
			this.label2.TabIndex = 7;
			this.label2.Text = "Defining a steel box properties and dimensioning";
			// 
			// du
			// 
			this.du.AutoSize = true;
			this.du.Location = new System.Drawing.Point(284, 179);
			this.du.Name = "du";
			this.du.Size = new System.Drawing.Size(12, 16);
			this.du.TabIndex = 8;
			this.du.Text = "-";
			// 
			// pic_dim
			// 
			this.pic_dim.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pic_dim.Image = ((System.Drawing.Image)(resources.GetObject("pic_dim.Image")));
			this.pic_dim.Location = new System.Drawing.Point(344, 124);
			this.pic_dim.Name = "pic_dim";
			this.pic_dim.Size = new System.Drawing.Size(51, 42);
			this.pic_dim.TabIndex = 9;
			this.pic_dim.TabStop = false;
			// 
			// bxu
			// 
			this.bxu.AutoSize = true;
			this.bxu.Location = new System.Drawing.Point(284, 205);
			this.bxu.Name = "bxu";
			this.bxu.Size = new System.Drawing.Size(12, 16);
			this.bxu.TabIndex = 12;
			this.bxu.Text = "-";
			// 
			// tbbx
			// 
			this.tbbx.Location = new System.Drawing.Point(228, 202);
			this.tbbx.MaxLength = 3;
			this.tbbx.Name = "tbbx";
			this.tbbx.Size = new System.Drawing.Size(54, 22);
			this.tbbx.TabIndex = 11;
			this.tbbx.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.tbbx.TextChanged += new System.EventHandler(this.tbbx_TextChanged);
			this.tbbx.MouseLeave += new System.EventHandler(this.note_off);
			this.tbbx.MouseHover += new System.EventHandler(this.note_on);
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(43, 205);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(184, 16);
			this.label4.TabIndex = 10;
			this.label4.Text = "Enter section width  Bx =";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblt3
			// 
			this.lblt3.Enabled = false;
			this.lblt3.Location = new System.Drawing.Point(43, 284);
			this.lblt3.Name = "lblt3";
			this.lblt3.Size = new System.Drawing.Size(184, 16);
			this.lblt3.TabIndex = 16;
			this.lblt3.Text = "Enter plate thickness t3 =";
			this.lblt3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label8
			// 
			this.label8.Location = new System.Drawing.Point(43, 236);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(184, 16);
			this.label8.TabIndex = 13;
			this.label8.Text = "Enter plate thickness t1 =";
			this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// combo_t1
			// 
			this.combo_t1.FormattingEnabled = true;
			this.combo_t1.Location = new System.Drawing.Point(228, 233);
			this.combo_t1.Name = "combo_t1";
			this.combo_t1.Size = new System.Drawing.Size(140, 24);
			this.combo_t1.TabIndex = 18;
			this.combo_t1.SelectedIndexChanged += new System.EventHandler(this.combo_t1_SelectedIndexChanged);
			this.combo_t1.Enter += new System.EventHandler(this.change_pic);
			this.combo_t1.MouseLeave += new System.EventHandler(this.note_off);
			this.combo_t1.MouseHover += new System.EventHandler(this.note_on);
			// 
			// pic_t1x2
			// 
			this.pic_t1x2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pic_t1x2.Image = ((System.Drawing.Image)(resources.GetObject("pic_t1x2.Image")));
			this.pic_t1x2.Location = new System.Drawing.Point(344, 216);
			this.pic_t1x2.Name = "pic_t1x2";
			this.pic_t1x2.Size = new System.Drawing.Size(51, 42);
			this.pic_t1x2.TabIndex = 20;
			this.pic_t1x2.TabStop = false;
			this.pic_t1x2.Visible = false;
			// 
			// combo_t2
			// 
			this.combo_t2.FormattingEnabled = true;
			this.combo_t2.Location = new System.Drawing.Point(228, 307);
			this.combo_t2.Name = "combo_t2";
			this.combo_t2.Size = new System.Drawing.Size(140, 24);
			this.combo_t2.TabIndex = 22;
			this.combo_t2.SelectedIndexChanged += new System.EventHandler(this.combo_t2_SelectedIndexChanged);
			this.combo_t2.Enter += new System.EventHandler(this.change_pic);
			this.combo_t2.MouseLeave += new System.EventHandler(this.note_off);
			this.combo_t2.MouseHover += new System.EventHandler(this.note_on);
			// 
			// lblt2
			// 
			this.lblt2.Location = new System.Drawing.Point(43, 310);
			this.lblt2.Name = "lblt2";
			this.lblt2.Size = new System.Drawing.Size(184, 16);
			this.lblt2.TabIndex = 21;
			this.lblt2.Text = "Enter plate thickness t2 =";
			this.lblt2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbplates
			// 
			this.cbplates.AutoSize = true;
			this.cbplates.Checked = true;
			this.cbplates.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbplates.Location = new System.Drawing.Point(65, 259);
			this.cbplates.Name = "cbplates";
			this.cbplates.Size = new System.Drawing.Size(232, 20);
			this.cbplates.TabIndex = 23;
			this.cbplates.Text = "Make Top and Bottom plates equal ";
			this.cbplates.UseVisualStyleBackColor = true;
			this.cbplates.CheckedChanged += new System.EventHandler(this.cbplates_CheckedChanged);
			// 
			// pic_t3
			// 
			this.pic_t3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pic_t3.Image = ((System.Drawing.Image)(resources.GetObject("pic_t3.Image")));
			this.pic_t3.Location = new System.Drawing.Point(344, 308);
			this.pic_t3.Name = "pic_t3";
			this.pic_t3.Size = new System.Drawing.Size(51, 42);
			this.pic_t3.TabIndex = 24;
			this.pic_t3.TabStop = false;
			this.pic_t3.Visible = false;
			// 
			// pic_t2
			// 
			this.pic_t2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pic_t2.Image = ((System.Drawing.Image)(resources.GetObject("pic_t2.Image")));
			this.pic_t2.Location = new System.Drawing.Point(344, 262);
			this.pic_t2.Name = "pic_t2";
			this.pic_t2.Size = new System.Drawing.Size(51, 42);
			this.pic_t2.TabIndex = 25;
			this.pic_t2.TabStop = false;
			this.pic_t2.Visible = false;
			// 
			// pic_t1
			// 
			this.pic_t1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pic_t1.Image = ((System.Drawing.Image)(resources.GetObject("pic_t1.Image")));
			this.pic_t1.Location = new System.Drawing.Point(344, 170);
			this.pic_t1.Name = "pic_t1";
			this.pic_t1.Size = new System.Drawing.Size(51, 42);
			this.pic_t1.TabIndex = 26;
			this.pic_t1.TabStop = false;
			this.pic_t1.Visible = false;
			// 
			// lblhm
			// 
			this.lblhm.AutoSize = true;
			this.lblhm.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.lblhm.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblhm.Location = new System.Drawing.Point(0, 506);
			this.lblhm.Name = "lblhm";
			this.lblhm.Size = new System.Drawing.Size(11, 15);
			this.lblhm.TabIndex = 29;
			this.lblhm.Text = "-";
			// 
			// btclose
			// 
			this.btclose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btclose.Location = new System.Drawing.Point(397, 479);
			this.btclose.Name = "btclose";
			this.btclose.Size = new System.Drawing.Size(90, 27);
			this.btclose.TabIndex = 28;
			this.btclose.Text = "&Cancel";
			this.btclose.UseVisualStyleBackColor = true;
			this.btclose.Click += new System.EventHandler(this.btclose_Click);
			// 
			// btsave
			// 
			this.btsave.Enabled = false;
			this.btsave.Location = new System.Drawing.Point(528, 479);
			this.btsave.Name = "btsave";
			this.btsave.Size = new System.Drawing.Size(139, 27);
			this.btsave.TabIndex = 27;
			this.btsave.Text = "&Save && continue";
			this.btsave.UseVisualStyleBackColor = true;
			this.btsave.Click += new System.EventHandler(this.btsave_Click);
			// 
			// lblprop
			// 
			this.lblprop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblprop.Location = new System.Drawing.Point(38, 95);
			this.lblprop.Name = "lblprop";
			this.lblprop.Size = new System.Drawing.Size(296, 49);
			this.lblprop.TabIndex = 30;
			this.lblprop.Text = "Estimated size";
			this.lblprop.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// cbaccept
			// 
			this.cbaccept.AutoSize = true;
			this.cbaccept.Location = new System.Drawing.Point(41, 146);
			this.cbaccept.Name = "cbaccept";
			this.cbaccept.Size = new System.Drawing.Size(195, 20);
			this.cbaccept.TabIndex = 31;
			this.cbaccept.Text = "Accept proposed dimensions";
			this.cbaccept.UseVisualStyleBackColor = true;
			this.cbaccept.CheckedChanged += new System.EventHandler(this.cbaccept_CheckedChanged);
			// 
			// lblnote
			// 
			this.lblnote.AutoSize = true;
			this.lblnote.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
			this.lblnote.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblnote.Location = new System.Drawing.Point(360, 95);
			this.lblnote.Name = "lblnote";
			this.lblnote.Size = new System.Drawing.Size(2, 18);
			this.lblnote.TabIndex = 59;
			this.lblnote.Visible = false;
			// 
			// au
			// 
			this.au.AutoSize = true;
			this.au.Location = new System.Drawing.Point(204, 373);
			this.au.Name = "au";
			this.au.Size = new System.Drawing.Size(12, 16);
			this.au.TabIndex = 62;
			this.au.Text = "-";
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(22, 373);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(125, 16);
			this.label5.TabIndex = 60;
			this.label5.Text = "Area =";
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblA
			// 
			this.lblA.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblA.Location = new System.Drawing.Point(148, 370);
			this.lblA.Name = "lblA";
			this.lblA.Size = new System.Drawing.Size(54, 22);
			this.lblA.TabIndex = 63;
			this.lblA.Text = "-";
			this.lblA.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblA.MouseLeave += new System.EventHandler(this.note_off);
			this.lblA.MouseHover += new System.EventHandler(this.note_on);
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label7.Location = new System.Drawing.Point(12, 349);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(196, 17);
			this.label7.TabIndex = 64;
			this.label7.Text = "Computed section properties";
			// 
			// lblSW
			// 
			this.lblSW.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblSW.Location = new System.Drawing.Point(148, 396);
			this.lblSW.Name = "lblSW";
			this.lblSW.Size = new System.Drawing.Size(54, 22);
			this.lblSW.TabIndex = 67;
			this.lblSW.Text = "-";
			this.lblSW.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblSW.MouseLeave += new System.EventHandler(this.note_off);
			this.lblSW.MouseHover += new System.EventHandler(this.note_on);
			// 
			// wu
			// 
			this.wu.AutoSize = true;
			this.wu.Location = new System.Drawing.Point(204, 399);
			this.wu.Name = "wu";
			this.wu.Size = new System.Drawing.Size(12, 16);
			this.wu.TabIndex = 66;
			this.wu.Text = "-";
			// 
			// label11
			// 
			this.label11.Location = new System.Drawing.Point(22, 399);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(125, 16);
			this.label11.TabIndex = 65;
			this.label11.Text = "Estimated weight =";
			this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// combo_t3
			// 
			this.combo_t3.FormattingEnabled = true;
			this.combo_t3.Location = new System.Drawing.Point(228, 279);
			this.combo_t3.Name = "combo_t3";
			this.combo_t3.Size = new System.Drawing.Size(140, 24);
			this.combo_t3.TabIndex = 68;
			this.combo_t3.SelectedIndexChanged += new System.EventHandler(this.combo_t3_SelectedIndexChanged);
			this.combo_t3.Enter += new System.EventHandler(this.change_pic);
			this.combo_t3.MouseLeave += new System.EventHandler(this.note_off);
			this.combo_t3.MouseHover += new System.EventHandler(this.note_on);
			// 
			// cbnodisp
			// 
			this.cbnodisp.AutoSize = true;
			this.cbnodisp.Location = new System.Drawing.Point(25, 445);
			this.cbnodisp.Name = "cbnodisp";
			this.cbnodisp.Size = new System.Drawing.Size(153, 20);
			this.cbnodisp.TabIndex = 69;
			this.cbnodisp.Text = "don\'t display help text";
			this.cbnodisp.UseVisualStyleBackColor = true;
			this.cbnodisp.CheckedChanged += new System.EventHandler(this.cbnodisp_CheckedChanged);
			// 
			// cbadd_weight
			// 
			this.cbadd_weight.AutoSize = true;
			this.cbadd_weight.Location = new System.Drawing.Point(25, 420);
			this.cbadd_weight.Name = "cbadd_weight";
			this.cbadd_weight.Size = new System.Drawing.Size(253, 20);
			this.cbadd_weight.TabIndex = 70;
			this.cbadd_weight.Text = "&Add above weight to beam uniform load";
			this.cbadd_weight.UseVisualStyleBackColor = true;
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(410, 441);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(80, 16);
			this.label3.TabIndex = 71;
			this.label3.Text = "Plates Fy";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(544, 439);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(80, 16);
			this.label6.TabIndex = 72;
			this.label6.Text = "Plates fb";
			this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblfb
			// 
			this.lblfb.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblfb.Location = new System.Drawing.Point(539, 416);
			this.lblfb.Name = "lblfb";
			this.lblfb.Size = new System.Drawing.Size(91, 22);
			this.lblfb.TabIndex = 73;
			this.lblfb.Text = "-";
			this.lblfb.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// comboFy
			// 
			this.comboFy.FormattingEnabled = true;
			this.comboFy.Location = new System.Drawing.Point(392, 416);
			this.comboFy.Name = "comboFy";
			this.comboFy.Size = new System.Drawing.Size(117, 24);
			this.comboFy.TabIndex = 74;
			this.comboFy.SelectedIndexChanged += new System.EventHandler(this.comboFy_SelectedIndexChanged);
			// 
			// fbu
			// 
			this.fbu.AutoSize = true;
			this.fbu.Location = new System.Drawing.Point(632, 419);
			this.fbu.Name = "fbu";
			this.fbu.Size = new System.Drawing.Size(12, 16);
			this.fbu.TabIndex = 75;
			this.fbu.Text = "-";
			// 
			// BOX
			// 
			this.AcceptButton = this.btsave;
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btclose;
			this.ClientSize = new System.Drawing.Size(740, 521);
			this.Controls.Add(this.fbu);
			this.Controls.Add(this.comboFy);
			this.Controls.Add(this.lblfb);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.cbadd_weight);
			this.Controls.Add(this.cbnodisp);
			this.Controls.Add(this.lblSW);
			this.Controls.Add(this.wu);
			this.Controls.Add(this.label11);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.lblA);
			this.Controls.Add(this.au);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.lblnote);
			this.Controls.Add(this.cbaccept);
			this.Controls.Add(this.lblprop);
			this.Controls.Add(this.lblhm);
			this.Controls.Add(this.btclose);
			this.Controls.Add(this.btsave);
			this.Controls.Add(this.pic_t1);
			this.Controls.Add(this.pic_t2);
			this.Controls.Add(this.pic_t3);
			this.Controls.Add(this.cbplates);
			this.Controls.Add(this.combo_t2);
			this.Controls.Add(this.lblt2);
			this.Controls.Add(this.pic_t1x2);
			this.Controls.Add(this.combo_t1);
			this.Controls.Add(this.lblt3);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.bxu);
			this.Controls.Add(this.tbbx);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.pic_dim);
			this.Controls.Add(this.du);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.tbd);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.lbltitle);
			this.Controls.Add(this.combo_t3);
			this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(756, 560);
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(756, 560);
			this.Name = "BOX";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "BOX";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.check_flag);
			this.Load += new System.EventHandler(this.BOX_Load);
			((System.ComponentModel.ISupportInitialize)(this.pic_dim)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_t1x2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_t3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_t2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pic_t1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
