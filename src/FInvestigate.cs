/*
 * Fills the title, caption, footer and units labels from shared GVars settings when the form
 * loads, and copies the GVars scale factor and beep flag into public static fields.
 */
namespace DCB {
    using System;
    using System.Windows.Forms;

    public partial class FInvestigate : Form {
        private DateTime mytime;
        public static bool arranque, abeep;
        /// <summary>
        /// The % placeholder multiplies by 100, so 0.125 formats as "12.5 %".
        /// </summary>
        public const string perf = "{0:#0.## %}" ;
        public const string dec1 = "{0:#0.#}";
        public const string numf = "{0:###,###,##0.00}";
        public const string ni = "{0:000}";
        public const string nz = "{0:###,##0.##}";
        public const string fecha = "{0:MMM/dd/yyyy}";
        public const string hora = "{0:HH:mm}";
        public static double myf; 
        public static string filnam = "";
        /// <summary>
        /// Copied once from GVars.sys_units when the class is first used, so later changes to
        /// GVars.sys_units do not reach it.
        /// </summary>
        public static string units = GVars.sys_units;

        public FInvestigate() {
            InitializeComponent();
        }
        private void FInvestigate_Load(object sender, EventArgs e) {
            lbltitle.Text = GVars.title;
            this.Text = GVars.sprgname + "   " + GVars.prgver; 
            lblhm.Text = "© 1994-2024 Example Software Ltd.";
            myf = GVars.My_factor; abeep = GVars.allow_beep;
            // arranque is true only while this handler runs.
            arranque = true;
            lblunits.Text = GVars.sys_units.ToUpper();
            mytime = System.DateTime.Now;
            string strTime = string.Format(fecha, mytime);
            strTime = strTime + " at " + string.Format(hora, mytime);
            arranque = false;
        }
    }
}
