namespace DCB
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.opend = new System.Windows.Forms.OpenFileDialog();
            this.saved = new System.Windows.Forms.SaveFileDialog();
            this.stab = new System.Windows.Forms.StatusStrip();
            this.st1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.st2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.st3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.st4 = new System.Windows.Forms.ToolStripStatusLabel();
            this.menu = new System.Windows.Forms.MenuStrip();
            this.mfile = new System.Windows.Forms.ToolStripMenuItem();
            this.mretrieve = new System.Windows.Forms.ToolStripMenuItem();
            this.mopen = new System.Windows.Forms.ToolStripMenuItem();
            this.mloadut = new System.Windows.Forms.ToolStripMenuItem();
            this.msave = new System.Windows.Forms.ToolStripMenuItem();
            this.mexit = new System.Windows.Forms.ToolStripMenuItem();
            this.munits = new System.Windows.Forms.ToolStripMenuItem();
            this.mfy = new System.Windows.Forms.ToolStripMenuItem();
            this.mmyf = new System.Windows.Forms.ToolStripMenuItem();
            this.mdfactor = new System.Windows.Forms.ToolStripMenuItem();
            this.mmetric = new System.Windows.Forms.ToolStripMenuItem();
            this.mimperial = new System.Windows.Forms.ToolStripMenuItem();
            this.madvanced = new System.Windows.Forms.ToolStripMenuItem();
            this.moperation = new System.Windows.Forms.ToolStripMenuItem();
            this.manalysis = new System.Windows.Forms.ToolStripMenuItem();
            this.minvestigate = new System.Windows.Forms.ToolStripMenuItem();
            this.moptions = new System.Windows.Forms.ToolStripMenuItem();
            this.mdesign = new System.Windows.Forms.ToolStripMenuItem();
            this.mdoptions = new System.Windows.Forms.ToolStripMenuItem();
            this.mdotable = new System.Windows.Forms.ToolStripMenuItem();
            this.mdobox = new System.Windows.Forms.ToolStripMenuItem();
            this.mdoh = new System.Windows.Forms.ToolStripMenuItem();
            this.mdoconcrete = new System.Windows.Forms.ToolStripMenuItem();
            this.mdeflect = new System.Windows.Forms.ToolStripMenuItem();
            this.mskip = new System.Windows.Forms.ToolStripMenuItem();
            this.mnsec = new System.Windows.Forms.ToolStripMenuItem();
            this.mchecky = new System.Windows.Forms.ToolStripMenuItem();
            this.museet = new System.Windows.Forms.ToolStripMenuItem();
            this.mipr = new System.Windows.Forms.ToolStripMenuItem();
            this.mtakeall = new System.Windows.Forms.ToolStripMenuItem();
            this.mhatch = new System.Windows.Forms.ToolStripMenuItem();
            this.mcsv = new System.Windows.Forms.ToolStripMenuItem();
            this.mprogress = new System.Windows.Forms.ToolStripMenuItem();
            this.mhelp = new System.Windows.Forms.ToolStripMenuItem();
            this.mabout_soft = new System.Windows.Forms.ToolStripMenuItem();
            this.mabout = new System.Windows.Forms.ToolStripMenuItem();
            this.mhowto = new System.Windows.Forms.ToolStripMenuItem();
            this.mbeep = new System.Windows.Forms.ToolStripMenuItem();
            this.msaveset = new System.Windows.Forms.ToolStripMenuItem();
            this.minstall = new System.Windows.Forms.ToolStripMenuItem();
            this.mfade = new System.Windows.Forms.ToolStripMenuItem();
            this.mhtext = new System.Windows.Forms.ToolStripMenuItem();
            this.mshowa = new System.Windows.Forms.ToolStripMenuItem();
            this.mstime = new System.Windows.Forms.ToolStripMenuItem();
            this.mprogramming = new System.Windows.Forms.ToolStripMenuItem();
            this.metest = new System.Windows.Forms.ToolStripMenuItem();
            this.munlic = new System.Windows.Forms.ToolStripMenuItem();
            this.mpnotes = new System.Windows.Forms.ToolStripMenuItem();
            this.mdelete = new System.Windows.Forms.ToolStripMenuItem();
            this.mextra = new System.Windows.Forms.ToolStripMenuItem();
            this.mspeed = new System.Windows.Forms.ToolStripMenuItem();
            this.menamas = new System.Windows.Forms.ToolStripMenuItem();
            this.lbltitle = new System.Windows.Forms.Label();
            this.lblver = new System.Windows.Forms.Label();
            this.lblhm = new System.Windows.Forms.Label();
            this.pic = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lblx1 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.lblx2 = new System.Windows.Forms.Label();
            this.tbL = new System.Windows.Forms.TextBox();
            this.x2units = new System.Windows.Forms.Label();
            this.p2units = new System.Windows.Forms.Label();
            this.x1units = new System.Windows.Forms.Label();
            this.p1units = new System.Windows.Forms.Label();
            this.wunits = new System.Windows.Forms.Label();
            this.midunits = new System.Windows.Forms.Label();
            this.d2units = new System.Windows.Forms.Label();
            this.d1units = new System.Windows.Forms.Label();
            this.lunits = new System.Windows.Forms.Label();
            this.tbd1 = new System.Windows.Forms.TextBox();
            this.tbd2 = new System.Windows.Forms.TextBox();
            this.tbw = new System.Windows.Forms.TextBox();
            this.tbp1 = new System.Windows.Forms.TextBox();
            this.tbx1 = new System.Windows.Forms.TextBox();
            this.tbp2 = new System.Windows.Forms.TextBox();
            this.tbx2 = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.lblvm = new System.Windows.Forms.Label();
            this.lblmm = new System.Windows.Forms.Label();
            this.lblrb = new System.Windows.Forms.Label();
            this.lblra = new System.Windows.Forms.Label();
            this.mmunits = new System.Windows.Forms.Label();
            this.vmunits = new System.Windows.Forms.Label();
            this.rbunits = new System.Windows.Forms.Label();
            this.raunits = new System.Windows.Forms.Label();
            this.lblm = new System.Windows.Forms.Label();
            this.btgo = new System.Windows.Forms.Button();
            this.btgraph = new System.Windows.Forms.Button();
            this.btreset = new System.Windows.Forms.Button();
            this.btquit = new System.Windows.Forms.Button();
            this.say = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.fader = new System.Windows.Forms.Timer(this.components);
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.btt1 = new System.Windows.Forms.Button();
            this.btt2 = new System.Windows.Forms.Button();
            this.lpos = new System.Windows.Forms.Label();
            this.paper = new System.Windows.Forms.PictureBox();
            this.lblupt = new System.Windows.Forms.Label();
            this.btreload = new System.Windows.Forms.Button();
            this.cprofiles = new System.Windows.Forms.ComboBox();
            this.lblnote = new System.Windows.Forms.Label();
            this.btdefine = new System.Windows.Forms.Button();
            this.stab.SuspendLayout();
            this.menu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.paper)).BeginInit();
            this.SuspendLayout();
            // 
            // opend
            // 
            this.opend.DefaultExt = "txt";
            this.opend.Filter = "Text files|*.txt|HMR files|*.hmr|All files|*.*";
            // 
            // saved
            // 
            this.saved.Filter = "Text files|*.txt|HMR files|*.hmr|All files|*.*";
            // 
            // stab
            // 
            this.stab.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.stab.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.st1,
            this.st2,
            this.st3,
            this.st4});
            this.stab.Location = new System.Drawing.Point(0, 467);
            this.stab.Name = "stab";
            this.stab.Size = new System.Drawing.Size(733, 22);
            this.stab.TabIndex = 0;
            this.stab.Text = "statusStrip1";
            // 
            // st1
            // 
            this.st1.AutoSize = false;
            this.st1.Name = "st1";
            this.st1.Size = new System.Drawing.Size(46, 17);
            this.st1.Text = "Status";
            // 
            // st2
            // 
            this.st2.AutoSize = false;
            this.st2.Name = "st2";
            this.st2.Size = new System.Drawing.Size(300, 17);
            this.st2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // st3
            // 
            this.st3.AutoSize = false;
            this.st3.Name = "st3";
            this.st3.Size = new System.Drawing.Size(100, 17);
            // 
            // st4
            // 
            this.st4.Name = "st4";
            this.st4.Size = new System.Drawing.Size(0, 17);
            // 
            // menu
            // 
            this.menu.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("menu.BackgroundImage")));
            this.menu.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.menu.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mfile,
            this.munits,
            this.moperation,
            this.moptions,
            this.mhelp,
            this.mprogramming,
            this.mextra});
            this.menu.Location = new System.Drawing.Point(0, 0);
            this.menu.Name = "menu";
            this.menu.Size = new System.Drawing.Size(733, 24);
            this.menu.TabIndex = 1;
            this.menu.Text = "menuStrip1";
            // 
            // mfile
            // 
            this.mfile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mretrieve,
            this.mopen,
            this.mloadut,
            this.msave,
            this.mexit});
            this.mfile.Name = "mfile";
            this.mfile.Size = new System.Drawing.Size(41, 20);
            this.mfile.Text = "&File";
            // 
            // mretrieve
            // 
            this.mretrieve.Name = "mretrieve";
            this.mretrieve.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.I)));
            this.mretrieve.Size = new System.Drawing.Size(232, 22);
            this.mretrieve.Text = "Retr&ieve design data";
            this.mretrieve.Click += new System.EventHandler(this.mretrieve_Click);
            // 
            // mopen
            // 
            this.mopen.Enabled = false;
            this.mopen.Name = "mopen";
            this.mopen.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.mopen.Size = new System.Drawing.Size(232, 22);
            this.mopen.Text = "&Open file";
            this.mopen.Visible = false;
            // 
            // mloadut
            // 
            this.mloadut.Name = "mloadut";
            this.mloadut.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.L)));
            this.mloadut.Size = new System.Drawing.Size(232, 22);
            this.mloadut.Text = "&Load external table";
            this.mloadut.Click += new System.EventHandler(this.mloadut_Click);
            this.mloadut.MouseLeave += new System.EventHandler(this.lbloff);
            this.mloadut.MouseHover += new System.EventHandler(this.display_UPT);
            // 
            // msave
            // 
            this.msave.Enabled = false;
            this.msave.Name = "msave";
            this.msave.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.msave.Size = new System.Drawing.Size(232, 22);
            this.msave.Text = "&Save results";
            this.msave.Click += new System.EventHandler(this.btgo_Click);
            // 
            // mexit
            // 
            this.mexit.Name = "mexit";
            this.mexit.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X)));
            this.mexit.Size = new System.Drawing.Size(232, 22);
            this.mexit.Text = "E&xit";
            this.mexit.Click += new System.EventHandler(this.btquit_Click);
            // 
            // munits
            // 
            this.munits.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mfy,
            this.mmyf,
            this.mdfactor,
            this.mmetric,
            this.mimperial,
            this.madvanced});
            this.munits.Name = "munits";
            this.munits.Size = new System.Drawing.Size(50, 20);
            this.munits.Text = "&Units";
            // 
            // mfy
            // 
            this.mfy.Name = "mfy";
            this.mfy.Size = new System.Drawing.Size(201, 22);
            this.mfy.Text = "FY";
            this.mfy.Click += new System.EventHandler(this.mfy_Click);
            // 
            // mmyf
            // 
            this.mmyf.Name = "mmyf";
            this.mmyf.Size = new System.Drawing.Size(201, 22);
            this.mmyf.Text = "factor My";
            this.mmyf.Click += new System.EventHandler(this.mmyf_Click);
            // 
            // mdfactor
            // 
            this.mdfactor.Name = "mdfactor";
            this.mdfactor.Size = new System.Drawing.Size(201, 22);
            this.mdfactor.Text = "Deflection factor";
            this.mdfactor.Click += new System.EventHandler(this.mdfactor_Click);
            // 
            // mmetric
            // 
            this.mmetric.Name = "mmetric";
            this.mmetric.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.M)));
            this.mmetric.Size = new System.Drawing.Size(201, 22);
            this.mmetric.Text = "&Metric";
            this.mmetric.Click += new System.EventHandler(this.mmetric_Click);
            // 
            // mimperial
            // 
            this.mimperial.Name = "mimperial";
            this.mimperial.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.R)));
            this.mimperial.Size = new System.Drawing.Size(201, 22);
            this.mimperial.Text = "Impe&rial";
            this.mimperial.Click += new System.EventHandler(this.mimperial_Click);
            // 
            // madvanced
            // 
            this.madvanced.Name = "madvanced";
            this.madvanced.Size = new System.Drawing.Size(201, 22);
            this.madvanced.Text = "Ad&vanced parameters";
            this.madvanced.Click += new System.EventHandler(this.madvanced_Click);
            // 
            // moperation
            // 
            this.moperation.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.manalysis,
            this.minvestigate});
            this.moperation.Name = "moperation";
            this.moperation.Size = new System.Drawing.Size(76, 20);
            this.moperation.Text = "Opera&tion";
            // 
            // manalysis
            // 
            this.manalysis.Checked = true;
            this.manalysis.CheckState = System.Windows.Forms.CheckState.Checked;
            this.manalysis.Name = "manalysis";
            this.manalysis.Size = new System.Drawing.Size(184, 22);
            this.manalysis.Text = "&Analysis && design";
            this.manalysis.Click += new System.EventHandler(this.manalysis_Click);
            // 
            // minvestigate
            // 
            this.minvestigate.Name = "minvestigate";
            this.minvestigate.Size = new System.Drawing.Size(184, 22);
            this.minvestigate.Text = "&Investigate a beam";
            this.minvestigate.Click += new System.EventHandler(this.minvestigate_Click);
            // 
            // moptions
            // 
            this.moptions.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mdesign,
            this.mdoptions,
            this.mdeflect,
            this.mskip,
            this.mnsec,
            this.mchecky,
            this.museet,
            this.mipr,
            this.mtakeall,
            this.mhatch,
            this.mcsv,
            this.mprogress});
            this.moptions.Name = "moptions";
            this.moptions.Size = new System.Drawing.Size(65, 20);
            this.moptions.Text = "&Options";
            // 
            // mdesign
            // 
            this.mdesign.CheckOnClick = true;
            this.mdesign.Name = "mdesign";
            this.mdesign.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D)));
            this.mdesign.Size = new System.Drawing.Size(280, 22);
            this.mdesign.Text = "Perform &design";
            this.mdesign.Click += new System.EventHandler(this.mdesign_Click);
            // 
            // mdoptions
            // 
            this.mdoptions.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mdotable,
            this.mdobox,
            this.mdoh,
            this.mdoconcrete});
            this.mdoptions.Enabled = false;
            this.mdoptions.Name = "mdoptions";
            this.mdoptions.Size = new System.Drawing.Size(280, 22);
            this.mdoptions.Text = "Design Op&tions";
            // 
            // mdotable
            // 
            this.mdotable.Name = "mdotable";
            this.mdotable.Size = new System.Drawing.Size(193, 22);
            this.mdotable.Text = "Steel profile table";
            this.mdotable.Click += new System.EventHandler(this.mdotable_Click);
            // 
            // mdobox
            // 
            this.mdobox.Name = "mdobox";
            this.mdobox.Size = new System.Drawing.Size(193, 22);
            this.mdobox.Text = "Steel boxed section";
            this.mdobox.Click += new System.EventHandler(this.mdobox_Click);
            // 
            // mdoh
            // 
            this.mdoh.Name = "mdoh";
            this.mdoh.Size = new System.Drawing.Size(193, 22);
            this.mdoh.Text = "Steel H section";
            this.mdoh.Click += new System.EventHandler(this.mdoh_Click);
            // 
            // mdoconcrete
            // 
            this.mdoconcrete.Name = "mdoconcrete";
            this.mdoconcrete.Size = new System.Drawing.Size(193, 22);
            this.mdoconcrete.Text = "Reinforced Concrete";
            this.mdoconcrete.Click += new System.EventHandler(this.mdoconcrete_Click);
            // 
            // mdeflect
            // 
            this.mdeflect.CheckOnClick = true;
            this.mdeflect.Enabled = false;
            this.mdeflect.Name = "mdeflect";
            this.mdeflect.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.W)));
            this.mdeflect.Size = new System.Drawing.Size(280, 22);
            this.mdeflect.Text = "&Watch for deflections";
            this.mdeflect.Click += new System.EventHandler(this.mdeflect_Click);
            // 
            // mskip
            // 
            this.mskip.CheckOnClick = true;
            this.mskip.Name = "mskip";
            this.mskip.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.K)));
            this.mskip.Size = new System.Drawing.Size(280, 22);
            this.mskip.Text = "S&kip details";
            this.mskip.Click += new System.EventHandler(this.mskip_Click);
            // 
            // mnsec
            // 
            this.mnsec.Name = "mnsec";
            this.mnsec.Size = new System.Drawing.Size(280, 22);
            this.mnsec.Text = "nsec";
            this.mnsec.Click += new System.EventHandler(this.mnsec_Click);
            // 
            // mchecky
            // 
            this.mchecky.CheckOnClick = true;
            this.mchecky.Name = "mchecky";
            this.mchecky.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Y)));
            this.mchecky.Size = new System.Drawing.Size(280, 22);
            this.mchecky.Text = "Check facts for Y";
            this.mchecky.Click += new System.EventHandler(this.mchecky_Click);
            // 
            // museet
            // 
            this.museet.CheckOnClick = true;
            this.museet.Enabled = false;
            this.museet.Name = "museet";
            this.museet.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.U)));
            this.museet.Size = new System.Drawing.Size(280, 22);
            this.museet.Text = "&Use external table";
            this.museet.Click += new System.EventHandler(this.museet_Click);
            this.museet.MouseLeave += new System.EventHandler(this.lbloff);
            this.museet.MouseHover += new System.EventHandler(this.display_UPT);
            // 
            // mipr
            // 
            this.mipr.CheckOnClick = true;
            this.mipr.Enabled = false;
            this.mipr.Name = "mipr";
            this.mipr.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
            this.mipr.Size = new System.Drawing.Size(280, 22);
            this.mipr.Text = "Use IPR &notation";
            this.mipr.Click += new System.EventHandler(this.mipr_Click);
            // 
            // mtakeall
            // 
            this.mtakeall.CheckOnClick = true;
            this.mtakeall.Enabled = false;
            this.mtakeall.Name = "mtakeall";
            this.mtakeall.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.G)));
            this.mtakeall.Size = new System.Drawing.Size(280, 22);
            this.mtakeall.Text = "&Get all complying elements";
            this.mtakeall.Click += new System.EventHandler(this.mtakeall_Click);
            // 
            // mhatch
            // 
            this.mhatch.CheckOnClick = true;
            this.mhatch.Name = "mhatch";
            this.mhatch.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.H)));
            this.mhatch.Size = new System.Drawing.Size(280, 22);
            this.mhatch.Text = "Use &hatching";
            this.mhatch.Visible = false;
            // 
            // mcsv
            // 
            this.mcsv.CheckOnClick = true;
            this.mcsv.Name = "mcsv";
            this.mcsv.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.V)));
            this.mcsv.Size = new System.Drawing.Size(280, 22);
            this.mcsv.Text = "Make CS&V file";
            this.mcsv.Click += new System.EventHandler(this.mcsv_Click);
            // 
            // mprogress
            // 
            this.mprogress.CheckOnClick = true;
            this.mprogress.Name = "mprogress";
            this.mprogress.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.mprogress.Size = new System.Drawing.Size(280, 22);
            this.mprogress.Text = "Show &progress";
            this.mprogress.Click += new System.EventHandler(this.mprogress_Click);
            // 
            // mhelp
            // 
            this.mhelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mabout_soft,
            this.mabout,
            this.mhowto,
            this.mbeep,
            this.msaveset,
            this.minstall,
            this.mfade,
            this.mhtext,
            this.mshowa,
            this.mstime});
            this.mhelp.Name = "mhelp";
            this.mhelp.Size = new System.Drawing.Size(46, 20);
            this.mhelp.Text = "&Help";
            // 
            // mabout_soft
            // 
            this.mabout_soft.Name = "mabout_soft";
            this.mabout_soft.Size = new System.Drawing.Size(197, 22);
            this.mabout_soft.Text = "About this &software";
            this.mabout_soft.Click += new System.EventHandler(this.mabout_soft_Click);
            // 
            // mabout
            // 
            this.mabout.Name = "mabout";
            this.mabout.Size = new System.Drawing.Size(197, 22);
            this.mabout.Text = "About &design tables";
            this.mabout.Click += new System.EventHandler(this.mabout_Click);
            // 
            // mhowto
            // 
            this.mhowto.Name = "mhowto";
            this.mhowto.Size = new System.Drawing.Size(197, 22);
            this.mhowto.Text = "How to get a &license";
            this.mhowto.Click += new System.EventHandler(this.mhowto_Click);
            // 
            // mbeep
            // 
            this.mbeep.CheckOnClick = true;
            this.mbeep.Name = "mbeep";
            this.mbeep.Size = new System.Drawing.Size(197, 22);
            this.mbeep.Text = "Allow console &beep";
            this.mbeep.Click += new System.EventHandler(this.mbeep_Click);
            // 
            // msaveset
            // 
            this.msaveset.CheckOnClick = true;
            this.msaveset.Name = "msaveset";
            this.msaveset.Size = new System.Drawing.Size(197, 22);
            this.msaveset.Text = "Save s&ettings on exit";
            this.msaveset.Click += new System.EventHandler(this.msaveset_Click);
            // 
            // minstall
            // 
            this.minstall.Name = "minstall";
            this.minstall.Size = new System.Drawing.Size(197, 22);
            this.minstall.Text = "install";
            this.minstall.Click += new System.EventHandler(this.minstall_Click);
            // 
            // mfade
            // 
            this.mfade.CheckOnClick = true;
            this.mfade.Name = "mfade";
            this.mfade.Size = new System.Drawing.Size(197, 22);
            this.mfade.Text = "Use &fade effects";
            this.mfade.Click += new System.EventHandler(this.mfade_Click);
            // 
            // mhtext
            // 
            this.mhtext.CheckOnClick = true;
            this.mhtext.Name = "mhtext";
            this.mhtext.Size = new System.Drawing.Size(197, 22);
            this.mhtext.Text = "Show Hel&p text";
            this.mhtext.Click += new System.EventHandler(this.mhtext_Click);
            // 
            // mshowa
            // 
            this.mshowa.CheckOnClick = true;
            this.mshowa.Name = "mshowa";
            this.mshowa.Size = new System.Drawing.Size(197, 22);
            this.mshowa.Text = "Show all &warnings";
            this.mshowa.Click += new System.EventHandler(this.mshowa_Click);
            // 
            // mstime
            // 
            this.mstime.CheckOnClick = true;
            this.mstime.Name = "mstime";
            this.mstime.Size = new System.Drawing.Size(197, 22);
            this.mstime.Text = "Show system &time";
            this.mstime.Click += new System.EventHandler(this.mstime_Click);
            // 
            // mprogramming
            // 
            this.mprogramming.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.metest,
            this.munlic,
            this.mpnotes,
            this.mdelete});
            this.mprogramming.Name = "mprogramming";
            this.mprogramming.Size = new System.Drawing.Size(97, 20);
            this.mprogramming.Text = "&Programming";
            this.mprogramming.Visible = false;
            // 
            // metest
            // 
            this.metest.Name = "metest";
            this.metest.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Alt) 
            | System.Windows.Forms.Keys.T)));
            this.metest.Size = new System.Drawing.Size(238, 22);
            this.metest.Text = "Enter &Test mode";
            this.metest.Click += new System.EventHandler(this.metest_Click);
            // 
            // munlic
            // 
            this.munlic.Name = "munlic";
            this.munlic.Size = new System.Drawing.Size(238, 22);
            this.munlic.Text = "Make copy &unlicensed";
            this.munlic.Click += new System.EventHandler(this.munlic_Click);
            // 
            // mpnotes
            // 
            this.mpnotes.Name = "mpnotes";
            this.mpnotes.Size = new System.Drawing.Size(238, 22);
            this.mpnotes.Text = "Programming &notes";
            this.mpnotes.Click += new System.EventHandler(this.mpnotes_Click);
            // 
            // mdelete
            // 
            this.mdelete.Name = "mdelete";
            this.mdelete.Size = new System.Drawing.Size(238, 22);
            this.mdelete.Text = "&Delete my notes";
            // 
            // mextra
            // 
            this.mextra.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mspeed,
            this.menamas});
            this.mextra.Name = "mextra";
            this.mextra.Size = new System.Drawing.Size(51, 20);
            this.mextra.Text = "Extra";
            this.mextra.Visible = false;
            // 
            // mspeed
            // 
            this.mspeed.CheckOnClick = true;
            this.mspeed.Name = "mspeed";
            this.mspeed.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Alt) 
            | System.Windows.Forms.Keys.S)));
            this.mspeed.Size = new System.Drawing.Size(270, 22);
            this.mspeed.Text = "&Speed everything up";
            this.mspeed.Click += new System.EventHandler(this.mspeed_Click);
            // 
            // menamas
            // 
            this.menamas.Name = "menamas";
            this.menamas.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Alt) 
            | System.Windows.Forms.Keys.M)));
            this.menamas.Size = new System.Drawing.Size(270, 22);
            this.menamas.Text = "Enable &Master option";
            this.menamas.Click += new System.EventHandler(this.menamas_Click);
            // 
            // lbltitle
            // 
            this.lbltitle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbltitle.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbltitle.Location = new System.Drawing.Point(14, 35);
            this.lbltitle.Name = "lbltitle";
            this.lbltitle.Size = new System.Drawing.Size(704, 30);
            this.lbltitle.TabIndex = 2;
            this.lbltitle.Text = "-";
            this.lbltitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblver
            // 
            this.lblver.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblver.Location = new System.Drawing.Point(16, 66);
            this.lblver.Name = "lblver";
            this.lblver.Size = new System.Drawing.Size(259, 24);
            this.lblver.TabIndex = 3;
            this.lblver.Text = "-";
            this.lblver.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblhm
            // 
            this.lblhm.AutoSize = true;
            this.lblhm.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblhm.Location = new System.Drawing.Point(1, 449);
            this.lblhm.Name = "lblhm";
            this.lblhm.Size = new System.Drawing.Size(11, 15);
            this.lblhm.TabIndex = 4;
            this.lblhm.Text = "-";
            // 
            // pic
            // 
            this.pic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pic.Image = ((System.Drawing.Image)(resources.GetObject("pic.Image")));
            this.pic.Location = new System.Drawing.Point(12, 110);
            this.pic.Name = "pic";
            this.pic.Size = new System.Drawing.Size(453, 229);
            this.pic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pic.TabIndex = 5;
            this.pic.TabStop = false;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(471, 89);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(122, 17);
            this.label1.TabIndex = 6;
            this.label1.Text = "Total length L =";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(471, 115);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(122, 17);
            this.label2.TabIndex = 7;
            this.label2.Text = "Distance d1 =";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(471, 141);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(122, 17);
            this.label3.TabIndex = 8;
            this.label3.Text = "Distance d2 =";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(471, 167);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(122, 17);
            this.label4.TabIndex = 9;
            this.label4.Text = "Midspan m =";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(471, 205);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(122, 17);
            this.label5.TabIndex = 10;
            this.label5.Text = "Uniform load w =";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(471, 231);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(122, 17);
            this.label6.TabIndex = 11;
            this.label6.Text = "Point load P1 =";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblx1
            // 
            this.lblx1.Enabled = false;
            this.lblx1.Location = new System.Drawing.Point(471, 257);
            this.lblx1.Name = "lblx1";
            this.lblx1.Size = new System.Drawing.Size(122, 17);
            this.lblx1.TabIndex = 12;
            this.lblx1.Text = "Distance x1 =";
            this.lblx1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(471, 283);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(122, 17);
            this.label8.TabIndex = 13;
            this.label8.Text = "Point load P2 =";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblx2
            // 
            this.lblx2.Enabled = false;
            this.lblx2.Location = new System.Drawing.Point(471, 309);
            this.lblx2.Name = "lblx2";
            this.lblx2.Size = new System.Drawing.Size(122, 17);
            this.lblx2.TabIndex = 14;
            this.lblx2.Text = "DIstance x2 =";
            this.lblx2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbL
            // 
            this.tbL.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.tbL.Location = new System.Drawing.Point(594, 86);
            this.tbL.Name = "tbL";
            this.tbL.Size = new System.Drawing.Size(64, 22);
            this.tbL.TabIndex = 0;
            this.tbL.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbL.TextChanged += new System.EventHandler(this.tbL_TextChanged);
            this.tbL.KeyDown += new System.Windows.Forms.KeyEventHandler(this.k_down);
            this.tbL.Leave += new System.EventHandler(this.get_m);
            this.tbL.MouseLeave += new System.EventHandler(this.note_off);
            this.tbL.MouseHover += new System.EventHandler(this.note_on);
            // 
            // x2units
            // 
            this.x2units.AutoSize = true;
            this.x2units.Enabled = false;
            this.x2units.Location = new System.Drawing.Point(660, 309);
            this.x2units.Name = "x2units";
            this.x2units.Size = new System.Drawing.Size(12, 16);
            this.x2units.TabIndex = 24;
            this.x2units.Text = "-";
            this.x2units.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // p2units
            // 
            this.p2units.AutoSize = true;
            this.p2units.Location = new System.Drawing.Point(660, 283);
            this.p2units.Name = "p2units";
            this.p2units.Size = new System.Drawing.Size(12, 16);
            this.p2units.TabIndex = 23;
            this.p2units.Text = "-";
            this.p2units.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // x1units
            // 
            this.x1units.AutoSize = true;
            this.x1units.Enabled = false;
            this.x1units.Location = new System.Drawing.Point(660, 257);
            this.x1units.Name = "x1units";
            this.x1units.Size = new System.Drawing.Size(12, 16);
            this.x1units.TabIndex = 22;
            this.x1units.Text = "-";
            this.x1units.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // p1units
            // 
            this.p1units.AutoSize = true;
            this.p1units.Location = new System.Drawing.Point(660, 231);
            this.p1units.Name = "p1units";
            this.p1units.Size = new System.Drawing.Size(12, 16);
            this.p1units.TabIndex = 21;
            this.p1units.Text = "-";
            this.p1units.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // wunits
            // 
            this.wunits.AutoSize = true;
            this.wunits.Location = new System.Drawing.Point(660, 205);
            this.wunits.Name = "wunits";
            this.wunits.Size = new System.Drawing.Size(12, 16);
            this.wunits.TabIndex = 20;
            this.wunits.Text = "-";
            this.wunits.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // midunits
            // 
            this.midunits.AutoSize = true;
            this.midunits.Location = new System.Drawing.Point(660, 167);
            this.midunits.Name = "midunits";
            this.midunits.Size = new System.Drawing.Size(12, 16);
            this.midunits.TabIndex = 19;
            this.midunits.Text = "-";
            this.midunits.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // d2units
            // 
            this.d2units.AutoSize = true;
            this.d2units.Location = new System.Drawing.Point(660, 141);
            this.d2units.Name = "d2units";
            this.d2units.Size = new System.Drawing.Size(12, 16);
            this.d2units.TabIndex = 18;
            this.d2units.Text = "-";
            this.d2units.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // d1units
            // 
            this.d1units.AutoSize = true;
            this.d1units.Location = new System.Drawing.Point(660, 115);
            this.d1units.Name = "d1units";
            this.d1units.Size = new System.Drawing.Size(12, 16);
            this.d1units.TabIndex = 17;
            this.d1units.Text = "-";
            this.d1units.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lunits
            // 
            this.lunits.AutoSize = true;
            this.lunits.Location = new System.Drawing.Point(660, 89);
            this.lunits.Name = "lunits";
            this.lunits.Size = new System.Drawing.Size(12, 16);
            this.lunits.TabIndex = 16;
            this.lunits.Text = "-";
            this.lunits.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbd1
            // 
            this.tbd1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.tbd1.Location = new System.Drawing.Point(594, 112);
            this.tbd1.Name = "tbd1";
            this.tbd1.Size = new System.Drawing.Size(64, 22);
            this.tbd1.TabIndex = 1;
            this.tbd1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbd1.TextChanged += new System.EventHandler(this.tbd1_TextChanged);
            this.tbd1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.k_down);
            this.tbd1.Leave += new System.EventHandler(this.try_to_read);
            this.tbd1.MouseLeave += new System.EventHandler(this.note_off);
            this.tbd1.MouseHover += new System.EventHandler(this.note_on);
            // 
            // tbd2
            // 
            this.tbd2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.tbd2.Location = new System.Drawing.Point(594, 138);
            this.tbd2.Name = "tbd2";
            this.tbd2.Size = new System.Drawing.Size(64, 22);
            this.tbd2.TabIndex = 2;
            this.tbd2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbd2.TextChanged += new System.EventHandler(this.tbd2_TextChanged);
            this.tbd2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.k_down);
            this.tbd2.Leave += new System.EventHandler(this.try_to_read);
            this.tbd2.MouseLeave += new System.EventHandler(this.note_off);
            this.tbd2.MouseHover += new System.EventHandler(this.note_on);
            // 
            // tbw
            // 
            this.tbw.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.tbw.Location = new System.Drawing.Point(594, 202);
            this.tbw.Name = "tbw";
            this.tbw.Size = new System.Drawing.Size(64, 22);
            this.tbw.TabIndex = 3;
            this.tbw.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbw.TextChanged += new System.EventHandler(this.tbw_TextChanged);
            this.tbw.KeyDown += new System.Windows.Forms.KeyEventHandler(this.k_down);
            this.tbw.Leave += new System.EventHandler(this.try_to_read);
            this.tbw.MouseLeave += new System.EventHandler(this.note_off);
            this.tbw.MouseHover += new System.EventHandler(this.note_on);
            // 
            // tbp1
            // 
            this.tbp1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.tbp1.Location = new System.Drawing.Point(594, 228);
            this.tbp1.Name = "tbp1";
            this.tbp1.Size = new System.Drawing.Size(64, 22);
            this.tbp1.TabIndex = 4;
            this.tbp1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbp1.TextChanged += new System.EventHandler(this.tbp1_TextChanged);
            this.tbp1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.k_down);
            this.tbp1.Leave += new System.EventHandler(this.try_to_read);
            this.tbp1.MouseLeave += new System.EventHandler(this.note_off);
            this.tbp1.MouseHover += new System.EventHandler(this.note_on);
            // 
            // tbx1
            // 
            this.tbx1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.tbx1.Enabled = false;
            this.tbx1.Location = new System.Drawing.Point(594, 254);
            this.tbx1.Name = "tbx1";
            this.tbx1.Size = new System.Drawing.Size(64, 22);
            this.tbx1.TabIndex = 5;
            this.tbx1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbx1.TextChanged += new System.EventHandler(this.tbx1_TextChanged);
            this.tbx1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.k_down);
            this.tbx1.Leave += new System.EventHandler(this.try_to_read);
            this.tbx1.MouseLeave += new System.EventHandler(this.note_off);
            this.tbx1.MouseHover += new System.EventHandler(this.note_on);
            // 
            // tbp2
            // 
            this.tbp2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.tbp2.Location = new System.Drawing.Point(594, 280);
            this.tbp2.Name = "tbp2";
            this.tbp2.Size = new System.Drawing.Size(64, 22);
            this.tbp2.TabIndex = 6;
            this.tbp2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbp2.TextChanged += new System.EventHandler(this.tbp2_TextChanged);
            this.tbp2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.k_down);
            this.tbp2.Leave += new System.EventHandler(this.try_to_read);
            this.tbp2.MouseLeave += new System.EventHandler(this.note_off);
            this.tbp2.MouseHover += new System.EventHandler(this.note_on);
            // 
            // tbx2
            // 
            this.tbx2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.tbx2.Enabled = false;
            this.tbx2.Location = new System.Drawing.Point(594, 306);
            this.tbx2.Name = "tbx2";
            this.tbx2.Size = new System.Drawing.Size(64, 22);
            this.tbx2.TabIndex = 7;
            this.tbx2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbx2.TextChanged += new System.EventHandler(this.tbx2_TextChanged);
            this.tbx2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.k_down);
            this.tbx2.Leave += new System.EventHandler(this.try_to_read);
            this.tbx2.MouseLeave += new System.EventHandler(this.note_off);
            this.tbx2.MouseHover += new System.EventHandler(this.note_on);
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(471, 425);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(122, 17);
            this.label19.TabIndex = 36;
            this.label19.Text = "Moment max =";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(471, 400);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(122, 17);
            this.label20.TabIndex = 35;
            this.label20.Text = "Shearing max =";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(471, 374);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(122, 17);
            this.label21.TabIndex = 34;
            this.label21.Text = "Reaction By =";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(471, 347);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(122, 17);
            this.label22.TabIndex = 33;
            this.label22.Text = "Reaction Ay =";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblvm
            // 
            this.lblvm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblvm.Location = new System.Drawing.Point(594, 396);
            this.lblvm.Name = "lblvm";
            this.lblvm.Size = new System.Drawing.Size(64, 22);
            this.lblvm.TabIndex = 40;
            this.lblvm.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblvm.MouseLeave += new System.EventHandler(this.note_off);
            this.lblvm.MouseHover += new System.EventHandler(this.note_on);
            // 
            // lblmm
            // 
            this.lblmm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblmm.Location = new System.Drawing.Point(594, 422);
            this.lblmm.Name = "lblmm";
            this.lblmm.Size = new System.Drawing.Size(64, 22);
            this.lblmm.TabIndex = 39;
            this.lblmm.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblmm.MouseLeave += new System.EventHandler(this.note_off);
            this.lblmm.MouseHover += new System.EventHandler(this.note_on);
            // 
            // lblrb
            // 
            this.lblrb.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblrb.Location = new System.Drawing.Point(594, 370);
            this.lblrb.Name = "lblrb";
            this.lblrb.Size = new System.Drawing.Size(64, 22);
            this.lblrb.TabIndex = 38;
            this.lblrb.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblrb.MouseLeave += new System.EventHandler(this.note_off);
            this.lblrb.MouseHover += new System.EventHandler(this.note_on);
            // 
            // lblra
            // 
            this.lblra.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblra.Location = new System.Drawing.Point(594, 344);
            this.lblra.Name = "lblra";
            this.lblra.Size = new System.Drawing.Size(64, 22);
            this.lblra.TabIndex = 37;
            this.lblra.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblra.MouseLeave += new System.EventHandler(this.note_off);
            this.lblra.MouseHover += new System.EventHandler(this.note_on);
            // 
            // mmunits
            // 
            this.mmunits.AutoSize = true;
            this.mmunits.Location = new System.Drawing.Point(660, 426);
            this.mmunits.Name = "mmunits";
            this.mmunits.Size = new System.Drawing.Size(12, 16);
            this.mmunits.TabIndex = 44;
            this.mmunits.Text = "-";
            this.mmunits.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // vmunits
            // 
            this.vmunits.AutoSize = true;
            this.vmunits.Location = new System.Drawing.Point(660, 401);
            this.vmunits.Name = "vmunits";
            this.vmunits.Size = new System.Drawing.Size(12, 16);
            this.vmunits.TabIndex = 43;
            this.vmunits.Text = "-";
            this.vmunits.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // rbunits
            // 
            this.rbunits.AutoSize = true;
            this.rbunits.Location = new System.Drawing.Point(660, 375);
            this.rbunits.Name = "rbunits";
            this.rbunits.Size = new System.Drawing.Size(12, 16);
            this.rbunits.TabIndex = 42;
            this.rbunits.Text = "-";
            this.rbunits.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // raunits
            // 
            this.raunits.AutoSize = true;
            this.raunits.Location = new System.Drawing.Point(660, 348);
            this.raunits.Name = "raunits";
            this.raunits.Size = new System.Drawing.Size(12, 16);
            this.raunits.TabIndex = 41;
            this.raunits.Text = "-";
            this.raunits.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblm
            // 
            this.lblm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblm.Location = new System.Drawing.Point(594, 164);
            this.lblm.Name = "lblm";
            this.lblm.Size = new System.Drawing.Size(64, 22);
            this.lblm.TabIndex = 45;
            this.lblm.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblm.MouseLeave += new System.EventHandler(this.note_off);
            this.lblm.MouseHover += new System.EventHandler(this.note_on);
            // 
            // btgo
            // 
            this.btgo.Enabled = false;
            this.btgo.Location = new System.Drawing.Point(367, 351);
            this.btgo.Name = "btgo";
            this.btgo.Size = new System.Drawing.Size(98, 28);
            this.btgo.TabIndex = 11;
            this.btgo.Text = "&Execute";
            this.btgo.UseVisualStyleBackColor = true;
            this.btgo.Click += new System.EventHandler(this.btgo_Click);
            // 
            // btgraph
            // 
            this.btgraph.Enabled = false;
            this.btgraph.Location = new System.Drawing.Point(263, 351);
            this.btgraph.Name = "btgraph";
            this.btgraph.Size = new System.Drawing.Size(98, 28);
            this.btgraph.TabIndex = 10;
            this.btgraph.Text = "View &Graph";
            this.btgraph.UseVisualStyleBackColor = true;
            this.btgraph.Click += new System.EventHandler(this.btgraph_Click);
            // 
            // btreset
            // 
            this.btreset.Enabled = false;
            this.btreset.Location = new System.Drawing.Point(116, 351);
            this.btreset.Name = "btreset";
            this.btreset.Size = new System.Drawing.Size(120, 28);
            this.btreset.TabIndex = 9;
            this.btreset.Text = "&Reset";
            this.btreset.UseVisualStyleBackColor = true;
            this.btreset.Click += new System.EventHandler(this.btreset_Click);
            // 
            // btquit
            // 
            this.btquit.Location = new System.Drawing.Point(12, 351);
            this.btquit.Name = "btquit";
            this.btquit.Size = new System.Drawing.Size(98, 28);
            this.btquit.TabIndex = 8;
            this.btquit.Text = "E&xit";
            this.btquit.UseVisualStyleBackColor = true;
            this.btquit.Click += new System.EventHandler(this.btquit_Click);
            // 
            // say
            // 
            this.say.Location = new System.Drawing.Point(9, 383);
            this.say.Name = "say";
            this.say.Size = new System.Drawing.Size(321, 54);
            this.say.TabIndex = 50;
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // fader
            // 
            this.fader.Interval = 75;
            this.fader.Tick += new System.EventHandler(this.fader_Tick);
            // 
            // timer2
            // 
            this.timer2.Interval = 450;
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // btt1
            // 
            this.btt1.Location = new System.Drawing.Point(309, 82);
            this.btt1.Name = "btt1";
            this.btt1.Size = new System.Drawing.Size(75, 23);
            this.btt1.TabIndex = 51;
            this.btt1.Text = "T&1";
            this.btt1.UseVisualStyleBackColor = true;
            this.btt1.Visible = false;
            this.btt1.Click += new System.EventHandler(this.btt1_Click);
            // 
            // btt2
            // 
            this.btt2.Location = new System.Drawing.Point(390, 82);
            this.btt2.Name = "btt2";
            this.btt2.Size = new System.Drawing.Size(75, 23);
            this.btt2.TabIndex = 52;
            this.btt2.Text = "T&2";
            this.btt2.UseVisualStyleBackColor = true;
            this.btt2.Visible = false;
            this.btt2.Click += new System.EventHandler(this.btt2_Click);
            // 
            // lpos
            // 
            this.lpos.AutoSize = true;
            this.lpos.Location = new System.Drawing.Point(16, 382);
            this.lpos.Name = "lpos";
            this.lpos.Size = new System.Drawing.Size(0, 16);
            this.lpos.TabIndex = 53;
            // 
            // paper
            // 
            this.paper.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.paper.Location = new System.Drawing.Point(12, 110);
            this.paper.Name = "paper";
            this.paper.Size = new System.Drawing.Size(453, 229);
            this.paper.TabIndex = 54;
            this.paper.TabStop = false;
            this.paper.Paint += new System.Windows.Forms.PaintEventHandler(this.draw_beam);
            // 
            // lblupt
            // 
            this.lblupt.AutoSize = true;
            this.lblupt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.lblupt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblupt.Location = new System.Drawing.Point(475, 72);
            this.lblupt.Name = "lblupt";
            this.lblupt.Size = new System.Drawing.Size(2, 18);
            this.lblupt.TabIndex = 55;
            this.lblupt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblupt.Visible = false;
            // 
            // btreload
            // 
            this.btreload.Location = new System.Drawing.Point(116, 385);
            this.btreload.Name = "btreload";
            this.btreload.Size = new System.Drawing.Size(120, 28);
            this.btreload.TabIndex = 56;
            this.btreload.Text = "Reload &Previous";
            this.btreload.UseVisualStyleBackColor = true;
            this.btreload.Visible = false;
            this.btreload.Click += new System.EventHandler(this.btreload_Click);
            // 
            // cprofiles
            // 
            this.cprofiles.BackColor = System.Drawing.Color.PaleTurquoise;
            this.cprofiles.FormattingEnabled = true;
            this.cprofiles.Location = new System.Drawing.Point(331, 385);
            this.cprofiles.Name = "cprofiles";
            this.cprofiles.Size = new System.Drawing.Size(134, 24);
            this.cprofiles.TabIndex = 57;
            this.cprofiles.Visible = false;
            this.cprofiles.SelectedIndexChanged += new System.EventHandler(this.cprofiles_SelectedIndexChanged);
            // 
            // lblnote
            // 
            this.lblnote.AutoSize = true;
            this.lblnote.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.lblnote.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblnote.Location = new System.Drawing.Point(472, 357);
            this.lblnote.Name = "lblnote";
            this.lblnote.Size = new System.Drawing.Size(2, 18);
            this.lblnote.TabIndex = 58;
            this.lblnote.Visible = false;
            // 
            // btdefine
            // 
            this.btdefine.BackColor = System.Drawing.SystemColors.Control;
            this.btdefine.Location = new System.Drawing.Point(263, 385);
            this.btdefine.Name = "btdefine";
            this.btdefine.Size = new System.Drawing.Size(98, 28);
            this.btdefine.TabIndex = 59;
            this.btdefine.Text = "define";
            this.btdefine.UseVisualStyleBackColor = false;
            this.btdefine.Visible = false;
            this.btdefine.Click += new System.EventHandler(this.btdefine_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(733, 489);
            this.Controls.Add(this.btdefine);
            this.Controls.Add(this.lblnote);
            this.Controls.Add(this.cprofiles);
            this.Controls.Add(this.btreload);
            this.Controls.Add(this.lblupt);
            this.Controls.Add(this.pic);
            this.Controls.Add(this.lpos);
            this.Controls.Add(this.btt2);
            this.Controls.Add(this.btt1);
            this.Controls.Add(this.say);
            this.Controls.Add(this.btquit);
            this.Controls.Add(this.btreset);
            this.Controls.Add(this.btgraph);
            this.Controls.Add(this.btgo);
            this.Controls.Add(this.lblm);
            this.Controls.Add(this.mmunits);
            this.Controls.Add(this.vmunits);
            this.Controls.Add(this.rbunits);
            this.Controls.Add(this.raunits);
            this.Controls.Add(this.lblvm);
            this.Controls.Add(this.lblmm);
            this.Controls.Add(this.lblrb);
            this.Controls.Add(this.lblra);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.tbx2);
            this.Controls.Add(this.tbp2);
            this.Controls.Add(this.tbx1);
            this.Controls.Add(this.tbp1);
            this.Controls.Add(this.tbw);
            this.Controls.Add(this.tbd2);
            this.Controls.Add(this.tbd1);
            this.Controls.Add(this.x2units);
            this.Controls.Add(this.p2units);
            this.Controls.Add(this.x1units);
            this.Controls.Add(this.p1units);
            this.Controls.Add(this.wunits);
            this.Controls.Add(this.midunits);
            this.Controls.Add(this.d2units);
            this.Controls.Add(this.d1units);
            this.Controls.Add(this.lunits);
            this.Controls.Add(this.tbL);
            this.Controls.Add(this.lblx2);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.lblx1);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblhm);
            this.Controls.Add(this.lblver);
            this.Controls.Add(this.lbltitle);
            this.Controls.Add(this.stab);
            this.Controls.Add(this.menu);
            this.Controls.Add(this.paper);
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MainMenuStrip = this.menu;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(749, 528);
            this.MinimumSize = new System.Drawing.Size(749, 528);
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Form1";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.check_flag);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.k_down);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.k_up);
            this.stab.ResumeLayout(false);
            this.stab.PerformLayout();
            this.menu.ResumeLayout(false);
            this.menu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.paper)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
