/*
 * Gives the main form static version, registration, directory and file-name strings plus a shared
 * string list.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace DCB
{
    public partial class Form1 : Form
    {
        public static string current_version = "";
        public static string date_registered = "";
        public static string MyDir = "";
        public static string filnam = "";
        public static List<string> blacklist = new List<string>();
    }
}
