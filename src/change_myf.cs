/*
 * Dialog that lets the user set the percentage f used to derive My from Mx, previewing the result
 * on a fixed example Mx of 10 and handing the chosen value back through GVars. Load copies titles,
 * units and the current GVars.My_factor into the form, and typing in tbf refreshes the preview.
 * Proceed checks the range and writes f/100 to GVars.comments, while Cancel writes "cancel" there.
 * check_flag refuses to close the form until one of those two buttons has set canclose, so
 * GVars.comments has been written by one of them before the form can close.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace DCB
{
//++++++++++++++++++++++++
   public class change_myf : Form
   {
    //  Change the Systemic factors
    //                        My = f * Mx

  public static string units;
  public static string acier;

  /// <summary>
  /// Static, so it outlives a single dialog instance; Load resets it to false each time the form
  /// opens.
  /// </summary>
  public static bool canclose;
  public static bool akey;

  public static double f;
  public static double my;
  public const string nz ="{0:###,##0.##}";

  public change_myf()
  {
     InitializeComponent();
  }

  /// <summary>
  /// Refuses every close, including the title-bar button, while canclose is still false.
  /// </summary>
  private void check_flag(object sender, FormClosingEventArgs e)
   {
     e.Cancel = !canclose;
   }
////+++++++++++++++++++++++++++++++
  private void btcancel_Click (object sender, EventArgs e)
   {
    GVars.comments = "cancel";
    canclose = true;
    this.Close();
   }
////+++++++++++++++++++++++++++++++
  private void btgo_Click(object sender, EventArgs e)
   {
     // Parses the box again instead of relying on f from tbf_TextChanged; unparsable text becomes
     // 0 and then fails the range check below.
     if (!double.TryParse(tbf.Text, out f)) f = 0.0;

     if (f< 5.0 || f > 50.0)
         {
            MessageBox.Show("Invalid factor value!\r\n" +
                  "Please enter a factor whitin this range :\r\n"+
                  "                5 ≤ f ≤ 50",
                        "Hey! Wake up!", MessageBoxButtons.OK,
                         MessageBoxIcon.Hand);
            tbf.Text = "";
            f = 0.0;
            tbf.Focus();
         }
         else
         {
            // Hands back a fraction as a string, e.g. 25 becomes "0.25", which the caller has to
            // parse.
            GVars.comments = (f / 100.0).ToString();
            canclose = true;
            this.Close();
         }
   }
////+++++++++++
  private void tbf_TextChanged(object sender, EventArgs e)
   {

     if (tbf.Text == "")
         {
            lblmy.Text = "";
         }
         else
         {
            try
            {
               f = Convert.ToDouble(tbf.Text);
            }
            catch (Exception)
            {
               MessageBox.Show("Invalid numeric entry!\r\n" +
                            "Please enter a valid factor!",
                             "Hey! Wake up!", MessageBoxButtons.OK,
                              MessageBoxIcon.Hand);
               // Clearing the box fires tbf_TextChanged again, which takes the empty branch and
               // blanks the preview.
               tbf.Text = "";
               f = 0.0;
               tbf.Focus();
               return;
            }

            // Preview against the fixed Mx of 10 shown in lblmx: f = 25 gives 10·25/100 = 2.5,
            // displayed as "2.5" through nz.
            my = 10.0*f/100.0;
            lblmy.Text = string.Format(nz, my);
         }

  }
/////+++++++++++++++
  private void change_myf_Load(object sender, EventArgs e)
  {
    lbltitle.Text = GVars.title;
    this.Text = GVars.sprgname + "   " + GVars.prgver;

    lblhm.Text = GVars.oblazo;
    canclose = false;

     mxunits.Text = GVars.major_moment_units;
     myunits.Text = GVars.major_moment_units;
    akey = GVars.master;

     if (akey)
         {
           tbf.BackColor = Color.FromArgb(192, 255, 255);
           btgo.BackColor = Color.FromArgb(192, 255, 255);
         }
         else
         {
           tbf.BackColor = GVars.ltgreen;
           btgo.BackColor = GVars.ltgreen;
         }

    // My_factor is held as a fraction, so 0.1 shows as 10; assigning tbf.Text fires
    // tbf_TextChanged, which fills the preview.
    f = GVars.My_factor*100.0;
    tbf.Text = string.Format(nz,f);


  }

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

    private System.Windows.Forms.Button btcancel;
    private System.Windows.Forms.Button btgo;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Label lblhm;
    private System.Windows.Forms.Label lbltitle;
    private System.Windows.Forms.TextBox tbf;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.Label mxunits;
    private System.Windows.Forms.Label label5;
    private System.Windows.Forms.Label lblmx;
    private System.Windows.Forms.Label lblmy;
    private System.Windows.Forms.Label myunits;
    private System.Windows.Forms.Label label7;

    private IContainer components = null;

    ///<summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    ///</summary>
    private void InitializeComponent()
    {
        ComponentResourceManager resources = new ComponentResourceManager(typeof(change_myf));
        this.btcancel = new System.Windows.Forms.Button();
        this.btgo = new System.Windows.Forms.Button();
        this.label2 = new System.Windows.Forms.Label();
        this.label1 = new System.Windows.Forms.Label();
        this.lblhm = new System.Windows.Forms.Label();
        this.lbltitle = new System.Windows.Forms.Label();
        this.tbf = new System.Windows.Forms.TextBox();
        this.label3 = new System.Windows.Forms.Label();
        this.mxunits = new System.Windows.Forms.Label();
        this.label5 = new System.Windows.Forms.Label();
        this.lblmx = new System.Windows.Forms.Label();
        this.lblmy = new System.Windows.Forms.Label();
        this.myunits = new System.Windows.Forms.Label();
        this.label7 = new System.Windows.Forms.Label();
        this.SuspendLayout();
        // 
        // btcancel
        // 
        this.btcancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.btcancel.Location = new System.Drawing.Point(188, 213);
        this.btcancel.Name = "btcancel";
        this.btcancel.Size = new System.Drawing.Size(95, 29);
        this.btcancel.TabIndex = 1;
        this.btcancel.Text = "&Cancel";
        this.btcancel.UseVisualStyleBackColor = true;
        this.btcancel.Click += new System.EventHandler(this.btcancel_Click);
        // 
        // btgo
        // 
        this.btgo.Location = new System.Drawing.Point(302, 213);
        this.btgo.Name = "btgo";
        this.btgo.Size = new System.Drawing.Size(95, 29);
        this.btgo.TabIndex = 2;
        this.btgo.Text = "&Proceed";
        this.btgo.UseVisualStyleBackColor = true;
        this.btgo.Click += new System.EventHandler(this.btgo_Click);
        // 
        // label2
        // 
        this.label2.Location = new System.Drawing.Point(37, 109);
        this.label2.Name = "label2";
        this.label2.Size = new System.Drawing.Size(180, 16);
        this.label2.TabIndex = 23;
        this.label2.Text = "Enter percentage for My =";
        this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // label1
        // 
        this.label1.Location = new System.Drawing.Point(12, 52);
        this.label1.Name = "label1";
        this.label1.Size = new System.Drawing.Size(412, 40);
        this.label1.TabIndex = 21;
        this.label1.Text = "Here, you can change the factor to get My, i.e,  My = f ● Mx\r\nThis factor or percenta" +
    "ge, can vary from 5 up to 50%";
        // 
        // lblhm
        // 
        this.lblhm.AutoSize = true;
        this.lblhm.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.lblhm.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblhm.Location = new System.Drawing.Point(0, 246);
        this.lblhm.Name = "lblhm";
        this.lblhm.Size = new System.Drawing.Size(11, 15);
        this.lblhm.TabIndex = 20;
        this.lblhm.Text = "-";
        // 
        // lbltitle
        // 
        this.lbltitle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.lbltitle.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lbltitle.Location = new System.Drawing.Point(12, 9);
        this.lbltitle.Name = "lbltitle";
        this.lbltitle.Size = new System.Drawing.Size(412, 30);
        this.lbltitle.TabIndex = 19;
        this.lbltitle.Text = "-";
        this.lbltitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // tbf
        // 
        this.tbf.Location = new System.Drawing.Point(218, 106);
        this.tbf.Name = "tbf";
        this.tbf.Size = new System.Drawing.Size(65, 22);
        this.tbf.TabIndex = 0;
        this.tbf.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.tbf.TextChanged += new System.EventHandler(this.tbf_TextChanged);
        // 
        // label3
        // 
        this.label3.Location = new System.Drawing.Point(284, 109);
        this.label3.Name = "label3";
        this.label3.Size = new System.Drawing.Size(68, 16);
        this.label3.TabIndex = 31;
        this.label3.Text = "% of Mx";
        this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // mxunits
        // 
        this.mxunits.Location = new System.Drawing.Point(284, 143);
        this.mxunits.Name = "mxunits";
        this.mxunits.Size = new System.Drawing.Size(78, 16);
        this.mxunits.TabIndex = 33;
        this.mxunits.Text = "-";
        this.mxunits.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // label5
        // 
        this.label5.Location = new System.Drawing.Point(40, 143);
        this.label5.Name = "label5";
        this.label5.Size = new System.Drawing.Size(177, 16);
        this.label5.TabIndex = 32;
        this.label5.Text = "example...   if Mx =";
        this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // lblmx
        // 
        this.lblmx.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.lblmx.Location = new System.Drawing.Point(218, 140);
        this.lblmx.Name = "lblmx";
        this.lblmx.Size = new System.Drawing.Size(65, 22);
        this.lblmx.TabIndex = 34;
        this.lblmx.Text = "10.0";
        this.lblmx.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // lblmy
        // 
        this.lblmy.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.lblmy.Location = new System.Drawing.Point(218, 166);
        this.lblmy.Name = "lblmy";
        this.lblmy.Size = new System.Drawing.Size(65, 22);
        this.lblmy.TabIndex = 37;
        this.lblmy.Text = "-";
        this.lblmy.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // myunits
        // 
        this.myunits.Location = new System.Drawing.Point(284, 169);
        this.myunits.Name = "myunits";
        this.myunits.Size = new System.Drawing.Size(78, 16);
        this.myunits.TabIndex = 36;
        this.myunits.Text = "-";
        this.myunits.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // label7
        // 
        this.label7.Location = new System.Drawing.Point(40, 169);
        this.label7.Name = "label7";
        this.label7.Size = new System.Drawing.Size(177, 16);
        this.label7.TabIndex = 35;
        this.label7.Text = "My =";
        this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // change_myf
        // 
        this.AcceptButton = this.btgo;
        this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.CancelButton = this.btcancel;
        this.ClientSize = new System.Drawing.Size(434, 261);
        this.Controls.Add(this.lblmy);
        this.Controls.Add(this.myunits);
        this.Controls.Add(this.label7);
        this.Controls.Add(this.lblmx);
        this.Controls.Add(this.mxunits);
        this.Controls.Add(this.label5);
        this.Controls.Add(this.label3);
        this.Controls.Add(this.tbf);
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
        this.MaximumSize = new System.Drawing.Size(450, 300);
        this.MinimizeBox = false;
        this.MinimumSize = new System.Drawing.Size(450, 300);
        this.Name = "change_myf";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "change_myf";
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.check_flag);
        this.Load += new System.EventHandler(this.change_myf_Load);
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    #endregion private code

   }
//++++++++++++++++++++
}
