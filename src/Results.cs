using System;
using System.IO;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;

namespace DCB
{
	public partial class Results : Form
	{
		public Results()
		{
			InitializeComponent();
		}
		/// <summary>
		/// These are composite-format strings for string.Format. For example, perf shows 0.25 as
		/// "25 %", and numf shows 1234.5 as "1,234.50".
		/// </summary>
		public const string perf 	= "{0:#0.## %}";
		public const string dec1 	= "{0:#0.#}";
		public const string numf 	= "{0:###,###,##0.00}";
		public const string ni 		= "{0:000}";
		public const string nz 		= "{0:###,##0.##}";
		public const string fecha 	= "{0:MMM/dd/yyyy}";
		public const string hora 	= "{0:HH:mm}";
		
		/// <summary>
		/// These fields are static, so every Results window shares them. Results_Load refreshes
		/// them from GVars each time a window opens.
		/// </summary>
		public 	static bool arranque = false;
		public 	static string filnam = "";
		public 	static bool pass 	= false;
		public 	static bool abeep 	= false;
		public 	static bool showw 	= false;
		public 	static bool akey 	= false;
		public 	static bool testing = false;
		
		public 	static string dummy = "";
		public 	static double myf 	= 0;
		public 	static string operation;
		
		/// <summary>
		/// This is set once when the type is first used. Results_Load copies GVars.sys_units again
		/// so that later unit changes are picked up.
		/// </summary>
		public 	static string units = GVars.sys_units;
		private DateTime mytime;

		private string get_imperial(double v)
		{
			// Thicknesses arrive in cm, so v * 10 gives millimetres rounded to 0.1 mm. For
			// example, 1.27 cm gives 12.7 and returns " (1/2\") ". Any size not listed returns an
			// empty string, so the caller appends nothing.
			double j = Math.Round(v * 10, 1);
			string s = "";
			switch (j)
			{
				case 6.4:
					s = " (1/4\") ";
					break;
				case 7.9:
					s = " (5/16\") ";
					break;
				case 9.5:
					s = " (3/8\") ";
					break;
				case 11.1:
					s = " (7/16\") ";
					break;
				case 12.7:
					s = " (1/2\") ";
					break;
				case 15.9:
					s = " (5/8\") ";
					break;
				case 19.1:
					s = " (3/4\") ";
					break;
				case 22.2:
					s = " (7/8\") ";
					break;
				case 25.4:
					s = " (1\") ";
					break;
				case 28.6:
					s = " (1 1/8\") ";
					break;
				case 31.8:
					s = " (1 1/4\") ";
					break;
				case 34.9:
					s = " (1 3/8\") ";
					break;
				case 38.1:
					s = " (1 1/2\") ";
					break;
				case 41.3:
					s = " (1 5/8\") ";
					break;
				case 44.5:
					s = " (1 3/4\") ";
					break;
				case 50.8:
					s = " (2\") ";
					break;
				case 57.1:
					s = " (2 1/4\") ";
					break;
				case 63.5:
					s = " (2 1/2\") ";
					break;
				case 76.2:
					s = " (3\") ";
					break;
			}
			return s;
		}

		private void fill_memo()
		{
			double v = 0;
			string s = "", plu = "";
			
			memo.Clear();
			for (int i = 1; i < 10; i++)
			{
				plu = GVars.encabezado[i];
				memo.AppendText(plu + "\r\n");
			}
			
			memo.AppendText("\r\n");
			memo.AppendText("+ User provided data :\r\n");
			memo.AppendText("               Beam total length L = " + string.Format(Results.numf, GVars.lt) + GVars.major_length_units + "\r\n");
			if (GVars.d1 > 0)
				memo.AppendText("   Distance from left to support A = " + string.Format(Results.numf, GVars.d1) + GVars.major_length_units + "  (d1)\r\n");
			if (GVars.d2 > 0)
				memo.AppendText("  Distance from right to support B = " + string.Format(Results.numf, GVars.d2) + GVars.major_length_units + "  (d2)\r\n");
			if (GVars.d1 > 0 | GVars.d2 > 0)
				memo.AppendText("         Length between supports m = " + string.Format(Results.numf, GVars.m) + GVars.major_length_units + "\r\n");
			if (GVars.w > 0)
				memo.AppendText("                    Uniform load w = " + string.Format(Results.numf, GVars.w) + GVars.major_uniform_units + "\r\n");
			if (GVars.add_weight)
				memo.AppendText("    Uniform load includes self weight of the beam (" + GVars.sel_profile[4] + GVars.minor_uniform_units + ")\r\n");
			
			if (GVars.p1 > 0)
			{
				memo.AppendText("                     Point load P1 = " + string.Format(Results.numf, GVars.p1) + GVars.major_load_units + "\r\n");
				memo.AppendText("     Distance from left to load P1 = " + string.Format(Results.numf, GVars.x1) + GVars.major_length_units + "\r\n");
			}
			if (GVars.p2 > 0)
			{
				memo.AppendText("                     Point load P2 = " + string.Format(Results.numf, GVars.p2) + GVars.major_load_units + "\r\n");
				memo.AppendText("    Distance from right to load P2 = " + string.Format(Results.numf, GVars.x2) + GVars.major_length_units + "\r\n");
			}

			//Detalles del perfil seleccionado...
			if (GVars.design_option != "TABLE")
			{
				s = "    Beam is a " + GVars.sel_profile[2] + "x" + GVars.sel_profile[3] + GVars.minor_length_units;
				if (GVars.design_option == "BOX")
				{
					s = "\r\n" + s;
					s += " boxed section made from " + GVars.pacier + " steel plates.\r\n";
					s += "    Boxed beam uses the following plates thickness :\r\n";
					string t1 = "", t2 = "", t3 = "";
					t1 = get_imperial(GVars.th1);
					t2 = get_imperial(GVars.th2);
					if (GVars.th1 == GVars.th3)
						t3 = t1;
					else
						t3 = get_imperial(GVars.th3);
					// k converts centimetres to the shown unit, so 1.27 cm prints as 12.7mm in
					// metric and as 0.5in otherwise (1.27 / 2.54).
					double k = 10;	// thicknesses are kept in cm
					string f = "{0:##.#}mm thick";
					if (units != "metric") { k = 1 / 2.54; f = "{0:#0.###}in thick"; }
					double a = GVars.th1 * k;
					double b = GVars.th2 * k;
					double c = GVars.th3 * k;
					if (GVars.th1 == GVars.th3)
						s += "      Top and Bottom plates are " + String.Format(f, a) + t1 + "\r\n";
					else
					{
						s += "      Top flange plates is " + String.Format(f, a) + t1 + "\r\n";
						s += "      Bottom flange plate is " + String.Format(f, c) + t3 + "\r\n";
					}
					s += "      Lateral plates are " + String.Format(f, b) + t2 + "\r\n";
				}
				if (GVars.design_option == "H")
				{
					s = s + " H-shaped section made from " + GVars.acier + " steel plates.";
				}
				if (GVars.design_option == "CONCRETE")
				{
					s = s + " reinforced concrete section f'c = " + GVars.fc + GVars.minor_stress_units;
				}
				s += "\n";
				memo.AppendText(s);
			}

			if (GVars.skip || GVars.deflect || GVars.csv || GVars.design)
			{
				memo.AppendText("\r\n");
				memo.AppendText("+ User selected options :\r\n");
			
				if (GVars.skip)
					memo.AppendText("  - Skip analysis details on this report.\r\n");
				if (GVars.deflect)
					memo.AppendText("  - Watch for deflections.\r\n");
				
				if (operation == "DESIGN")
				{
					if (GVars.design_option != "CONCRETE")
						memo.AppendText("  - Design the beam to steel.\r\n");
					else
						memo.AppendText("  - Design the beam to concrete.\r\n");
				}
				else
				{
					if (operation == "REVISE")
					{
						memo.AppendText("  - Investigate profile " + GVars.punder + "\r\n");
						plu = "properties check.\r\n";
					}
				}
				
				if (GVars.csv)
					memo.AppendText("  - Make CSV file.\r\n");
				
				if (GVars.use_upt)
				{
					plu = "    [data table = " + Path.GetFileNameWithoutExtension(GVars.uptable);
					s = "    [Elements in above table have Fy = " + string.Format(Results.numf, GVars.UPT_Fy) + GVars.minor_stress_units;
					// Whichever bracketed line is shorter is padded to the longer one's length, so
					// both closing "]" line up. With lengths 30 and 42, the first is padded to 42.
					int i1 = plu.Length; int i2 = s.Length;
					if (i1 > i2)
					{
						plu += "]\r\n";
						s = s.PadRight(i1) + "]\r\n";
					}
					else
					{
						s += "]\r\n";
						plu = plu.PadRight(i2) + "]\r\n";
					}
					memo.AppendText("  - Use external data table for " + operation.ToLower() + "\r\n");
					memo.AppendText(plu + s);
				}
			}
			
			//Despliega resultados...
			memo.AppendText("\r\n");
			memo.AppendText("+ Analysis results :\r\n");
			
			memo.AppendText("  Reaction at support A = ");
			v = GVars.ra;
			// Values under 0.5 are scaled by 1000 and labelled with the minor unit, so 0.25 prints
			// as 250.00 in minor units instead of 0.25 in major ones.
			if (v < 0.5)
			{
				v = v * 1000;
				plu = GVars.minor_load_units;
			}
			else
				plu = GVars.major_load_units;
			memo.AppendText( string.Format(Results.numf, v) + plu + "\r\n");
			
			memo.AppendText("  Reaction at support B = ");
			v = GVars.rb;
			if (v < 0.5)
			{
				v = v * 1000;
				plu = GVars.minor_load_units;
			}
			else
				plu = GVars.major_load_units;
			memo.AppendText( string.Format(Results.numf, v) + plu + "\r\n");
			
			memo.AppendText("\r\n");
			memo.AppendText("  Maximum moment found Mx = ");
			v = GVars.mmax;
			if (v < 0.5)
			{
				v = v * 1000;
				plu = GVars.minor_moment_units;
			}
			else
				plu = GVars.major_moment_units;
			memo.AppendText( string.Format(Results.numf, v) + plu + "\r\n");
			// The moment is reported at support B when its position is within 0.01 length units of
			// dist_b, so rounding noise still counts as B.
			if (Math.Abs(GVars.dist_m - GVars.dist_b) <= 0.01)
				memo.AppendText("  Above maximum moment Mx is located @ support B\r\n");
			else
				memo.AppendText("  Above maximum moment Mx is located @ " + string.Format(Results.numf, GVars.loc_vz) + GVars.major_length_units + "\r\n");
			if (GVars.checky)
			{
				// myf is a fraction printed as a percent, so 0.25 shows as "25 %", and My = mmax ×
				// myf.
				memo.AppendText("  My factor = " + string.Format(Results.perf, myf) + " of maximum Mx\r\n");
				v = GVars.mmax * myf;
				if (v < 0.5)
				{
					v = v * 1000;
					plu = GVars.minor_moment_units;
				}
				else
					plu = GVars.major_moment_units;
				memo.AppendText("  My = " + string.Format(Results.numf, v) + plu + "\r\n");
			}
			
			memo.AppendText("\r\n");
			memo.AppendText("  Maximum shearing found = " + string.Format(Results.numf, GVars.vmax) + GVars.major_load_units + "\r\n");
			// Shear at either end of the beam is reported as "supports" only with no overhangs (d1
			// = d2 = 0). Otherwise it is reported as support A.
			if ((GVars.dist_v == 0) | (GVars.dist_v == GVars.lt))
			{
				if ((GVars.d1 == 0) & (GVars.d2 == 0))
					memo.AppendText("  Above maximum shearing is located @ supports\r\n");
				else
					memo.AppendText("  Above maximum shearing is located @ support A\r\n");
			}
			else
			{
				if (GVars.dist_v == GVars.dist_b)
					memo.AppendText("  Above maximum shearing is located @ support B\r\n");
				else
					memo.AppendText("  Above maximum shearing is located @ " + string.Format(Results.numf, GVars.dist_v) + GVars.major_length_units + "\r\n");
			}
			
			//Exporta detalle del análisis, solo si no se ha marcado la opcion "skip"...
			if (!GVars.skip)
			{
				memo.AppendText("\r\n");
				memo.AppendText("  Condensed analysis details...\r\n");
				memo.AppendText("    Pos X      Vx (" + GVars.major_load_units.Trim() + ")      Mx (" + GVars.major_moment_units.Trim() + ")\r\n");
				memo.AppendText("  ----------------------------------------\r\n");
				string s1 = "";
				// Each row of sections holds position, shear and moment. The pad widths 9, 12 and
				// 15 keep the numbers under the header columns.
				for (int i = 0; i < GVars.sections.GetLength(0); i++)
				{
					s = string.Format(Results.numf, GVars.sections[i, 0]);
					s1 = s.PadLeft(9);
					s = string.Format(Results.numf, GVars.sections[i, 1]);
					s1 = s1 + s.PadLeft(12);
					s = string.Format(Results.numf, GVars.sections[i, 2]);
					s1 = s1 + s.PadLeft(15);
					memo.AppendText(s1 + "\r\n");
				}
			}

			//Copia perfil necesario...
			if (GVars.design)
			{
				memo.AppendText("\r\n");
				memo.AppendText("  Required Sx for a profile to take above loads :\r\n");
				memo.AppendText("            Fy = A36            Fy = A50\r\n");
				memo.AppendText("  --------------------------------------------\r\n");
				s = "     Sx  = ";
				s = s + string.Format(Results.nz, GVars.rsx36).PadLeft(8);
				s = s + string.Format(Results.nz, GVars.rsx50).PadLeft(20);
				memo.AppendText(s + GVars.sx_units + "\r\n");
			}

			//Control por deflexiones...
			bool did_deflect = false;
			string resx = "";
			//Escribe  inercia que requiere el perfil en caso de que se haya pedido deflexiones...
			if (operation == "REVISE")
				v = GVars.mem_ix;
			else
				v = GVars.rix;
			if (GVars.deflect)
			{
				did_deflect = true;
				memo.AppendText("\r\n");
				memo.AppendText("+ Deflection control.\r\n");
				memo.AppendText("  Maximum allowed deflection (L / " + string.Format(Results.nz, GVars.dfact) + ") is " + string.Format(Results.numf, GVars.dmax) + GVars.minor_length_units + "\r\n");
				memo.AppendText("  That maximum deflection is found on " + GVars.loc_Dmax + "\r\n");
				resx = "  Above deflection requires Ix ≥ ";
				// Metric Ix is rounded to a whole number and imperial Ix to one decimal before
				// formatting.
				if (GVars.sys_units == "metric")
					resx += string.Format(Results.nz, Math.Round(v, 0));
				else
					resx += string.Format(Results.nz, Math.Round(v, 1));
				resx = resx + GVars.ix_units + "\r\n";
				memo.AppendText(resx);
				if (GVars.loc_Dmax.IndexOf("left") > 0)
					memo.AppendText("\t" + "Δmax = " + string.Format(Results.numf, GVars.dl) + GVars.minor_length_units + "\r\n");
				if (GVars.loc_Dmax.IndexOf("right") > 0)
					memo.AppendText("\t" + "Δmax = " + string.Format(Results.numf, GVars.dr) + GVars.minor_length_units + "\r\n");
				if (GVars.loc_Dmax.IndexOf("mid") > 0)
					memo.AppendText("\t" + "Maximum computed deflection = " + string.Format(Results.numf, GVars.dm) + GVars.minor_length_units + "\r\n");
			}
			else if (GVars.design & !did_deflect)
			{
				memo.AppendText("\r\n");
				memo.AppendText("  Allowed deflection (L / " + string.Format(Results.nz, GVars.dfact) + ") is " + string.Format(Results.numf, GVars.dmax) + GVars.minor_length_units + "\r\n");
				if (!GVars.deflect)
					resx = "  Design by deflection was not requested but must be noted that\r\n" + "  a";
				else
					resx = "  A";
				resx += "bove deflection requires Ix ≥ ";
				if (GVars.sys_units == "metric")
					resx += string.Format(Results.nz, Math.Round(v, 0));
				else
					resx += string.Format(Results.nz, Math.Round(v, 1));
				resx = resx + GVars.ix_units + "\r\n";
				memo.AppendText(resx);
			}
			
			//During a revision, display all errors found while revising the element...
			if ( operation == "REVISE")
			{
				memo.AppendText("\r\n");
				for (int i = 0; i < GVars.iresults.Count; i++)
					memo.AppendText(GVars.iresults[i]);
			}
							
			//Make a design if requested, either by table or box...
			if (GVars.design)
			{
				if (GVars.design_option != "CONCRETE")
				{
					memo.AppendText("\r\n");
					memo.AppendText("+ Design the beam to steel.\r\n");
					// No complying table profile was found (nsel = 0). The report then prints the
					// minimum Ix or Sx that a profile would need.
					if ((GVars.nsel == 0) & GVars.design_option == "TABLE")
					{
						if (GVars.use_upt)
							resx = "user provided data base";
						else
							resx = "internal W steel profile table";
						memo.AppendText("  While designing the beam, I attempted to pick a profile from\r\n");
						memo.AppendText("  " + resx + " but found none to comply with\r\n");
						memo.AppendText("  previously established requirements.\r\n\n");
						memo.AppendText("  This could be due to either :\r\n");
						memo.AppendText("  1.- Loads and/or spans are too small.\r\n");
						memo.AppendText("  2.- Loads and/or spans are too big to satisfy\r\n");

						memo.AppendText("\r\n");
						memo.AppendText("  To take imposed loads, the beam must have\r\n");
						if (GVars.deflect)
							memo.AppendText("      at least Ix = " + string.Format(Results.nz, GVars.rix) + GVars.ix_units + "\r\n");
						else
							memo.AppendText("      at least Sx = " + string.Format(Results.nz, GVars.rsx50) + GVars.sx_units + "  (A50)\r\n");
					}
					else
					{
						if (GVars.design_option == "TABLE")
						{
							if (GVars.nsel > 1)
								memo.AppendText("   " + GVars.nsel.ToString() + " complying elements found :\r\n");
							else
								memo.AppendText("   This is the only element I found to comply :\r\n");
							
							// Rows of selected run from 1 to 20. Column 1 is the name and column 4
							// the weight, and the list ends at the first empty name.
							for (int i = 1; i <= 20; i++)
							{
								if (GVars.selected[i, 1] == "")
									break;
								v = Convert.ToDouble(GVars.selected[i, 4]);
								plu = (i.ToString() + ".- ").PadLeft(7);
								plu = plu + GVars.selected[i, 1] + " which weights " + string.Format(Results.nz, v) + GVars.minor_uniform_units + "\r\n";
								memo.AppendText(plu);
							}
				
							memo.AppendText("\r\n");
							if (GVars.nsel > 1)
								memo.AppendText("  From above elements, " + GVars.sel_profile[1] + " was selected because of its low weight.\r\n");
							if (GVars.ipr)
							{
								// Profile depth and width are turned into millimetres for the IPR
								// line: cm × 10 in metric, inches × 25.4 otherwise (10 in gives
								// 254 mm). The imperial weight is multiplied by 1.49 so that it
								// reads in kg/mt, as labelled.
								if (units == "metric")
									v = Convert.ToDouble(GVars.sel_profile[2]) * 10;
								else
									v = Convert.ToDouble(GVars.sel_profile[2]) * 25.4;
								plu = "IPR " + String.Format("{0:###}", v) + "mm";
								if (units == "metric")
									v = Convert.ToDouble(GVars.sel_profile[3]) * 10;
								else
									v = Convert.ToDouble(GVars.sel_profile[3]) * 25.4;
								plu = plu + " x " + String.Format("{0:###}", v) + "mm";
								if (units == "imperial")
									v = Convert.ToDouble(GVars.sel_profile[4]) * 1.49;
								else
									v = Convert.ToDouble(GVars.sel_profile[4]);
								plu = plu + " x " + string.Format(Results.dec1, v) + " kg/mt)" + "\r\n";
								memo.AppendText("         (IPR notation = " + plu);
							}
							memo.AppendText("\r\n  Selected profile properties :\r\n");
							
							dump_selected();
						}
						if (GVars.design_option == "BOX")
						{
							memo.AppendText("\r\n  Steel Boxed section properties :\r\n");
							dump_selected();
						}
					}
				}
			}
			
			memo.AppendText("\r\n");
		
			//Terminado...
			if (abeep)
				Console.Beep();
			memo.AppendText("+ Task completed.\r\n");
			// The caret is moved to the start so the report opens at its heading, not at the last
			// line appended.
			memo.SelectionStart = 0;
			memo.SelectionLength = 0;
			memo.Focus();
		}

		private void dump_selected()
		{
			double dbl = 0;
			// Rows 1 to 20 of pname, sel_profile and punits are printed in step. With skip set,
			// rows 8, 9 and 12 to 16 are left out. Rows 17 and 18 appear only when checky is set,
			// after a blank line.
			for (int i = 1; i <= 20; i++)
			{
                if (GVars.skip == true)
                {
                    if (i == 8 || i == 9 || (i > 11 && i < 17))
                        continue;
                }
                if (i == 17)
					memo.AppendText("\r\n");
                if (!(i == 17 || i == 18) || GVars.checky)
                {
	                dummy = GVars.pname[i].PadLeft(15);
					if (i > 1)
					{
						dbl = Convert.ToDouble(GVars.sel_profile[i]);
						if (dbl > 0)
							dummy = dummy + string.Format(Results.nz, dbl) + GVars.punits[i] + "\r\n";
						else
							dummy = dummy + "N/A\r\n";
					}
					else
					{
						// Row 1 is the profile name and is printed as text. A boxed section also
						// gets the length unit, because its name is its dimensions.
						dummy = dummy + GVars.sel_profile[i];
						if (GVars.design_option == "BOX")
							dummy = dummy + GVars.minor_length_units;
						dummy += "\r\n";
					}
					memo.AppendText(dummy);
					if (i == 20 & !GVars.deflect)
						memo.AppendText("  Maximum deflection found for selected profile.\r\n");
                }
			}

			// A box section with bsf below 1 gets a warning that it cannot carry the loads.
			if (GVars.design_option == "BOX" & GVars.bsf < 1)
				memo.AppendText("\r\n" + "  Warning : the section you're using for this beam, HAS NOT enough mechanical" + "\r\n" + "            properties to take the imposed loads!" + "\r\n");
		}

		private void Results_Load(object sender, EventArgs e)
		{
			lbltitle.Text = GVars.title;
			this.Text = GVars.sprgname + "   " + GVars.prgver;
			lblhm.Text = GVars.oblazo;
			Results.showw = GVars.show_warnings;
			Results.myf = GVars.My_factor;
			Results.abeep = GVars.allow_beep;
			Results.testing = GVars.running_tests;
			Results.akey = GVars.master;
			Results.units = GVars.sys_units;
			// While arranque is true, setting cbdisp.Checked below does not run
			// cbdisp_CheckedChanged. Without it, loading would rewrite GVars.skip and fill the
			// memo twice.
			Results.arranque = true;
			
			if (!GVars.skip)
				cbdisp.Checked = true;

			operation = GVars.comments;
			mytime = DateTime.Now;
			string plu = string.Format(Results.fecha, mytime);
			// The date line goes into header slots 4 and 14 with one leading space. This must
			// happen before fill_memo, which prints slots 1 to 9.
			plu = plu + " at " + string.Format(Results.hora, mytime);
			GVars.encabezado[4] = plu.PadLeft(plu.Length + 1);
			GVars.encabezado[14] = plu.PadLeft(plu.Length + 1);
			fill_memo();

			if (testing)
				say.Text = "ReadOnly = " + memo.ReadOnly;
			arranque = false;
		}

		private void cbdisp_CheckedChanged(object sender, EventArgs e)
		{
			// Ignore the change that Results_Load makes itself. Only a user click may flip skip
			// and rebuild the report.
			if (Results.arranque)
				return;
			if (cbdisp.Checked)
				GVars.skip = false;
			else
				GVars.skip = true;

			fill_memo();
		}

		private void k_up(object sender, KeyEventArgs e)
		{
			if ((e.Control & e.KeyCode == Keys.E))
			{
				// Only when akey is set can Ctrl+E switch the memo between read-only and editable.
				if (!Results.akey)
					return;
				if (memo.ReadOnly)
					memo.ReadOnly = false;
				else
					memo.ReadOnly = true;
				if (Results.testing)
					say.Text = "ReadOnly = " + memo.ReadOnly;
			}
		}

		private void k_down(object sender, KeyEventArgs e)
		{
			if ((e.KeyCode == Keys.Escape))
				btclose.PerformClick();
			if ((e.Control & e.KeyCode == Keys.S))
				btsave.PerformClick();
		}
		
		private void btclose_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void btsave_Click(object sender, EventArgs e)
		{
			if (!(GVars.licensed | GVars.master))
			{
				MessageBox.Show("Sorry, this option is only available for" + "\r\n" + "registered users." + "\r\n" + "Please consider to get you license in order" + "\r\n" + "to get advantage of all of the features that" + "\r\n" + "are included in this software." + "\r\n" + "Please check under Help->How to...->Get a registration" + "\r\n" + "menu on main form for further information.", "Saving results not allowed...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				// The button is disabled after the notice, so an unlicensed user sees the message
				// only once per window.
				btsave.Enabled = false;
			}
			else
			{

				saved.Filter = "Text files|*.txt|HMR files|*.hmr|All files|*.*";
				saved.FilterIndex = 0;
				saved.InitialDirectory = GVars.output_path;
				// filnam is cleared first, so a cancelled dialog leaves it empty and nothing is
				// written.
				filnam = "";

				if (saved.ShowDialog() == DialogResult.OK)
					filnam = saved.FileName;

				string opcion = "";
				if ((filnam != "") & (filnam != null))
				{
					
					// The designer turns off the dialog's own overwrite prompt, so the choice is
					// made here: Yes appends, No asks again before overwriting, and Cancel aborts.
					if (File.Exists(filnam))
					{
						var result = MessageBox.Show("The following file..." + "\r\n" + filnam + "\r\n" + "ALREADY EXISTS!" + "\r\n" + "Do you want to append this results to that" + "\r\n" + "existing file?", "About to save results...", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
						if (result == DialogResult.Cancel)
						{
							memo.Focus();
							return;
						}
						else if (result == DialogResult.Yes)
							opcion = "APPEND";
						else if (result == DialogResult.No)
						{
							result = MessageBox.Show("Then, the following file..." + "\r\n" + filnam + "\r\n" + "will be OVERWRITTEN!" + "\r\n" + "Do you agree and wish to continue?", "About to overwrite a file...", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
							if (result == DialogResult.No)
							{
								memo.Focus();
								return;
							}
							if (result == DialogResult.Yes)
								opcion = "OVERWRITE";
						}

						say.Text = "Saving results to text file...";
						Application.DoEvents();
						// Pumping messages and pausing lets the status text paint before the write
						// blocks the UI thread.
						Thread.Sleep(750);

						if (opcion == "APPEND")
						{
							// The stamp is written, and its writer disposed, before AppendAllLines
							// opens the same file again.
							using (StreamWriter w = File.AppendText(filnam))
							{
								mytime = System.DateTime.Now;
								w.WriteLine("");
								w.WriteLine(" The following results were appended on " + mytime.ToLongDateString() + " at " + mytime.ToLongTimeString());
								w.WriteLine("");
							}
							File.AppendAllLines(filnam, memo.Lines);
						}
						else
							File.WriteAllLines(filnam, memo.Lines);
					}
					else
						File.WriteAllLines(filnam, memo.Lines);
					if (Results.showw)
						MessageBox.Show("the following file..." + "\r\n" + filnam + "\r\n" + "has been successfully saved!", "Results sent to a text file...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

					// The chosen folder becomes the default for the next save.
					if (Path.GetDirectoryName(filnam) != GVars.output_path)
						GVars.output_path = Path.GetDirectoryName(filnam);
						
					say.Text = "√  File successfully saved";
					Application.DoEvents();
					Thread.Sleep(GVars.tdelay);
					memo.Focus();
				}
			}
		}
	}
}
