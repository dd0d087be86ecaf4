namespace PaperAgenda2
{
    partial class frmConfiguration
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
    
        #region explicit declaration
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage;
        private System.Windows.Forms.TabPage tabDate;
        private ElbeTra.ColorPicker colorPicker1;
        private ElbeTra.BackgroundPicker backgroundPicker1;
        private ElbeTra.picBoxPaintable picBoxPaintable1;
        private System.Windows.Forms.ComboBox comboAlign;
        private System.Windows.Forms.ComboBox comboDateView;
        private System.Windows.Forms.ComboBox comboSize;
        private ElbeTra.picButton picBtnNextFormat;
        private System.Windows.Forms.ComboBox comboStyle;
        private ElbeTra.picButton picBtnPrevFormat;
        private System.Windows.Forms.ComboBox comboFontFamily;
        private System.Windows.Forms.ComboBox comboVAlign;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.RadioButton radioBig;
        private System.Windows.Forms.RadioButton radioTraditional;
        private System.Windows.Forms.RadioButton radioManual;
        private ElbeTra.ColorPicker colorPicker2;
        private System.Windows.Forms.Button btnColorDate;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btnColorDateShadow;
        private System.Windows.Forms.CheckBox checkShadow;
        private System.Windows.Forms.TabPage tabCalendar;
        private System.Windows.Forms.Label label7;
        private ElbeTra.WorkFestDay wfDom;
        private ElbeTra.WorkFestDay wfSab;
        private ElbeTra.WorkFestDay wfVen;
        private ElbeTra.WorkFestDay wfGio;
        private ElbeTra.WorkFestDay wfMer;
        private ElbeTra.WorkFestDay wfMar;
        private ElbeTra.WorkFestDay wfLun;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TabPage tabPen;
        private System.Windows.Forms.Panel panel1;
        private ElbeTra.picBoxPaintable picBoxTratto;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button btnColorPicker;
        private ElbeTra.picButton picBtnChangeThickness;
        private ElbeTra.Seg segmento;
        private ElbeTra.Seg segmentoAlCentro;
        private System.Windows.Forms.Label lblWeekExample;
        private System.Windows.Forms.ComboBox comboStartingDay;
        private ElbeTra.ColorPicker colorPicker3;
        private ElbeTra.ThicknessSelector thicknessSelector1;
        private System.Windows.Forms.Panel panel3;
        private ElbeTra.picButton picBtnClose;
        private System.Windows.Forms.TabPage tabConfigs;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ListBox listProfiles;
        private System.Windows.Forms.Label lblActualProfile;
        private ElbeTra.picButton picBtnDelCfg;
        private ElbeTra.picButton picBtnAddCfg;
        private System.Windows.Forms.SaveFileDialog saveConfigDialog;
        private ElbeTra.picBoxPaintable picBoxPreview;
        private System.Windows.Forms.Panel panel4;
        private ElbeTra.picButton picBtnRename;
        private System.Windows.Forms.TabPage tabFolder;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Label lblSelectedFolder;
        private System.Windows.Forms.RadioButton radioUserFolder;
        private System.Windows.Forms.RadioButton radioDefaultFolder;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button btnPickFolder;
        private ElbeTra.Configuration CFG = new ElbeTra.Configuration();
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label lblPapsCounter;
        ElbeTra.UserConfig USRCFG = new ElbeTra.UserConfig();
        ElbeTra.DateGraphicDesigner.Date_Align align = ElbeTra.DateGraphicDesigner.Date_Align.Center;
        ElbeTra.DateGraphicDesigner.Date_VAlign valign = ElbeTra.DateGraphicDesigner.Date_VAlign.Center;
        System.Drawing.Pen penna = new System.Drawing.Pen(System.Drawing.Color.Black);
        private System.Windows.Forms.Panel panTitle;
        private ElbeTra.picButton BtnFolder;
        private ElbeTra.picButton BtnUserProfiles;
        private ElbeTra.picButton BtnBackground;
        private ElbeTra.picButton BtnPen;
        private ElbeTra.picButton BtnDateView;
        private ElbeTra.picButton BtnFestDays;
        private System.Windows.Forms.Label lblPagesize;
        private ElbeTra.picButton picBtnPageSize;
        private System.Windows.Forms.Label label9;
        private ElbeTra.SizePicker sizePicker1;
        private string SegmentString = "16,29#20,26#23,23#25,21#28,19#31,17#33,16#36,14#36,17#34,20#33,25#29,34#27,40#25,44#24,47#22,51#22,53#22,56#25,58#27,57#30,55#34,51#36,48#39,45#41,42#45,38#47,36#48,34#51,32#54,28#57,26#58,30#58,33#58,38#57,43#57,49#57,51#58,53#63,57#66,58#69,58#69,58";
        private string doubleSegmStr = "32,58#40,52#46,46#50,42#56,38#62,34#66,32#72,28#72,34#68,40#66,50#58,68#54,80#50,88#48,94#44,102#44,106#44,112#50,116#54,114#60,110#68,102#72,96#78,90#82,84#90,76#94,72#96,68#102,64#108,56#114,52#116,60#116,66#116,76#114,86#114,98#114,102#116,106#126,114#132,116#138,116#138,116"; 
        private string SegmentStringCentered = "36,29#50,26#53,23#55,21#58,19#61,17#63,16#66,14#66,17#64,20#63,25#59,34#57,40#55,44#54,47#52,51#52,53#52,56#55,58#57,57#60,55#64,51#66,48#69,45#71,42#75,38#77,36#78,34#81,32#84,28#87,26#88,30#88,33#88,38#87,43#87,49#87,51#88,53#93,57#96,58#99,58#99,58"; 
        private string doubleSegmentStringCentered = "96,89#110,86#113,83#115,81#118,79#121,77#123,76#126,74#126,77#124,80#123,85#119,94#117,100#115,104#114,107#112,111#112,113#112,116#115,118#117,117#120,115#124,111#126,108#129,105#131,102#135,98#137,96#138,94#141,92#144,88#147,86#148,90#148,93#148,98#147,103#147,109#147,111#148,113#153,117#156,118#159,118#159,118";

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing )
        {
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }
        #endregion

        #region Codice generato da Progettazione Windows Form

        /// <summary>
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConfiguration));
            tabControl1 = new System.Windows.Forms.TabControl();
            tabFolder = new System.Windows.Forms.TabPage();
            panel8 = new System.Windows.Forms.Panel();
            radioStartup_today = new System.Windows.Forms.RadioButton();
            radioStartup_recent = new System.Windows.Forms.RadioButton();
            label11 = new System.Windows.Forms.Label();
            lblPapsCounter = new System.Windows.Forms.Label();
            panel5 = new System.Windows.Forms.Panel();
            lblSelectedFolder = new System.Windows.Forms.Label();
            btnPickFolder = new System.Windows.Forms.Button();
            label10 = new System.Windows.Forms.Label();
            radioUserFolder = new System.Windows.Forms.RadioButton();
            radioDefaultFolder = new System.Windows.Forms.RadioButton();
            tabConfigs = new System.Windows.Forms.TabPage();
            picBtnRename = new ElbeTra.picButton();
            panel4 = new System.Windows.Forms.Panel();
            picBoxPreview = new ElbeTra.picBoxPaintable();
            lblActualProfile = new System.Windows.Forms.Label();
            picBtnDelCfg = new ElbeTra.picButton();
            picBtnAddCfg = new ElbeTra.picButton();
            listProfiles = new System.Windows.Forms.ListBox();
            label8 = new System.Windows.Forms.Label();
            tabPage = new System.Windows.Forms.TabPage();
            colorPicker1 = new ElbeTra.ColorPicker();
            backgroundPicker1 = new ElbeTra.BackgroundPicker();
            tabPen = new System.Windows.Forms.TabPage();
            panel1 = new System.Windows.Forms.Panel();
            colorPicker3 = new ElbeTra.ColorPicker();
            thicknessSelector1 = new ElbeTra.ThicknessSelector();
            sizePicker1 = new ElbeTra.SizePicker();
            lblPagesize = new System.Windows.Forms.Label();
            picBtnPageSize = new ElbeTra.picButton();
            label9 = new System.Windows.Forms.Label();
            panel3 = new System.Windows.Forms.Panel();
            picBoxTratto = new ElbeTra.picBoxPaintable();
            label5 = new System.Windows.Forms.Label();
            btnColorPicker = new System.Windows.Forms.Button();
            picBtnChangeThickness = new ElbeTra.picButton();
            tabDate = new System.Windows.Forms.TabPage();
            colorPicker2 = new ElbeTra.ColorPicker();
            panel2 = new System.Windows.Forms.Panel();
            panel7 = new System.Windows.Forms.Panel();
            label6 = new System.Windows.Forms.Label();
            btnColorDate = new System.Windows.Forms.Button();
            btnColorDateShadow = new System.Windows.Forms.Button();
            label4 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            radioBig = new System.Windows.Forms.RadioButton();
            radioTraditional = new System.Windows.Forms.RadioButton();
            radioManual = new System.Windows.Forms.RadioButton();
            comboVAlign = new System.Windows.Forms.ComboBox();
            comboFontFamily = new System.Windows.Forms.ComboBox();
            comboAlign = new System.Windows.Forms.ComboBox();
            picBtnPrevFormat = new ElbeTra.picButton();
            comboDateView = new System.Windows.Forms.ComboBox();
            comboStyle = new System.Windows.Forms.ComboBox();
            comboSize = new System.Windows.Forms.ComboBox();
            picBtnNextFormat = new ElbeTra.picButton();
            checkShadow = new System.Windows.Forms.CheckBox();
            picBoxPaintable1 = new ElbeTra.picBoxPaintable();
            tabCalendar = new System.Windows.Forms.TabPage();
            lblWeekExample = new System.Windows.Forms.Label();
            comboStartingDay = new System.Windows.Forms.ComboBox();
            label1 = new System.Windows.Forms.Label();
            wfSab = new ElbeTra.WorkFestDay();
            wfVen = new ElbeTra.WorkFestDay();
            wfGio = new ElbeTra.WorkFestDay();
            wfMer = new ElbeTra.WorkFestDay();
            wfMar = new ElbeTra.WorkFestDay();
            wfLun = new ElbeTra.WorkFestDay();
            wfDom = new ElbeTra.WorkFestDay();
            label7 = new System.Windows.Forms.Label();
            saveConfigDialog = new System.Windows.Forms.SaveFileDialog();
            openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            panTitle = new System.Windows.Forms.Panel();
            picBtnClose = new ElbeTra.picButton();
            pictureBoxVga1 = new ElbeTra.PictureBoxVga();
            BtnFestDays = new ElbeTra.picButton();
            BtnDateView = new ElbeTra.picButton();
            BtnPen = new ElbeTra.picButton();
            BtnBackground = new ElbeTra.picButton();
            BtnUserProfiles = new ElbeTra.picButton();
            BtnFolder = new ElbeTra.picButton();
            panTabContainer = new System.Windows.Forms.Panel();
            panMainContainer = new System.Windows.Forms.Panel();
            tabControl1.SuspendLayout();
            tabFolder.SuspendLayout();
            panel8.SuspendLayout();
            panel5.SuspendLayout();
            tabConfigs.SuspendLayout();
            panel4.SuspendLayout();
            tabPage.SuspendLayout();
            tabPen.SuspendLayout();
            panel1.SuspendLayout();
            panel3.SuspendLayout();
            tabDate.SuspendLayout();
            panel2.SuspendLayout();
            tabCalendar.SuspendLayout();
            panTitle.SuspendLayout();
            panTabContainer.SuspendLayout();
            panMainContainer.SuspendLayout();
            SuspendLayout();
            // 
            // tabControl1
            // 
            tabControl1.Controls.Add(tabFolder);
            tabControl1.Controls.Add(tabConfigs);
            tabControl1.Controls.Add(tabPage);
            tabControl1.Controls.Add(tabPen);
            tabControl1.Controls.Add(tabDate);
            tabControl1.Controls.Add(tabCalendar);
            resources.ApplyResources(tabControl1, "tabControl1");
            tabControl1.Name = "tabControl1";
            tabControl1.SelectedIndex = 0;
            tabControl1.SelectedIndexChanged += tabControl1_SelectedIndexChanged;
            // 
            // tabFolder
            // 
            tabFolder.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            tabFolder.Controls.Add(panel8);
            tabFolder.Controls.Add(label11);
            tabFolder.Controls.Add(lblPapsCounter);
            tabFolder.Controls.Add(panel5);
            tabFolder.Controls.Add(btnPickFolder);
            tabFolder.Controls.Add(label10);
            tabFolder.Controls.Add(radioUserFolder);
            tabFolder.Controls.Add(radioDefaultFolder);
            resources.ApplyResources(tabFolder, "tabFolder");
            tabFolder.Name = "tabFolder";
            // 
            // panel8
            // 
            panel8.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            panel8.Controls.Add(radioStartup_today);
            panel8.Controls.Add(radioStartup_recent);
            resources.ApplyResources(panel8, "panel8");
            panel8.Name = "panel8";
            // 
            // radioStartup_today
            // 
            resources.ApplyResources(radioStartup_today, "radioStartup_today");
            radioStartup_today.Name = "radioStartup_today";
            radioStartup_today.CheckedChanged += radioStartup_today_CheckedChanged;
            // 
            // radioStartup_recent
            // 
            resources.ApplyResources(radioStartup_recent, "radioStartup_recent");
            radioStartup_recent.Name = "radioStartup_recent";
            // 
            // label11
            // 
            resources.ApplyResources(label11, "label11");
            label11.Name = "label11";
            // 
            // lblPapsCounter
            // 
            lblPapsCounter.ForeColor = System.Drawing.Color.Gray;
            resources.ApplyResources(lblPapsCounter, "lblPapsCounter");
            lblPapsCounter.Name = "lblPapsCounter";
            // 
            // panel5
            // 
            panel5.BackColor = System.Drawing.Color.Gray;
            panel5.Controls.Add(lblSelectedFolder);
            resources.ApplyResources(panel5, "panel5");
            panel5.Name = "panel5";
            // 
            // lblSelectedFolder
            // 
            lblSelectedFolder.BackColor = System.Drawing.Color.Gray;
            lblSelectedFolder.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(lblSelectedFolder, "lblSelectedFolder");
            lblSelectedFolder.Name = "lblSelectedFolder";
            // 
            // btnPickFolder
            // 
            resources.ApplyResources(btnPickFolder, "btnPickFolder");
            btnPickFolder.Name = "btnPickFolder";
            btnPickFolder.Click += btnPickFolder_Click;
            // 
            // label10
            // 
            resources.ApplyResources(label10, "label10");
            label10.Name = "label10";
            // 
            // radioUserFolder
            // 
            resources.ApplyResources(radioUserFolder, "radioUserFolder");
            radioUserFolder.Name = "radioUserFolder";
            radioUserFolder.TabStop = false;
            // 
            // radioDefaultFolder
            // 
            resources.ApplyResources(radioDefaultFolder, "radioDefaultFolder");
            radioDefaultFolder.Name = "radioDefaultFolder";
            radioDefaultFolder.TabStop = false;
            radioDefaultFolder.CheckedChanged += radioDefaultFolder_CheckedChanged;
            // 
            // tabConfigs
            // 
            tabConfigs.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            tabConfigs.Controls.Add(picBtnRename);
            tabConfigs.Controls.Add(panel4);
            tabConfigs.Controls.Add(picBtnDelCfg);
            tabConfigs.Controls.Add(picBtnAddCfg);
            tabConfigs.Controls.Add(listProfiles);
            tabConfigs.Controls.Add(label8);
            resources.ApplyResources(tabConfigs, "tabConfigs");
            tabConfigs.Name = "tabConfigs";
            // 
            // picBtnRename
            // 
            picBtnRename.Clickable = true;
            picBtnRename.ContourColor = System.Drawing.SystemColors.Control;
            picBtnRename.ImageClicked = (System.Drawing.Image)resources.GetObject("picBtnRename.ImageClicked");
            picBtnRename.ImageClicked_VGA = (System.Drawing.Image)resources.GetObject("picBtnRename.ImageClicked_VGA");
            picBtnRename.ImageDisabled = (System.Drawing.Image)resources.GetObject("picBtnRename.ImageDisabled");
            picBtnRename.ImageDisabled_VGA = (System.Drawing.Image)resources.GetObject("picBtnRename.ImageDisabled_VGA");
            picBtnRename.ImageNormal = (System.Drawing.Image)resources.GetObject("picBtnRename.ImageNormal");
            picBtnRename.ImageNormal_VGA = (System.Drawing.Image)resources.GetObject("picBtnRename.ImageNormal_VGA");
            resources.ApplyResources(picBtnRename, "picBtnRename");
            picBtnRename.Name = "picBtnRename";
            picBtnRename.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            picBtnRename.StatoBottone = ElbeTra.ButtonState.Normal;
            picBtnRename.TipoDibottone = ElbeTra.ButtonType.Normal;
            picBtnRename.MouseDown += picBtnRename_MouseDown;
            // 
            // panel4
            // 
            resources.ApplyResources(panel4, "panel4");
            panel4.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            panel4.Controls.Add(picBoxPreview);
            panel4.Controls.Add(lblActualProfile);
            panel4.Name = "panel4";
            // 
            // picBoxPreview
            // 
            resources.ApplyResources(picBoxPreview, "picBoxPreview");
            picBoxPreview.Name = "picBoxPreview";
            picBoxPreview.Paint += picBoxPreview_Paint;
            // 
            // lblActualProfile
            // 
            lblActualProfile.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(lblActualProfile, "lblActualProfile");
            lblActualProfile.Name = "lblActualProfile";
            // 
            // picBtnDelCfg
            // 
            picBtnDelCfg.Clickable = true;
            picBtnDelCfg.ContourColor = System.Drawing.SystemColors.Control;
            picBtnDelCfg.ImageClicked = (System.Drawing.Image)resources.GetObject("picBtnDelCfg.ImageClicked");
            picBtnDelCfg.ImageClicked_VGA = (System.Drawing.Image)resources.GetObject("picBtnDelCfg.ImageClicked_VGA");
            picBtnDelCfg.ImageDisabled = (System.Drawing.Image)resources.GetObject("picBtnDelCfg.ImageDisabled");
            picBtnDelCfg.ImageDisabled_VGA = (System.Drawing.Image)resources.GetObject("picBtnDelCfg.ImageDisabled_VGA");
            picBtnDelCfg.ImageNormal = (System.Drawing.Image)resources.GetObject("picBtnDelCfg.ImageNormal");
            picBtnDelCfg.ImageNormal_VGA = (System.Drawing.Image)resources.GetObject("picBtnDelCfg.ImageNormal_VGA");
            resources.ApplyResources(picBtnDelCfg, "picBtnDelCfg");
            picBtnDelCfg.Name = "picBtnDelCfg";
            picBtnDelCfg.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            picBtnDelCfg.StatoBottone = ElbeTra.ButtonState.Normal;
            picBtnDelCfg.TipoDibottone = ElbeTra.ButtonType.Normal;
            picBtnDelCfg.MouseDown += picBtnDelCfg_MouseDown;
            // 
            // picBtnAddCfg
            // 
            picBtnAddCfg.Clickable = true;
            picBtnAddCfg.ContourColor = System.Drawing.SystemColors.Control;
            picBtnAddCfg.ImageClicked = (System.Drawing.Image)resources.GetObject("picBtnAddCfg.ImageClicked");
            picBtnAddCfg.ImageClicked_VGA = (System.Drawing.Image)resources.GetObject("picBtnAddCfg.ImageClicked_VGA");
            picBtnAddCfg.ImageDisabled = (System.Drawing.Image)resources.GetObject("picBtnAddCfg.ImageDisabled");
            picBtnAddCfg.ImageDisabled_VGA = (System.Drawing.Image)resources.GetObject("picBtnAddCfg.ImageDisabled_VGA");
            picBtnAddCfg.ImageNormal = (System.Drawing.Image)resources.GetObject("picBtnAddCfg.ImageNormal");
            picBtnAddCfg.ImageNormal_VGA = (System.Drawing.Image)resources.GetObject("picBtnAddCfg.ImageNormal_VGA");
            resources.ApplyResources(picBtnAddCfg, "picBtnAddCfg");
            picBtnAddCfg.Name = "picBtnAddCfg";
            picBtnAddCfg.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            picBtnAddCfg.StatoBottone = ElbeTra.ButtonState.Normal;
            picBtnAddCfg.TipoDibottone = ElbeTra.ButtonType.Normal;
            picBtnAddCfg.MouseDown += picBtnAddCfg_MouseDown;
            // 
            // listProfiles
            // 
            resources.ApplyResources(listProfiles, "listProfiles");
            listProfiles.Name = "listProfiles";
            listProfiles.SelectedIndexChanged += listProfiles_SelectedIndexChanged;
            // 
            // label8
            // 
            resources.ApplyResources(label8, "label8");
            label8.Name = "label8";
            // 
            // tabPage
            // 
            tabPage.Controls.Add(colorPicker1);
            tabPage.Controls.Add(backgroundPicker1);
            resources.ApplyResources(tabPage, "tabPage");
            tabPage.Name = "tabPage";
            // 
            // colorPicker1
            // 
            colorPicker1.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(colorPicker1, "colorPicker1");
            colorPicker1.Name = "colorPicker1";
            colorPicker1.numSquaresOriz = 40;
            colorPicker1.numSquaresVert = 20;
            colorPicker1.squaresize = new System.Drawing.Size(5, 3);
            // 
            // backgroundPicker1
            // 
            backgroundPicker1.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            backgroundPicker1.ColoreSfondo = System.Drawing.Color.Gray;
            resources.ApplyResources(backgroundPicker1, "backgroundPicker1");
            backgroundPicker1.Name = "backgroundPicker1";
            backgroundPicker1.SelectedFileName = "NO FILE SELECTED";
            backgroundPicker1.Evento_SelezioneColore += backgroundPicker1_Evento_SelezioneColore;
            // 
            // tabPen
            // 
            tabPen.Controls.Add(panel1);
            resources.ApplyResources(tabPen, "tabPen");
            tabPen.Name = "tabPen";
            // 
            // panel1
            // 
            panel1.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            panel1.Controls.Add(colorPicker3);
            panel1.Controls.Add(thicknessSelector1);
            panel1.Controls.Add(sizePicker1);
            panel1.Controls.Add(lblPagesize);
            panel1.Controls.Add(picBtnPageSize);
            panel1.Controls.Add(label9);
            panel1.Controls.Add(panel3);
            panel1.Controls.Add(label5);
            panel1.Controls.Add(btnColorPicker);
            panel1.Controls.Add(picBtnChangeThickness);
            resources.ApplyResources(panel1, "panel1");
            panel1.Name = "panel1";
            // 
            // colorPicker3
            // 
            colorPicker3.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(colorPicker3, "colorPicker3");
            colorPicker3.Name = "colorPicker3";
            colorPicker3.numSquaresOriz = 40;
            colorPicker3.numSquaresVert = 20;
            colorPicker3.squaresize = new System.Drawing.Size(5, 3);
            // 
            // thicknessSelector1
            // 
            thicknessSelector1.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(thicknessSelector1, "thicknessSelector1");
            thicknessSelector1.Name = "thicknessSelector1";
            // 
            // sizePicker1
            // 
            sizePicker1.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(sizePicker1, "sizePicker1");
            sizePicker1.Name = "sizePicker1";
            // 
            // lblPagesize
            // 
            resources.ApplyResources(lblPagesize, "lblPagesize");
            lblPagesize.Name = "lblPagesize";
            // 
            // picBtnPageSize
            // 
            picBtnPageSize.Clickable = true;
            picBtnPageSize.ContourColor = System.Drawing.SystemColors.Control;
            picBtnPageSize.ImageClicked = (System.Drawing.Image)resources.GetObject("picBtnPageSize.ImageClicked");
            picBtnPageSize.ImageClicked_VGA = (System.Drawing.Image)resources.GetObject("picBtnPageSize.ImageClicked_VGA");
            picBtnPageSize.ImageDisabled = (System.Drawing.Image)resources.GetObject("picBtnPageSize.ImageDisabled");
            picBtnPageSize.ImageDisabled_VGA = (System.Drawing.Image)resources.GetObject("picBtnPageSize.ImageDisabled_VGA");
            picBtnPageSize.ImageNormal = (System.Drawing.Image)resources.GetObject("picBtnPageSize.ImageNormal");
            picBtnPageSize.ImageNormal_VGA = (System.Drawing.Image)resources.GetObject("picBtnPageSize.ImageNormal_VGA");
            resources.ApplyResources(picBtnPageSize, "picBtnPageSize");
            picBtnPageSize.Name = "picBtnPageSize";
            picBtnPageSize.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            picBtnPageSize.StatoBottone = ElbeTra.ButtonState.Normal;
            picBtnPageSize.TipoDibottone = ElbeTra.ButtonType.Normal;
            picBtnPageSize.MouseDown += picBtnPageSize_MouseDown;
            // 
            // label9
            // 
            resources.ApplyResources(label9, "label9");
            label9.Name = "label9";
            // 
            // panel3
            // 
            panel3.BackColor = System.Drawing.Color.Black;
            panel3.Controls.Add(picBoxTratto);
            resources.ApplyResources(panel3, "panel3");
            panel3.Name = "panel3";
            // 
            // picBoxTratto
            // 
            resources.ApplyResources(picBoxTratto, "picBoxTratto");
            picBoxTratto.Name = "picBoxTratto";
            picBoxTratto.Paint += picBoxTratto_Paint;
            // 
            // label5
            // 
            resources.ApplyResources(label5, "label5");
            label5.Name = "label5";
            // 
            // btnColorPicker
            // 
            btnColorPicker.BackColor = System.Drawing.Color.Gray;
            resources.ApplyResources(btnColorPicker, "btnColorPicker");
            btnColorPicker.Name = "btnColorPicker";
            btnColorPicker.Click += btnColorPicker_Click;
            // 
            // picBtnChangeThickness
            // 
            picBtnChangeThickness.Clickable = true;
            picBtnChangeThickness.ContourColor = System.Drawing.SystemColors.Control;
            picBtnChangeThickness.ImageClicked = (System.Drawing.Image)resources.GetObject("picBtnChangeThickness.ImageClicked");
            picBtnChangeThickness.ImageClicked_VGA = (System.Drawing.Image)resources.GetObject("picBtnChangeThickness.ImageClicked_VGA");
            picBtnChangeThickness.ImageDisabled = (System.Drawing.Image)resources.GetObject("picBtnChangeThickness.ImageDisabled");
            picBtnChangeThickness.ImageDisabled_VGA = (System.Drawing.Image)resources.GetObject("picBtnChangeThickness.ImageDisabled_VGA");
            picBtnChangeThickness.ImageNormal = (System.Drawing.Image)resources.GetObject("picBtnChangeThickness.ImageNormal");
            picBtnChangeThickness.ImageNormal_VGA = (System.Drawing.Image)resources.GetObject("picBtnChangeThickness.ImageNormal_VGA");
            resources.ApplyResources(picBtnChangeThickness, "picBtnChangeThickness");
            picBtnChangeThickness.Name = "picBtnChangeThickness";
            picBtnChangeThickness.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            picBtnChangeThickness.StatoBottone = ElbeTra.ButtonState.Normal;
            picBtnChangeThickness.TipoDibottone = ElbeTra.ButtonType.Normal;
            picBtnChangeThickness.MouseDown += picBtnChangeThickness_MouseDown;
            // 
            // tabDate
            // 
            tabDate.Controls.Add(colorPicker2);
            tabDate.Controls.Add(panel2);
            tabDate.Controls.Add(picBoxPaintable1);
            resources.ApplyResources(tabDate, "tabDate");
            tabDate.Name = "tabDate";
            // 
            // colorPicker2
            // 
            colorPicker2.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(colorPicker2, "colorPicker2");
            colorPicker2.Name = "colorPicker2";
            colorPicker2.numSquaresOriz = 40;
            colorPicker2.numSquaresVert = 20;
            colorPicker2.squaresize = new System.Drawing.Size(5, 3);
            // 
            // panel2
            // 
            panel2.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            panel2.Controls.Add(panel7);
            panel2.Controls.Add(label6);
            panel2.Controls.Add(btnColorDate);
            panel2.Controls.Add(btnColorDateShadow);
            panel2.Controls.Add(label4);
            panel2.Controls.Add(label3);
            panel2.Controls.Add(label2);
            panel2.Controls.Add(radioBig);
            panel2.Controls.Add(radioTraditional);
            panel2.Controls.Add(radioManual);
            panel2.Controls.Add(comboVAlign);
            panel2.Controls.Add(comboFontFamily);
            panel2.Controls.Add(comboAlign);
            panel2.Controls.Add(picBtnPrevFormat);
            panel2.Controls.Add(comboDateView);
            panel2.Controls.Add(comboStyle);
            panel2.Controls.Add(comboSize);
            panel2.Controls.Add(picBtnNextFormat);
            panel2.Controls.Add(checkShadow);
            resources.ApplyResources(panel2, "panel2");
            panel2.Name = "panel2";
            panel2.Resize += panel2_Resize;
            // 
            // panel7
            // 
            panel7.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            resources.ApplyResources(panel7, "panel7");
            panel7.Name = "panel7";
            // 
            // label6
            // 
            resources.ApplyResources(label6, "label6");
            label6.Name = "label6";
            // 
            // btnColorDate
            // 
            btnColorDate.BackColor = System.Drawing.Color.Gray;
            resources.ApplyResources(btnColorDate, "btnColorDate");
            btnColorDate.Name = "btnColorDate";
            btnColorDate.Click += btnColorDate_Click;
            // 
            // btnColorDateShadow
            // 
            btnColorDateShadow.BackColor = System.Drawing.Color.Gray;
            resources.ApplyResources(btnColorDateShadow, "btnColorDateShadow");
            btnColorDateShadow.Name = "btnColorDateShadow";
            btnColorDateShadow.Click += btnColorDateShadow_Click;
            // 
            // label4
            // 
            resources.ApplyResources(label4, "label4");
            label4.Name = "label4";
            // 
            // label3
            // 
            resources.ApplyResources(label3, "label3");
            label3.Name = "label3";
            // 
            // label2
            // 
            resources.ApplyResources(label2, "label2");
            label2.Name = "label2";
            // 
            // radioBig
            // 
            resources.ApplyResources(radioBig, "radioBig");
            radioBig.Name = "radioBig";
            radioBig.TabStop = false;
            radioBig.CheckedChanged += DateType_CheckedChanged;
            // 
            // radioTraditional
            // 
            resources.ApplyResources(radioTraditional, "radioTraditional");
            radioTraditional.Checked = true;
            radioTraditional.Name = "radioTraditional";
            radioTraditional.CheckedChanged += DateType_CheckedChanged;
            // 
            // radioManual
            // 
            resources.ApplyResources(radioManual, "radioManual");
            radioManual.Name = "radioManual";
            radioManual.TabStop = false;
            radioManual.CheckedChanged += DateType_CheckedChanged;
            // 
            // comboVAlign
            // 
            resources.ApplyResources(comboVAlign, "comboVAlign");
            comboVAlign.Name = "comboVAlign";
            comboVAlign.SelectedIndexChanged += comboVAlign_SelectedIndexChanged;
            // 
            // comboFontFamily
            // 
            resources.ApplyResources(comboFontFamily, "comboFontFamily");
            comboFontFamily.Name = "comboFontFamily";
            comboFontFamily.SelectedIndexChanged += comboModificato;
            // 
            // comboAlign
            // 
            resources.ApplyResources(comboAlign, "comboAlign");
            comboAlign.Name = "comboAlign";
            comboAlign.SelectedIndexChanged += comboAlign_SelectedIndexChanged;
            // 
            // picBtnPrevFormat
            // 
            picBtnPrevFormat.Clickable = true;
            picBtnPrevFormat.ContourColor = System.Drawing.SystemColors.Control;
            picBtnPrevFormat.ImageClicked = (System.Drawing.Image)resources.GetObject("picBtnPrevFormat.ImageClicked");
            picBtnPrevFormat.ImageClicked_VGA = (System.Drawing.Image)resources.GetObject("picBtnPrevFormat.ImageClicked_VGA");
            picBtnPrevFormat.ImageDisabled = (System.Drawing.Image)resources.GetObject("picBtnPrevFormat.ImageDisabled");
            picBtnPrevFormat.ImageDisabled_VGA = (System.Drawing.Image)resources.GetObject("picBtnPrevFormat.ImageDisabled_VGA");
            picBtnPrevFormat.ImageNormal = (System.Drawing.Image)resources.GetObject("picBtnPrevFormat.ImageNormal");
            picBtnPrevFormat.ImageNormal_VGA = (System.Drawing.Image)resources.GetObject("picBtnPrevFormat.ImageNormal_VGA");
            resources.ApplyResources(picBtnPrevFormat, "picBtnPrevFormat");
            picBtnPrevFormat.Name = "picBtnPrevFormat";
            picBtnPrevFormat.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            picBtnPrevFormat.StatoBottone = ElbeTra.ButtonState.Normal;
            picBtnPrevFormat.TipoDibottone = ElbeTra.ButtonType.Normal;
            picBtnPrevFormat.MouseDown += picBtnPrevFormat_MouseDown;
            // 
            // comboDateView
            // 
            resources.ApplyResources(comboDateView, "comboDateView");
            comboDateView.Name = "comboDateView";
            comboDateView.SelectedIndexChanged += comboDateView_SelectedIndexChanged;
            // 
            // comboStyle
            // 
            resources.ApplyResources(comboStyle, "comboStyle");
            comboStyle.Name = "comboStyle";
            comboStyle.SelectedIndexChanged += comboModificato;
            // 
            // comboSize
            // 
            resources.ApplyResources(comboSize, "comboSize");
            comboSize.Name = "comboSize";
            comboSize.SelectedIndexChanged += comboModificato;
            // 
            // picBtnNextFormat
            // 
            picBtnNextFormat.Clickable = true;
            picBtnNextFormat.ContourColor = System.Drawing.SystemColors.Control;
            picBtnNextFormat.ImageClicked = (System.Drawing.Image)resources.GetObject("picBtnNextFormat.ImageClicked");
            picBtnNextFormat.ImageClicked_VGA = (System.Drawing.Image)resources.GetObject("picBtnNextFormat.ImageClicked_VGA");
            picBtnNextFormat.ImageDisabled = (System.Drawing.Image)resources.GetObject("picBtnNextFormat.ImageDisabled");
            picBtnNextFormat.ImageDisabled_VGA = (System.Drawing.Image)resources.GetObject("picBtnNextFormat.ImageDisabled_VGA");
            picBtnNextFormat.ImageNormal = (System.Drawing.Image)resources.GetObject("picBtnNextFormat.ImageNormal");
            picBtnNextFormat.ImageNormal_VGA = (System.Drawing.Image)resources.GetObject("picBtnNextFormat.ImageNormal_VGA");
            resources.ApplyResources(picBtnNextFormat, "picBtnNextFormat");
            picBtnNextFormat.Name = "picBtnNextFormat";
            picBtnNextFormat.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            picBtnNextFormat.StatoBottone = ElbeTra.ButtonState.Normal;
            picBtnNextFormat.TipoDibottone = ElbeTra.ButtonType.Normal;
            picBtnNextFormat.MouseDown += picBtnNextFormat_MouseDown;
            // 
            // checkShadow
            // 
            resources.ApplyResources(checkShadow, "checkShadow");
            checkShadow.Name = "checkShadow";
            checkShadow.CheckStateChanged += checkShadow_CheckStateChanged;
            // 
            // picBoxPaintable1
            // 
            resources.ApplyResources(picBoxPaintable1, "picBoxPaintable1");
            picBoxPaintable1.Name = "picBoxPaintable1";
            picBoxPaintable1.Paint += picBoxPaintable1_Paint;
            // 
            // tabCalendar
            // 
            tabCalendar.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            tabCalendar.Controls.Add(lblWeekExample);
            tabCalendar.Controls.Add(comboStartingDay);
            tabCalendar.Controls.Add(label1);
            tabCalendar.Controls.Add(wfSab);
            tabCalendar.Controls.Add(wfVen);
            tabCalendar.Controls.Add(wfGio);
            tabCalendar.Controls.Add(wfMer);
            tabCalendar.Controls.Add(wfMar);
            tabCalendar.Controls.Add(wfLun);
            tabCalendar.Controls.Add(wfDom);
            tabCalendar.Controls.Add(label7);
            resources.ApplyResources(tabCalendar, "tabCalendar");
            tabCalendar.Name = "tabCalendar";
            // 
            // lblWeekExample
            // 
            resources.ApplyResources(lblWeekExample, "lblWeekExample");
            lblWeekExample.Name = "lblWeekExample";
            // 
            // comboStartingDay
            // 
            resources.ApplyResources(comboStartingDay, "comboStartingDay");
            comboStartingDay.Name = "comboStartingDay";
            comboStartingDay.SelectedIndexChanged += comboStartingDay_SelectedIndexChanged;
            // 
            // label1
            // 
            resources.ApplyResources(label1, "label1");
            label1.Name = "label1";
            // 
            // wfSab
            // 
            wfSab.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            resources.ApplyResources(wfSab, "wfSab");
            wfSab.Name = "wfSab";
            wfSab.prop_Giorno = System.DayOfWeek.Saturday;
            wfSab.prop_WorkingDay = false;
            // 
            // wfVen
            // 
            wfVen.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            resources.ApplyResources(wfVen, "wfVen");
            wfVen.Name = "wfVen";
            wfVen.prop_Giorno = System.DayOfWeek.Friday;
            wfVen.prop_WorkingDay = false;
            // 
            // wfGio
            // 
            wfGio.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            resources.ApplyResources(wfGio, "wfGio");
            wfGio.Name = "wfGio";
            wfGio.prop_Giorno = System.DayOfWeek.Thursday;
            wfGio.prop_WorkingDay = false;
            // 
            // wfMer
            // 
            wfMer.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            resources.ApplyResources(wfMer, "wfMer");
            wfMer.Name = "wfMer";
            wfMer.prop_Giorno = System.DayOfWeek.Wednesday;
            wfMer.prop_WorkingDay = false;
            // 
            // wfMar
            // 
            wfMar.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            resources.ApplyResources(wfMar, "wfMar");
            wfMar.Name = "wfMar";
            wfMar.prop_Giorno = System.DayOfWeek.Tuesday;
            wfMar.prop_WorkingDay = false;
            // 
            // wfLun
            // 
            wfLun.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            resources.ApplyResources(wfLun, "wfLun");
            wfLun.Name = "wfLun";
            wfLun.prop_Giorno = System.DayOfWeek.Monday;
            wfLun.prop_WorkingDay = false;
            // 
            // wfDom
            // 
            wfDom.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            resources.ApplyResources(wfDom, "wfDom");
            wfDom.Name = "wfDom";
            wfDom.prop_Giorno = System.DayOfWeek.Sunday;
            wfDom.prop_WorkingDay = false;
            // 
            // label7
            // 
            resources.ApplyResources(label7, "label7");
            label7.Name = "label7";
            // 
            // saveConfigDialog
            // 
            saveConfigDialog.FileName = "UserProfile1.cfg";
            resources.ApplyResources(saveConfigDialog, "saveConfigDialog");
            // 
            // openFileDialog1
            // 
            openFileDialog1.FileName = "openFileDialog1";
            // 
            // panTitle
            // 
            panTitle.BackColor = System.Drawing.Color.White;
            panTitle.Controls.Add(picBtnClose);
            panTitle.Controls.Add(pictureBoxVga1);
            panTitle.Controls.Add(BtnFestDays);
            panTitle.Controls.Add(BtnDateView);
            panTitle.Controls.Add(BtnPen);
            panTitle.Controls.Add(BtnBackground);
            panTitle.Controls.Add(BtnUserProfiles);
            panTitle.Controls.Add(BtnFolder);
            resources.ApplyResources(panTitle, "panTitle");
            panTitle.Name = "panTitle";
            // 
            // picBtnClose
            // 
            picBtnClose.Clickable = true;
            picBtnClose.ContourColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(picBtnClose, "picBtnClose");
            picBtnClose.ImageClicked = (System.Drawing.Image)resources.GetObject("picBtnClose.ImageClicked");
            picBtnClose.ImageClicked_VGA = (System.Drawing.Image)resources.GetObject("picBtnClose.ImageClicked_VGA");
            picBtnClose.ImageDisabled = null;
            picBtnClose.ImageDisabled_VGA = null;
            picBtnClose.ImageNormal = (System.Drawing.Image)resources.GetObject("picBtnClose.ImageNormal");
            picBtnClose.ImageNormal_VGA = (System.Drawing.Image)resources.GetObject("picBtnClose.ImageNormal_VGA");
            picBtnClose.Name = "picBtnClose";
            picBtnClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            picBtnClose.StatoBottone = ElbeTra.ButtonState.Normal;
            picBtnClose.TipoDibottone = ElbeTra.ButtonType.Normal;
            picBtnClose.MouseDown += picBtnClose_MouseDown;
            // 
            // pictureBoxVga1
            // 
            resources.ApplyResources(pictureBoxVga1, "pictureBoxVga1");
            pictureBoxVga1.Image_Normal = (System.Drawing.Image)resources.GetObject("pictureBoxVga1.Image_Normal");
            pictureBoxVga1.Image_VGA = (System.Drawing.Image)resources.GetObject("pictureBoxVga1.Image_VGA");
            pictureBoxVga1.Name = "pictureBoxVga1";
            pictureBoxVga1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Normal;
            // 
            // BtnFestDays
            // 
            BtnFestDays.Clickable = true;
            BtnFestDays.ContourColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(BtnFestDays, "BtnFestDays");
            BtnFestDays.ImageClicked = (System.Drawing.Image)resources.GetObject("BtnFestDays.ImageClicked");
            BtnFestDays.ImageClicked_VGA = (System.Drawing.Image)resources.GetObject("BtnFestDays.ImageClicked_VGA");
            BtnFestDays.ImageDisabled = null;
            BtnFestDays.ImageDisabled_VGA = null;
            BtnFestDays.ImageNormal = (System.Drawing.Image)resources.GetObject("BtnFestDays.ImageNormal");
            BtnFestDays.ImageNormal_VGA = (System.Drawing.Image)resources.GetObject("BtnFestDays.ImageNormal_VGA");
            BtnFestDays.Name = "BtnFestDays";
            BtnFestDays.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            BtnFestDays.StatoBottone = ElbeTra.ButtonState.Normal;
            BtnFestDays.TipoDibottone = ElbeTra.ButtonType.UpDown;
            BtnFestDays.MouseDown += BtnFestDays_MouseDown;
            // 
            // BtnDateView
            // 
            BtnDateView.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            BtnDateView.Clickable = true;
            BtnDateView.ContourColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(BtnDateView, "BtnDateView");
            BtnDateView.ImageClicked = (System.Drawing.Image)resources.GetObject("BtnDateView.ImageClicked");
            BtnDateView.ImageClicked_VGA = (System.Drawing.Image)resources.GetObject("BtnDateView.ImageClicked_VGA");
            BtnDateView.ImageDisabled = null;
            BtnDateView.ImageDisabled_VGA = null;
            BtnDateView.ImageNormal = (System.Drawing.Image)resources.GetObject("BtnDateView.ImageNormal");
            BtnDateView.ImageNormal_VGA = (System.Drawing.Image)resources.GetObject("BtnDateView.ImageNormal_VGA");
            BtnDateView.Name = "BtnDateView";
            BtnDateView.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            BtnDateView.StatoBottone = ElbeTra.ButtonState.Normal;
            BtnDateView.TipoDibottone = ElbeTra.ButtonType.UpDown;
            BtnDateView.MouseDown += BtnDateView_MouseDown;
            // 
            // BtnPen
            // 
            BtnPen.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            BtnPen.Clickable = true;
            BtnPen.ContourColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(BtnPen, "BtnPen");
            BtnPen.ImageClicked = (System.Drawing.Image)resources.GetObject("BtnPen.ImageClicked");
            BtnPen.ImageClicked_VGA = (System.Drawing.Image)resources.GetObject("BtnPen.ImageClicked_VGA");
            BtnPen.ImageDisabled = null;
            BtnPen.ImageDisabled_VGA = null;
            BtnPen.ImageNormal = (System.Drawing.Image)resources.GetObject("BtnPen.ImageNormal");
            BtnPen.ImageNormal_VGA = (System.Drawing.Image)resources.GetObject("BtnPen.ImageNormal_VGA");
            BtnPen.Name = "BtnPen";
            BtnPen.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            BtnPen.StatoBottone = ElbeTra.ButtonState.Normal;
            BtnPen.TipoDibottone = ElbeTra.ButtonType.UpDown;
            BtnPen.MouseDown += BtnPen_MouseDown;
            // 
            // BtnBackground
            // 
            BtnBackground.Clickable = true;
            BtnBackground.ContourColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(BtnBackground, "BtnBackground");
            BtnBackground.ImageClicked = (System.Drawing.Image)resources.GetObject("BtnBackground.ImageClicked");
            BtnBackground.ImageClicked_VGA = (System.Drawing.Image)resources.GetObject("BtnBackground.ImageClicked_VGA");
            BtnBackground.ImageDisabled = null;
            BtnBackground.ImageDisabled_VGA = null;
            BtnBackground.ImageNormal = (System.Drawing.Image)resources.GetObject("BtnBackground.ImageNormal");
            BtnBackground.ImageNormal_VGA = (System.Drawing.Image)resources.GetObject("BtnBackground.ImageNormal_VGA");
            BtnBackground.Name = "BtnBackground";
            BtnBackground.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            BtnBackground.StatoBottone = ElbeTra.ButtonState.Normal;
            BtnBackground.TipoDibottone = ElbeTra.ButtonType.UpDown;
            BtnBackground.MouseDown += BtnBackground_MouseDown;
            // 
            // BtnUserProfiles
            // 
            BtnUserProfiles.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            BtnUserProfiles.Clickable = true;
            BtnUserProfiles.ContourColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(BtnUserProfiles, "BtnUserProfiles");
            BtnUserProfiles.ImageClicked = (System.Drawing.Image)resources.GetObject("BtnUserProfiles.ImageClicked");
            BtnUserProfiles.ImageClicked_VGA = (System.Drawing.Image)resources.GetObject("BtnUserProfiles.ImageClicked_VGA");
            BtnUserProfiles.ImageDisabled = null;
            BtnUserProfiles.ImageDisabled_VGA = null;
            BtnUserProfiles.ImageNormal = (System.Drawing.Image)resources.GetObject("BtnUserProfiles.ImageNormal");
            BtnUserProfiles.ImageNormal_VGA = (System.Drawing.Image)resources.GetObject("BtnUserProfiles.ImageNormal_VGA");
            BtnUserProfiles.Name = "BtnUserProfiles";
            BtnUserProfiles.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            BtnUserProfiles.StatoBottone = ElbeTra.ButtonState.Normal;
            BtnUserProfiles.TipoDibottone = ElbeTra.ButtonType.UpDown;
            BtnUserProfiles.MouseDown += BtnUserProfiles_MouseDown;
            // 
            // BtnFolder
            // 
            BtnFolder.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            BtnFolder.Clickable = true;
            BtnFolder.ContourColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(BtnFolder, "BtnFolder");
            BtnFolder.ImageClicked = (System.Drawing.Image)resources.GetObject("BtnFolder.ImageClicked");
            BtnFolder.ImageClicked_VGA = (System.Drawing.Image)resources.GetObject("BtnFolder.ImageClicked_VGA");
            BtnFolder.ImageDisabled = null;
            BtnFolder.ImageDisabled_VGA = null;
            BtnFolder.ImageNormal = (System.Drawing.Image)resources.GetObject("BtnFolder.ImageNormal");
            BtnFolder.ImageNormal_VGA = (System.Drawing.Image)resources.GetObject("BtnFolder.ImageNormal_VGA");
            BtnFolder.Name = "BtnFolder";
            BtnFolder.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            BtnFolder.StatoBottone = ElbeTra.ButtonState.Clicked;
            BtnFolder.TipoDibottone = ElbeTra.ButtonType.UpDown;
            BtnFolder.MouseDown += BtnFolder_MouseDown;
            // 
            // panTabContainer
            // 
            panTabContainer.BackColor = System.Drawing.Color.Black;
            panTabContainer.Controls.Add(tabControl1);
            resources.ApplyResources(panTabContainer, "panTabContainer");
            panTabContainer.Name = "panTabContainer";
            // 
            // panMainContainer
            // 
            resources.ApplyResources(panMainContainer, "panMainContainer");
            panMainContainer.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            panMainContainer.Controls.Add(panTabContainer);
            panMainContainer.Name = "panMainContainer";
            // 
            // frmConfiguration
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            resources.ApplyResources(this, "$this");
            ControlBox = false;
            Controls.Add(panMainContainer);
            Controls.Add(panTitle);
            MinimizeBox = false;
            Name = "frmConfiguration";
            tabControl1.ResumeLayout(false);
            tabFolder.ResumeLayout(false);
            panel8.ResumeLayout(false);
            panel5.ResumeLayout(false);
            tabConfigs.ResumeLayout(false);
            panel4.ResumeLayout(false);
            tabPage.ResumeLayout(false);
            tabPen.ResumeLayout(false);
            panel1.ResumeLayout(false);
            panel3.ResumeLayout(false);
            tabDate.ResumeLayout(false);
            panel2.ResumeLayout(false);
            tabCalendar.ResumeLayout(false);
            panTitle.ResumeLayout(false);
            panTabContainer.ResumeLayout(false);
            panMainContainer.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion
        private string SegmentStringAnalogic = "29,107#53,93#68,75#80,66#94,53#110,45#118,39#129,32#128,43#122,53#118,69#105,96#100,112#97,122#95,127#91,137#89,141#88,146#89,154#95,162#100,158#110,149#120,141#131,130#139,123#146,117#160,103#169,95#172,118#173,140#173,152#173,184";
        private string doubleSegmAnalogStr = "20,112#60,93#78,69#96,56#118,44#134,38#152,33#148,44#148,53#144,70#132,96#128,112#124,127#122,138#120,150#120,160#124,168#128,174#132,178#148,186#162,176#174,166#184,157#200,142#210,128#220,114#210,121#202,136#192,162#184,196#180,170#180,202#180,212#180,268";
        
        private System.Windows.Forms.RadioButton radioStartup_today;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.RadioButton radioStartup_recent;
        private System.Windows.Forms.Panel panel8;
        private ElbeTra.PictureBoxVga pictureBoxVga1;
        private System.Windows.Forms.Panel panTabContainer;
        private System.Windows.Forms.Panel panMainContainer;
    }
}
