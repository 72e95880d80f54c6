namespace DCB {
    partial class select_Fy {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region         ---------------- form layout ------------------
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(select_Fy));
            this.lbltitle = new System.Windows.Forms.Label();
            this.lblhm = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cbfy = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.fyunits = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblfb = new System.Windows.Forms.Label();
            this.fbunits = new System.Windows.Forms.Label();
            this.btgo = new System.Windows.Forms.Button();
            this.btcancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            //
            // lbltitle
            //
            this.lbltitle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbltitle.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbltitle.Location = new System.Drawing.Point(12, 9);
            this.lbltitle.Name = "lbltitle";
            this.lbltitle.Size = new System.Drawing.Size(412, 30);
            this.lbltitle.TabIndex = 4;
            this.lbltitle.Text = "-";
            this.lbltitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // lblhm
            //
            this.lblhm.AutoSize = true;
            this.lblhm.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblhm.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblhm.Location = new System.Drawing.Point(0, 246);
            this.lblhm.Name = "lblhm";
            this.lblhm.Size = new System.Drawing.Size(11, 15);
            this.lblhm.TabIndex = 9;
            this.lblhm.Text = "-";
            //
            // label1
            //
            this.label1.Location = new System.Drawing.Point(12, 52);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(412, 52);
            this.label1.TabIndex = 10;
            this.label1.Text = "Here, you can select the Fy for the internal W-profiles table.\r\nFor user provided tables, the Fy cannot be modified and is taken as by the table itself.";
            //
            // cbfy
            //
            this.cbfy.FormattingEnabled = true;
            this.cbfy.Location = new System.Drawing.Point(193, 126);
            this.cbfy.Name = "cbfy";
            this.cbfy.Size = new System.Drawing.Size(125, 24);
            this.cbfy.TabIndex = 11;
            this.cbfy.SelectedIndexChanged += new System.EventHandler(this.cbfy_SelectedIndexChanged);
            //
            // label2
            //
            this.label2.Location = new System.Drawing.Point(72, 129);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(120, 16);
            this.label2.TabIndex = 12;
            this.label2.Text = "Pick available Fy =";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // fyunits
            //
            this.fyunits.AutoSize = true;
            this.fyunits.Location = new System.Drawing.Point(320, 129);
            this.fyunits.Name = "fyunits";
            this.fyunits.Size = new System.Drawing.Size(12, 16);
            this.fyunits.TabIndex = 13;
            this.fyunits.Text = "-";
            //
            // label3
            //
            this.label3.Location = new System.Drawing.Point(73, 161);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(120, 16);
            this.label3.TabIndex = 14;
            this.label3.Text = "therefore, fb =";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // lblfb
            //
            this.lblfb.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblfb.Location = new System.Drawing.Point(193, 157);
            this.lblfb.Name = "lblfb";
            this.lblfb.Size = new System.Drawing.Size(125, 24);
            this.lblfb.TabIndex = 15;
            this.lblfb.Text = "-";
            this.lblfb.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // fbunits
            //
            this.fbunits.AutoSize = true;
            this.fbunits.Location = new System.Drawing.Point(320, 161);
            this.fbunits.Name = "fbunits";
            this.fbunits.Size = new System.Drawing.Size(12, 16);
            this.fbunits.TabIndex = 16;
            this.fbunits.Text = "-";
            //
            // btgo
            //
            this.btgo.Location = new System.Drawing.Point(302, 213);
            this.btgo.Name = "btgo";
            this.btgo.Size = new System.Drawing.Size(95, 29);
            this.btgo.TabIndex = 17;
            this.btgo.Text = "&Proceed";
            this.btgo.UseVisualStyleBackColor = true;
            this.btgo.Click += new System.EventHandler(this.btgo_Click);
            //
            // btcancel
            //
            this.btcancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btcancel.Location = new System.Drawing.Point(188, 213);
            this.btcancel.Name = "btcancel";
            this.btcancel.Size = new System.Drawing.Size(95, 29);
            this.btcancel.TabIndex = 18;
            this.btcancel.Text = "&Cancel";
            this.btcancel.UseVisualStyleBackColor = true;
            this.btcancel.Click += new System.EventHandler(this.btcancel_Click);
            //
            // select_Fy
            //
            this.AcceptButton = this.btgo;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btcancel;
            this.ClientSize = new System.Drawing.Size(434, 261);
            this.Controls.Add(this.btcancel);
            this.Controls.Add(this.btgo);
            this.Controls.Add(this.fbunits);
            this.Controls.Add(this.lblfb);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.fyunits);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cbfy);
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
            this.Name = "select_Fy";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "select_Fy";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.check_flag);
            this.Load += new System.EventHandler(this.select_Fy_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion        ---------------- end of form layout ------------------

        private System.Windows.Forms.Label lbltitle;
        private System.Windows.Forms.Label lblhm;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbfy;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label fyunits;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblfb;
        private System.Windows.Forms.Label fbunits;
        private System.Windows.Forms.Button btgo;
        private System.Windows.Forms.Button btcancel;
    }
}
