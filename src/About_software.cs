/*
 * A read-only information form that, on load, shows the title, version and footer strings from
 * GVars and builds a license and terms text in its memo. The text is appended piece by piece into
 * a memo that starts empty. One paragraph is chosen by GVars.licensed, copied into the static
 * permit: a usage-terms paragraph for licensed users or a registration appeal otherwise. After the
 * text is built, the caret is put back at the start of the memo. Close, or Esc through the form's
 * CancelButton, ends the dialog.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace DCB
{
	/// <summary>
	/// Summary description for About_software.
	/// </summary>
	public class About_software : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lblver;
		private System.Windows.Forms.Label lbltitle;
		private System.Windows.Forms.Label lblhm;
		/// <summary>
		/// The picture box gets its image from the form resources in InitializeComponent and is not
		/// changed at run time.
		/// </summary>
		private System.Windows.Forms.PictureBox pic;
		private System.Windows.Forms.RichTextBox memo;
		private System.Windows.Forms.Button btclose;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Static header string built on each load from the program name and current version;
		/// because it is static, it outlives the form and is shared by every instance.
		/// </summary>
		public static string dummy;
		/// <summary>
		/// Static copy of GVars.licensed, refreshed on every load before the text is chosen.
		/// </summary>
		public static bool permit;
		//**********************************************************************
		public About_software()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		//**********************************************************************
		private void About_software_Load(object sender, System.EventArgs e)
		{
			lbltitle.Text=GVars.title;
			lblver.Text=GVars.prgver;
			lblhm.Text=GVars.oblazo;

			//informacion de programa y condiciones patrimoniales
			permit=GVars.licensed;
			// The header uses prgname and cuve, each followed by a CR LF, so it fills two lines at
			// the top of the memo.
			About_software.dummy="Program name : " + GVars.prgname + "\r\nCurrent version = " + GVars.cuve + "\r\n";

			// The memo's Text is empty from InitializeComponent, so the order of these AppendText
			// calls is the order in which the text reads.
			memo.AppendText(About_software.dummy);
			// The beta notice is shown to every user, whatever the license state.
			memo.AppendText("{ THIS IS A BETA VERSION OF THIS SOFTWARE }\r\n");
			memo.AppendText("\r\nThis software, computer program or App, whatever you call a digital tool like this one, will hereon be referred to as the Software.\r\n\nThis Software is intended to solve a simple supported beam with or without overhanging on one or both ends and loaded with uniform load along the beam and/or 2 point loads located anywhere on the beam.\r\n");
			memo.AppendText("\r\nThe sofware also offers the possibility of designing the beam with included steel profile table, (American W steel shapes), or you can use your own profile table IF it complies with the requisites about setting up data tables.\r\nYou can check that requisites under the menu Help > About design tables.\r\n\n");
			memo.AppendText("BY USING THIS SOFTWARE, YOU ARE AGREEING TO BE BOUND BY OUR TERMS. IF YOU DO NOT AGREE TO OUR TERMS, DO NOT USE THE SOFTWARE AND DELETE IT IMMEDIATELY FROM YOUR SYSTEM\r\n\n");
			// Exactly one of these two paragraphs is added: usage terms when permit is true, the
			// registration appeal when it is false.
			if (permit)
				memo.AppendText("Your license allows you to install and use the Software on all the computers you or your organization own ONLY. The Software IS NOT INTENDED FOR USE IN NUCLEAR FACILITIES, AIRCRAFT NAVIGATION OR COMMUNICATION SYSTEMS, AIR TRAFFIC CONTROL SYSTEMS, LIFE SUPPORT MACHINES OR OTHER EQUIPMENT IN WHICH A FAILURE OF THE SOFTWARE COULD LEAD TO DEATH, PERSONAL INJURY, OR SEVERE PHYSICAL OR ENVIRONMENTAL DAMAGE.\r\n\n");
			else
				memo.AppendText("Please consider getting a license so that you can take advantage of all of the packed features, it's easy, cheap and your contribution will allow the development of engineering low cost design tools like this one.\r\nCheck under Help > How to register and follow instructions to get your license code and unleash the full power of this Software.\r\n\n");

			// From here on, every paragraph is the same for licensed and unlicensed users.
			memo.AppendText("\t\t\tLICENSE BOUNDS\r\nYou may not rent, lease, lend or sublicense the Software. You may, however, share the Software without handing over your license code, that code is unique, personal and non-transferrable.\r\n\n");
			memo.AppendText("Export Control. You may not use or otherwise export or reexport the Software except as authorized by United States law and the laws of the jurisdiction in which the Software was obtained. In particular, but without limitation, the Software may not be exported or re-exported into any U.S. embargoed countries or to anyone on the U.S. Treasury Department's list of Specially Designated Nationals or the U.S. Department of Commerce Denied Person’s List or Entity List.\r\n\nBy using the Software, you represent and warrant that you are not located in any such country or on any such list. You also agree that you will not use these products for any purposes prohibited by United States law, including, without limitation, the development, design, build, manufacture or production of nuclear, missiles, chemical or biological weapons.\r\n\n");
			// This final paragraph ends without a line break, so it closes the text.
			memo.AppendText("It's your sole responsibility the use of this Software, the results depends on the input data so... we're not responsible for any loses, damages or misunderstandings.  If you have any concerns or like to support the project in any way, please contact us over the email, here's the inbox\r\n\t\tinfo@beamdesign.example\r\n\nAlso, you're not entitle to sell, lease, disassemble or decompile the Software for any means and for any purpose without the written express consentment from PelleTra Systems Inc.\r\n\nYou can share the Software with your colleagues without claiming any compensation for doing so, not in our name, not in your name, not in the name of anyone else on this planet... ok?\r\n\nEnjoy the sotware and let us know what you think, any suggestions or contributions are all welcome.\r\nFinally, we thank you very much for using our Software.\r\n\nThe development team at\r\nPelleTra Systems Inc.");
			// AppendText leaves the caret at the end of the text, so it is moved back to the start
			// with no selection.
			memo.SelectionStart=0; //{start at the beginning}
			memo.SelectionLength=0; //{de-select}
		}//End of About_software_Load

		//**********************************************************************
		private void btclose_Click(object sender, System.EventArgs e)
		{
			// Esc reaches this handler too, because the form's CancelButton is this button.
			Close();
		}//{End of btclose_Click}

		//**********************************************************************
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// The components container may be null, so it is checked before it is disposed.
				if(components != null) components.Dispose();
			}
			// The base form is disposed whether or not disposing is true.
			base.Dispose( disposing );

		}//End of Dispose

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(About_software));
			this.lblver = new System.Windows.Forms.Label();
			this.lbltitle = new System.Windows.Forms.Label();
			this.lblhm = new System.Windows.Forms.Label();
			this.pic = new System.Windows.Forms.PictureBox();
			this.memo = new System.Windows.Forms.RichTextBox();
			this.btclose = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.pic)).BeginInit();
			this.SuspendLayout();
			// 
			// lblver
			// 
			this.lblver.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblver.Location = new System.Drawing.Point(14, 40);
			this.lblver.Name = "lblver";
			this.lblver.Size = new System.Drawing.Size(259, 24);
			this.lblver.TabIndex = 7;
			this.lblver.Text = "-";
			this.lblver.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbltitle
			// 
			this.lbltitle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lbltitle.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lbltitle.Location = new System.Drawing.Point(12, 9);
			this.lbltitle.Name = "lbltitle";
			this.lbltitle.Size = new System.Drawing.Size(464, 30);
			this.lbltitle.TabIndex = 6;
			this.lbltitle.Text = "-";
			this.lbltitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblhm
			// 
			this.lblhm.AutoSize = true;
			this.lblhm.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.lblhm.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblhm.Location = new System.Drawing.Point(0, 537);
			this.lblhm.Name = "lblhm";
			this.lblhm.Size = new System.Drawing.Size(11, 15);
			this.lblhm.TabIndex = 8;
			this.lblhm.Text = "-";
			// 
			// pic
			// 
			this.pic.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pic.Image = ((System.Drawing.Image)(resources.GetObject("pic.Image")));
			this.pic.Location = new System.Drawing.Point(14, 88);
			this.pic.Name = "pic";
			this.pic.Size = new System.Drawing.Size(460, 135);
			this.pic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pic.TabIndex = 9;
			this.pic.TabStop = false;
			// 
			// memo
			// 
			this.memo.BackColor = System.Drawing.Color.BlanchedAlmond;
			this.memo.Location = new System.Drawing.Point(14, 240);
			this.memo.Name = "memo";
			this.memo.ReadOnly = true;
			this.memo.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
			this.memo.Size = new System.Drawing.Size(459, 248);
			this.memo.TabIndex = 0;
			this.memo.Text = "";
			// 
			// btclose
			// 
			this.btclose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btclose.Location = new System.Drawing.Point(371, 506);
			this.btclose.Name = "btclose";
			this.btclose.Size = new System.Drawing.Size(105, 25);
			this.btclose.TabIndex = 1;
			this.btclose.Text = "&Close";
			this.btclose.UseVisualStyleBackColor = true;
			this.btclose.Click += new System.EventHandler(this.btclose_Click);
			// 
			// About_software
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btclose;
			this.ClientSize = new System.Drawing.Size(489, 552);
			this.Controls.Add(this.btclose);
			this.Controls.Add(this.memo);
			this.Controls.Add(this.pic);
			this.Controls.Add(this.lblhm);
			this.Controls.Add(this.lblver);
			this.Controls.Add(this.lbltitle);
			this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(505, 591);
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(505, 591);
			this.Name = "About_software";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "About_software";
			this.Load += new System.EventHandler(this.About_software_Load);
			((System.ComponentModel.ISupportInitialize)(this.pic)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}//End of public class About_software : System.Windows.Forms.Form

}//End of namespace DCB
