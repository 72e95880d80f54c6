/*
 * An About dialog that fills its labels from shared GVars values when it loads and lets the user
 * save the text of its read-only memo to a file. Saving is gated by GVars.licensed and
 * GVars.master: when both are false, a notice is shown and the Save button is disabled. Otherwise
 * the SaveFileDialog path goes into the static filnam. An existing file leads to an
 * append-or-overwrite choice. The chosen folder is then written back to GVars.output_path, so the
 * next save starts there.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.IO;
using System.Threading;

namespace DCB
{
	/// <summary>
	/// About dialog
	/// </summary>
	public class About : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lblver;
		private System.Windows.Forms.Label lbltitle;
		private System.Windows.Forms.Label lblhm;
		private System.Windows.Forms.RichTextBox memo;
		private System.Windows.Forms.Button btclose;
		private System.Windows.Forms.Button btsave;
		private System.Windows.Forms.SaveFileDialog saved;
		/// <summary>
		/// Status label that shows progress text while a save is running.
		/// </summary>
		private System.Windows.Forms.Label say;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Holds the moment stamped into the header written before appended text.
		/// </summary>
		private System.DateTime mytime;
		public static bool abeep;
		/// <summary>
		/// Static, so one path value is shared by every About instance; btsave_Click clears it
		/// before each dialog.
		/// </summary>
		public static string filnam="";
		
		//**********************************************************************
		public About()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		//**********************************************************************
		private void About_Load(object sender, System.EventArgs e)
		{
			lbltitle.Text=GVars.title;
			// The window caption joins sprgname and prgver with three spaces between them.
			this.Text=GVars.sprgname + "   " + GVars.prgver;
			lblver.Text=GVars.prgver;
			lblhm.Text=GVars.oblazo;
			} //End of About_Load

		//**********************************************************************
		private void btclose_Click(object sender, System.EventArgs e)
		{
			Close();
			}//End of btclose_Click
		
		//**********************************************************************
		private void btsave_Click(object sender, System.EventArgs e)
		{
			// Saving is refused only when the user is neither licensed nor master.
			if (!GVars.licensed & !GVars.master)
			{
				MessageBox.Show("Sorry, this option is only available for\r\nregistered users.\r\nPlease consider to get you license in order\r\nto get advantage of all of the features that\r\nare included in this software.\r\nPlease check under Help->How to...->Get a registration\r\nmenu on main form for further information.","Saving results not allowed...",MessageBoxButtons.OK,MessageBoxIcon.Hand);
				// Once disabled, the button stays off for this form instance, so the notice
				// appears only once per opening.
				btsave.Enabled=false;
				}
			else
			{
				saved.Filter="Text files|*.txt|All files|*.*";
				saved.FilterIndex=1;
				saved.InitialDirectory=GVars.output_path;
				// Clearing the path first means a cancelled dialog leaves it empty, and the block
				// below is skipped.
				About.filnam="";
				if (saved.ShowDialog()==DialogResult.OK) About.filnam=saved.FileName;
				System.String commands="";
				if (About.filnam!=""&About.filnam!=null)
				{
					// The dialog's OverwritePrompt is false, so this is the only warning the user
					// gets about an existing file.
					if(File.Exists(About.filnam))
					{
						DialogResult response=MessageBox.Show("The following file...\r\n"+About.filnam+"\r\nALREADY EXISTS!\r\nDo you want to append this text to that\r\nexisting file?","About to save instructions",MessageBoxButtons.YesNoCancel,MessageBoxIcon.Question);
						// Cancel returns before anything is written and puts focus back on the
						// memo.
						if(response==DialogResult.Cancel)
						{
							memo.Focus();
							return;
							}
						else if (response==DialogResult.Yes)
						{
							commands="APPEND";
							}
						else if (response==DialogResult.No)
						{
							// No on the first prompt means overwrite, which needs a second
							// confirmation; No here returns without writing.
							response=MessageBox.Show("Then, the following file...\r\n"+About.filnam+"\r\nwill be OVERWRITTEN!\r\nDo you agree and wish to continue?","About to overwrite a file...",MessageBoxButtons.YesNo,MessageBoxIcon.Question);
							if (response==DialogResult.No)
							{memo.Focus(); return;}
							else if (response==DialogResult.Yes) commands="OVERWRITE";
							}
						say.Text="Saving text to file...";
						// DoEvents lets the status label repaint before the 750 ms sleep blocks
						// the UI thread.
						Application.DoEvents(); Thread.Sleep(750);
						// Only APPEND adds to the file; OVERWRITE falls to WriteAllLines, which
						// replaces the whole content.
						if(commands=="APPEND")
						{
							// The header writer must be closed at the end of the using block
							// before AppendAllLines reopens the same file.
							using (StreamWriter sw=File.AppendText(About.filnam))
							{
								mytime=System.DateTime.Now;
								sw.WriteLine("");
								sw.WriteLine(" The following text was appended on "+mytime.ToLongDateString()+" at "+mytime.ToLongTimeString());
								sw.WriteLine("");
								}//End of using
							File.AppendAllLines (About.filnam,memo.Lines);
							}
						else
							File.WriteAllLines(About.filnam,memo.Lines);
						}
					else
						File.WriteAllLines(About.filnam,memo.Lines);
					MessageBox.Show("the following file...\r\n"+About.filnam+"\r\nhas been successfully saved!","Instructions sent to a text file...",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
					// Remembering the folder of the saved file makes the next dialog open there.
					if (Path.GetDirectoryName(About.filnam)!=GVars.output_path)
						GVars.output_path = Path.GetDirectoryName(About.filnam);
					say.Text="√  File successfully saved";
					Application.DoEvents(); Thread.Sleep(GVars.tdelay);
					memo.Focus();
					}//End of if savefilename<>""
			}
			}//End of btsave_Click

		//**********************************************************************
		protected override void Dispose( bool disposing )
		{
			// The components container is disposed only on an explicit dispose; the base form is
			// disposed in both cases.
			if( disposing )
				{if (components != null) components.Dispose();}
			base.Dispose( disposing );
			} //End of Dispose
		
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(About));
			this.lblver = new System.Windows.Forms.Label();
			this.lbltitle = new System.Windows.Forms.Label();
			this.lblhm = new System.Windows.Forms.Label();
			this.memo = new System.Windows.Forms.RichTextBox();
			this.btclose = new System.Windows.Forms.Button();
			this.btsave = new System.Windows.Forms.Button();
			this.saved = new System.Windows.Forms.SaveFileDialog();
			this.say = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// lblver
			// 
			this.lblver.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblver.Location = new System.Drawing.Point(19, 40);
			this.lblver.Name = "lblver";
			this.lblver.Size = new System.Drawing.Size(259, 24);
			this.lblver.TabIndex = 5;
			this.lblver.Text = "-";
			this.lblver.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbltitle
			// 
			this.lbltitle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lbltitle.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lbltitle.Location = new System.Drawing.Point(17, 9);
			this.lbltitle.Name = "lbltitle";
			this.lbltitle.Size = new System.Drawing.Size(395, 30);
			this.lbltitle.TabIndex = 4;
			this.lbltitle.Text = "-";
			this.lbltitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblhm
			// 
			this.lblhm.AutoSize = true;
			this.lblhm.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.lblhm.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblhm.Location = new System.Drawing.Point(0, 581);
			this.lblhm.Name = "lblhm";
			this.lblhm.Size = new System.Drawing.Size(11, 15);
			this.lblhm.TabIndex = 6;
			this.lblhm.Text = "-";
			// 
			// memo
			// 
			this.memo.BackColor = System.Drawing.Color.BlanchedAlmond;
			this.memo.Location = new System.Drawing.Point(17, 76);
			this.memo.Name = "memo";
			this.memo.ReadOnly = true;
			this.memo.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
			this.memo.Size = new System.Drawing.Size(395, 450);
			this.memo.TabIndex = 7;
			this.memo.Text = resources.GetString("memo.Text");
			this.memo.WordWrap = false;
			// 
			// btclose
			// 
			this.btclose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btclose.Location = new System.Drawing.Point(202, 546);
			this.btclose.Name = "btclose";
			this.btclose.Size = new System.Drawing.Size(90, 27);
			this.btclose.TabIndex = 9;
			this.btclose.Text = "&Close";
			this.btclose.UseVisualStyleBackColor = true;
			this.btclose.Click += new System.EventHandler(this.btclose_Click);
			// 
			// btsave
			// 
			this.btsave.Location = new System.Drawing.Point(322, 546);
			this.btsave.Name = "btsave";
			this.btsave.Size = new System.Drawing.Size(90, 27);
			this.btsave.TabIndex = 8;
			this.btsave.Text = "&Save";
			this.btsave.UseVisualStyleBackColor = true;
			this.btsave.Click += new System.EventHandler(this.btsave_Click);
			// 
			// saved
			// 
			this.saved.OverwritePrompt = false;
			// 
			// say
			// 
			this.say.AutoSize = true;
			this.say.Location = new System.Drawing.Point(19, 546);
			this.say.Name = "say";
			this.say.Size = new System.Drawing.Size(0, 16);
			this.say.TabIndex = 10;
			// 
			// About
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btclose;
			this.ClientSize = new System.Drawing.Size(429, 596);
			this.Controls.Add(this.say);
			this.Controls.Add(this.btclose);
			this.Controls.Add(this.btsave);
			this.Controls.Add(this.memo);
			this.Controls.Add(this.lblhm);
			this.Controls.Add(this.lblver);
			this.Controls.Add(this.lbltitle);
			this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(445, 635);
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(445, 635);
			this.Name = "About";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "About";
			this.Load += new System.EventHandler(this.About_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
			}
		#endregion
		}//End of public class About : System.Windows.Forms.Form
	}//End of namespace DCB
