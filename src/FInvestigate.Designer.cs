namespace DCB {
    partial class FInvestigate {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FInvestigate));
            this.lblver = new System.Windows.Forms.Label();
            this.lbltitle = new System.Windows.Forms.Label();
            this.lblhm = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblunits = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cprofiles = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.tbl = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.lbld = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.container = new System.Windows.Forms.Panel();
            this.iyu = new System.Windows.Forms.Label();
            this.syu = new System.Windows.Forms.Label();
            this.lbliy = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.lblsy = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.ixu = new System.Windows.Forms.Label();
            this.sxu = new System.Windows.Forms.Label();
            this.lblix = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.lblsx = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.bfu = new System.Windows.Forms.Label();
            this.du = new System.Windows.Forms.Label();
            this.lblbf = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.lu = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.container.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblver
            // 
            this.lblver.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblver.Location = new System.Drawing.Point(16, 40);
            this.lblver.Name = "lblver";
            this.lblver.Size = new System.Drawing.Size(302, 24);
            this.lblver.TabIndex = 5;
            this.lblver.Text = "-";
            this.lblver.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbltitle
            // 
            this.lbltitle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbltitle.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbltitle.Location = new System.Drawing.Point(14, 9);
            this.lbltitle.Name = "lbltitle";
            this.lbltitle.Size = new System.Drawing.Size(541, 30);
            this.lbltitle.TabIndex = 4;
            this.lbltitle.Text = "-";
            this.lbltitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblhm
            // 
            this.lblhm.AutoSize = true;
            this.lblhm.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblhm.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblhm.Location = new System.Drawing.Point(0, 433);
            this.lblhm.Name = "lblhm";
            this.lblhm.Size = new System.Drawing.Size(11, 15);
            this.lblhm.TabIndex = 6;
            this.lblhm.Text = "-";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(16, 85);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(539, 67);
            this.label1.TabIndex = 7;
            this.label1.Text = resources.GetString("label1.Text");
            // 
            // lblunits
            // 
            this.lblunits.Location = new System.Drawing.Point(457, 167);
            this.lblunits.Name = "lblunits";
            this.lblunits.Size = new System.Drawing.Size(85, 20);
            this.lblunits.TabIndex = 8;
            this.lblunits.Text = "-";
            this.lblunits.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(316, 167);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(142, 20);
            this.label2.TabIndex = 9;
            this.label2.Text = "Current system units :";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cprofiles
            // 
            this.cprofiles.BackColor = System.Drawing.Color.PaleTurquoise;
            this.cprofiles.FormattingEnabled = true;
            this.cprofiles.Location = new System.Drawing.Point(51, 27);
            this.cprofiles.Name = "cprofiles";
            this.cprofiles.Size = new System.Drawing.Size(134, 24);
            this.cprofiles.TabIndex = 10;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(54, 4);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(131, 20);
            this.label3.TabIndex = 11;
            this.label3.Text = "Available W profiles :";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(285, 203);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(88, 20);
            this.label4.TabIndex = 12;
            this.label4.Text = "Beam length";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbl
            // 
            this.tbl.BackColor = System.Drawing.Color.PaleTurquoise;
            this.tbl.Location = new System.Drawing.Point(288, 226);
            this.tbl.MaxLength = 5;
            this.tbl.Name = "tbl";
            this.tbl.Size = new System.Drawing.Size(53, 22);
            this.tbl.TabIndex = 13;
            this.tbl.Text = "10";
            this.tbl.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(12, 88);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(90, 20);
            this.label5.TabIndex = 14;
            this.label5.Text = "Depth d =";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbld
            // 
            this.lbld.BackColor = System.Drawing.Color.MistyRose;
            this.lbld.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbld.Location = new System.Drawing.Point(103, 88);
            this.lbld.Name = "lbld";
            this.lbld.Size = new System.Drawing.Size(63, 20);
            this.lbld.TabIndex = 15;
            this.lbld.Text = "-";
            this.lbld.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(58, 63);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(121, 20);
            this.label6.TabIndex = 16;
            this.label6.Text = "Main Properties";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // container
            // 
            this.container.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.container.Controls.Add(this.iyu);
            this.container.Controls.Add(this.syu);
            this.container.Controls.Add(this.lbliy);
            this.container.Controls.Add(this.label20);
            this.container.Controls.Add(this.lblsy);
            this.container.Controls.Add(this.label22);
            this.container.Controls.Add(this.ixu);
            this.container.Controls.Add(this.sxu);
            this.container.Controls.Add(this.lblix);
            this.container.Controls.Add(this.label14);
            this.container.Controls.Add(this.lblsx);
            this.container.Controls.Add(this.label16);
            this.container.Controls.Add(this.bfu);
            this.container.Controls.Add(this.du);
            this.container.Controls.Add(this.lblbf);
            this.container.Controls.Add(this.label8);
            this.container.Controls.Add(this.label6);
            this.container.Controls.Add(this.lbld);
            this.container.Controls.Add(this.label5);
            this.container.Controls.Add(this.cprofiles);
            this.container.Controls.Add(this.label3);
            this.container.Location = new System.Drawing.Point(25, 167);
            this.container.Name = "container";
            this.container.Size = new System.Drawing.Size(238, 245);
            this.container.TabIndex = 17;
            // 
            // iyu
            // 
            this.iyu.Location = new System.Drawing.Point(167, 210);
            this.iyu.Name = "iyu";
            this.iyu.Size = new System.Drawing.Size(40, 20);
            this.iyu.TabIndex = 32;
            this.iyu.Text = "-";
            this.iyu.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // syu
            // 
            this.syu.Location = new System.Drawing.Point(167, 186);
            this.syu.Name = "syu";
            this.syu.Size = new System.Drawing.Size(40, 20);
            this.syu.TabIndex = 31;
            this.syu.Text = "-";
            this.syu.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbliy
            // 
            this.lbliy.BackColor = System.Drawing.Color.MistyRose;
            this.lbliy.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbliy.Location = new System.Drawing.Point(103, 210);
            this.lbliy.Name = "lbliy";
            this.lbliy.Size = new System.Drawing.Size(63, 20);
            this.lbliy.TabIndex = 30;
            this.lbliy.Text = "-";
            this.lbliy.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(12, 210);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(90, 20);
            this.label20.TabIndex = 29;
            this.label20.Text = "Section Iy =";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblsy
            // 
            this.lblsy.BackColor = System.Drawing.Color.MistyRose;
            this.lblsy.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblsy.Location = new System.Drawing.Point(103, 186);
            this.lblsy.Name = "lblsy";
            this.lblsy.Size = new System.Drawing.Size(63, 20);
            this.lblsy.TabIndex = 28;
            this.lblsy.Text = "-";
            this.lblsy.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(12, 186);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(90, 20);
            this.label22.TabIndex = 27;
            this.label22.Text = "Section Sy =";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ixu
            // 
            this.ixu.Location = new System.Drawing.Point(167, 162);
            this.ixu.Name = "ixu";
            this.ixu.Size = new System.Drawing.Size(40, 20);
            this.ixu.TabIndex = 26;
            this.ixu.Text = "-";
            this.ixu.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // sxu
            // 
            this.sxu.Location = new System.Drawing.Point(167, 138);
            this.sxu.Name = "sxu";
            this.sxu.Size = new System.Drawing.Size(40, 20);
            this.sxu.TabIndex = 25;
            this.sxu.Text = "-";
            this.sxu.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblix
            // 
            this.lblix.BackColor = System.Drawing.Color.MistyRose;
            this.lblix.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblix.Location = new System.Drawing.Point(103, 162);
            this.lblix.Name = "lblix";
            this.lblix.Size = new System.Drawing.Size(63, 20);
            this.lblix.TabIndex = 24;
            this.lblix.Text = "-";
            this.lblix.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(12, 162);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(90, 20);
            this.label14.TabIndex = 23;
            this.label14.Text = "Section Ix =";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblsx
            // 
            this.lblsx.BackColor = System.Drawing.Color.MistyRose;
            this.lblsx.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblsx.Location = new System.Drawing.Point(103, 138);
            this.lblsx.Name = "lblsx";
            this.lblsx.Size = new System.Drawing.Size(63, 20);
            this.lblsx.TabIndex = 22;
            this.lblsx.Text = "-";
            this.lblsx.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(12, 138);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(90, 20);
            this.label16.TabIndex = 21;
            this.label16.Text = "Section Sx =";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // bfu
            // 
            this.bfu.Location = new System.Drawing.Point(167, 113);
            this.bfu.Name = "bfu";
            this.bfu.Size = new System.Drawing.Size(40, 20);
            this.bfu.TabIndex = 20;
            this.bfu.Text = "-";
            this.bfu.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // du
            // 
            this.du.Location = new System.Drawing.Point(167, 88);
            this.du.Name = "du";
            this.du.Size = new System.Drawing.Size(40, 20);
            this.du.TabIndex = 19;
            this.du.Text = "-";
            this.du.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblbf
            // 
            this.lblbf.BackColor = System.Drawing.Color.MistyRose;
            this.lblbf.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblbf.Location = new System.Drawing.Point(103, 113);
            this.lblbf.Name = "lblbf";
            this.lblbf.Size = new System.Drawing.Size(63, 20);
            this.lblbf.TabIndex = 18;
            this.lblbf.Text = "-";
            this.lblbf.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(12, 113);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(90, 20);
            this.label8.TabIndex = 17;
            this.label8.Text = "Width Bf =";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lu
            // 
            this.lu.Location = new System.Drawing.Point(345, 227);
            this.lu.Name = "lu";
            this.lu.Size = new System.Drawing.Size(40, 20);
            this.lu.TabIndex = 18;
            this.lu.Text = "-";
            this.lu.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(345, 280);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(40, 20);
            this.label7.TabIndex = 21;
            this.label7.Text = "-";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBox1
            // 
            this.textBox1.BackColor = System.Drawing.Color.PaleTurquoise;
            this.textBox1.Location = new System.Drawing.Point(288, 279);
            this.textBox1.MaxLength = 5;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(53, 22);
            this.textBox1.TabIndex = 20;
            this.textBox1.Text = "10";
            this.textBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(285, 256);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(88, 20);
            this.label9.TabIndex = 19;
            this.label9.Text = "Beam length";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FInvestigate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(569, 448);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.lu);
            this.Controls.Add(this.container);
            this.Controls.Add(this.tbl);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblunits);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblhm);
            this.Controls.Add(this.lblver);
            this.Controls.Add(this.lbltitle);
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "FInvestigate";
            this.Text = "FInvestigate";
            this.Load += new System.EventHandler(this.FInvestigate_Load);
            this.container.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblver;
        private System.Windows.Forms.Label lbltitle;
        private System.Windows.Forms.Label lblhm;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblunits;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cprofiles;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tbl;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lbld;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel container;
        private System.Windows.Forms.Label iyu;
        private System.Windows.Forms.Label syu;
        private System.Windows.Forms.Label lbliy;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label lblsy;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label ixu;
        private System.Windows.Forms.Label sxu;
        private System.Windows.Forms.Label lblix;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label lblsx;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label bfu;
        private System.Windows.Forms.Label du;
        private System.Windows.Forms.Label lblbf;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label lu;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label9;
    }
}
