using System;
using System.Windows.Forms;
using System.IO;
using System.Media;
using System.Timers;
using System.Threading;
using System.Reflection;
using System.Linq;

// ########################################################################################## //

namespace DCB
{
    /// <summary>
    /// Member procedures from extended class Form1.
    /// </summary>
    public partial class Form1 : Form
    {	private void mretrieve_Click(object sender, EventArgs e)
        {	int j, n;
            // Each search step after the first pause waits a third of delay, e.g. a delay of 300
            // gives 100 ms per step.
            double tms = delay / 3.0;
            opend.InitialDirectory = GVars.input_path;
            opend.Filter = "Text files|*.txt|All files|*.*";
            opend.FilterIndex = 1;
            opend.FileName = "";
            opend.Title = "Retrieve design data from file...";
            opend.ShowDialog();
			filnam = opend.FileName;
			// The dialog result itself is not checked; an empty FileName, as left by cancelling,
			// is what ends the handler before anything is changed.
			if ( filnam == "" ) { return; }
			lines = File.ReadAllLines( filnam );
			// items is the last valid line index; for an empty file it is -1, every search loop is
			// skipped and the fields keep their reset or default values.
			int items = lines.Count( ) - 1;
			double value = 0.0;
            int npos = 0, m = 0, len = 0;
            string file_units = "";
            string punctuation = "";
            string profile_name = "";
			// The reset runs before any field is filled, so values from an earlier design don't
			// survive when the file lacks a matching line.
			btreset.PerformClick();
			// gather data here
			st2.Text = "Extracting design data from file...";
			// DoEvents lets the status text repaint before the blocking Sleep, since this whole
			// handler runs on the UI thread.
			Application.DoEvents();
			Thread.Sleep( delay );
            st2.Text = "Searching for length L...";
            Application.DoEvents();
            Thread.Sleep( (int)tms );
            // Every quantity search follows this pattern: take the first line whose upper-cased,
            // trimmed text contains the key phrase, drop everything up to and including the first
            // "=", then read characters up to the first space as the number; e.g. "Total length L
            // = 6.50 Mts" becomes "6.50 MTS" and value 6.5. If no space follows the number, value
            // is left as it was.
            for ( n = 0; n <= items; n++ )
            {   dummy = lines[n].ToUpper().Trim();
                if ( dummy.IndexOf( "TOTAL LENGTH" ) >= 0 )
                {	npos = dummy.IndexOf( "=" ) + 1;
					dummy = dummy.Remove( 0, npos ).Trim();
					len = dummy.Length - 1;
					m = 0;
					do
					{	punctuation = dummy.Substring( m, 1 );
						if ( punctuation == " " )
						{   value = Convert.ToDouble( dummy.Substring( 0, m ) );
							break;
						}
						m++;
					} while ( m <= len );
					// The raw line, not the upper-cased copy, is kept so the unit test below can
					// look for "Mts" in its original case.
					dummy = lines[n];
					break;
                }
            }
            // tbL is filled even when no length line was found, in which case it shows 0 formatted
            // with numf.
            tbL.Text = String.Format( numf, value );
            len = dummy.Length;
            // The unit system comes from the ending of the length line: "Mts" means metric, any
            // other ending means imperial.
            if ( dummy.EndsWith( "Mts" ) ) { file_units = "metric"; } else { file_units = "imperial"; }
            // On a mismatch the user chooses; Yes runs the other unit handler through
            // PerformClick. Either way the numbers already read are not converted, only labels,
            // constants and the W table change.
            if ( file_units != GVars.sys_units )
            {	if ( GVars.sys_units == "metric" )
				{	ans = MessageBox.Show( "The file I just read in, handles Imperial system\r\n" +
										   "units which is different from current units.\r\n" +
										   "Should I switch to Imperial units ?",
										   "--- Warning ---".PadLeft( 26 ),
										   MessageBoxButtons.YesNo,
										   MessageBoxIcon.Question );
					if ( ans == DialogResult.Yes ) { mimperial.PerformClick( ); }
				}
				else
				{	ans = MessageBox.Show( "The file I just read in, handles Metric system\r\n" +
										   "units which is different from current units.\r\n" +
										   "Should I switch to Metric units ?",
										   "--- Warning ---".PadLeft( 26 ),
										   MessageBoxButtons.YesNo,
										   MessageBoxIcon.Question );
					if ( ans == DialogResult.Yes ) { mmetric.PerformClick( ); }
				}
            }
            st2.Text = "Searching for distance d1...";
            Application.DoEvents();
            Thread.Sleep( (int)tms );
            // value is reset before each search so a missing line yields 0 rather than the number
            // found for the previous field.
            value = 0.0;
            for ( n = 0; n <= items; n++ )
            {   dummy = lines[n].ToUpper().Trim();
                if ( dummy.IndexOf( "LEFT TO SUPPORT A" ) >= 0 )
                {	npos = dummy.IndexOf( "=" ) + 1;
                    dummy = dummy.Remove( 0, npos ).Trim();
                    len = dummy.Length - 1;
					m = 0;
					do
					{	punctuation = dummy.Substring( m, 1 );
						if ( punctuation == " " )
						{   value = Convert.ToDouble( dummy.Substring( 0, m ) );
							break;
						}
						m++;
					} while ( m <= len );
                    break;
                }
            }
			// A missing or zero distance is shown as "0" instead of an empty box.
			if ( value > 0.0 ) { tbd1.Text = String.Format( numf, value ); } else { tbd1.Text = "0"; }
            st2.Text = "Searching for distance d2...";
            Application.DoEvents();
            Thread.Sleep( (int)tms );
            value = 0.0;
            for ( n = 0; n <= items; n++ )
            {   dummy = lines[n].ToUpper().Trim();
                if ( dummy.IndexOf( "RIGHT TO SUPPORT B" ) >= 0 )
                {	npos = dummy.IndexOf( "=" ) + 1;
					dummy = dummy.Remove( 0, npos ).Trim();
					len = dummy.Length - 1;
					m = 0;
					do
					{	punctuation = dummy.Substring( m, 1 );
						if ( punctuation == " " )
						{   value = Convert.ToDouble( dummy.Substring( 0, m ) );
							break;
						}
						m++;
					} while ( m <= len );
					break;
                }
            }
            if ( value > 0.0 ) { tbd2.Text = String.Format( numf, value ); } else { tbd2.Text = "0"; }
            st2.Text = "Searching for uniform load...";
            Application.DoEvents();
            Thread.Sleep( (int)tms );
            value = 0.0;
            for ( n = 0; n <= items; n++ )
            {   dummy = lines[n].ToUpper().Trim();
                if ( dummy.IndexOf( "UNIFORM LOAD" ) >= 0 )
                {	npos = dummy.IndexOf( "=" ) + 1;
					dummy = dummy.Remove( 0, npos ).Trim();
					len = dummy.Length - 1;
					m = 0;
					do
					{	punctuation = dummy.Substring( m, 1 );
						if ( punctuation == " " )
						{   value = Convert.ToDouble( dummy.Substring( 0, m ) );
							break;
						}
						m++;
					} while ( m <= len );
					break;
                }
            }
            if ( value > 0.0 ) { tbw.Text = String.Format( numf, value ); } else { tbw.Text = "0"; }
            st2.Text = "Searching for point load P1...";
            Application.DoEvents();
            Thread.Sleep( (int)tms );
            value = 0.0;
            for ( n = 0; n <= items; n++ )
            {   dummy = lines[n].ToUpper().Trim();
                // "LOAD P1" also occurs inside "LEFT TO LOAD P1" and the first matching line wins,
                // so the load line has to come before its distance line in the file.
                if ( dummy.IndexOf( "LOAD P1" ) >= 0 )
                {	npos = dummy.IndexOf( "=" ) + 1;
					dummy = dummy.Remove( 0, npos ).Trim();
					len = dummy.Length - 1;
					m = 0;
					do
					{	punctuation = dummy.Substring( m, 1 );
						if ( punctuation == " " )
						{   value = Convert.ToDouble( dummy.Substring( 0, m ) );
							break;
						}
						m++;
					} while ( m <= len );
					break;
                }
            }
            // An empty P1 box is the flag the next block uses to decide whether to search for the
            // distance to P1 at all.
            if ( value > 0.0 ) { tbp1.Text = String.Format( numf, value ); } else { tbp1.Text = ""; }
            if ( tbp1.Text != "" )
            {   st2.Text = "Searching for distance to P1...";
                Application.DoEvents();
                Thread.Sleep( (int)tms );
                value = 0.0;
                for ( n = 0; n <= items; n++ )
                {   dummy = lines[n].ToUpper().Trim();
                    if ( dummy.IndexOf( "LEFT TO LOAD P1" ) >= 0 )
                    {	npos = dummy.IndexOf( "=" ) + 1;
						dummy = dummy.Remove( 0, npos ).Trim();
						len = dummy.Length - 1;
						m = 0;
						do
						{	punctuation = dummy.Substring( m, 1 );
							if ( punctuation == " " )
							{   value = Convert.ToDouble( dummy.Substring( 0, m ) );
								break;
							}
							m++;
						} while ( m <= len );
						break;
                    }
                }
                // The distance controls are enabled only when a positive distance was found.
                if ( value > 0.0 )
                {   lblx1.Enabled = true;
                    x1units.Enabled = true;
                    tbx1.Enabled = true;
                    tbx1.Text = String.Format( numf, value );
                }
            }
            else
            {	tbx1.Text = "";
				tbx1.Enabled = false;
				lblx1.Enabled = false;
				x1units.Enabled = false;
			}
            st2.Text = "Searching for point load P2...";
            Application.DoEvents();
            Thread.Sleep( (int)tms );
            value = 0.0;
            for ( n = 0; n <= items; n++ )
            {   dummy = lines[n].ToUpper().Trim();
                // As with P1, the first line containing "LOAD P2" wins, so the load line must
                // precede the "RIGHT TO LOAD P2" line.
                if ( dummy.IndexOf( "LOAD P2" ) >= 0 )
                {	npos = dummy.IndexOf( "=" ) + 1;
					dummy = dummy.Remove( 0, npos ).Trim();
					len = dummy.Length - 1;
					m = 0;
					do
					{	punctuation = dummy.Substring( m, 1 );
						if ( punctuation == " " )
						{   value = Convert.ToDouble( dummy.Substring( 0, m ) );
							break;
						}
						m++;
					} while ( m <= len );
					break;
                }
            }
            if ( value > 0.0 ) { tbp2.Text = String.Format( numf, value ); } else { tbp2.Text = ""; }
            if ( tbp2.Text != "" )
            {   st2.Text = "Searching for distance to P2...";
                Application.DoEvents();
                Thread.Sleep( (int)tms );
                value = 0.0;
                for ( n = 0; n <= items; n++ )
                {   dummy = lines[n].ToUpper().Trim();
                    if ( dummy.IndexOf( "RIGHT TO LOAD P2" ) >= 0 )
                    {	npos = dummy.IndexOf( "=" ) + 1;
						dummy = dummy.Remove( 0, npos ).Trim();
						len = dummy.Length - 1;
						m = 0;
						do
						{	punctuation = dummy.Substring( m, 1 );
							if ( punctuation == " " )
							{   value = Convert.ToDouble( dummy.Substring( 0, m ) );
								break;
							}
							m++;
						} while ( m <= len );
						break;
                    }
                }
                if ( value > 0.0 )
                {   lblx2.Enabled = true;
                    x2units.Enabled = true;
                    tbx2.Enabled = true;
                    tbx2.Text = String.Format( numf, value );
				}
			}
			else
			{   tbx2.Text = "";
				tbx2.Enabled = false;
				lblx2.Enabled = false;
				x2units.Enabled = false;
			}
			st2.Text = "Searching for skip directive...";
			Application.DoEvents();
			Thread.Sleep( (int)tms );
			for ( n = 0; n <= items; n++ )
			{   dummy = lines[n].ToUpper().Trim();
			    // Directive lines carry no value; their presence alone turns the option on, and
			    // PerformClick is issued only when the item is not already checked, so an option
			    // already on stays on.
			    if ( dummy.IndexOf( "SKIP ANALY" ) >= 0 )
			    {   if ( !mskip.Checked ) { mskip.PerformClick( ); }
				    break;
			    }
			}
            st2.Text = "Searching for design directive...";
            Application.DoEvents();
            Thread.Sleep( (int)tms );
            for ( n = 0; n <= items; n++ )
            {   dummy = lines[n].ToUpper().Trim();
                if ( dummy.IndexOf( "DESIGN THE" ) >= 0 )
                {	if ( !mdesign.Checked ) { mdesign.PerformClick( ); }
                    break;
                }
            }
            st2.Text = "Searching for deflect directive...";
            Application.DoEvents();
            Thread.Sleep( (int)tms );
            for ( n = 0; n <= items; n++ )
            {   dummy = lines[n].ToUpper();
                if ( dummy.IndexOf( "WATCH FOR" ) >= 0 )
                {	if ( !GVars.deflect ) { mdeflect.PerformClick( ); }
                    break;
                }
            }
            st2.Text = "Searching for investigate directive...";
            Application.DoEvents();
            Thread.Sleep( (int)tms );
            for ( n = 0; n <= items; n++ )
            {   dummy = lines[n].ToUpper().Trim();
                if ( dummy.IndexOf( "INVESTIGATE PROFILE" ) >= 0 )
                {   if ( !permit )
                    {	MessageBox.Show( "The file just read in, instructs to investigate a profile.\r\n" +
                                         "Unfortunately, this is NOT a registered copy of the software\r\n" +
                                         "and therefore, that option is NOT allowed in this version.\r\n\n" +
                                         "Why don't you get your license today so that you can take\r\n" +
                                         "advantage of all of the packed features?\r\n" +
                                         "Check under Help -> How to get a license",
                                         "Oops! illegal instruction found!",
	                                         MessageBoxButtons.OK,
	                                         MessageBoxIcon.Hand );
                        btreset.Enabled = true;
                        btreset.PerformClick( );
                        mretrieve.Enabled = false;
                        return;
                    }
                    // When the current operation is "DESIGN" the form is switched to investigate
                    // mode before the profile is selected.
                    if ( operation == "DESIGN" ) { minvestigate.PerformClick( ); }
                    // A fixed 21-character prefix of the upper-cased line is dropped, so the
                    // directive text must start the line; e.g. "INVESTIGATE PROFILE = W12X26"
                    // leaves "W12X26". A line shorter than 21 characters makes Remove throw.
                    profile_name = dummy.Remove( 0, 21 ).Trim();
                    bool pfound = false;
                    // The name is compared with each combo item in upper case, so matching ignores
                    // case but must otherwise be exact; the first match is selected.
                    for ( j = 0; j < cprofiles.Items.Count; j++ )
                    {   dummy = cprofiles.Items[j].ToString().ToUpper();
                        if ( dummy == profile_name ) { cprofiles.SelectedIndex = j; pfound = true; break; }
                    }
                    // An unknown profile only produces a warning; the loop then breaks and the
                    // rest of the file is still applied.
                    if ( !pfound ) { MessageBox.Show( "Profile to be investigated (" + profile_name + ")\r\n" +
                                                      "was NOT found in internal data base.\r\n" +
                                                      "If that profile was selected from an external\r\n" +
                                                      "data base, then you must select that file or\r\n" +
                                                      "select another profile from available.",
                                                      "Oops! Profile " + profile_name + " NOT found!",
                                                      MessageBoxButtons.OK,
                                                      MessageBoxIcon.Warning ); }
                    break;
                }
            }
            st2.Text = "Searching for CSV directive...";
            Application.DoEvents();
            Thread.Sleep( (int)tms );
            for ( n = 0; n <= items; n++ )
            {   dummy = lines[n].ToUpper().Trim();
                if ( dummy.IndexOf( "CSV FILE" ) >= 0 )
                {	if ( !mcsv.Checked ) { mcsv.PerformClick( ); }
                    break;
                }
            }
            // check_data runs only after every field and option has been set from the file.
            check_data( );
            btgo.Focus();
        }
        
        /// <summary>
        /// Reads the settings array by fixed index, from 3 to 23, in the same order write_settings
        /// numbers its lines. Entries 3 and 4 take the text after the first ":", the rest take the
        /// text after the first "=".
        /// </summary>
        private void read_settings( )
        {	string buff = "";
			int ipos = 0;
			// my_line starts at 3 because the writer puts title, version and rule lines at 00 to
			// 02; it also serves as the progress count reported if reading fails.
			int my_line = 3;
			try
			{	buff = settings[my_line];
				ipos = buff.IndexOf( ":" ) + 1;
				last_used = buff.Remove( 0, ipos ).Trim();
				my_line++;
				buff = settings[my_line];
				ipos = buff.IndexOf( ":" ) + 1;
				last_user = buff.Remove( 0, ipos ).Trim();
				my_line++;
				buff = settings[my_line];
				ipos = buff.IndexOf( "=" ) + 1;
				// Convert.ToInt16 throws on a non-numeric or out-of-range count, which lands in
				// the catch below.
				psolved = Convert.ToInt16( buff.Remove( 0, ipos ).Trim() );
				my_line++;
				buff = settings[my_line];
				ipos = buff.IndexOf( "=" ) + 1;
				dummy = buff.Remove( 0, ipos ).Trim();
				if ( dummy == "yes" & !mbeep.Checked ) { mbeep.PerformClick(); }
				my_line++;
				buff = settings[my_line];
				ipos = buff.IndexOf( "=" ) + 1;
				dummy = buff.Remove( 0, ipos ).Trim();
				if ( dummy == "yes" & permit ) { if ( !msaveset.Checked ) { msaveset.PerformClick(); } }
				// Without permit the save-on-exit item is disabled whatever the file says, and the
				// stored "yes" is ignored.
				msaveset.Enabled = permit;
				my_line++;
				// Without permit the stored position is ignored and the form is centered; my_line
				// is advanced after both branches so later indices stay aligned.
				if ( !permit ) { StartPosition = FormStartPosition.CenterScreen; }
				else
				{	buff = settings[my_line];
					ipos = buff.IndexOf( "=" ) + 1;
					dummy = buff.Remove( 0, ipos ).Trim();
					// The position is split at the first comma; e.g. "120,45" gives spos 3, pos_x
					// "120", and pos_y starting at index 4 with length 6 - 1 - 3 = 2, which is
					// "45". A missing comma makes spos -1 and Substring throws into the catch.
					int spos = dummy.IndexOf( "," );
					int slen = dummy.Length;
					string pos_x = dummy.Substring( 0, spos );
					string pos_y = dummy.Substring( spos + 1, slen - 1 - spos );
					scr_x = Convert.ToInt16( pos_x );
					scr_y = Convert.ToInt16( pos_y );
					// Tag and timer2 are set only after scr_x and scr_y hold the parsed position.
					Tag = "2";
					timer2.Start();
				}
				my_line++;
				buff = settings[my_line];
				ipos = buff.IndexOf( "=" ) + 1;
				dummy = buff.Remove( 0, ipos ).Trim();
				if ( dummy == "yes" & permit ) { if ( !mskip.Checked ) { mskip.PerformClick(); } }
				// GVars.skip mirrors the menu state after any click above, so it also reflects a
				// check set earlier.
				GVars.skip = mskip.Checked;
				mskip.Enabled = permit;
				my_line++;
				buff = settings[my_line];
				ipos = buff.IndexOf( "=" ) + 1;
				dummy = buff.Remove( 0, ipos ).Trim();
				// An empty units entry forces metric and is then treated as "metric" below.
				if ( dummy == "" || dummy == null ) { mmetric.PerformClick(); dummy = "metric"; }
				// With permit the stored system is applied; without it metric is forced and both
				// unit items are disabled so it cannot be changed.
				if ( permit )
				{	if ( dummy == "metric" )
					{	if ( !mmetric.Checked ) { mmetric.PerformClick(); }
					}
					else
					{	if ( !mimperial.Checked ) { mimperial.PerformClick(); }
					}
				}
				else
				{	if ( !mmetric.Checked ) { mmetric.PerformClick(); }
					mimperial.Enabled = false;
					mmetric.Enabled = false;
				}
				my_line++;
				buff = settings[my_line];
				ipos = buff.IndexOf( "=" ) + 1;
				dummy = buff.Remove( 0, ipos ).Trim();
				// The stored path fills GVars only when GVars still has no path; an empty stored
				// path falls back to GVars.mydsk.
				if ( dummy == null || dummy == "" ) { dummy = GVars.mydsk; }
				if ( GVars.output_path == null || GVars.output_path == "" ) { GVars.output_path = dummy; }
				my_line++;
				buff = settings[my_line];
				ipos = buff.IndexOf( "=" ) + 1;
				dummy = buff.Remove( 0, ipos ).Trim();
				if ( dummy == null || dummy == "" ) { dummy = GVars.mydsk; }
				if ( GVars.input_path == null || GVars.input_path == "" ) { GVars.input_path = dummy; }
				my_line++;
				buff = settings[my_line];
				ipos = buff.IndexOf( "=" ) + 1;
				dummy = buff.Remove( 0, ipos ).Trim();
				// "No File" is the value write_settings stores when no table is set. An existing
				// file is adopted only when check_data_file accepts it, and table_path then
				// becomes its folder with a trailing backslash; a rejected file leaves
				// GVars.uptable as it was.
				if ( dummy == "No File" || !permit ) { GVars.uptable = ""; }
				else
				{   if ( File.Exists( dummy ) )
					{	ext_table = check_data_file( dummy );
						if ( ext_table )
						{	GVars.uptable = dummy;
							GVars.table_path = Path.GetDirectoryName( dummy ) + "\\";
						}
					}
					else
					{	ext_table = false;
						GVars.uptable = "";
						GVars.table_path = GVars.input_path;
					}
				}
				my_line++;
				buff = settings[my_line];
				ipos = buff.IndexOf( "=" ) + 1;
				dummy = buff.Remove( 0, ipos ).Trim();
				// An empty entry gives 10 sections; without permit the count is set to 5 whatever
				// is stored.
				if ( dummy == null || dummy == "" ) { GVars.nsec = 10; }
				else { GVars.nsec = Convert.ToInt16( dummy ); }
				if ( !permit ) { GVars.nsec = 5; }
				mnsec.Text = "No. of sections = " + GVars.nsec.ToString();
				my_line++;
				buff = settings[my_line];
				ipos = buff.IndexOf( "=" ) + 1;
				dummy = buff.Remove( 0, ipos ).Trim();
				// An empty entry gives 0.12; without permit the factor is set to 0.20; the menu
				// text shows it through the perf format.
				if ( dummy == null || dummy == "" ) { myf = 0.12; }
				else { myf = Convert.ToDouble( dummy ); }
				if ( !permit ) { myf = 0.20; }
				mmyf.Text = "Factor for My = " + String.Format( perf, myf ) + " of Mx";
				GVars.My_factor = myf;
				my_line++;
				buff = settings[my_line];
				ipos = buff.IndexOf( "=" ) + 1;
				dummy = buff.Remove( 0, ipos ).Trim();
				if ( dummy == null || dummy == "" ) { def_fac = 240.0; }
				else { def_fac = Convert.ToDouble( dummy ); }
				// The deflection factor defaults to 240 and is forced to 240 without permit; the
				// menu text shows it as a ratio, e.g. 240 gives "(L/240)".
				if ( !permit && def_fac != 240.0 ) { def_fac = 240.0; }
				mdfactor.Text = "Deflection factor = " + String.Format( nz, def_fac ) + "  (L/" + def_fac.ToString() + ")";
				GVars.dfact = def_fac;
				my_line++;
				buff = settings[my_line];
				ipos = buff.IndexOf( "=" ) + 1;
				dummy = buff.Remove( 0, ipos ).Trim();
				// Each of the next three factors takes its default when the entry is empty and a
				// fixed value without permit, regardless of what is stored.
				if ( dummy == null || dummy == "" ) { GVars.HLF = 1.65; }
				else { GVars.HLF = Convert.ToDouble( dummy ); }
				if ( !permit ) { GVars.HLF = 1.30; }
				my_line++;
				buff = settings[my_line];
				ipos = buff.IndexOf( "=" ) + 1;
				dummy = buff.Remove( 0, ipos ).Trim();
				if ( dummy == null || dummy == "" ) { GVars.LRF = 1.08; }
				else { GVars.LRF = Convert.ToDouble( dummy ); }
				if ( !permit ) { GVars.LRF = 1.15; }
				my_line++;
				buff = settings[my_line];
				ipos = buff.IndexOf( "=" ) + 1;
				dummy = buff.Remove( 0, ipos ).Trim();
				if ( dummy == null || dummy == "" ) { GVars.SRF = 1.02; }
				else { GVars.SRF = Convert.ToDouble( dummy ); }
				if ( !permit ) { GVars.SRF = 1.10; }
				my_line++;
				buff = settings[my_line];
				ipos = buff.IndexOf( "=" ) + 1;
				dummy = buff.Remove( 0, ipos ).Trim();
				// Without permit all warnings are switched on and the item is disabled, so they
				// cannot be turned off.
				if ( dummy == "yes" || !permit )
				{	if ( !mshowa.Checked ) { mshowa.PerformClick(); }
				}
				mshowa.Enabled = permit;
				my_line++;
				buff = settings[my_line];
				ipos = buff.IndexOf( "=" ) + 1;
				dummy = buff.Remove( 0, ipos ).Trim();
				if ( dummy == "yes" ) { if ( !mhatch.Checked ) { mhatch.PerformClick(); } }
				my_line++;
				buff = settings[my_line];
				ipos = buff.IndexOf( "=" ) + 1;
				dummy = buff.Remove( 0, ipos ).Trim();
				if ( dummy == "yes" ) { if ( !mstime.Checked ) { mstime.PerformClick(); } }
				my_line++;
				// The fade entry is read only with permit, but my_line still advances past it.
				if ( permit )
				{	buff = settings[my_line];
					ipos = buff.IndexOf( "=" ) + 1;
					dummy = buff.Remove( 0, ipos ).Trim();
					if ( dummy == "yes" ) { if ( !mfade.Checked ) { mfade.PerformClick(); } }
				}
				mfade.Enabled = permit;
				my_line++;
				// set_file is set only when all 21 entries, indices 3 to 23, were read without an
				// exception.
				set_file = true;
			}
			catch ( Exception e )
			{	string edesc = e.ToString();
				int i = edesc.IndexOf( " at " );
				string erdesc = edesc.Substring( 0, i );
				MessageBox.Show( "Error : " + erdesc + "\r" +
								  "Last task index = " + my_line.ToString() + "\r\n" +
								  "This means less than " + my_line.ToString() + " settings were read.",
								 "Subroutine : read_settings",
								  MessageBoxButtons.OK,
								  MessageBoxIcon.Error );
				set_file = false;
			}
		}
	
        private void write_settings( )
        {	GVars.scr_x = Left;
			GVars.scr_y = Top;
			mytime = DateTime.Now;
			// Empty paths default to GVars.mydsk with a trailing backslash before they are
			// written.
			if ( GVars.output_path == "" || GVars.output_path == null ) { GVars.output_path = GVars.mydsk + "\\"; }
			if ( GVars.input_path == "" || GVars.input_path == null ) { GVars.input_path = GVars.mydsk + "\\"; }
			// A unit system is always chosen before writing, and a zero section count is stored as
			// 10.
			if ( !mmetric.Checked && !mimperial.Checked ) { mmetric.PerformClick(); }
			if ( GVars.nsec == 0 ) { GVars.nsec = 10; }
			string yn1, yn2, yn3, yn4, yn5, yn6;
			// Beep, save-on-exit and fade come from fields, the others from menu check states.
			if ( abeep ) { yn5 = "yes"; } else { yn5 = "no"; }
			if ( mhatch.Checked ) { yn1 = "yes"; } else { yn1 = "no"; }
			if ( mskip.Checked ) { yn2 = "yes"; } else { yn2 = "no"; }
			if ( saveset ) { yn3 = "yes"; } else { yn3 = "no"; }
            if ( fade ) { yn6 = "yes"; } else { yn6 = "no"; }
            if ( mstime.Checked ) { yn4 = "yes"; } else { yn4 = "no"; }

			// When the folder is missing it is created under the documents path; on success both
			// folder flags are set, and on failure the error is shown and the flag stays false, so
			// no file is written.
			if ( !DCBfolder_exists )
			{	GVars.mydir = GVars.mydocs + ud;
				MyDir = GVars.mydir;
				mysettings = GVars.mydir + settings_file;
				try
				{   DirectoryInfo di = Directory.CreateDirectory( MyDir );
				    if ( GVars.running_tests ) { MessageBox.Show( "Directory " + MyDir + " successfully created on " +
				                                   Directory.GetCreationTime( MyDir ) + "\r\n" ); }
					GVars.DCBfolder_exists = true;
					DCBfolder_exists = true;
				}
				catch ( Exception e ) { MessageBox.Show( "Error : " + e.ToString() + "\r\n" ); }
			}
			
			// ------------------------
			// If DCB folder now exists
			// ------------------------
			
			if ( DCBfolder_exists )
			{   try
				{   using( TextWriter tw1 = File.CreateText( mysettings ) )
					{	tw1.WriteLine( "00 Program Settings for : DCB.exe" );
						tw1.WriteLine( "01 Current Version : Release 1.25" );
						tw1.WriteLine( "02 =========================================" );
						tw1.WriteLine( "03 Last used on : " + mytime.ToLongDateString() );
						tw1.WriteLine( "04 Last Windows user : " + GVars.current_user );
						tw1.WriteLine( "05 Tasks solved so far = " + psolved.ToString() );
						tw1.WriteLine( "06 Allow console beep = " + yn5 );
						tw1.WriteLine( "07 Save settings on exit = " + yn3 );
						tw1.WriteLine( "08 Last screen position = " + GVars.scr_x.ToString() + "," + GVars.scr_y.ToString() );
						tw1.WriteLine( "09 Skip analysis details = " + yn2 );
						if ( GVars.sys_units == "" ) { GVars.sys_units = "metric"; }
						tw1.WriteLine( "10 Last unit system used = " + GVars.sys_units );
						tw1.WriteLine( "11 Last output path = " + GVars.output_path );
						tw1.WriteLine( "12 Last input path = " + GVars.input_path );
						// An empty table path is written as "No File", the value read_settings
						// maps back to no table.
						if ( GVars.uptable == "" ) { tw1.WriteLine( "13 Last UPT path = No File" ); }
						else { tw1.WriteLine( "13 Last UPT path = " + GVars.uptable ); }
						tw1.WriteLine( "14 Number of sections = " + GVars.nsec.ToString() );
						tw1.WriteLine( "15 Moment My factor = " + String.Format( numf, GVars.My_factor ) );
						tw1.WriteLine( "16 Deflection factor = " + String.Format( nz, GVars.dfact ) );
						tw1.WriteLine( "17 Higher limit factor = " + String.Format( numf, GVars.HLF ) );
						tw1.WriteLine( "18 Load reduction factor = " + String.Format( nz, GVars.LRF ) );
						tw1.WriteLine( "19 Span reduction factor = " + String.Format( nz, GVars.SRF ) );
						if ( warn ) { tw1.WriteLine( "20 Show all warnings = yes" ); }
						else { tw1.WriteLine( "20 Show all warnings = no" ); }
						tw1.WriteLine( "21 Use hatching = " + yn1 );
						tw1.WriteLine( "22 Show system time = " + yn4 );
						tw1.WriteLine( "23 Use fade effects = " + yn6 );
						// The blank line and footer lie past index 23, so the reader never looks
						// at them.
						tw1.WriteLine( "" );
						tw1.WriteLine( "This file was created by DCB.exe" );
						tw1.WriteLine( "Release 1.25 on " + mytime.ToShortDateString() + " at " + mytime.ToShortTimeString() );
						tw1.WriteLine( "in order to have operating parameters ready." );
						tw1.WriteLine( "If you alter this parameters without the knowledge about" );
						tw1.WriteLine( "what they're for, the program may stop working" );
						tw1.WriteLine( "properly, so be careful.\r\n" );
						tw1.WriteLine( "© 1994-2024 PelleTra Systems Inc." );
					}
					// GVars.set_file is set only after the file was written and closed without
					// error; a failure just shows a message.
					GVars.set_file = true;
				}
				catch ( Exception e ) { MessageBox.Show( "Error : " + e.ToString(),
               							                 		 "Module : write_mydocs",
               							                 		  MessageBoxButtons.OK,
                              MessageBoxIcon.Error ); }
			}
		}
		
		private void mmetric_Click( object sender, EventArgs e )
		{	// set up current data to metric values
            // When metric is already checked the handler does nothing, except during startup
            // (arranque), when it runs anyway so the unit data gets initialized.
            if ( mmetric.Checked && !arranque ) { return; }
			mimperial.Checked = false;
			GVars.major_length_units = " Mts";
			GVars.minor_length_units = " cms";
			GVars.major_load_units = " Ton";
			GVars.minor_load_units = " Kgs";
			GVars.major_moment_units = " Ton-mt";
			GVars.minor_moment_units = " Kg-mt";
			GVars.major_stress_units = " Ton/mt²";
			GVars.minor_stress_units = " Kg/cm²";
			GVars.major_dens_units = " Ton/mt³";
			GVars.minor_dens_units = " Kg/cm³";
			GVars.major_weight_units = " Tons";
			GVars.minor_weight_units = " Kgs";
			GVars.major_area_units = " Mt²";
			GVars.minor_area_units = " cm²";
			GVars.volume_units = " Mt³";
			GVars.major_uniform_units = " Ton/mt";
			GVars.minor_uniform_units = " Kg/mt";
			GVars.sx_units = " cm³";
			GVars.ix_units = " cm⁴";
            // punits entries 1 to 20 receive unit suffixes; entry 0 is not touched here.
            GVars.punits[1] = "";
			GVars.punits[2] = " cm";
			GVars.punits[3] = " cm";
			GVars.punits[4] = " kg/mt";
			GVars.punits[5] = " cm²";
			GVars.punits[6] = " cm⁴";
			GVars.punits[7] = " cm³";
			GVars.punits[8] = " cm";
			GVars.punits[9] = " cm³";
			GVars.punits[10] = " cm⁴";
			GVars.punits[11] = " cm³";
			GVars.punits[12] = " cm";
			GVars.punits[13] = " cm³";
			GVars.punits[14] = " cm⁴";
			GVars.punits[15] = " cm";
			GVars.punits[16] = " cm";
            GVars.punits[17] = " kg/cm²";
            GVars.punits[18] = " kg/cm²";
            GVars.punits[19] = " kg/cm²";
            GVars.punits[20] = " cm";
			lunits.Text = GVars.major_length_units;
			d1units.Text = GVars.major_length_units;
			d2units.Text = GVars.major_length_units;
            midunits.Text = GVars.major_length_units;
            wunits.Text = GVars.major_uniform_units;
			p1units.Text = GVars.major_load_units;
			x1units.Text = GVars.major_length_units;
			p2units.Text = GVars.major_load_units;
			x2units.Text = GVars.major_length_units;
			raunits.Text = GVars.major_load_units;
			rbunits.Text = GVars.major_load_units;
			vmunits.Text = GVars.major_load_units;
			mmunits.Text = GVars.major_moment_units;
			GVars.sys_units = "metric";
			// E and density come from the metric constants in GVars so later calculations use the
			// matching system.
			E = GVars.steel_E_metric;                                                       // initial kg/cm²
			steel_density = GVars.steel_density_metric;
			// The yield stress depends on permit, and fb is 0.6 of it, e.g. 0.6 × 3518.51 =
			// 2111.106.
			if ( permit )
			{	GVars.fy = 3518.51;                                         // 50ksi
				GVars.acier = "A50";
			}
			else
			{	GVars.fy = 2533.33;                                         // 36ksi
				GVars.acier = "A36";
			}
			GVars.fb = 0.6 * GVars.fy;
			// The warning appears only outside startup, so loading settings at launch shows no
			// message.
			if ( !arranque ) { MessageBox.Show( "Please note that you have just changed\r\n" +
							 					"the units system. Be careful when entering\r\n" +
							 					"the data so you can get results according to.",
												"Warning !",
												MessageBoxButtons.OK,
												MessageBoxIcon.Warning ); }
			// The W table is rebuilt in metric before the check mark is set; an exception from the
			// rebuild leaves metric unchecked.
			fill_wmetric( );
			mmetric.Checked = true;
		}
		
		private void mimperial_Click( object sender, EventArgs e )
		{	// set up current data to imperial values
            // Same guard as the metric handler: a repeat click does nothing except during startup.
            if ( mimperial.Checked && !arranque ) { return; }
			mmetric.Checked = false;
			GVars.major_length_units = " Fts";
			GVars.minor_length_units = " in";
			GVars.major_load_units = " Kip";
			GVars.minor_load_units = " Lbs";
			GVars.major_moment_units = " Kip-ft";
			GVars.minor_moment_units = " Lb-ft";
			GVars.major_stress_units = " KSF";
			GVars.minor_stress_units = " KSI";
			GVars.major_dens_units = " Lb/ft³";
			GVars.minor_dens_units = " Lb/in³";
			GVars.major_weight_units = " Kip";
			GVars.minor_weight_units = " Lbs";
			GVars.major_area_units = " Ft²";
			GVars.minor_area_units = " in²";
			GVars.volume_units = " Ft³";
			GVars.major_uniform_units = " Kip/ft";
			GVars.minor_uniform_units = " Lb/ft";
			GVars.sx_units = " in³";
			GVars.ix_units = " in⁴";
            GVars.punits[1] = "";
			GVars.punits[2] = " in";
			GVars.punits[3] = " in";
			GVars.punits[4] = " lb/ft";
			GVars.punits[5] = " in²";
			GVars.punits[6] = " in⁴";
			GVars.punits[7] = " in³";
			GVars.punits[8] = " in";
			GVars.punits[9] = " in³";
			GVars.punits[10] = " in⁴";
			GVars.punits[11] = " in³";
			GVars.punits[12] = " in";
			GVars.punits[13] = " in³";
			GVars.punits[14] = " in⁴";
			GVars.punits[15] = " in";
			GVars.punits[16] = " in";
			GVars.punits[17] = " KSI";
			GVars.punits[18] = " KSI";
			GVars.punits[19] = " KSI";
			GVars.punits[20] = " in";
			lunits.Text = GVars.major_length_units;
			d1units.Text = GVars.major_length_units;
			d2units.Text = GVars.major_length_units;
            midunits.Text = GVars.major_length_units;
            wunits.Text = GVars.major_uniform_units;
			p1units.Text = GVars.major_load_units;
			x1units.Text = GVars.major_length_units;
			p2units.Text = GVars.major_load_units;
			x2units.Text = GVars.major_length_units;
			raunits.Text = GVars.major_load_units;
			rbunits.Text = GVars.major_load_units;
			vmunits.Text = GVars.major_load_units;
			mmunits.Text = GVars.major_moment_units;
			GVars.sys_units = "imperial";
			E = GVars.steel_E_imperial;                                               // initial lb/in²
			steel_density = GVars.steel_density_imperial;
			if ( permit )
			{	GVars.fy = 50.0;                                            // 50ksi
				GVars.acier = "A50";
			}
			else
			{	GVars.fy = 36.0;                                            // 36ksi
				GVars.acier = "A36";
			}
			// With permit fb becomes 0.6 × 50 = 30.
			GVars.fb = 0.6 * GVars.fy;
			if ( !arranque )
			{	dummy = "Please note that you have just changed\r\n" +
						"the units system. Be careful when entering\r\n" +
						"the data so you can get results according to.";
				// An extra note is added when museet is enabled, since an external data table is
				// not converted by this handler.
				if ( museet.Enabled ) { dummy +="\r\n\nAlso, current external data table could\r\nbe using different units!"; }
				MessageBox.Show( dummy,
								"====> Warning <====",
								MessageBoxButtons.OK,
								MessageBoxIcon.Warning );
			}
			// The imperial rebuild uses factors of 1, so the table values are only rounded to
			// three decimals.
			fill_wimperial( );
			mimperial.Checked = true;
		}

		/// <summary>
		/// Converts the inch-based table to metric: lengths by 2.54 cm per in and weight by 1.48816
		/// kg/mt per lb/ft.
		/// </summary>
		private void fill_wmetric( )
		{	fill_wtable( 2.54, 1.48816 );                                    // cm per in, kg/mt per lb/ft
		}

		private void fill_wimperial( )
		{	fill_wtable( 1.0, 1.0 );
		}

		/// <summary>
		/// Loads the embedded inch-based W-shape CSV and fills GVars.Wprofiles, scaling each
		/// numeric column by length raised to that column's power, or by weight for column 4, and
		/// storing the rounded result as text.
		/// </summary>
		private void fill_wtable( double length, double weight )
		{	// internal W table (AISC shapes, US units), columns 1 to 16 : name, d, bf, weight, area,
			// Ix, Sx, rx, Zx, Iy, Sy, ry, Zy, J, tw, tf; power of length of each column
			int[] power = { 0, 0, 1, 1, 0, 2, 4, 3, 1, 3, 4, 3, 1, 3, 4, 1, 1 };
			string[] rows;
			// The resource name must match the embedded file's manifest name exactly, or the
			// stream is null and reading fails.
			using ( StreamReader sr = new StreamReader( Assembly.GetExecutingAssembly().GetManifestResourceStream( "W-shapes-US.csv" ) ) )
			{	rows = sr.ReadToEnd().Trim().Split( '\n' );
			}
			// The array has one row per CSV line and 17 columns; row 0 (the header) and column 0
			// stay unused, so profile i lives in row i.
			GVars.Wprofiles = new string[rows.Length, 17];                 // row 0 (the header) unused
			for ( int i = 1; i < rows.Length; i++ )
			{	string[] cells = rows[i].Trim().Split( ',' );
				GVars.Wprofiles[i, 1] = cells[0];
				for ( int j = 2; j <= 16; j++ )
				{	double value = Convert.ToDouble( cells[j - 1], System.Globalization.CultureInfo.InvariantCulture );
					// E.g. metric Ix of 100 in⁴ becomes 100 × 2.54⁴ ≈ 4162.314 cm⁴, area 10 in²
					// becomes 64.516 cm², and weight 26 lb/ft becomes 26 × 1.48816 ≈ 38.692 kg/mt.
					if ( j == 4 ) { value *= weight; } else { value *= Math.Pow( length, power[j] ); }
					// The rounded value is stored with the current culture's ToString, so readers
					// of Wprofiles must parse it with that culture.
					GVars.Wprofiles[i, j] = Math.Round( value, 3 ).ToString();
				}
			}
		}
	}
}
