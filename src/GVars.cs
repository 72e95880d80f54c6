/*
 * Holds the program's global state as static members of one class, so the forms share it without
 * passing instances. The constants fix version strings, titles, the registry key path, folder and
 * settings-file suffixes, and steel density and modulus values for metric and imperial units. The
 * static fields carry beam inputs, analysis results, unit labels, paths and option flags between
 * forms. The notes form reads the background color, master flag, warning flag and notes path from
 * here. The password form compares its entry against hmpassw and reports the outcome through
 * comments.
 */
using System.Collections.Generic;
using System.Drawing;

namespace DCB
{
    internal class GVars
    {
        public const double internal_version = 1.25;
        /// <summary>
        /// Metric and imperial steel properties come in pairs told apart by their suffix, one pair
        /// for density and one for E.
        /// </summary>
        public const double steel_density_metric = 0.00785;
        public const double steel_density_imperial = 0.2833446;
        public const double steel_E_metric = 2100000.0;
        public const double steel_E_imperial = 29842202.64;
        public const string title = "Multimodal Simple Beam analysis && design";
        public const string oblazo = "© 1994-2024 PelleTra Systems Inc.";
        public const string sprgname = "DCB";
        public const string sprgver = "Ver 1.2.5";
        /// <summary>
        /// passport.btgo_Click compares the trimmed entry to this value with exact, case-sensitive
        /// string equality.
        /// </summary>
        public const string hmpassw = "CHANGE_ME";
        public const string prgver = "Release 1.25";
        public const string cuve = "1.2.5";
        public const string prgname = "DCB.exe";
        public const string mykey = "Software\\OBLAZO\\DCB";
        public const string ud = "\\DCB";
        public const string settings_file = "\\DCB_settings.hmr";

        public static Color background_color, button_color;
        public static double[,] puntos, sections;
        public static string[,] Wprofiles;
        public static bool reg_exist, DCBfolder_exists, set_file, licensed, running_tests, show_warnings, help_text, allow_beep,
            use_upt, skip, csv, design, deflect, master, ipr, checky, general_halt, autosize, add_weight;
        public static int tdelay, scr_x, scr_y, nrows, ncols, nsel, nsec;
        public static double lt, d1, d2, m, w, p1, x1, p2, x2, fy, fb, fyp, fbp, ra, rb, dist_v, dist_b, mmax, vmax,
            vmax_pos, vmax_neg, mmax_pos, mmax_neg, loc_vz, dist_m, rsx, rix, dmax, dfact, sxf_lo, sxf_hi, ixf_lo, ixf_hi,
            rsx36, rsx50, mem_ix, dm, dl, dr, My_factor, bsf, UPT_Fy, UPT_fb, LRF, SRF, HLF, th1, th2, th3, d, bx,
            cix, ciy, csx, csy, crx, cry, csw;
        public static Point CG;
        public static double fc, rs1, rs2;
        /// <summary>
        /// comments is also a message channel: passport shows it as its prompt on load, then
        /// overwrites it with cancel, expired, Password OK or Password Wrong.
        /// </summary>
        public static string licensee, registration, lictodisp, registration_date, acier, pacier, uptable, punder,
            major_length_units, minor_length_units, major_load_units, minor_load_units, major_moment_units, minor_moment_units,
            major_stress_units, minor_stress_units, major_dens_units, minor_dens_units, major_weight_units, minor_weight_units,
            major_area_units, minor_area_units, sx_units, ix_units, volume_units, major_uniform_units, minor_uniform_units,
            loc_Dmax, output_path, input_path, table_path, comments, sys_units, current_user, HMD, mydocs, mydsk, mydir, mynotes;

        public static Color ltgreen = Color.FromArgb(192, 255, 192);
        public static Color turq = Color.PaleTurquoise;
        public static List<string> cresults = new List<string>();
        public static List<string> iresults = new List<string>();
        /// <summary>
        /// These are fixed-size tables: 21 profile slots and a 21 by 21 selection grid, so valid
        /// indices run from 0 to 20.
        /// </summary>
        public static string[] sel_profile = new string[21];
        public static string[,] selected = new string[21, 21];
        public static string[] pname = new string[22];
        public static string[] punits = new string[22];
        public static string[] encabezado = new string[16];
        public static string design_option = "";
        public static string bsf_criteria = "";
    }
}
