/*
 * Handles the input side and the beam arithmetic of the main form. The TextChanged handlers parse
 * the entry boxes into the fields lt, d1, d2, w, p1, x1, p2 and x2, keep m = lt-(d1+d2) current,
 * and call check_data after each change. compute_reactions then gives ra and rb from those fields,
 * calculate(x) uses them for the shear vx and moment mx at x, and compute_deflection keeps the
 * worst deflection ratio. The arranque flag is shared: while true, the text handlers ignore
 * changes, and it also tells fader_Tick whether to fade in or fade out. Timers drive the clock,
 * the blinking, the label colour, startup placement and the fades.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Text;
using System.Threading;

namespace DCB
{
	public partial class Form1 : System.Windows.Forms.Form
	{
		private void btreset_Click(object sender,System.EventArgs e)
		{
			// Set first so that clearing the boxes below does not run each TextChanged handler's
			// parsing and check_data; it is cleared again just before the single check_data call
			// at the end.
			arranque = true;

			lockoff();
			
			lt=0;
			m=0;
			w=0;
			d1=0;
			d2=0;
			p1=0;
			x1=0;
			p2=0;
			x2=0;
			vx=0;
			mx=0;
			
			// The shared GVars copies are zeroed alongside the form's own fields so both hold the
			// same empty state.
			GVars.lt=0;
			GVars.d1=0;
			GVars.d2=0;
			GVars.w=0;
			GVars.p1=0;
			GVars.x1=0;
			GVars.p2=0;
			GVars.x2=0;
			GVars.m=0;
			GVars.ra=0;
			GVars.rb=0;
			GVars.vmax=0;
			GVars.mmax=0;
			GVars.loc_vz=0;
			GVars.dist_m=0;
			GVars.loc_Dmax="";
			
			pic.BringToFront();
			paper.SendToBack();
			
			// The reload button is offered only when permit is set and plt is positive.
			if(permit && plt>0)
				btreload.Visible=true;

			if(operation == "REVISE")
			{
				cprofiles.Visible=true;
				cprofiles.SelectedIndex=0;
				cprofiles.Text="select a profile";
			}
			
			btreset.Enabled=false;
			msave.Enabled=false;

			done=false;

			tbL.Text="";
			tbd1.Text="";
			tbd2.Text="";
			lblm.Text="";
			tbw.Text="";
			tbp1.Text="";
			tbx1.Text="";
			tbp2.Text="";
			tbx2.Text="";

			lblra.Text="";
			lblrb.Text="";
			lblvm.Text="";
			lblmm.Text="";

			tbx1.Enabled=false;
			lblx1.Enabled=false;
			x1units.Enabled=false;
			tbx2.Enabled=false;
			lblx2.Enabled=false;
			x2units.Enabled=false;

			btgo.Text = "&Execute";
			btgraph.Enabled=false;

			if(GVars.design_option=="BOX" || GVars.design_option=="H")
				btdefine.Visible=true;

			arranque=false;

			psolved++;

			tbL.Focus();

			st2.Text=" Awaiting for new data...";
			say.Text="Ready...";

			check_data();
		}

		/// <summary>
		/// Ticks drive several independent effects: the st4 blink, the optional clock, and a colour
		/// change on lblhm that happens on every seventh tick.
		/// </summary>
		private void timer1_Tick(object sender, System.EventArgs e)
		{
			// Without permit, st4 toggles visibility each tick, so it blinks at the timer rate.
			if(!permit)
			{
				if(st4.Visible)
					st4.Visible=false;
				else
					st4.Visible=true;
			}

			if(mstime.Checked)
			{
				DateTime rn = DateTime.Now;
				st3.Text=rn.ToShortTimeString();
			}

			// In test mode the clock still updates but the colour cycling is skipped.
			if(testing)
				return;

			// The tick counter lives in timer1.Tag as a string. It counts 0 to 6, and on the tick
			// that finds 6 it resets to 0 and changes the colour, so the change comes once every
			// seven ticks.
			int t=Convert.ToInt16(timer1.Tag);

			if(t<6)
			{
				t++;
				timer1.Tag=t.ToString();
			}
			else
			{
				t=0;
				timer1.Tag=t.ToString();

				Random r=new Random();
				// Random.Next has an exclusive upper bound, so ic is 1 to 5 and every case below
				// can be chosen.
				int ic=r.Next(1,6);
				switch(ic)
				{
					case 1:
						lblhm.ForeColor=Color.Red;
						break;
					case 2:
						lblhm.ForeColor=Color.Blue;
						break;
					case 3:
						lblhm.ForeColor=Color.DarkGreen;
						break;
					case 4:
						lblhm.ForeColor=Color.Orange;
						break;
					case 5:
						lblhm.ForeColor=Color.Purple;
						break;
				}
			}
		}

		/// <summary>
		/// Counts this.Tag down once per tick as a startup delay. At zero the timer stops, the form
		/// is placed, and the form either fades in or is made fully opaque.
		/// </summary>
		private void timer2_Tick(object sender, System.EventArgs e)
		{
			int p=Convert.ToInt16(this.Tag);

			if(p>0)
			{
				p--;
				this.Tag=p.ToString();
			}
			else
			{
				timer2.Stop();

				// A saved position of (0,0) is treated as "none saved", so the form is centred
				// instead of placed at scr_x, scr_y.
				if(scr_x == 0 & scr_y == 0)
					this.StartPosition=FormStartPosition.CenterScreen;
				else
				{
					Left=scr_x;
					Top=scr_y;
				}
			
				Application.DoEvents();
				this.Invalidate();
				
				// fader is started here while arranque is still set, so fader_Tick takes its
				// fade-in branch.
				if(fade)
					fader.Start();
				else
				{
					Opacity=1;
					arranque=false;
				}
				
				this.Tag="0";
				Application.DoEvents();
			}
		}

		/// <summary>
		/// One timer handles both directions: with arranque set it raises Opacity by 0.025 per
		/// tick, about 40 ticks from 0 to 1, then clears arranque and stops. Otherwise it lowers
		/// Opacity and, at zero, closes the form.
		/// </summary>
		private void fader_Tick(object sender, System.EventArgs e)
		{
			if(arranque)
				if(Opacity<1)
				{
					Opacity+=.025;

					if(testing)
					{
						lpos.Visible=true;
						lpos.Text="Opacity = " + string.Format(dec3,Opacity);
						Application.DoEvents();
					}
				}
				else
				{
					arranque=false;
					fader.Stop();
				}
			else
			{
				if(Opacity>0)
				{
					Opacity-=.025;

					if(testing)
					{
						lpos.Visible=true;
						lpos.Text="Opacity = " + string.Format(dec3,Opacity);
						Application.DoEvents();
					}
				}
				else
				{
					// The fade-out end point. Settings are written only outside test mode and when
					// both saveset and permit are set. canclose is set before Dispose.
					fader.Stop();

					if(!testing)
						if(saveset & permit)
							write_settings();

					canclose=true;
					this.Dispose();
				}
			}
		}

		private void mfade_Click(object sender, System.EventArgs e)
		{
			fade = mfade.Checked;
		}

		private void mprogress_Click(object sender, System.EventArgs e)
		{
			progress = mprogress.Checked;
		}

		/// <summary>
		/// When design is switched, any of ipr, deflect or take_all that is on is clicked again
		/// through PerformClick, so that each option's own handler updates its flag. The dependent
		/// menu items are then enabled only in design mode.
		/// </summary>
		private void mdesign_Click(object sender, System.EventArgs e)
		{
			GVars.design = mdesign.Checked;

			if(GVars.ipr) mipr.PerformClick();
			if(GVars.deflect) mdeflect.PerformClick();
			if(take_all) mtakeall.PerformClick();
			
			if(ext_table)
				museet.Enabled = GVars.design;

			mipr.Enabled = GVars.design;
			mdeflect.Enabled = GVars.design;
			mtakeall.Enabled=GVars.design;
			mdoptions.Enabled = GVars.design;
		}

		#region Process Menu items ...
		private void mdeflect_Click(object sender, System.EventArgs e)
		{
			Thread.Sleep(250);//so that we can see the checkmark on the ticker

			GVars.deflect = mdeflect.Checked;
		}

		private void mcsv_Click(object sender, System.EventArgs e)
		{
			GVars.csv = mcsv.Checked;
		}

		/// <summary>
		/// Toggles test mode. The delay is 250 in normal mode and 750 in test mode, the title bar
		/// reflects the mode, and the btt1/btt2 sample-data buttons are shown only while testing.
		/// </summary>
		private void metest_Click(object sender, System.EventArgs e)
		{
			if(testing)
			{
				GVars.running_tests=false;
				GVars.tdelay=250;

				if(permit)
					this.Text="DCB " + GVars.internal_version.ToString() + " Licensed to " + GVars.licensee;
				else
					this.Text="DCB Ver 1.2.5   > UNLICENSED <";

				metest.Text="&Enter Test mode";
			}
			else
			{
				GVars.running_tests=true;
				GVars.tdelay=750;
				
				this.Text="DCB " + GVars.internal_version.ToString() + "     < TESTING MODE ACTIVE >";

				metest.Text="&Exit Test mode";
			}

			delay=GVars.tdelay;
			testing=GVars.running_tests;

			btt1.Visible=testing;
			btt2.Visible=testing;
		}

		#endregion
	
		#region Numeric entry checks and controls ...
		private void tbL_TextChanged(object sender, System.EventArgs e)
		{
			// Ignored during reset and startup, while arranque is set.
			if(arranque)
				return;

			// Clearing L sets lt to 0, so m = -(d1+d2) is never positive and the m label is always
			// emptied here.
			if(tbL.Text=="")
			{
				lt=0;
				m=lt-(d1+d2);
				if(m>0)
					lblm.Text=string.Format(numf,m);
				else
					lblm.Text="";

				GVars.m=m;
				paper.Invalidate();
				check_data();
			}
			else
			{
				if(tbL.TextLength!=0)
					check_data();

				// On a parse failure the box is cleared, which re-enters this handler through the
				// empty-text branch above.
				try
				{
					lt=Convert.ToDouble(tbL.Text);
					m=lt-(d1+d2);
				}
				catch(System.Exception) 
				{
					MessageBox.Show("Invalid numeric entry!\r\nPlease enter a valid length L!", "Hey! Wake up!", MessageBoxButtons.OK, MessageBoxIcon.Error);
					tbL.Text="";
					lt=0;
					tbL.Focus();
				}

				// A positive length brings the drawing surface paper in front of pic. Otherwise
				// the picture is shown again.
				if(lt>0)
				{
					pic.SendToBack();
					paper.BringToFront();
					say.Text="";
				}
				else
				{
					paper.SendToBack();
					pic.BringToFront();
				}

				if(m>0)
					lblm.Text=string.Format(numf,m);
				else
					lblm.Text="";
			}
		}

		/// <summary>
		/// Same pattern as tbL. Example of the resulting clear span: with lt=10, d1=1.5 and d2=2, m
		/// becomes 6.5.
		/// </summary>
		private void tbd1_TextChanged(object sender, System.EventArgs e)
		{
			if(arranque)
				return;

			if(tbd1.Text=="")
			{
				d1 = 0;
				m=lt-(d1+d2);
				if(m>0)
					lblm.Text=string.Format(numf,m);
				else
					lblm.Text="";
				paper.Invalidate();
				check_data();
			}
			else
			{
				if(tbd1.TextLength!=0)
					check_data();

				// Text beginning with "." returns without parsing, so d1 and m keep their previous
				// values.
				if(tbd1.Text.StartsWith("."))
					return;

				try
				{
					d1=Convert.ToDouble(tbd1.Text);
				}
				catch(System.Exception)
				{
					MessageBox.Show("Invalid numeric entry!\r\nPlease enter a valid length d1", "Hey! Wake up!", MessageBoxButtons.OK, MessageBoxIcon.Error);
					tbd1.Text="";
					d1=0;
					tbd1.Focus();
				}

				// d1 may not exceed 40% of lt. With lt=10 the limit is 4, so 4.5 is rejected. With
				// lt still 0, any positive d1 is rejected.
				float mpoint = (float)lt*4/10;

				if(d1>mpoint)
				{
					MessageBox.Show("Invalid cantilever length!\r\nd1 cannot be greater than "+
						string.Format(numf,mpoint) + GVars.major_length_units + 
						"\r\nPlease enter length d1 accordingly."
						, "Hey! Wake up!", MessageBoxButtons.OK, MessageBoxIcon.Error);
					tbd1.Text="";
					d1=0;
					m=lt-(d1+d2);
					// After d1 is reset to 0, m equals lt-d2. That is below lt only when d2 is
					// positive, so with no d2 the label is cleared.
					if(m<lt)
						lblm.Text=string.Format(numf,m);
					else
						lblm.Text="";
					check_data();
					tbd1.Focus();
				}
				else
				{
					// m is refreshed only once a positive lt exists.
					if(lt>0)
					{
						m=lt-(d1+d2);
						lblm.Text=string.Format(numf,m);
					}
					check_data();
				}
			}
		}

		/// <summary>
		/// Mirrors tbd1_TextChanged for d2, with the same 40%-of-lt limit. Here the leading-point
		/// check comes before check_data.
		/// </summary>
		private void tbd2_TextChanged(object sender, System.EventArgs e)
		{
			if(arranque)
				return;

			if(tbd2.Text=="")
			{
				d2 = 0;
				m=lt-(d1+d2);
				if(m>0)
					lblm.Text=string.Format(numf,m);
				else
					lblm.Text="";
				paper.Invalidate();
				check_data();
			}
			else
			{
				if(tbd2.Text.StartsWith("."))
					return;

				if(tbd2.TextLength!=0)
					check_data();

				try
				{
					d2=Convert.ToDouble(tbd2.Text);
				}
				catch(System.Exception)
				{
					MessageBox.Show("Invalid numeric entry!\r\nPlease enter a valid length d2", "Hey! Wake up!", MessageBoxButtons.OK, MessageBoxIcon.Error);
					tbd2.Text="";
					d2=0;
					tbd2.Focus();
				}

				float mpoint = (float)lt*4/10;

				if(d2>mpoint)
				{
					MessageBox.Show("Invalid cantilever length!\r\nd2 cannot be greater than "+
						string.Format(numf,mpoint) + GVars.major_length_units + 
						"\r\nPlease enter length d2 accordingly."
						, "Hey! Wake up!", MessageBoxButtons.OK, MessageBoxIcon.Error);
					tbd2.Text="";
					d2=0;
					m=lt-(d1+d2);
					if(m<lt)
						lblm.Text=string.Format(numf,m);
					else
						lblm.Text="";
					check_data();
					tbd2.Focus();
				}
				else
				{
					if(lt>0)
					{
						m=lt-(d1+d2);
						lblm.Text=string.Format(numf,m);
					}
					check_data();
				}
			}
		}

		/// <summary>
		/// Parses the uniform load w. The empty branch runs only check_data and leaves w unchanged.
		/// </summary>
		private void tbw_TextChanged(object sender, System.EventArgs e)
		{
			if(arranque)
				return;

			if(tbw.Text=="")
			{
				check_data();
			}
			else
			{
				if(tbw.Text.StartsWith("."))
					return;

				if(tbw.TextLength!=0)
					check_data();

				try
				{
					w=Convert.ToDouble(tbw.Text);
				}
				catch(System.Exception)
				{
					MessageBox.Show("Invalid numeric entry!\r\nPlease enter a valid uniform load w", "Hey! Wake up!", MessageBoxButtons.OK, MessageBoxIcon.Error);
					tbw.Text="";
					tbw.Focus();
				}
			}
		}

		private void tbp1_TextChanged(object sender, System.EventArgs e)
		{
			if(arranque)
				return;

			if(tbp1.Text=="")
			{
				p1 = 0;
				check_data();
			}
			else
			{
				if(tbp1.Text.StartsWith("."))
					return;

				if(tbp1.TextLength!=0)
					check_data();

				try
				{
					p1=Convert.ToDouble(tbp1.Text);
				}
				catch(System.Exception) 
				{
					MessageBox.Show("Invalid numeric entry!\r\nPlease enter a valid point load P1", "Hey! Wake up!", MessageBoxButtons.OK, MessageBoxIcon.Error);
					tbp1.Text="";
					tbp1.Focus();
				}
			}
		}

		/// <summary>
		/// Parses x1 and keeps it short of the far end. The box is repainted afterwards so the load
		/// position is redrawn.
		/// </summary>
		private void tbx1_TextChanged(object sender, System.EventArgs e)
		{
			if(arranque)
				return;

			if(tbx1.Text=="")
			{
				x1 = 0;
				check_data();
			}
			else
			{
				if(tbx1.Text.StartsWith("."))
					return;
				
				if(tbx1.TextLength!=0)
					check_data();

				try
				{
					x1=Convert.ToDouble(tbx1.Text);
				}
				catch(System.Exception)
				{
					MessageBox.Show("Invalid numeric entry!\r\nPlease enter a valid distance x1", "Hey! Wake up!", MessageBoxButtons.OK, MessageBoxIcon.Error);
					tbx1.Text="";
					tbx1.Focus();
				}

				// The limit is lt minus a thirty-third of lt. With lt=33 it is 32, and because the
				// test is >=, a value of 32 is already rejected.
				float mpoint = (float)(lt-(lt/33));

				if(x1>=mpoint)
				{
					MessageBox.Show("Invalid distance to point load P1\r\nx1 cannot be greater than "+
						string.Format(numf,mpoint) + GVars.major_length_units + 
						"\r\nPlease enter distance x1 accordingly."
						, "Hey! Wake up!", MessageBoxButtons.OK, MessageBoxIcon.Error);
					tbx1.Text="";
					x1=0;
					check_data();
					tbx1.Focus();
				}

				paper.Invalidate();
			}
		}

		private void tbp2_TextChanged(object sender, System.EventArgs e)
		{
			if(arranque)
				return;

			if(tbp2.Text=="")
			{
				p2 = 0;
				check_data();
			}
			else
			{
				if(tbp2.Text.StartsWith("."))
					return;
				
				if(tbp2.TextLength!=0)
					check_data();

				try
				{
					p2=Convert.ToDouble(tbp2.Text);
				}
				catch(System.Exception)
				{
					MessageBox.Show("Invalid numeric entry!\r\nPlease enter a valid point load P2", "Hey! Wake up!", MessageBoxButtons.OK, MessageBoxIcon.Error);
					tbp2.Text="";
					tbp2.Focus();
				}
			}
		}

		private void tbx2_TextChanged(object sender, System.EventArgs e)
		{
			if(arranque)
				return;

			if(tbx2.Text=="")
			{
				x2=0;
				check_data();
			}
			else
			{
				if(tbx2.Text.StartsWith("."))
					return;
				
				if(tbx2.TextLength!=0)
					check_data();

				try
				{
					x2=Convert.ToDouble(tbx2.Text);
				}
				catch(System.Exception)
				{
					MessageBox.Show("Invalid numeric entry!\r\nPlease enter a valid distance x2", "Hey! Wake up!", MessageBoxButtons.OK, MessageBoxIcon.Error);
					tbx2.Text="";
					tbx2.Focus();
				}

				// x2 must leave room for x1 plus the same lt/33 margin. With lt=33 and x1=10 the
				// limit is 22, and here only values above it are rejected.
				float mpoint = (float)(lt -(x1+(lt/33)));

				if(x2>mpoint)
				{
					MessageBox.Show("Invalid distance to point load P2\r\nx2 cannot be greater than "+
						string.Format(numf,mpoint) + GVars.major_length_units + 
						"\r\nPlease enter distance x2 accordingly."
						, "Hey! Wake up!", MessageBoxButtons.OK, MessageBoxIcon.Error);
					tbx2.Text="";
					x2=0;
					check_data();
					tbx2.Focus();
				}

				paper.Invalidate();
			}
		}
		#endregion

		#region Keyboarding Control ...
		/// <summary>
		/// Key releases undo the red background set on an Escape press. When akey is set,
		/// Ctrl+Alt+P toggles the mprogramming menu and Alt+E toggles mextra.
		/// </summary>
		private void k_up(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Escape)
				this.BackColor = bcolor;

			if(e.Control)
			{
				if(e.Alt)
					if(e.KeyCode == Keys.P)
					{
						if(!akey) 
							return;

						if(mprogramming.Visible)mprogramming.Visible=false;
						else mprogramming.Visible=true;
						return;
					}
			}

			if(e.Alt)
				if(e.KeyCode == Keys.E)
				{
					if(!akey) 
						return;

					if(mextra.Visible)mextra.Visible=false;
					else mextra.Visible=true;
					return;
				}
		}

		/// <summary>
		/// Escape paints the form red until release. Ctrl+Alt+M toggles master mode only while
		/// menamas is enabled, and akey follows GVars.master.
		/// </summary>
		private void k_down(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Escape)
			{
				this.BackColor = Color.Red;
				return;
			}

			if(e.Control)
			{
				if(e.Alt)
					if(e.KeyCode == Keys.M)
					{
						if(!menamas.Enabled)
							return;
						if(akey)
						{
							menamas.Text="Enable &Master options";
							GVars.master=false;
						}
						else
						{
							menamas.Text="Disable &Master options";
							GVars.master=true;
						}

						akey = GVars.master;
					}
				// Every Ctrl combination stops here, so arrow and Return handling below never sees
				// it.
				return;
			}

			// The arrows swap pic and paper, but only once a positive length exists.
			if(e.KeyCode == Keys.Right)
			{
				if(lt>0.0)
				{
					pic.BringToFront();
					paper.SendToBack();
				}
			}
			else
			{
				if(e.KeyCode == Keys.Left)
				{
					if(lt>0.0)
					{
						pic.SendToBack();
						paper.BringToFront();
					}
				}
				else
				{
					// Return walks focus through the entry chain L, d1, d2, w, P1, x1, P2, x2 and
					// then Execute. Most boxes advance only when filled. Empty d1 or d2 are set to
					// "0", which also runs their TextChanged handler.
					if(e.KeyCode == Keys.Return)
					{
						if(sender == tbL)
						{
							if(tbL.Text != "")
									tbd1.Focus();
							return;
						}

						if(sender == tbd1)
						{
							if(tbd1.Text=="")
								tbd1.Text="0";

							tbd2.Focus();
							return;
						}

						if(sender == tbd2)
						{
							if(tbd2.Text=="")
								tbd2.Text="0";

							tbw.Focus();
							return;
						}

						if(sender == tbw)
						{
							if(tbw.Text!="")
								tbp1.Focus();
							return;
						}

						// A filled P1 unlocks the x1 entry. An empty P1 skips straight to Execute
						// after check_data.
						if(sender==tbp1)
						{
							if(tbp1.Text!="")
							{
								lblx1.Enabled=true;
								tbx1.Enabled=true;
								x1units.Enabled=true;
								tbx1.Focus();
							}
							else
							{
								check_data();
								btgo.Focus();
							}
							return;
						};

						if(sender == tbx1 )
						{
							if(tbx1.Text!="")
								tbp2.Focus();
							return;
						}

						if(sender == tbp2)
						{
							if(tbp2.Text!= "")
							{
								lblx2.Enabled=true;
								tbx2.Enabled=true;
								x2units.Enabled=true;
								tbx2.Focus();
							}
							else
								btgo.Focus();
							return;
						}

						if(sender == tbx2)
						{
							if(tbx2.Text != "")
								btgo.Focus();
							return;
						}
					}
				}
			}
		}
		#endregion

		#region Options, Graphing and Buttons ...

		/// <summary>
		/// Test button that fills the boxes with sample values for the current unit system and
		/// switches on the options the sample needs.
		/// </summary>
		private void btt1_Click(object sender, System.EventArgs e)
		{
			if(operation=="DESIGN")
			{
				if(GVars.sys_units == "metric")
				{
					tbL.Text="8.5";
					tbw.Text="2.25";
				}
				else
				{
					tbL.Text="27.9";
					tbw.Text ="1.51";
				}

				if(!GVars.deflect)
					mdeflect.PerformClick();

				if(!GVars.design)
					mdesign.PerformClick();
			}
			else
			{
				if(GVars.sys_units == "metric")
				{
					tbL.Text ="10.64";
					tbd1.Text="0";
					tbd2.Text="0";
					tbw.Text ="2.4";
					tbp1.Text ="1";
					tbx1.Text ="5.32";
				}
				else
				{
					tbL.Text ="34.91";
					tbd1.Text="0";
					tbd2.Text="0";
					tbw.Text ="1.61";
					tbp1.Text ="2.2";
					tbx1.Text ="17.45";
				}

				if(!GVars.deflect)
					mdeflect.PerformClick();

				if(operation=="DESIGN")
					minvestigate.PerformClick();

				if(GVars.use_upt)
					museet.PerformClick();

				// This assumes cprofiles holds at least 170 entries. A shorter list makes the
				// assignment throw.
				cprofiles.SelectedIndex=169;
			}

			if(GVars.skip)
				mskip.PerformClick();

			if(testing)
			{
				  ans = MessageBox.Show("Should I exit test mode ?","Master, please note...",
					  MessageBoxButtons.YesNo, MessageBoxIcon.Question);
				if(ans == DialogResult.Yes)
					metest.PerformClick();
			}

			// GVars.lt is parsed directly from tbL, so tbL must hold a number at this point.
			GVars.lt = Convert.ToDouble(tbL.Text);

			btgo.Focus();
		}

		/// <summary>
		/// Second test sample. In the metric case it includes overhangs on both sides and two point
		/// loads, with the x1/x2 controls unlocked first.
		/// </summary>
		private void btt2_Click(object sender, System.EventArgs e)
		{
			if(GVars.sys_units == "metric")
			{
				tbL.Text ="11.25";
				tbd1.Text="1.8";
				tbd2.Text="1.75";
				tbw.Text ="2.25";
				tbp1.Text ="3.2";
				tbx1.Enabled=true;
				lblx1.Enabled=true;
				x1units.Enabled=true;
				tbx1.Text ="3";
				tbp2.Text ="3.3";
				tbx2.Enabled=true;
				lblx2.Enabled=true;
				x2units.Enabled=true;
				tbx2.Text="3";
			}
			else
			{
				tbL.Text="18.7";
				tbd1.Text="0";
				tbd2.Text="0";
				tbw.Text="0.18";
				tbp1.Text ="6.61";
				tbx1.Enabled=true;
				lblx1.Enabled=true;
				x1units.Enabled=true;
				tbx1.Text ="10.2";
				tbp2.Text ="6.8";
				tbx2.Enabled=true;
				lblx2.Enabled=true;
				x2units.Enabled=true;
				tbx2.Text="10.2";
			}

			if(!GVars.deflect)
				mdeflect.PerformClick();

			if(!GVars.design)
				mdesign.PerformClick();


			if(testing)
			{
				ans = MessageBox.Show("Should I exit test mode ?","Master, please note...",
					MessageBoxButtons.YesNo, MessageBoxIcon.Question);
				if(ans == DialogResult.Yes)
					metest.PerformClick();
			}

			GVars.lt = Convert.ToDouble(tbL.Text);

			btgo.Focus();
		}

		/// <summary>
		/// Disables every entry box, the buttons and the menu, and hides the profile list.
		/// </summary>
		public void lockon()
		{
			tbL.Enabled=false;
			tbd1.Enabled=false;
			tbd2.Enabled=false;
			tbw.Enabled = false;
			tbp1.Enabled = false;
			tbx1.Enabled=false;
			tbp2.Enabled = false;
			tbx2.Enabled=false;
			
			btgo.Enabled=false;
			btgo.BackColor=bcolor;
			btquit.Enabled = false;
			btreset.Enabled = false;
			menu.Enabled=false;
			cprofiles.Visible=false;
		}

		/// <summary>
		/// Re-enables the entry boxes, Quit and the menu. btgo and btreset, which lockon disables,
		/// are left as they are here.
		/// </summary>
		public void lockoff()
		{
			tbL.Enabled=true;
			tbd1.Enabled=true;
			tbd2.Enabled=true;
			tbw.Enabled = true;
			tbp1.Enabled = true;
			tbx1.Enabled=true;
			tbp2.Enabled = true;
			tbx2.Enabled=true;
			
			btquit.Enabled = true;
			menu.Enabled=true;
		}

		#endregion

		/// <summary>
		/// Do the actual calculations ...
		/// </summary>
		/// <param name="x"></param>
		private void calculate(float x)
		{
			// Gets shear vx and moment mx at position x by summing every force to the left of x.
			// It uses ra and rb, so compute_reactions must have run first. The local m shadows the
			// clear-span field.
			double vj;

			// Shear begins with the uniform load over 0..x. P1 counts once x reaches x1, P2 once x
			// reaches lt-x2 (so x2 is measured from the right end), ra once x reaches d1, and rb
			// once x reaches lt-d2.
			double a = - (w*x);

			if(p1>0)
				if(x>=x1)
					a-=p1;

			if(p2>0)
			{
				double j = (lt - x2);
				if(x>=j)
					a-=p2;
			}

			if(x>=d1)
				a+=ra;

			double j1;

			j1 = lt-d2;

			if(x>=j1)
				a+=rb;

			// Moment uses the same loads times their lever arms, with strict > comparisons.
			// Example: lt=10, no overhangs, w=2, ra=rb=10; at x=5 the moment is -25+10*5 = 25 and
			// the shear is -10+10 = 0.
			double m = -(w*Math.Pow(x,2)/2);

			if(x>x1 & p1>0)
				m-=p1*(x-x1);

			if(p2>0)
			{
				j1 = lt-x2;

				if(x>j1)
				{
					vj = x-j1;
					m-=p2*vj;
				}
			}

			if(x>d1)
				m+=ra*(x-d1);

			j1=lt-d2;

			if(x>j1)
			{
				vj = x-j1;
				m+=rb*vj;
			}

			// Both results are rounded to three decimals.
			vx=Math.Round(a,3);
			mx=Math.Round(m,3);
		}
		
		/// <summary>
		/// Shows the Diagrams window modally and disposes it once it closes.
		/// </summary>
		private void btgraph_Click(object sender, System.EventArgs e)
		{
			Diagrams dia = new Diagrams();
			dia.ShowDialog(); dia.Dispose();
		}
		
		/// <summary>
		/// Support reactions come from moments about the support at d1. The uniform load over the
		/// whole length lt gives w/2*((lt-d1)^2-d1^2), and lt-d1 equals m+d2. m must be non-zero.
		/// </summary>
		private void compute_reactions()
		{
			double dist=0, M=0;
			
			ra=0; 
			rb=0;

			dist = m+(d2);

			rb=w/(2*m)*(Math.Pow(dist,2)-Math.Pow(d1,2));

			// ra is the rest of the total uniform load. Example: lt=10, no overhangs, w=2 gives
			// rb=2/20*100=10 and ra=20-10=10.
			ra = (w*lt)-rb;

			//modify for P1, P2 if present..."
			if(p1>0)
			{
				// P1 sits x1-d1 from the left support, so rb takes dist*p1/m of it and ra the
				// rest. With m=10, p1=4 and x1=2.5 that is rb+1 and ra+3.
				dist = x1-d1;
				M = (-dist*p1)/-m;
				rb=rb+M;
				ra=ra+(p1-M);
			}
			if(p2>0)
			{
				// P2's lever arm from the left support is lt-d1-x2, consistent with x2 being
				// measured from the right end.
				dist = (m+d2)-x2;
				M = (dist*p2/m);
				rb=rb+M;
				ra=ra+(p2-M);
			}
		}
		
		/// <summary>
		/// Computes a deflection for each load case and converts lengths to centimetres (metric) or
		/// inches. Each deflection is divided by a limit length/def_fac to give a ratio. minix
		/// keeps the largest ratio, cq its deflection and loc_Dmax its description, and the rounded
		/// ratio goes to GVars.rix.
		/// </summary>
		private void compute_deflection()
		{
			cq = 0;
			GVars.loc_Dmax="";

			minix=0;
			GVars.rix=0;

			double yd,jq,yy,z,ag;

			// dm is the clear span in the converted units divided by def_fac. w is scaled by a
			// unit-dependent factor into ag.
			if(GVars.sys_units=="metric")
			{
				GVars.dm=m*100/def_fac;
				ag=w*10;
			}
			else
			{
				GVars.dm=m*12/def_fac;
				ag=w*83.333;
			}

			double pq=p1*1000;
		
			double pr = p2*1000;

			double p;

			if(GVars.sys_units == "metric")
				p = m * 100;
			else
				p = m * 12;

			// Midspan deflection for the uniform load in the standard 5wL^4/384 form, divided by
			// E. This is always the starting candidate.
			z = (5*ag*Math.Pow(p,4))/(384*E);
			
			rix = z/GVars.dm;
			minix = rix;
			GVars.loc_Dmax="mid span and is due to w";
			cq = z;	
			
			// P1 is treated as a span load only when it lies between d1 and GVars.dist_b. yd and
			// jq are its distances from the two supports, used in P*a^2*b^2/(3*E*L).
			if(p1>0 & x1>d1 & x1<GVars.dist_b)
			{
				if(GVars.sys_units=="metric")
				{
					yd = (x1-d1)*100; 
					jq = p-yd;
				}
				else
				{
					yd = (x1-d1)*12;
					jq = p-yd;
				}

				z = pq*Math.Pow(yd,2)*Math.Pow(jq,2)/(3*E*p);
				rix=z/GVars.dm;
				
				if(rix>minix)
				{
					minix=rix;
					cq=z;
					GVars.loc_Dmax="mid span and is due to P1";
				}
			}
			
			// For P2, jq is its distance x2-d2 from the right support and yd is the distance to
			// the other support.
			if(p2>0 & x2>d2)
			{
				if(GVars.sys_units=="metric")
					jq = (x2-d2)*100;
				else
					jq = (x2-d2)*12;

				yd = p-jq;

				z = pr*Math.Pow(yd,2)*Math.Pow(jq,2)/(3*E*p);
				rix=z/GVars.dm;
				
				if(rix>minix)
				{
					minix=rix;
					cq=z;
					GVars.loc_Dmax="'mid span and is due to P2";
				}
			}
			
			// The left overhang is checked as a cantilever of length d1, with its own limit dl.
			// The uniform load uses w*L^4/(8*E).
			if(d1>0)
			{
				if(GVars.sys_units=="metric")
				{
					GVars.dl = d1*100/def_fac;
					p = d1*100;
				}
				else
				{
					GVars.dl = d1*12/def_fac;
					p = d1*12;
				}

				z = ag*Math.Pow(p,4)/(8*E);
				rix=z/GVars.dl;

				if(rix>minix)
				{
					minix=rix;
					cq=z;
					GVars.loc_Dmax="left overhanging and is due to w";
				}
			
				// P1 on the overhang uses P*a^2*(3L-a)/(6*E), where a = d1-x1 is its distance from
				// the support.
				if(p1>0 & x1<d1)
				{
					if(GVars.sys_units=="metric")
					{
						yd = x1*100; 
						jq = (d1-x1)*100;
					}
					else
					{
						yd = x1*12; 
						jq = (d1-x1)*12;
					}

					z= pq*Math.Pow(jq,2)/(6*E);
					yy = z*(3*p-jq);
					rix=yy/GVars.dl;
					
					if(rix>minix)
					{
						minix=rix;
						cq=yy;
						GVars.loc_Dmax="left overhanging and is due to P1";
					}
				}
			}
			else
				GVars.dl=0;

			// The right overhang repeats the cantilever checks with d2 and the limit dr.
			if(d2>0)
			{
				if(GVars.sys_units=="metric")
				{
					GVars.dr = d2*100/def_fac;
					p = d2*100;
				}
				else
				{
					GVars.dr = d2*12/def_fac;
					p = d2*12;
				}

				z = ag*Math.Pow(p,4)/(8*E);
				rix=z/GVars.dr;

				if(rix>minix)
				{
					minix=rix;
					cq=z;
					GVars.loc_Dmax="right overhanging and is due to w";
				}
			
				// P1 is tested on the right overhang only when there is no P2 and x1 lies beyond
				// GVars.dist_b. jq is then its distance from the right support.
				if(p2==0 & p1>0)
				{
					if(x1 > GVars.dist_b)
					{
						if(GVars.sys_units=="metric")
						{
							yd = (x1-GVars.dist_b)*100; 
							jq = (d2*100)-yd;
						}
						else
						{
							yd = (x1-GVars.dist_b)*12;
							jq = (d2*12)-yd;
						}

						z= pq*Math.Pow(jq,2)/(6*E);
						yy = z*(3*p-jq);
						rix=yy/GVars.dr;
					
						if(rix>minix)
						{
							minix=rix;
							cq=yy;
							GVars.loc_Dmax="right overhanging and is due to P1";
						}
					}
				}

				// P2 on the right overhang is measured from the end like the left-side P1 case, so
				// jq = d2-x2 is its distance from the support.
				if(p2>0 & x2<d2)
				{
					if(GVars.sys_units=="metric")
					{
						yd = x2*100; 
						jq = (d2-x2)*100;
					}
					else
					{
						yd = x2*12; 
						jq = (d2-x2)*12;
					}

					z= pr*Math.Pow(jq,2)/(6*E);
					yy = z*(3*p-jq);
					rix=yy/GVars.dr;
					
					if(rix>minix)
					{
						minix=rix;
						cq=yy;
						GVars.loc_Dmax="right overhanging and is due to P2";
					}
				}
			}
			else
				GVars.dr=0;

			// The largest ratio is published rounded to a whole number.
			GVars.rix = Math.Round(minix,0);
		}
	}
}
