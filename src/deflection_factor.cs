/*
 * Dialog for choosing the deflection factor f, the divisor of a span length that gives its maximum
 * allowed deflection, either from the predefined list 360, 240, 120 or as a typed value. Load
 * derives an example span from GVars.m, selects the mode that matches the current GVars.dfact and
 * lets the control events fill the preview md = l_min / f. The radio, combo and text handlers all
 * write the shared static f and refresh lbldef. Proceed accepts f only from 120 to 999 and stores
 * it in GVars.dfact, while Cancel stores "cancel" in GVars.comments; check_flag blocks closing
 * until one of the buttons sets canclose.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace DCB
{
//++++++++++++++++++++++++
   public class deflection_factor : Form
   {
   public static string units;
   public static string acier;

   public static bool canclose;
   public static bool akey;

   /// <summary>
   /// True only while Load runs, so rbpredef_CheckedChanged does not force index 0 and move focus
   /// before Load has chosen the matching index.
   /// </summary>
   public static bool arranque;

   public static double f;
   public static double md = 0.0;
   public static double my;

   /// <summary>
   /// l_maj is the example span shown in lblL; l_min is that span multiplied by 100 for metric
   /// units or by 12 otherwise, and is what md divides.
   /// </summary>
   public static double l_maj;
   public static double l_min;
   public const string nz ="{0:###,##0.##}";

   public deflection_factor()
    {
       InitializeComponent();
    }
//+++++++++++
   private void rbpredef_CheckedChanged(object sender, EventArgs e)
    {
            // Runs on both checking and unchecking, since Checked is not tested; the control
            // states are set before the arranque test so they apply during Load as well.
            lbluser.Enabled = false;
            tbuser.Text = "";
            tbuser.Enabled = false;
            cbdef.Enabled = true;
            btgo.Enabled = true;

       if (arranque) return;

            int i = cbdef.SelectedIndex;
            // With nothing selected yet it falls back to the first item; setting SelectedIndex
            // also fires cbdef_SelectedIndexChanged, which repeats the same computation.
            if (i < 0)
            {
               i = 0;
               cbdef.SelectedIndex = 0;
            }
            f = Convert.ToDouble(cbdef.Items[i]);
           md = l_min/f;
           lbldef.Text = string.Format(nz,md);
           btgo.Focus();
    } // fin de evento rbpredef
//+++++++++++++
   private void rbuser_CheckedChanged(object sender, EventArgs e)
       {
            // Also runs on both transitions; it zeroes f and keeps Proceed disabled until tbuser
            // holds a number.
            lbluser.Enabled = true;
            tbuser.Enabled  = true;
            cbdef.Enabled   = false;
            tbuser.Focus();
            btgo.Enabled    = false;
            tbuser.Text  = "";
            f = 0.0;
            lbldef.Text  = "-";
       }
   ////
  private void btcancel_Click (object sender, EventArgs e)
   {
    GVars.comments = "cancel";
    canclose = true;
    this.Close();
   }
////++++++++++++++++
  private void check_flag(object sender, FormClosingEventArgs e)
   {
     e.Cancel = !canclose;
   }
////++++++++++++
  private void tbuser_TextChanged(object sender, EventArgs e)
   {
      if (tbuser.Text == "")
         {
            f = 0.0;
            lbldef.Text = "-";
            btgo.Enabled = false;
         }
         else
         {
            // Any parsed number enables Proceed; the 120 to 999 range is enforced only in
            // btgo_Click, and tbuser's MaxLength of 3 limits what can be typed.
            try
            {
               f = Convert.ToDouble(tbuser.Text);
            }
            catch (Exception)
            {
               MessageBox.Show("Invalid numeric entry!\r\nPlease enter a valid factor",
                             "Hey! Wake up!", MessageBoxButtons.OK,
                              MessageBoxIcon.Hand);
               // Clearing the text re-enters this handler through the empty branch, which zeroes f
               // and disables Proceed.
               tbuser.Text = "";
               tbuser.Focus();
               return;
            }

           md = l_min/f;
           lbldef.Text = string.Format(nz,md);
           btgo.Enabled = true;
         }

   }
//++++++++++++
  private void btgo_Click(object sender, EventArgs e)
    {
     // Both bounds are inclusive, so 120 and 999 pass; f holds whatever the combo or the text box
     // last set.
     if (f < 120.0 || f > 999.0)
         {
            MessageBox.Show("Invalid deflection factor!\r\nEnter a number between [120 , 999)",
                            "Hey! Wake up!", MessageBoxButtons.OK,
                            MessageBoxIcon.Hand);
            tbuser.Text = "";
            f = 0.0;
            tbuser.Focus();
         }
         else
         {
            GVars.dfact  = f;
            GVars.comments = "";
            canclose = true;
            this.Close();
         }
    }
//++++++++++++
  private void cbdef_SelectedIndexChanged(object sender, EventArgs e)
    {
           int i = cbdef.SelectedIndex;
            f = Convert.ToDouble(cbdef.Items[i]);
            md = l_min/f;
            lbldef.Text = string.Format(nz,md);
    }
//++++++++++++
  private void deflection_factor_Load(object sender, EventArgs e)
    {
      arranque = true;
    lbltitle.Text = GVars.title;
    this.Text = GVars.sprgname + "   " + GVars.prgver;

    lblhm.Text = GVars.oblazo;
    canclose = false;
    lunits.Text = GVars.major_length_units;
    dunits.Text = GVars.minor_length_units;
    units = GVars.sys_units;
    akey = GVars.master;

      if (akey)
         {
           cbdef.BackColor = Color.FromArgb(192, 255, 255);
           btgo.BackColor  = Color.FromArgb(192, 255, 255);
           tbuser.BackColor = Color.FromArgb(192, 255, 255);
         }
         else
         {
           cbdef.BackColor  = GVars.ltgreen;
           btgo.BackColor   = GVars.ltgreen;
           tbuser.BackColor = GVars.ltgreen;
         }

        // With no span in GVars.m an example of 10 is used, giving l_min = 1000 for metric units
        // and 120 otherwise.
        if (GVars.m == 0.0)
         {
            l_maj = 10.0;
            if (units == "metric") l_min = 1000.0;
                              else l_min = 120.0;
         }
         else
         {
            l_maj = GVars.m;
            // Metric m = 6 gives l_min = 600, so f = 360 shows md = 1.67; otherwise m = 20 gives
            // l_min = 240, and f = 240 shows 1.
            if (units == "metric") l_min = GVars.m * 100.0;
                              else l_min = GVars.m * 12.0;
         }

    lblL.Text = string.Format(nz,l_maj);

            f = GVars.dfact;

            // Only the three list values select the predefined mode; any other stored factor goes
            // into the user box.
            if (f != 360 && f != 240 && f != 120)
             {
                // Checked must be set before the text: checking rbuser clears tbuser and f, and
                // the text assignment then refires tbuser_TextChanged, restoring f and the
                // preview.
                rbuser.Checked = true;
                tbuser.Text = string.Format(nz,GVars.dfact);
            }
            else
            {
                // Because arranque is set, rbpredef_CheckedChanged returns early, so the index
                // assigned below decides f through cbdef_SelectedIndexChanged.
                rbpredef.Checked = true;
                switch (f)
                {
                   case 360:
                            cbdef.SelectedIndex = 0;
                            break;
                   case 240:
                            cbdef.SelectedIndex = 1;
                            break;
                   case 120:
                            cbdef.SelectedIndex = 2;
                            break;
              }// fin de switch
            }// fin de else

     // Recomputes the preview from the final f once all the handlers above have fired.
     md = l_min/f;
    lbldef.Text = string.Format(nz,md);
    arranque = false;

    } // fin del evento de barga
////++++++++++Dispose
    protected override void Dispose (bool disposing)
    {
       if (disposing && components != null)
       {
          components.Dispose();
       }
       base.Dispose(disposing);
    }
//+++++++++++++++++++++++

    #region Windows Form Designer generated code

    private System.Windows.Forms.Label lblL;
    private System.Windows.Forms.Label lunits;
    private System.Windows.Forms.Label label5;
    private System.Windows.Forms.Button btcancel;
    private System.Windows.Forms.Button btgo;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Label lblhm;
    private System.Windows.Forms.Label lbltitle;
    private System.Windows.Forms.ComboBox cbdef;
    private System.Windows.Forms.Label lbldef;
    private System.Windows.Forms.Label dunits;
    private System.Windows.Forms.Label label6;
    private System.Windows.Forms.GroupBox gb;
    private System.Windows.Forms.RadioButton rbuser;
    private System.Windows.Forms.RadioButton rbpredef;
    private System.Windows.Forms.Label lbluser;
    private System.Windows.Forms.TextBox tbuser;

    private IContainer components = null;

    ///<summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    ///</summary>
    private void InitializeComponent()
    {
        ComponentResourceManager resources = new ComponentResourceManager(typeof(deflection_factor));
        this.lblL = new System.Windows.Forms.Label();
        this.lunits = new System.Windows.Forms.Label();
        this.label5 = new System.Windows.Forms.Label();
        this.btcancel = new System.Windows.Forms.Button();
        this.btgo = new System.Windows.Forms.Button();
        this.label2 = new System.Windows.Forms.Label();
        this.label1 = new System.Windows.Forms.Label();
        this.lblhm = new System.Windows.Forms.Label();
        this.lbltitle = new System.Windows.Forms.Label();
        this.cbdef = new System.Windows.Forms.ComboBox();
        this.lbldef = new System.Windows.Forms.Label();
        this.dunits = new System.Windows.Forms.Label();
        this.label6 = new System.Windows.Forms.Label();
        this.gb = new System.Windows.Forms.GroupBox();
        this.rbuser = new System.Windows.Forms.RadioButton();
        this.rbpredef = new System.Windows.Forms.RadioButton();
        this.lbluser = new System.Windows.Forms.Label();
        this.tbuser = new System.Windows.Forms.TextBox();
        this.gb.SuspendLayout();
        this.SuspendLayout();
        // 
        // lblL
        // 
        this.lblL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.lblL.Location = new System.Drawing.Point(361, 179);
        this.lblL.Name = "lblL";
        this.lblL.Size = new System.Drawing.Size(65, 22);
        this.lblL.TabIndex = 48;
        this.lblL.Text = "10.0";
        this.lblL.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // lunits
        // 
        this.lunits.Location = new System.Drawing.Point(427, 182);
        this.lunits.Name = "lunits";
        this.lunits.Size = new System.Drawing.Size(50, 16);
        this.lunits.TabIndex = 47;
        this.lunits.Text = "-";
        this.lunits.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // label5
        // 
        this.label5.Location = new System.Drawing.Point(207, 182);
        this.label5.Name = "label5";
        this.label5.Size = new System.Drawing.Size(153, 16);
        this.label5.TabIndex = 46;
        this.label5.Text = "example...   if length L =";
        this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // btcancel
        // 
        this.btcancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.btcancel.Location = new System.Drawing.Point(250, 262);
        this.btcancel.Name = "btcancel";
        this.btcancel.Size = new System.Drawing.Size(95, 29);
        this.btcancel.TabIndex = 4;
        this.btcancel.Text = "&Cancel";
        this.btcancel.UseVisualStyleBackColor = true;
        this.btcancel.Click += new System.EventHandler(this.btcancel_Click);
        // 
        // btgo
        // 
        this.btgo.Location = new System.Drawing.Point(364, 262);
        this.btgo.Name = "btgo";
        this.btgo.Size = new System.Drawing.Size(95, 29);
        this.btgo.TabIndex = 3;
        this.btgo.Text = "&Proceed";
        this.btgo.UseVisualStyleBackColor = true;
        this.btgo.Click += new System.EventHandler(this.btgo_Click);
        // 
        // label2
        // 
        this.label2.Location = new System.Drawing.Point(220, 115);
        this.label2.Name = "label2";
        this.label2.Size = new System.Drawing.Size(140, 16);
        this.label2.TabIndex = 44;
        this.label2.Text = "Predefined factor  =";
        this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // label1
        // 
        this.label1.Location = new System.Drawing.Point(11, 49);
        this.label1.Name = "label1";
        this.label1.Size = new System.Drawing.Size(468, 53);
        this.label1.TabIndex = 43;
        this.label1.Text = "Here, you can change the deflection factor.  This is what defines how much the be" +
    "am is allowed to deflect under the imposed loads.\r\nYou can select a predefined fa" +
    "ctor or select a User defined factor.";
        // 
        // lblhm
        // 
        this.lblhm.AutoSize = true;
        this.lblhm.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.lblhm.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblhm.Location = new System.Drawing.Point(0, 296);
        this.lblhm.Name = "lblhm";
        this.lblhm.Size = new System.Drawing.Size(11, 15);
        this.lblhm.TabIndex = 42;
        this.lblhm.Text = "-";
        // 
        // lbltitle
        // 
        this.lbltitle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.lbltitle.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lbltitle.Location = new System.Drawing.Point(11, 9);
        this.lbltitle.Name = "lbltitle";
        this.lbltitle.Size = new System.Drawing.Size(468, 30);
        this.lbltitle.TabIndex = 41;
        this.lbltitle.Text = "-";
        this.lbltitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // cbdef
        // 
        this.cbdef.FormattingEnabled = true;
        this.cbdef.Items.AddRange(new object[] {
            "  360",
            "  240",
            "  120"});
        this.cbdef.Location = new System.Drawing.Point(361, 112);
        this.cbdef.Name = "cbdef";
        this.cbdef.Size = new System.Drawing.Size(65, 24);
        this.cbdef.TabIndex = 1;
        this.cbdef.SelectedIndexChanged += new System.EventHandler(this.cbdef_SelectedIndexChanged);
        // 
        // lbldef
        // 
        this.lbldef.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.lbldef.Location = new System.Drawing.Point(361, 206);
        this.lbldef.Name = "lbldef";
        this.lbldef.Size = new System.Drawing.Size(65, 22);
        this.lbldef.TabIndex = 52;
        this.lbldef.Text = "-";
        this.lbldef.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // dunits
        // 
        this.dunits.Location = new System.Drawing.Point(427, 209);
        this.dunits.Name = "dunits";
        this.dunits.Size = new System.Drawing.Size(50, 16);
        this.dunits.TabIndex = 51;
        this.dunits.Text = "-";
        this.dunits.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // label6
        // 
        this.label6.Location = new System.Drawing.Point(130, 209);
        this.label6.Name = "label6";
        this.label6.Size = new System.Drawing.Size(230, 16);
        this.label6.TabIndex = 50;
        this.label6.Text = "then, maximum allowed deflection is";
        this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // gb
        // 
        this.gb.Controls.Add(this.rbuser);
        this.gb.Controls.Add(this.rbpredef);
        this.gb.Location = new System.Drawing.Point(23, 112);
        this.gb.Name = "gb";
        this.gb.Size = new System.Drawing.Size(169, 81);
        this.gb.TabIndex = 0;
        this.gb.TabStop = false;
        this.gb.Text = " Select from ";
        // 
        // rbuser
        // 
        this.rbuser.AutoSize = true;
        this.rbuser.Location = new System.Drawing.Point(18, 47);
        this.rbuser.Name = "rbuser";
        this.rbuser.Size = new System.Drawing.Size(131, 20);
        this.rbuser.TabIndex = 1;
        this.rbuser.TabStop = true;
        this.rbuser.Text = "&User defined value";
        this.rbuser.UseVisualStyleBackColor = true;
        this.rbuser.CheckedChanged += new System.EventHandler(this.rbuser_CheckedChanged);
        // 
        // rbpredef
        // 
        this.rbpredef.AutoSize = true;
        this.rbpredef.Location = new System.Drawing.Point(18, 21);
        this.rbpredef.Name = "rbpredef";
        this.rbpredef.Size = new System.Drawing.Size(127, 20);
        this.rbpredef.TabIndex = 0;
        this.rbpredef.TabStop = true;
        this.rbpredef.Text = "&Predefined values";
        this.rbpredef.UseVisualStyleBackColor = true;
        this.rbpredef.CheckedChanged += new System.EventHandler(this.rbpredef_CheckedChanged);
        // 
        // lbluser
        // 
        this.lbluser.Enabled = false;
        this.lbluser.Location = new System.Drawing.Point(217, 144);
        this.lbluser.Name = "lbluser";
        this.lbluser.Size = new System.Drawing.Size(143, 16);
        this.lbluser.TabIndex = 54;
        this.lbluser.Text = "User defined factor  =";
        this.lbluser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // tbuser
        // 
        this.tbuser.Location = new System.Drawing.Point(361, 141);
        this.tbuser.MaxLength = 3;
        this.tbuser.Name = "tbuser";
        this.tbuser.Size = new System.Drawing.Size(65, 22);
        this.tbuser.TabIndex = 2;
        this.tbuser.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.tbuser.TextChanged += new System.EventHandler(this.tbuser_TextChanged);
        // 
        // deflection_factor
        // 
        this.AcceptButton = this.btgo;
        this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.CancelButton = this.btcancel;
        this.ClientSize = new System.Drawing.Size(499, 311);
        this.Controls.Add(this.tbuser);
        this.Controls.Add(this.lbluser);
        this.Controls.Add(this.gb);
        this.Controls.Add(this.lbldef);
        this.Controls.Add(this.dunits);
        this.Controls.Add(this.label6);
        this.Controls.Add(this.cbdef);
        this.Controls.Add(this.lblL);
        this.Controls.Add(this.lunits);
        this.Controls.Add(this.label5);
        this.Controls.Add(this.btcancel);
        this.Controls.Add(this.btgo);
        this.Controls.Add(this.label2);
        this.Controls.Add(this.label1);
        this.Controls.Add(this.lblhm);
        this.Controls.Add(this.lbltitle);
        this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
        this.MaximizeBox = false;
        this.MaximumSize = new System.Drawing.Size(515, 350);
        this.MinimizeBox = false;
        this.MinimumSize = new System.Drawing.Size(515, 350);
        this.Name = "deflection_factor";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "deflection_factor";
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.check_flag);
        this.Load += new System.EventHandler(this.deflection_factor_Load);
        this.gb.ResumeLayout(false);
        this.gb.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    #endregion private code

   }
//++++++++++++++++++++
}
