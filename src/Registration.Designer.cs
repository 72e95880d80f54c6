namespace DCB
{
    partial class Registration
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Registration));
            this.lbltitle = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tbname = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tbcode = new System.Windows.Forms.TextBox();
            this.btcancel = new System.Windows.Forms.Button();
            this.btgo = new System.Windows.Forms.Button();
            this.lblhm = new System.Windows.Forms.Label();
            this.SuspendLayout();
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
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 62);
            this.label1.Name = "label1";
            this.label1.TabIndex = 20;
            this.label1.Text = "Licensee name";
            // 
            // tbname
            // 
            this.tbname.Location = new System.Drawing.Point(130, 59);
            this.tbname.MaxLength = 60;
            this.tbname.Name = "tbname";
            this.tbname.Size = new System.Drawing.Size(263, 22);
            this.tbname.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 102);
            this.label2.Name = "label2";
            this.label2.TabIndex = 21;
            this.label2.Text = "License code";
            // 
            // tbcode
            // 
            this.tbcode.Location = new System.Drawing.Point(130, 99);
            this.tbcode.MaxLength = 40;
            this.tbcode.Name = "tbcode";
            this.tbcode.Size = new System.Drawing.Size(263, 22);
            this.tbcode.TabIndex = 1;
            // 
            // btcancel
            // 
            this.btcancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btcancel.Location = new System.Drawing.Point(184, 149);
            this.btcancel.Name = "btcancel";
            this.btcancel.Size = new System.Drawing.Size(95, 29);
            this.btcancel.TabIndex = 3;
            this.btcancel.Text = "&Cancel";
            this.btcancel.UseVisualStyleBackColor = true;
            this.btcancel.Click += new System.EventHandler(this.btcancel_Click);
            // 
            // btgo
            // 
            this.btgo.Location = new System.Drawing.Point(298, 149);
            this.btgo.Name = "btgo";
            this.btgo.Size = new System.Drawing.Size(95, 29);
            this.btgo.TabIndex = 2;
            this.btgo.Text = "&Proceed";
            this.btgo.UseVisualStyleBackColor = true;
            this.btgo.Click += new System.EventHandler(this.btgo_Click);
            // 
            // lblhm
            // 
            this.lblhm.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblhm.Name = "lblhm";
            this.lblhm.Size = new System.Drawing.Size(404, 20);
            this.lblhm.TabIndex = 24;
            this.lblhm.Text = "-";
            this.lblhm.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Registration
            // 
            this.AcceptButton = this.btgo;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btcancel;
            this.ClientSize = new System.Drawing.Size(404, 210);
            this.Controls.Add(this.btcancel);
            this.Controls.Add(this.btgo);
            this.Controls.Add(this.tbcode);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tbname);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblhm);
            this.Controls.Add(this.lbltitle);
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Registration";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Registration";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.check_flag);
            this.Load += new System.EventHandler(this.Registration_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lbltitle;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbname;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tbcode;
        private System.Windows.Forms.Button btcancel;
        private System.Windows.Forms.Button btgo;
        private System.Windows.Forms.Label lblhm;
    }
}
