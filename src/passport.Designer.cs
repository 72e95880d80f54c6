namespace DCB
{
    partial class passport
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(passport));
            this.say = new System.Windows.Forms.Label();
            this.lbltitle = new System.Windows.Forms.Label();
            this.btcancel = new System.Windows.Forms.Button();
            this.btgo = new System.Windows.Forms.Button();
            this.lblhm = new System.Windows.Forms.Label();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.tbpassw = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.lblt = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.cbmask = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // say
            // 
            this.say.Location = new System.Drawing.Point(12, 52);
            this.say.Name = "say";
            this.say.Size = new System.Drawing.Size(381, 50);
            this.say.TabIndex = 23;
            // 
            // lbltitle
            // 
            this.lbltitle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbltitle.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbltitle.Location = new System.Drawing.Point(12, 9);
            this.lbltitle.Name = "lbltitle";
            this.lbltitle.Size = new System.Drawing.Size(381, 30);
            this.lbltitle.TabIndex = 22;
            this.lbltitle.Text = "-";
            this.lbltitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btcancel
            // 
            this.btcancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btcancel.Location = new System.Drawing.Point(184, 199);
            this.btcancel.Name = "btcancel";
            this.btcancel.Size = new System.Drawing.Size(95, 29);
            this.btcancel.TabIndex = 3;
            this.btcancel.Text = "&Cancel";
            this.btcancel.UseVisualStyleBackColor = true;
            this.btcancel.Click += new System.EventHandler(this.btcancel_Click);
            // 
            // btgo
            // 
            this.btgo.Enabled = false;
            this.btgo.Location = new System.Drawing.Point(298, 199);
            this.btgo.Name = "btgo";
            this.btgo.Size = new System.Drawing.Size(95, 29);
            this.btgo.TabIndex = 2;
            this.btgo.Text = "&Proceed";
            this.btgo.UseVisualStyleBackColor = true;
            this.btgo.Click += new System.EventHandler(this.btgo_Click);
            // 
            // lblhm
            // 
            this.lblhm.AutoSize = true;
            this.lblhm.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblhm.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblhm.Location = new System.Drawing.Point(0, 231);
            this.lblhm.Name = "lblhm";
            this.lblhm.Size = new System.Drawing.Size(11, 15);
            this.lblhm.TabIndex = 26;
            this.lblhm.Text = "-";
            // 
            // timer
            // 
            this.timer.Interval = 1000;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(84, 118);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(98, 16);
            this.label1.TabIndex = 27;
            this.label1.Text = "Enter password";
            // 
            // tbpassw
            // 
            this.tbpassw.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbpassw.Location = new System.Drawing.Point(184, 115);
            this.tbpassw.MaxLength = 15;
            this.tbpassw.Name = "tbpassw";
            this.tbpassw.Size = new System.Drawing.Size(137, 25);
            this.tbpassw.TabIndex = 0;
            this.tbpassw.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbpassw.UseSystemPasswordChar = true;
            this.tbpassw.WordWrap = false;
            this.tbpassw.TextChanged += new System.EventHandler(this.tbpassw_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(85, 162);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(145, 16);
            this.label2.TabIndex = 29;
            this.label2.Text = "Form will auto cancel in";
            // 
            // lblt
            // 
            this.lblt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblt.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblt.Location = new System.Drawing.Point(232, 156);
            this.lblt.Name = "lblt";
            this.lblt.Size = new System.Drawing.Size(50, 28);
            this.lblt.TabIndex = 30;
            this.lblt.Text = "-";
            this.lblt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(284, 162);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(36, 16);
            this.label3.TabIndex = 31;
            this.label3.Text = "secs";
            // 
            // cbmask
            // 
            this.cbmask.AutoSize = true;
            this.cbmask.Location = new System.Drawing.Point(86, 133);
            this.cbmask.Name = "cbmask";
            this.cbmask.Size = new System.Drawing.Size(73, 20);
            this.cbmask.TabIndex = 1;
            this.cbmask.Text = "unmask";
            this.cbmask.UseVisualStyleBackColor = true;
            this.cbmask.CheckedChanged += new System.EventHandler(this.cbmask_CheckedChanged);
            // 
            // passport
            // 
            this.AcceptButton = this.btgo;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btcancel;
            this.ClientSize = new System.Drawing.Size(404, 246);
            this.Controls.Add(this.cbmask);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lblt);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tbpassw);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btcancel);
            this.Controls.Add(this.btgo);
            this.Controls.Add(this.lblhm);
            this.Controls.Add(this.say);
            this.Controls.Add(this.lbltitle);
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(420, 285);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(420, 285);
            this.Name = "passport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "passport";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.check_flag);
            this.Load += new System.EventHandler(this.passport_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label say;
        private System.Windows.Forms.Label lbltitle;
        private System.Windows.Forms.Button btcancel;
        private System.Windows.Forms.Button btgo;
        private System.Windows.Forms.Label lblhm;
        private System.Windows.Forms.Timer timer;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbpassw;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblt;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox cbmask;
    }
}
