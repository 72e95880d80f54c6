using System;
using System.Windows.Forms;
using Microsoft.Win32;

namespace DCB
{
    public partial class Registration : Form
    {
        public static bool canclose;
        public Registration()
        {
            InitializeComponent();
        }

        private void Registration_Load(object sender, EventArgs e)
        {
            lbltitle.Text = GVars.title;
            this.Text = GVars.sprgname + "   " + GVars.prgver;
            lblhm.Text = GVars.oblazo;
            // The flag is static, so it is reset on each load; a true left by an earlier instance
            // would otherwise allow any close.
            canclose = false;
        }

        private void btcancel_Click(object sender, EventArgs e)
        {
            GVars.comments = "cancel"; canclose = true;
            this.Close();
        }

        private void check_flag(object sender, FormClosingEventArgs e)
        {
            // Any close not started by the two buttons, such as the title-bar close box, is
            // cancelled.
            e.Cancel = !canclose;
        }

        private void btgo_Click(object sender, EventArgs e)
        {
            string name = tbname.Text.Trim(), code = tbcode.Text.Trim();
            GVars.comments = "";
            GVars.licensed = LicenseCheck.Verify(name, code);
            if (GVars.licensed)
            {
                try
                {
                    using (RegistryKey key = Registry.CurrentUser.CreateSubKey(GVars.mykey))
                    {
                        key.SetValue("Licensee", name);
                        key.SetValue("License", code);
                        key.SetValue("Date", DateTime.Now.ToShortDateString());
                    }
                    GVars.licensee = name; GVars.registration = code;
                    GVars.registration_date = DateTime.Now.ToShortDateString();
                    GVars.lictodisp = "Licensed to " + name;
                }
                catch (Exception)
                {
                    // A failed registry write leaves the licensee fields unset, because they are
                    // assigned only after the write.
                    GVars.licensed = false; GVars.comments = "No admin";
                }
            }
            canclose = true; this.Close();
        }
    }
}
