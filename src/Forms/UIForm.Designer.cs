namespace LPU_TalteVia_Remote.Forms
{
    partial class UIForm
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.CONFIGURATOR_MAIN_menuStrip = new System.Windows.Forms.MenuStrip();
            this.ToolStripMenuItem_FILE = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_LOAD_SETTINGS_FROM_FILE = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_SAVE_SETTINGS_TO_FILE = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_SETTINGS = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_COM_SETTINGS = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_STYLE = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_COLOR_THEME = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_COLOR_MODERNUI = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_COLOR_PLAINWHT = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_UI_FONT_SIZE = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_LPU_COMMANDS = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_READ_SETTINGS_FROM_LPU = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_WRITE_SETTINGS_TO_LPU = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_SAVE_SETTINGS_TO_LPU_FLASH = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_RESET_LPU = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_HELP = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_ABOUT = new System.Windows.Forms.ToolStripMenuItem();
            this.StatusStrip_FORM_WINDOW = new System.Windows.Forms.StatusStrip();
            this.TblLayoutStatusStrip_STATUS_DISPLAY = new System.Windows.Forms.TableLayoutPanel();
            this.Lbl_StatusStrip_ZONE_DISP_NUM = new System.Windows.Forms.Label();
            this.BtnStatusStrip_ZONE_DISP_NUM_INDICATOR = new System.Windows.Forms.Button();
            this.PicBoxStatusStrip_GRPH_FREEZE_MODE_INDICATOR = new System.Windows.Forms.PictureBox();
            this.LblStatusStrip_CONNECTION_STATUS = new System.Windows.Forms.Label();
            this.LblStatusStrip_CONNECTION_STAT_INDICATOR = new System.Windows.Forms.Label();
            this.PicBoxStatusStrip_CONNECTION_STAT_INDICATOR = new System.Windows.Forms.PictureBox();
            this.TabCtrlUserInterface = new System.Windows.Forms.TabControl();
            this.TabPageGraph = new System.Windows.Forms.TabPage();
            this.TblLayoutPnl_GRPH_DATA_DISP = new System.Windows.Forms.TableLayoutPanel();
            this.TblLayoutPnl_ABOVE_GRPH_DISP = new System.Windows.Forms.TableLayoutPanel();
            this.LblGraphHeader = new System.Windows.Forms.Label();
            this.PicBox_ALARM_INDICATOR = new System.Windows.Forms.PictureBox();
            this.PicBox_DrawGraph = new System.Windows.Forms.PictureBox();
            this.PicBox_GrphScanFrameCtrl = new System.Windows.Forms.PictureBox();
            this.TblLayoutPnl_ADDITIONAL_CONTROLS = new System.Windows.Forms.TableLayoutPanel();
            this.BtnMoveDspFrameLeft = new System.Windows.Forms.Button();
            this.LblGraphZoom = new System.Windows.Forms.Label();
            this.TrackBarZOOMLvl = new System.Windows.Forms.TrackBar();
            this.BtnMoveDspFrameRight = new System.Windows.Forms.Button();
            this.Lbl_GrphGridHorizRez = new System.Windows.Forms.Label();
            this.LblStatusData = new System.Windows.Forms.Label();
            this.BtnTestIO = new System.Windows.Forms.Button();
            this.BtnSetErrIO = new System.Windows.Forms.Button();
            this.TblLayoutPnl_PARAMS = new System.Windows.Forms.TableLayoutPanel();
            this.DGVZonesConfig = new System.Windows.Forms.DataGridView();
            this.DGVRlyConfig = new System.Windows.Forms.DataGridView();
            this.DGVAlgPConfig = new System.Windows.Forms.DataGridView();
            this.MultiLinetextBoxDispInfo = new System.Windows.Forms.TextBox();
            this.TblLayoutPnl_GRPH_CONTROLS = new System.Windows.Forms.TableLayoutPanel();
            this.BtnSerialConnectDisconnect = new System.Windows.Forms.Button();
            this.GrpBox_SELECT_ZONE = new System.Windows.Forms.GroupBox();
            this.LblSelectZone = new System.Windows.Forms.Label();
            this.CBOX_SelectZoneToDisp = new System.Windows.Forms.ComboBox();
            this.GrpBox_GRPH_MODE = new System.Windows.Forms.GroupBox();
            this.RBGrphMode_ROLL = new System.Windows.Forms.RadioButton();
            this.RBGrphMode_NORM = new System.Windows.Forms.RadioButton();
            this.GrpBox_FREEZE_FUNC = new System.Windows.Forms.GroupBox();
            this.TblLayoutPnl_FREEZE_BTNS = new System.Windows.Forms.TableLayoutPanel();
            this.BtnSerialRead_Freeze = new System.Windows.Forms.Button();
            this.BtnSerialRead_Resume = new System.Windows.Forms.Button();
            this.ChkBox_CAPTURE = new System.Windows.Forms.CheckBox();
            this.PanelGrphValueIndControls = new System.Windows.Forms.Panel();
            this.TblLayoutPnl_INDICATOR_BTNS = new System.Windows.Forms.TableLayoutPanel();
            this.BtnMoveVertInd_Left = new System.Windows.Forms.Button();
            this.BtnMoveVertInd_Right = new System.Windows.Forms.Button();
            this.PicBox_GRAPH_LEGEND = new System.Windows.Forms.PictureBox();
            this.Label_Indicator_GrphBucketHist = new System.Windows.Forms.Label();
            this.Label_Indicator_signalMax = new System.Windows.Forms.Label();
            this.Label_Indicator_GrphSignalHist = new System.Windows.Forms.Label();
            this.Label_Indicator_signalMin = new System.Windows.Forms.Label();
            this.Pnl_LPU_COM_CMD = new System.Windows.Forms.Panel();
            this.Btn_READ_SETTINGS_FROM_LPU = new System.Windows.Forms.Button();
            this.Btn_WRITE_SETTINGS_TO_LPU = new System.Windows.Forms.Button();
            this.Btn_SAVE_SETTINGS_TO_LPU_FLASH = new System.Windows.Forms.Button();
            this.Btn_RESET_LPU = new System.Windows.Forms.Button();
            this.TabPageMemMap = new System.Windows.Forms.TabPage();
            this.TblLayoutPnl_MEMMAP_UI = new System.Windows.Forms.TableLayoutPanel();
            this.DGVMemMapItems = new System.Windows.Forms.DataGridView();
            this.MultiLinetextBoxDispParamDesc = new System.Windows.Forms.TextBox();
            this.TblLayoutPnl_EDIT_PRM_NAME_DESC = new System.Windows.Forms.TableLayoutPanel();
            this.BtnRfrshParamDescList = new System.Windows.Forms.Button();
            this.BtnEditTxtDescFile = new System.Windows.Forms.Button();
            this.BtnReadParamFromMemMap = new System.Windows.Forms.Button();
            this.MultiLinetextBoxDispParamValues = new System.Windows.Forms.TextBox();
            this.GrpBoxCustomBorder_SelectCELL = new LPU_TalteVia_Remote.CustomFormControls.GroupBoxCustomBorder();
            this.RadioBtnCell_1 = new System.Windows.Forms.RadioButton();
            this.RadioBtnCell_2 = new System.Windows.Forms.RadioButton();
            this.RadioBtnCell_3 = new System.Windows.Forms.RadioButton();
            this.RadioBtnCell_4 = new System.Windows.Forms.RadioButton();
            this.RadioBtnCell_5 = new System.Windows.Forms.RadioButton();
            this.RadioBtnCell_6 = new System.Windows.Forms.RadioButton();
            this.RadioBtnCell_7 = new System.Windows.Forms.RadioButton();
            this.RadioBtnCell_8 = new System.Windows.Forms.RadioButton();
            this.TblLayoutPnl_ENTERVALUE_CONTROLS = new System.Windows.Forms.TableLayoutPanel();
            this.LblEnterParamValToWrite = new System.Windows.Forms.Label();
            this.TxtboxParamValtoWrite = new System.Windows.Forms.TextBox();
            this.BtnWriteParamValToMemMap = new System.Windows.Forms.Button();
            this.SerPortCnnToLPU = new System.IO.Ports.SerialPort(this.components);
            this.toolTip_writeSett = new System.Windows.Forms.ToolTip(this.components);
            this.Tmr_Blink_Freeze_Indicator = new System.Windows.Forms.Timer(this.components);
            this.Tmr_DrawGrph = new System.Windows.Forms.Timer(this.components);
            this.DlgOpenSettingsFile = new System.Windows.Forms.OpenFileDialog();
            this.DlgSaveSettingsFile = new System.Windows.Forms.SaveFileDialog();
            this.ErrorProvider_DATA_ENTRY1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.CONFIGURATOR_MAIN_menuStrip.SuspendLayout();
            this.TblLayoutStatusStrip_STATUS_DISPLAY.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PicBoxStatusStrip_GRPH_FREEZE_MODE_INDICATOR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicBoxStatusStrip_CONNECTION_STAT_INDICATOR)).BeginInit();
            this.TabCtrlUserInterface.SuspendLayout();
            this.TabPageGraph.SuspendLayout();
            this.TblLayoutPnl_GRPH_DATA_DISP.SuspendLayout();
            this.TblLayoutPnl_ABOVE_GRPH_DISP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PicBox_ALARM_INDICATOR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicBox_DrawGraph)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicBox_GrphScanFrameCtrl)).BeginInit();
            this.TblLayoutPnl_ADDITIONAL_CONTROLS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TrackBarZOOMLvl)).BeginInit();
            this.TblLayoutPnl_PARAMS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGVZonesConfig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGVRlyConfig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGVAlgPConfig)).BeginInit();
            this.TblLayoutPnl_GRPH_CONTROLS.SuspendLayout();
            this.GrpBox_SELECT_ZONE.SuspendLayout();
            this.GrpBox_GRPH_MODE.SuspendLayout();
            this.GrpBox_FREEZE_FUNC.SuspendLayout();
            this.TblLayoutPnl_FREEZE_BTNS.SuspendLayout();
            this.PanelGrphValueIndControls.SuspendLayout();
            this.TblLayoutPnl_INDICATOR_BTNS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PicBox_GRAPH_LEGEND)).BeginInit();
            this.Pnl_LPU_COM_CMD.SuspendLayout();
            this.TabPageMemMap.SuspendLayout();
            this.TblLayoutPnl_MEMMAP_UI.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGVMemMapItems)).BeginInit();
            this.TblLayoutPnl_EDIT_PRM_NAME_DESC.SuspendLayout();
            this.GrpBoxCustomBorder_SelectCELL.SuspendLayout();
            this.TblLayoutPnl_ENTERVALUE_CONTROLS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ErrorProvider_DATA_ENTRY1)).BeginInit();
            this.SuspendLayout();
            // 
            // CONFIGURATOR_MAIN_menuStrip
            // 
            this.CONFIGURATOR_MAIN_menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem_FILE,
            this.ToolStripMenuItem_SETTINGS,
            this.ToolStripMenuItem_STYLE,
            this.ToolStripMenuItem_LPU_COMMANDS,
            this.ToolStripMenuItem_HELP});
            this.CONFIGURATOR_MAIN_menuStrip.Location = new System.Drawing.Point(0, 0);
            this.CONFIGURATOR_MAIN_menuStrip.Name = "CONFIGURATOR_MAIN_menuStrip";
            this.CONFIGURATOR_MAIN_menuStrip.Size = new System.Drawing.Size(1024, 24);
            this.CONFIGURATOR_MAIN_menuStrip.TabIndex = 0;
            // 
            // ToolStripMenuItem_FILE
            // 
            this.ToolStripMenuItem_FILE.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem_LOAD_SETTINGS_FROM_FILE,
            this.ToolStripMenuItem_SAVE_SETTINGS_TO_FILE});
            this.ToolStripMenuItem_FILE.Name = "ToolStripMenuItem_FILE";
            this.ToolStripMenuItem_FILE.Text = "FILE";
            // 
            // ToolStripMenuItem_LOAD_SETTINGS_FROM_FILE
            // 
            this.ToolStripMenuItem_LOAD_SETTINGS_FROM_FILE.Image = global::LPU_TalteVia_Remote.Properties.Resources.Buttonface_ReadFromFile_1;
            this.ToolStripMenuItem_LOAD_SETTINGS_FROM_FILE.Name = "ToolStripMenuItem_LOAD_SETTINGS_FROM_FILE";
            this.ToolStripMenuItem_LOAD_SETTINGS_FROM_FILE.Text = "Load Settings from File";
            this.ToolStripMenuItem_LOAD_SETTINGS_FROM_FILE.Click += new System.EventHandler(this.ToolStripMenuItem_LOAD_SETTINGS_FROM_FILE_Click);
            // 
            // ToolStripMenuItem_SAVE_SETTINGS_TO_FILE
            // 
            this.ToolStripMenuItem_SAVE_SETTINGS_TO_FILE.Image = global::LPU_TalteVia_Remote.Properties.Resources.Buttonface_WriteToFile_1;
            this.ToolStripMenuItem_SAVE_SETTINGS_TO_FILE.Name = "ToolStripMenuItem_SAVE_SETTINGS_TO_FILE";
            this.ToolStripMenuItem_SAVE_SETTINGS_TO_FILE.Text = "Save Settings to File";
            this.ToolStripMenuItem_SAVE_SETTINGS_TO_FILE.Click += new System.EventHandler(this.ToolStripMenuItem_SAVE_SETTINGS_TO_FILE_Click);
            // 
            // ToolStripMenuItem_SETTINGS
            // 
            this.ToolStripMenuItem_SETTINGS.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem_COM_SETTINGS});
            this.ToolStripMenuItem_SETTINGS.Name = "ToolStripMenuItem_SETTINGS";
            this.ToolStripMenuItem_SETTINGS.Text = "SETTINGS";
            // 
            // ToolStripMenuItem_COM_SETTINGS
            // 
            this.ToolStripMenuItem_COM_SETTINGS.Name = "ToolStripMenuItem_COM_SETTINGS";
            this.ToolStripMenuItem_COM_SETTINGS.Text = "COM Settings";
            this.ToolStripMenuItem_COM_SETTINGS.Click += new System.EventHandler(this.ToolStripMenuItem_COM_SETTINGS_Click);
            // 
            // ToolStripMenuItem_STYLE
            // 
            this.ToolStripMenuItem_STYLE.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem_COLOR_THEME,
            this.ToolStripMenuItem_UI_FONT_SIZE});
            this.ToolStripMenuItem_STYLE.Name = "ToolStripMenuItem_STYLE";
            this.ToolStripMenuItem_STYLE.Text = "STYLE";
            // 
            // ToolStripMenuItem_COLOR_THEME
            // 
            this.ToolStripMenuItem_COLOR_THEME.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem_COLOR_MODERNUI,
            this.ToolStripMenuItem_COLOR_PLAINWHT});
            this.ToolStripMenuItem_COLOR_THEME.Name = "ToolStripMenuItem_COLOR_THEME";
            this.ToolStripMenuItem_COLOR_THEME.Text = "Color Theme";
            // 
            // ToolStripMenuItem_COLOR_MODERNUI
            // 
            this.ToolStripMenuItem_COLOR_MODERNUI.Name = "ToolStripMenuItem_COLOR_MODERNUI";
            this.ToolStripMenuItem_COLOR_MODERNUI.Text = "Modern UI";
            this.ToolStripMenuItem_COLOR_MODERNUI.Click += new System.EventHandler(this.ToolStripMenuItem_COLOR_MODERNUI_Click);
            // 
            // ToolStripMenuItem_COLOR_PLAINWHT
            // 
            this.ToolStripMenuItem_COLOR_PLAINWHT.Name = "ToolStripMenuItem_COLOR_PLAINWHT";
            this.ToolStripMenuItem_COLOR_PLAINWHT.Text = "Plain White";
            this.ToolStripMenuItem_COLOR_PLAINWHT.Click += new System.EventHandler(this.ToolStripMenuItem_COLOR_PLAINWHT_Click);
            // 
            // ToolStripMenuItem_UI_FONT_SIZE
            // 
            this.ToolStripMenuItem_UI_FONT_SIZE.Name = "ToolStripMenuItem_UI_FONT_SIZE";
            this.ToolStripMenuItem_UI_FONT_SIZE.Text = "UI Font Size";
            // 
            // ToolStripMenuItem_LPU_COMMANDS
            // 
            this.ToolStripMenuItem_LPU_COMMANDS.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem_READ_SETTINGS_FROM_LPU,
            this.ToolStripMenuItem_WRITE_SETTINGS_TO_LPU,
            this.ToolStripMenuItem_SAVE_SETTINGS_TO_LPU_FLASH,
            this.ToolStripMenuItem_RESET_LPU});
            this.ToolStripMenuItem_LPU_COMMANDS.Name = "ToolStripMenuItem_LPU_COMMANDS";
            this.ToolStripMenuItem_LPU_COMMANDS.Text = "LPU COMMANDS";
            // 
            // ToolStripMenuItem_READ_SETTINGS_FROM_LPU
            // 
            this.ToolStripMenuItem_READ_SETTINGS_FROM_LPU.Name = "ToolStripMenuItem_READ_SETTINGS_FROM_LPU";
            this.ToolStripMenuItem_READ_SETTINGS_FROM_LPU.Text = "Read Settings from LPU";
            this.ToolStripMenuItem_READ_SETTINGS_FROM_LPU.Click += new System.EventHandler(this.ToolStripMenuItem_READ_SETTINGS_FROM_LPU_Click);
            // 
            // ToolStripMenuItem_WRITE_SETTINGS_TO_LPU
            // 
            this.ToolStripMenuItem_WRITE_SETTINGS_TO_LPU.Name = "ToolStripMenuItem_WRITE_SETTINGS_TO_LPU";
            this.ToolStripMenuItem_WRITE_SETTINGS_TO_LPU.Text = "Write Settings to LPU";
            this.ToolStripMenuItem_WRITE_SETTINGS_TO_LPU.Click += new System.EventHandler(this.ToolStripMenuItem_WRITE_SETTINGS_TO_LPU_Click);
            // 
            // ToolStripMenuItem_SAVE_SETTINGS_TO_LPU_FLASH
            // 
            this.ToolStripMenuItem_SAVE_SETTINGS_TO_LPU_FLASH.Name = "ToolStripMenuItem_SAVE_SETTINGS_TO_LPU_FLASH";
            this.ToolStripMenuItem_SAVE_SETTINGS_TO_LPU_FLASH.Text = "Save Settings to LPU Flash";
            this.ToolStripMenuItem_SAVE_SETTINGS_TO_LPU_FLASH.Click += new System.EventHandler(this.ToolStripMenuItem_SAVE_SETTINGS_TO_LPU_FLASH_Click);
            // 
            // ToolStripMenuItem_RESET_LPU
            // 
            this.ToolStripMenuItem_RESET_LPU.Name = "ToolStripMenuItem_RESET_LPU";
            this.ToolStripMenuItem_RESET_LPU.Text = "Reset LPU";
            this.ToolStripMenuItem_RESET_LPU.Click += new System.EventHandler(this.ToolStripMenuItem_RESET_LPU_Click);
            // 
            // ToolStripMenuItem_HELP
            // 
            this.ToolStripMenuItem_HELP.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem_ABOUT});
            this.ToolStripMenuItem_HELP.Name = "ToolStripMenuItem_HELP";
            this.ToolStripMenuItem_HELP.Text = "HELP";
            // 
            // ToolStripMenuItem_ABOUT
            // 
            this.ToolStripMenuItem_ABOUT.Name = "ToolStripMenuItem_ABOUT";
            this.ToolStripMenuItem_ABOUT.Text = "About";
            this.ToolStripMenuItem_ABOUT.Click += new System.EventHandler(this.ToolStripMenuItem_ABOUT_Click);
            // 
            // StatusStrip_FORM_WINDOW
            // 
            this.StatusStrip_FORM_WINDOW.Location = new System.Drawing.Point(0, 838);
            this.StatusStrip_FORM_WINDOW.Name = "StatusStrip_FORM_WINDOW";
            this.StatusStrip_FORM_WINDOW.Size = new System.Drawing.Size(1024, 22);
            this.StatusStrip_FORM_WINDOW.TabIndex = 3;
            // 
            // TblLayoutStatusStrip_STATUS_DISPLAY
            // 
            this.TblLayoutStatusStrip_STATUS_DISPLAY.ColumnCount = 7;
            this.TblLayoutStatusStrip_STATUS_DISPLAY.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.TblLayoutStatusStrip_STATUS_DISPLAY.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TblLayoutStatusStrip_STATUS_DISPLAY.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TblLayoutStatusStrip_STATUS_DISPLAY.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TblLayoutStatusStrip_STATUS_DISPLAY.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.TblLayoutStatusStrip_STATUS_DISPLAY.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.TblLayoutStatusStrip_STATUS_DISPLAY.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TblLayoutStatusStrip_STATUS_DISPLAY.Controls.Add(this.Lbl_StatusStrip_ZONE_DISP_NUM, 0, 0);
            this.TblLayoutStatusStrip_STATUS_DISPLAY.Controls.Add(this.BtnStatusStrip_ZONE_DISP_NUM_INDICATOR, 1, 0);
            this.TblLayoutStatusStrip_STATUS_DISPLAY.Controls.Add(this.PicBoxStatusStrip_GRPH_FREEZE_MODE_INDICATOR, 2, 0);
            this.TblLayoutStatusStrip_STATUS_DISPLAY.Controls.Add(this.LblStatusStrip_CONNECTION_STATUS, 4, 0);
            this.TblLayoutStatusStrip_STATUS_DISPLAY.Controls.Add(this.LblStatusStrip_CONNECTION_STAT_INDICATOR, 5, 0);
            this.TblLayoutStatusStrip_STATUS_DISPLAY.Controls.Add(this.PicBoxStatusStrip_CONNECTION_STAT_INDICATOR, 6, 0);
            this.TblLayoutStatusStrip_STATUS_DISPLAY.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.TblLayoutStatusStrip_STATUS_DISPLAY.Location = new System.Drawing.Point(0, 810);
            this.TblLayoutStatusStrip_STATUS_DISPLAY.Name = "TblLayoutStatusStrip_STATUS_DISPLAY";
            this.TblLayoutStatusStrip_STATUS_DISPLAY.RowCount = 1;
            this.TblLayoutStatusStrip_STATUS_DISPLAY.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TblLayoutStatusStrip_STATUS_DISPLAY.Size = new System.Drawing.Size(1024, 28);
            this.TblLayoutStatusStrip_STATUS_DISPLAY.TabIndex = 2;
            // 
            // Lbl_StatusStrip_ZONE_DISP_NUM
            // 
            this.Lbl_StatusStrip_ZONE_DISP_NUM.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Lbl_StatusStrip_ZONE_DISP_NUM.AutoSize = true;
            this.Lbl_StatusStrip_ZONE_DISP_NUM.Name = "Lbl_StatusStrip_ZONE_DISP_NUM";
            this.Lbl_StatusStrip_ZONE_DISP_NUM.Text = "ZONE ON DISPLAY:";
            // 
            // BtnStatusStrip_ZONE_DISP_NUM_INDICATOR
            // 
            this.BtnStatusStrip_ZONE_DISP_NUM_INDICATOR.BackgroundImage = global::LPU_TalteVia_Remote.Properties.Resources.Selected_ZONE_Indicator_Frame;
            this.BtnStatusStrip_ZONE_DISP_NUM_INDICATOR.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnStatusStrip_ZONE_DISP_NUM_INDICATOR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BtnStatusStrip_ZONE_DISP_NUM_INDICATOR.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnStatusStrip_ZONE_DISP_NUM_INDICATOR.Margin = new System.Windows.Forms.Padding(1);
            this.BtnStatusStrip_ZONE_DISP_NUM_INDICATOR.Name = "BtnStatusStrip_ZONE_DISP_NUM_INDICATOR";
            this.BtnStatusStrip_ZONE_DISP_NUM_INDICATOR.TabStop = false;
            this.BtnStatusStrip_ZONE_DISP_NUM_INDICATOR.Text = "N";
            // 
            // PicBoxStatusStrip_GRPH_FREEZE_MODE_INDICATOR
            // 
            this.PicBoxStatusStrip_GRPH_FREEZE_MODE_INDICATOR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PicBoxStatusStrip_GRPH_FREEZE_MODE_INDICATOR.Image = global::LPU_TalteVia_Remote.Properties.Resources.graph_FREEZE_Indicator;
            this.PicBoxStatusStrip_GRPH_FREEZE_MODE_INDICATOR.Name = "PicBoxStatusStrip_GRPH_FREEZE_MODE_INDICATOR";
            this.PicBoxStatusStrip_GRPH_FREEZE_MODE_INDICATOR.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.PicBoxStatusStrip_GRPH_FREEZE_MODE_INDICATOR.TabStop = false;
            this.PicBoxStatusStrip_GRPH_FREEZE_MODE_INDICATOR.Visible = false;
            // 
            // LblStatusStrip_CONNECTION_STATUS
            // 
            this.LblStatusStrip_CONNECTION_STATUS.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.LblStatusStrip_CONNECTION_STATUS.AutoSize = true;
            this.LblStatusStrip_CONNECTION_STATUS.Name = "LblStatusStrip_CONNECTION_STATUS";
            this.LblStatusStrip_CONNECTION_STATUS.Text = "SERIAL COM STATUS:";
            // 
            // LblStatusStrip_CONNECTION_STAT_INDICATOR
            // 
            this.LblStatusStrip_CONNECTION_STAT_INDICATOR.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.LblStatusStrip_CONNECTION_STAT_INDICATOR.AutoSize = true;
            this.LblStatusStrip_CONNECTION_STAT_INDICATOR.Name = "LblStatusStrip_CONNECTION_STAT_INDICATOR";
            this.LblStatusStrip_CONNECTION_STAT_INDICATOR.Text = "DISCONNECTED";
            // 
            // PicBoxStatusStrip_CONNECTION_STAT_INDICATOR
            // 
            this.PicBoxStatusStrip_CONNECTION_STAT_INDICATOR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PicBoxStatusStrip_CONNECTION_STAT_INDICATOR.Image = global::LPU_TalteVia_Remote.Properties.Resources.SerCOM_Status_Disconnected;
            this.PicBoxStatusStrip_CONNECTION_STAT_INDICATOR.Name = "PicBoxStatusStrip_CONNECTION_STAT_INDICATOR";
            this.PicBoxStatusStrip_CONNECTION_STAT_INDICATOR.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.PicBoxStatusStrip_CONNECTION_STAT_INDICATOR.TabStop = false;
            this.PicBoxStatusStrip_CONNECTION_STAT_INDICATOR.BackgroundImageChanged += new System.EventHandler(this.PicBoxStatusStrip_CONNECTION_STAT_INDICATOR_BackgroundImageLayoutChanged);
            // 
            // TabCtrlUserInterface
            // 
            this.TabCtrlUserInterface.Controls.Add(this.TabPageGraph);
            this.TabCtrlUserInterface.Controls.Add(this.TabPageMemMap);
            this.TabCtrlUserInterface.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TabCtrlUserInterface.Location = new System.Drawing.Point(0, 24);
            this.TabCtrlUserInterface.Name = "TabCtrlUserInterface";
            this.TabCtrlUserInterface.SelectedIndex = 0;
            this.TabCtrlUserInterface.Size = new System.Drawing.Size(1024, 786);
            this.TabCtrlUserInterface.TabIndex = 1;
            this.TabCtrlUserInterface.SelectedIndexChanged += new System.EventHandler(this.TabCtrlUserInterface_SelectedIndexChanged);
            // 
            // TabPageGraph
            // 
            this.TabPageGraph.Controls.Add(this.TblLayoutPnl_GRPH_DATA_DISP);
            this.TabPageGraph.Controls.Add(this.TblLayoutPnl_GRPH_CONTROLS);
            this.TabPageGraph.Name = "TabPageGraph";
            this.TabPageGraph.Padding = new System.Windows.Forms.Padding(3);
            this.TabPageGraph.TabIndex = 0;
            this.TabPageGraph.Text = "GRAPH";
            // 
            // TblLayoutPnl_GRPH_DATA_DISP
            // 
            this.TblLayoutPnl_GRPH_DATA_DISP.ColumnCount = 1;
            this.TblLayoutPnl_GRPH_DATA_DISP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TblLayoutPnl_GRPH_DATA_DISP.Controls.Add(this.TblLayoutPnl_ABOVE_GRPH_DISP, 0, 0);
            this.TblLayoutPnl_GRPH_DATA_DISP.Controls.Add(this.PicBox_DrawGraph, 0, 1);
            this.TblLayoutPnl_GRPH_DATA_DISP.Controls.Add(this.PicBox_GrphScanFrameCtrl, 0, 2);
            this.TblLayoutPnl_GRPH_DATA_DISP.Controls.Add(this.TblLayoutPnl_ADDITIONAL_CONTROLS, 0, 3);
            this.TblLayoutPnl_GRPH_DATA_DISP.Controls.Add(this.TblLayoutPnl_PARAMS, 0, 4);
            this.TblLayoutPnl_GRPH_DATA_DISP.Controls.Add(this.MultiLinetextBoxDispInfo, 0, 5);
            this.TblLayoutPnl_GRPH_DATA_DISP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TblLayoutPnl_GRPH_DATA_DISP.Name = "TblLayoutPnl_GRPH_DATA_DISP";
            this.TblLayoutPnl_GRPH_DATA_DISP.RowCount = 6;
            this.TblLayoutPnl_GRPH_DATA_DISP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.TblLayoutPnl_GRPH_DATA_DISP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 400F));
            this.TblLayoutPnl_GRPH_DATA_DISP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 17F));
            this.TblLayoutPnl_GRPH_DATA_DISP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            this.TblLayoutPnl_GRPH_DATA_DISP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.TblLayoutPnl_GRPH_DATA_DISP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TblLayoutPnl_GRPH_DATA_DISP.TabIndex = 0;
            // 
            // TblLayoutPnl_ABOVE_GRPH_DISP
            // 
            this.TblLayoutPnl_ABOVE_GRPH_DISP.ColumnCount = 2;
            this.TblLayoutPnl_ABOVE_GRPH_DISP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TblLayoutPnl_ABOVE_GRPH_DISP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.TblLayoutPnl_ABOVE_GRPH_DISP.Controls.Add(this.LblGraphHeader, 0, 0);
            this.TblLayoutPnl_ABOVE_GRPH_DISP.Controls.Add(this.PicBox_ALARM_INDICATOR, 1, 0);
            this.TblLayoutPnl_ABOVE_GRPH_DISP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TblLayoutPnl_ABOVE_GRPH_DISP.Margin = new System.Windows.Forms.Padding(0);
            this.TblLayoutPnl_ABOVE_GRPH_DISP.Name = "TblLayoutPnl_ABOVE_GRPH_DISP";
            this.TblLayoutPnl_ABOVE_GRPH_DISP.RowCount = 1;
            this.TblLayoutPnl_ABOVE_GRPH_DISP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TblLayoutPnl_ABOVE_GRPH_DISP.Size = new System.Drawing.Size(806, 28);
            this.TblLayoutPnl_ABOVE_GRPH_DISP.TabIndex = 0;
            // 
            // LblGraphHeader
            // 
            this.LblGraphHeader.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.LblGraphHeader.AutoSize = true;
            this.LblGraphHeader.Name = "LblGraphHeader";
            this.LblGraphHeader.Text = "LIVE SIGNAL GRAPH        ALARM:";
            // 
            // PicBox_ALARM_INDICATOR
            // 
            this.PicBox_ALARM_INDICATOR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PicBox_ALARM_INDICATOR.Name = "PicBox_ALARM_INDICATOR";
            this.PicBox_ALARM_INDICATOR.TabStop = false;
            this.PicBox_ALARM_INDICATOR.Paint += new System.Windows.Forms.PaintEventHandler(this.PicBox_ALARM_INDICATOR_Paint);
            // 
            // PicBox_DrawGraph
            // 
            this.PicBox_DrawGraph.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.PicBox_DrawGraph.Name = "PicBox_DrawGraph";
            this.PicBox_DrawGraph.Size = new System.Drawing.Size(800, 400);
            this.PicBox_DrawGraph.TabStop = false;
            // 
            // PicBox_GrphScanFrameCtrl
            // 
            this.PicBox_GrphScanFrameCtrl.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.PicBox_GrphScanFrameCtrl.Name = "PicBox_GrphScanFrameCtrl";
            this.PicBox_GrphScanFrameCtrl.Size = new System.Drawing.Size(800, 15);
            this.PicBox_GrphScanFrameCtrl.TabStop = false;
            this.PicBox_GrphScanFrameCtrl.Paint += new System.Windows.Forms.PaintEventHandler(this.PicBox_GrphScanFrameCtrl_Paint);
            this.PicBox_GrphScanFrameCtrl.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PicBox_GrphScanFrameCtrl_MouseDown);
            this.PicBox_GrphScanFrameCtrl.MouseMove += new System.Windows.Forms.MouseEventHandler(this.PicBox_GrphScanFrameCtrl_MouseMove);
            this.PicBox_GrphScanFrameCtrl.MouseUp += new System.Windows.Forms.MouseEventHandler(this.PicBox_GrphScanFrameCtrl_MouseUp);
            // 
            // TblLayoutPnl_ADDITIONAL_CONTROLS
            // 
            this.TblLayoutPnl_ADDITIONAL_CONTROLS.ColumnCount = 8;
            this.TblLayoutPnl_ADDITIONAL_CONTROLS.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.TblLayoutPnl_ADDITIONAL_CONTROLS.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.TblLayoutPnl_ADDITIONAL_CONTROLS.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.TblLayoutPnl_ADDITIONAL_CONTROLS.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.TblLayoutPnl_ADDITIONAL_CONTROLS.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TblLayoutPnl_ADDITIONAL_CONTROLS.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.TblLayoutPnl_ADDITIONAL_CONTROLS.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.TblLayoutPnl_ADDITIONAL_CONTROLS.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.TblLayoutPnl_ADDITIONAL_CONTROLS.Controls.Add(this.BtnMoveDspFrameLeft, 0, 0);
            this.TblLayoutPnl_ADDITIONAL_CONTROLS.Controls.Add(this.LblGraphZoom, 1, 0);
            this.TblLayoutPnl_ADDITIONAL_CONTROLS.Controls.Add(this.TrackBarZOOMLvl, 2, 0);
            this.TblLayoutPnl_ADDITIONAL_CONTROLS.Controls.Add(this.BtnMoveDspFrameRight, 3, 0);
            this.TblLayoutPnl_ADDITIONAL_CONTROLS.Controls.Add(this.Lbl_GrphGridHorizRez, 4, 0);
            this.TblLayoutPnl_ADDITIONAL_CONTROLS.Controls.Add(this.LblStatusData, 5, 0);
            this.TblLayoutPnl_ADDITIONAL_CONTROLS.Controls.Add(this.BtnTestIO, 6, 0);
            this.TblLayoutPnl_ADDITIONAL_CONTROLS.Controls.Add(this.BtnSetErrIO, 7, 0);
            this.TblLayoutPnl_ADDITIONAL_CONTROLS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TblLayoutPnl_ADDITIONAL_CONTROLS.Margin = new System.Windows.Forms.Padding(0);
            this.TblLayoutPnl_ADDITIONAL_CONTROLS.Name = "TblLayoutPnl_ADDITIONAL_CONTROLS";
            this.TblLayoutPnl_ADDITIONAL_CONTROLS.RowCount = 1;
            this.TblLayoutPnl_ADDITIONAL_CONTROLS.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TblLayoutPnl_ADDITIONAL_CONTROLS.TabIndex = 3;
            // 
            // BtnMoveDspFrameLeft
            // 
            this.BtnMoveDspFrameLeft.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnMoveDspFrameLeft.Name = "BtnMoveDspFrameLeft";
            this.BtnMoveDspFrameLeft.TabIndex = 0;
            this.BtnMoveDspFrameLeft.Text = "◄ FRAME";
            this.BtnMoveDspFrameLeft.UseVisualStyleBackColor = true;
            this.BtnMoveDspFrameLeft.Click += new System.EventHandler(this.BtnMoveDspFrameLeft_Click);
            // 
            // LblGraphZoom
            // 
            this.LblGraphZoom.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.LblGraphZoom.AutoSize = true;
            this.LblGraphZoom.Name = "LblGraphZoom";
            this.LblGraphZoom.Text = "ZOOM:";
            // 
            // TrackBarZOOMLvl
            // 
            this.TrackBarZOOMLvl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TrackBarZOOMLvl.Name = "TrackBarZOOMLvl";
            this.TrackBarZOOMLvl.TabIndex = 1;
            this.TrackBarZOOMLvl.Scroll += new System.EventHandler(this.TrackBarZOOMLvl_Scroll);
            // 
            // BtnMoveDspFrameRight
            // 
            this.BtnMoveDspFrameRight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnMoveDspFrameRight.Name = "BtnMoveDspFrameRight";
            this.BtnMoveDspFrameRight.TabIndex = 2;
            this.BtnMoveDspFrameRight.Text = "FRAME ►";
            this.BtnMoveDspFrameRight.UseVisualStyleBackColor = true;
            this.BtnMoveDspFrameRight.Click += new System.EventHandler(this.BtnMoveDspFrameRight_Click);
            // 
            // Lbl_GrphGridHorizRez
            // 
            this.Lbl_GrphGridHorizRez.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Lbl_GrphGridHorizRez.AutoSize = true;
            this.Lbl_GrphGridHorizRez.Name = "Lbl_GrphGridHorizRez";
            this.Lbl_GrphGridHorizRez.Text = "HORIZ. GRID:";
            // 
            // LblStatusData
            // 
            this.LblStatusData.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.LblStatusData.AutoSize = true;
            this.LblStatusData.Name = "LblStatusData";
            this.LblStatusData.Text = "I/O:";
            // 
            // BtnTestIO
            // 
            this.BtnTestIO.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.BtnTestIO.Name = "BtnTestIO";
            this.BtnTestIO.Size = new System.Drawing.Size(73, 22);
            this.BtnTestIO.TabIndex = 3;
            this.BtnTestIO.Text = "Test I/O";
            this.BtnTestIO.UseVisualStyleBackColor = true;
            this.BtnTestIO.Click += new System.EventHandler(this.BtnTestIO_Click);
            // 
            // BtnSetErrIO
            // 
            this.BtnSetErrIO.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.BtnSetErrIO.Name = "BtnSetErrIO";
            this.BtnSetErrIO.Size = new System.Drawing.Size(75, 23);
            this.BtnSetErrIO.TabIndex = 4;
            this.BtnSetErrIO.Text = "Set Err I/O";
            this.BtnSetErrIO.UseVisualStyleBackColor = true;
            this.BtnSetErrIO.Click += new System.EventHandler(this.BtnSetErrIO_Click);
            // 
            // TblLayoutPnl_PARAMS
            // 
            this.TblLayoutPnl_PARAMS.ColumnCount = 2;
            this.TblLayoutPnl_PARAMS.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.TblLayoutPnl_PARAMS.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.TblLayoutPnl_PARAMS.Controls.Add(this.DGVZonesConfig, 0, 0);
            this.TblLayoutPnl_PARAMS.Controls.Add(this.DGVRlyConfig, 1, 0);
            this.TblLayoutPnl_PARAMS.Controls.Add(this.DGVAlgPConfig, 0, 1);
            this.TblLayoutPnl_PARAMS.SetColumnSpan(this.DGVAlgPConfig, 2);
            this.TblLayoutPnl_PARAMS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TblLayoutPnl_PARAMS.Margin = new System.Windows.Forms.Padding(0);
            this.TblLayoutPnl_PARAMS.Name = "TblLayoutPnl_PARAMS";
            this.TblLayoutPnl_PARAMS.RowCount = 2;
            this.TblLayoutPnl_PARAMS.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.TblLayoutPnl_PARAMS.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.TblLayoutPnl_PARAMS.TabIndex = 4;
            // 
            // DGVZonesConfig
            // 
            this.DGVZonesConfig.AllowUserToAddRows = false;
            this.DGVZonesConfig.AllowUserToDeleteRows = false;
            this.DGVZonesConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGVZonesConfig.Name = "DGVZonesConfig";
            this.DGVZonesConfig.TabIndex = 0;
            this.DGVZonesConfig.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGVZonesConfig_CellValueChanged);
            this.DGVZonesConfig.CurrentCellDirtyStateChanged += new System.EventHandler(this.DGVZonesConfig_CurrentCellDirtyStateChanged);
            this.DGVZonesConfig.MouseDown += new System.Windows.Forms.MouseEventHandler(this.DGVZonesConfig_MouseDown);
            // 
            // DGVRlyConfig
            // 
            this.DGVRlyConfig.AllowUserToAddRows = false;
            this.DGVRlyConfig.AllowUserToDeleteRows = false;
            this.DGVRlyConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGVRlyConfig.Name = "DGVRlyConfig";
            this.DGVRlyConfig.TabIndex = 1;
            this.DGVRlyConfig.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.DGVRlyConfig_CellValidating);
            this.DGVRlyConfig.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGVRlyConfig_CellValueChanged);
            this.DGVRlyConfig.CurrentCellDirtyStateChanged += new System.EventHandler(this.DGVRlyConfig_CurrentCellDirtyStateChanged);
            this.DGVRlyConfig.MouseDown += new System.Windows.Forms.MouseEventHandler(this.DGVRlyConfig_MouseDown);
            // 
            // DGVAlgPConfig
            // 
            this.DGVAlgPConfig.AllowUserToAddRows = false;
            this.DGVAlgPConfig.AllowUserToDeleteRows = false;
            this.DGVAlgPConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGVAlgPConfig.Name = "DGVAlgPConfig";
            this.DGVAlgPConfig.TabIndex = 2;
            this.DGVAlgPConfig.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGVAlgPConfig_CellEndEdit);
            this.DGVAlgPConfig.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.DGVAlgPConfig_CellValidating);
            this.DGVAlgPConfig.MouseDown += new System.Windows.Forms.MouseEventHandler(this.DGVAlgPConfig_MouseDown);
            // 
            // MultiLinetextBoxDispInfo
            // 
            this.MultiLinetextBoxDispInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MultiLinetextBoxDispInfo.Multiline = true;
            this.MultiLinetextBoxDispInfo.Name = "MultiLinetextBoxDispInfo";
            this.MultiLinetextBoxDispInfo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.MultiLinetextBoxDispInfo.TabIndex = 5;
            // 
            // TblLayoutPnl_GRPH_CONTROLS
            // 
            this.TblLayoutPnl_GRPH_CONTROLS.ColumnCount = 1;
            this.TblLayoutPnl_GRPH_CONTROLS.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TblLayoutPnl_GRPH_CONTROLS.Controls.Add(this.BtnSerialConnectDisconnect, 0, 0);
            this.TblLayoutPnl_GRPH_CONTROLS.Controls.Add(this.GrpBox_SELECT_ZONE, 0, 1);
            this.TblLayoutPnl_GRPH_CONTROLS.Controls.Add(this.GrpBox_GRPH_MODE, 0, 2);
            this.TblLayoutPnl_GRPH_CONTROLS.Controls.Add(this.GrpBox_FREEZE_FUNC, 0, 3);
            this.TblLayoutPnl_GRPH_CONTROLS.Controls.Add(this.ChkBox_CAPTURE, 0, 4);
            this.TblLayoutPnl_GRPH_CONTROLS.Controls.Add(this.PanelGrphValueIndControls, 0, 5);
            this.TblLayoutPnl_GRPH_CONTROLS.Controls.Add(this.Pnl_LPU_COM_CMD, 0, 6);
            this.TblLayoutPnl_GRPH_CONTROLS.Dock = System.Windows.Forms.DockStyle.Right;
            this.TblLayoutPnl_GRPH_CONTROLS.Name = "TblLayoutPnl_GRPH_CONTROLS";
            this.TblLayoutPnl_GRPH_CONTROLS.RowCount = 8;
            this.TblLayoutPnl_GRPH_CONTROLS.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.TblLayoutPnl_GRPH_CONTROLS.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 56F));
            this.TblLayoutPnl_GRPH_CONTROLS.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            this.TblLayoutPnl_GRPH_CONTROLS.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.TblLayoutPnl_GRPH_CONTROLS.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.TblLayoutPnl_GRPH_CONTROLS.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 134F));
            this.TblLayoutPnl_GRPH_CONTROLS.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 156F));
            this.TblLayoutPnl_GRPH_CONTROLS.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TblLayoutPnl_GRPH_CONTROLS.Size = new System.Drawing.Size(193, 754);
            this.TblLayoutPnl_GRPH_CONTROLS.TabIndex = 1;
            // 
            // BtnSerialConnectDisconnect
            // 
            this.BtnSerialConnectDisconnect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnSerialConnectDisconnect.BackColor = System.Drawing.Color.Gray;
            this.BtnSerialConnectDisconnect.Name = "BtnSerialConnectDisconnect";
            this.BtnSerialConnectDisconnect.Size = new System.Drawing.Size(187, 22);
            this.BtnSerialConnectDisconnect.TabIndex = 0;
            this.BtnSerialConnectDisconnect.Text = "Connect Serial COM";
            this.BtnSerialConnectDisconnect.UseVisualStyleBackColor = false;
            this.BtnSerialConnectDisconnect.Click += new System.EventHandler(this.BtnSerialConnectDisconnect_Click);
            // 
            // GrpBox_SELECT_ZONE
            // 
            this.GrpBox_SELECT_ZONE.Controls.Add(this.LblSelectZone);
            this.GrpBox_SELECT_ZONE.Controls.Add(this.CBOX_SelectZoneToDisp);
            this.GrpBox_SELECT_ZONE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GrpBox_SELECT_ZONE.Name = "GrpBox_SELECT_ZONE";
            this.GrpBox_SELECT_ZONE.TabIndex = 1;
            this.GrpBox_SELECT_ZONE.TabStop = false;
            this.GrpBox_SELECT_ZONE.Text = "SELECT ZONE";
            // 
            // LblSelectZone
            // 
            this.LblSelectZone.AutoSize = true;
            this.LblSelectZone.Location = new System.Drawing.Point(6, 23);
            this.LblSelectZone.Name = "LblSelectZone";
            this.LblSelectZone.Text = "Zone:";
            // 
            // CBOX_SelectZoneToDisp
            // 
            this.CBOX_SelectZoneToDisp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CBOX_SelectZoneToDisp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBOX_SelectZoneToDisp.FormattingEnabled = true;
            this.CBOX_SelectZoneToDisp.Location = new System.Drawing.Point(50, 19);
            this.CBOX_SelectZoneToDisp.Name = "CBOX_SelectZoneToDisp";
            this.CBOX_SelectZoneToDisp.Size = new System.Drawing.Size(125, 21);
            this.CBOX_SelectZoneToDisp.TabIndex = 0;
            this.CBOX_SelectZoneToDisp.SelectedIndexChanged += new System.EventHandler(this.CBOX_SelectZoneToDisp_SelectedIndexChanged);
            // 
            // GrpBox_GRPH_MODE
            // 
            this.GrpBox_GRPH_MODE.Controls.Add(this.RBGrphMode_ROLL);
            this.GrpBox_GRPH_MODE.Controls.Add(this.RBGrphMode_NORM);
            this.GrpBox_GRPH_MODE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GrpBox_GRPH_MODE.Name = "GrpBox_GRPH_MODE";
            this.GrpBox_GRPH_MODE.TabIndex = 2;
            this.GrpBox_GRPH_MODE.TabStop = false;
            this.GrpBox_GRPH_MODE.Text = "GRAPH MODE";
            // 
            // RBGrphMode_ROLL
            // 
            this.RBGrphMode_ROLL.AutoSize = true;
            this.RBGrphMode_ROLL.Location = new System.Drawing.Point(10, 19);
            this.RBGrphMode_ROLL.Name = "RBGrphMode_ROLL";
            this.RBGrphMode_ROLL.Size = new System.Drawing.Size(70, 20);
            this.RBGrphMode_ROLL.TabIndex = 0;
            this.RBGrphMode_ROLL.Text = "ROLL";
            this.RBGrphMode_ROLL.UseVisualStyleBackColor = true;
            this.RBGrphMode_ROLL.CheckedChanged += new System.EventHandler(this.RBGrphMode_ROLL_CheckedChanged);
            // 
            // RBGrphMode_NORM
            // 
            this.RBGrphMode_NORM.AutoSize = true;
            this.RBGrphMode_NORM.Location = new System.Drawing.Point(90, 19);
            this.RBGrphMode_NORM.Name = "RBGrphMode_NORM";
            this.RBGrphMode_NORM.Size = new System.Drawing.Size(70, 20);
            this.RBGrphMode_NORM.TabIndex = 1;
            this.RBGrphMode_NORM.Text = "NORM";
            this.RBGrphMode_NORM.UseVisualStyleBackColor = true;
            // 
            // GrpBox_FREEZE_FUNC
            // 
            this.GrpBox_FREEZE_FUNC.Controls.Add(this.TblLayoutPnl_FREEZE_BTNS);
            this.GrpBox_FREEZE_FUNC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GrpBox_FREEZE_FUNC.Name = "GrpBox_FREEZE_FUNC";
            this.GrpBox_FREEZE_FUNC.TabIndex = 3;
            this.GrpBox_FREEZE_FUNC.TabStop = false;
            this.GrpBox_FREEZE_FUNC.Text = "FREEZE GRAPH";
            // 
            // TblLayoutPnl_FREEZE_BTNS
            // 
            this.TblLayoutPnl_FREEZE_BTNS.ColumnCount = 2;
            this.TblLayoutPnl_FREEZE_BTNS.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.TblLayoutPnl_FREEZE_BTNS.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.TblLayoutPnl_FREEZE_BTNS.Controls.Add(this.BtnSerialRead_Freeze, 0, 0);
            this.TblLayoutPnl_FREEZE_BTNS.Controls.Add(this.BtnSerialRead_Resume, 1, 0);
            this.TblLayoutPnl_FREEZE_BTNS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TblLayoutPnl_FREEZE_BTNS.Name = "TblLayoutPnl_FREEZE_BTNS";
            this.TblLayoutPnl_FREEZE_BTNS.RowCount = 1;
            this.TblLayoutPnl_FREEZE_BTNS.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TblLayoutPnl_FREEZE_BTNS.TabIndex = 0;
            // 
            // BtnSerialRead_Freeze
            // 
            this.BtnSerialRead_Freeze.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BtnSerialRead_Freeze.Name = "BtnSerialRead_Freeze";
            this.BtnSerialRead_Freeze.TabIndex = 0;
            this.BtnSerialRead_Freeze.Text = "❚❚ FREEZE";
            this.BtnSerialRead_Freeze.UseVisualStyleBackColor = true;
            this.BtnSerialRead_Freeze.Click += new System.EventHandler(this.BtnSerialRead_Freeze_Click);
            // 
            // BtnSerialRead_Resume
            // 
            this.BtnSerialRead_Resume.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BtnSerialRead_Resume.Name = "BtnSerialRead_Resume";
            this.BtnSerialRead_Resume.TabIndex = 1;
            this.BtnSerialRead_Resume.Text = "► RESUME";
            this.BtnSerialRead_Resume.UseVisualStyleBackColor = true;
            this.BtnSerialRead_Resume.Click += new System.EventHandler(this.BtnSerialRead_Resume_Click);
            // 
            // ChkBox_CAPTURE
            // 
            this.ChkBox_CAPTURE.Appearance = System.Windows.Forms.Appearance.Button;
            this.ChkBox_CAPTURE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ChkBox_CAPTURE.Name = "ChkBox_CAPTURE";
            this.ChkBox_CAPTURE.TabIndex = 4;
            this.ChkBox_CAPTURE.Text = "CAPTURE";
            this.ChkBox_CAPTURE.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ChkBox_CAPTURE.UseVisualStyleBackColor = true;
            this.ChkBox_CAPTURE.CheckedChanged += new System.EventHandler(this.ChkBox_CAPTURE_CheckedChanged);
            // 
            // PanelGrphValueIndControls
            // 
            this.PanelGrphValueIndControls.Controls.Add(this.TblLayoutPnl_INDICATOR_BTNS);
            this.PanelGrphValueIndControls.Controls.Add(this.PicBox_GRAPH_LEGEND);
            this.PanelGrphValueIndControls.Controls.Add(this.Label_Indicator_GrphBucketHist);
            this.PanelGrphValueIndControls.Controls.Add(this.Label_Indicator_signalMax);
            this.PanelGrphValueIndControls.Controls.Add(this.Label_Indicator_GrphSignalHist);
            this.PanelGrphValueIndControls.Controls.Add(this.Label_Indicator_signalMin);
            this.PanelGrphValueIndControls.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelGrphValueIndControls.Name = "PanelGrphValueIndControls";
            this.PanelGrphValueIndControls.Size = new System.Drawing.Size(187, 128);
            this.PanelGrphValueIndControls.TabIndex = 5;
            // 
            // TblLayoutPnl_INDICATOR_BTNS
            // 
            this.TblLayoutPnl_INDICATOR_BTNS.ColumnCount = 2;
            this.TblLayoutPnl_INDICATOR_BTNS.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.TblLayoutPnl_INDICATOR_BTNS.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.TblLayoutPnl_INDICATOR_BTNS.Controls.Add(this.BtnMoveVertInd_Left, 0, 0);
            this.TblLayoutPnl_INDICATOR_BTNS.Controls.Add(this.BtnMoveVertInd_Right, 1, 0);
            this.TblLayoutPnl_INDICATOR_BTNS.Dock = System.Windows.Forms.DockStyle.Top;
            this.TblLayoutPnl_INDICATOR_BTNS.Name = "TblLayoutPnl_INDICATOR_BTNS";
            this.TblLayoutPnl_INDICATOR_BTNS.RowCount = 1;
            this.TblLayoutPnl_INDICATOR_BTNS.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TblLayoutPnl_INDICATOR_BTNS.Size = new System.Drawing.Size(187, 30);
            this.TblLayoutPnl_INDICATOR_BTNS.TabIndex = 0;
            // 
            // BtnMoveVertInd_Left
            // 
            this.BtnMoveVertInd_Left.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BtnMoveVertInd_Left.Name = "BtnMoveVertInd_Left";
            this.BtnMoveVertInd_Left.TabIndex = 0;
            this.BtnMoveVertInd_Left.Text = "◄ INDICATOR";
            this.BtnMoveVertInd_Left.UseVisualStyleBackColor = true;
            this.BtnMoveVertInd_Left.MouseDown += new System.Windows.Forms.MouseEventHandler(this.BtnMoveVertInd_Left_MouseDown);
            this.BtnMoveVertInd_Left.MouseUp += new System.Windows.Forms.MouseEventHandler(this.BtnMoveVertInd_Left_MouseUp);
            // 
            // BtnMoveVertInd_Right
            // 
            this.BtnMoveVertInd_Right.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BtnMoveVertInd_Right.Name = "BtnMoveVertInd_Right";
            this.BtnMoveVertInd_Right.TabIndex = 1;
            this.BtnMoveVertInd_Right.Text = "INDICATOR ►";
            this.BtnMoveVertInd_Right.UseVisualStyleBackColor = true;
            this.BtnMoveVertInd_Right.MouseDown += new System.Windows.Forms.MouseEventHandler(this.BtnMoveVertInd_Right_MouseDown);
            this.BtnMoveVertInd_Right.MouseUp += new System.Windows.Forms.MouseEventHandler(this.BtnMoveVertInd_Right_MouseUp);
            // 
            // PicBox_GRAPH_LEGEND
            // 
            this.PicBox_GRAPH_LEGEND.Location = new System.Drawing.Point(0, 32);
            this.PicBox_GRAPH_LEGEND.Name = "PicBox_GRAPH_LEGEND";
            this.PicBox_GRAPH_LEGEND.Size = new System.Drawing.Size(122, 95);
            this.PicBox_GRAPH_LEGEND.TabStop = false;
            this.PicBox_GRAPH_LEGEND.Paint += new System.Windows.Forms.PaintEventHandler(this.PicBox_GRAPH_LEGEND_Paint);
            // 
            // Label_Indicator_GrphBucketHist
            // 
            this.Label_Indicator_GrphBucketHist.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Label_Indicator_GrphBucketHist.Location = new System.Drawing.Point(128, 48);
            this.Label_Indicator_GrphBucketHist.Name = "Label_Indicator_GrphBucketHist";
            this.Label_Indicator_GrphBucketHist.Size = new System.Drawing.Size(56, 15);
            this.Label_Indicator_GrphBucketHist.Tag = "Alg. Bucket Level at the indicator line";
            this.Label_Indicator_GrphBucketHist.Text = "0";
            this.Label_Indicator_GrphBucketHist.Click += new System.EventHandler(this.Label_Indicator_GrphBucketHist_Click);
            // 
            // Label_Indicator_signalMax
            // 
            this.Label_Indicator_signalMax.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Label_Indicator_signalMax.Location = new System.Drawing.Point(128, 71);
            this.Label_Indicator_signalMax.Name = "Label_Indicator_signalMax";
            this.Label_Indicator_signalMax.Size = new System.Drawing.Size(56, 15);
            this.Label_Indicator_signalMax.Tag = "Max. Signal Value at the indicator line";
            this.Label_Indicator_signalMax.Text = "0";
            this.Label_Indicator_signalMax.Click += new System.EventHandler(this.Label_Indicator_signalMax_Click);
            // 
            // Label_Indicator_GrphSignalHist
            // 
            this.Label_Indicator_GrphSignalHist.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Label_Indicator_GrphSignalHist.ForeColor = System.Drawing.Color.White;
            this.Label_Indicator_GrphSignalHist.Location = new System.Drawing.Point(128, 92);
            this.Label_Indicator_GrphSignalHist.Name = "Label_Indicator_GrphSignalHist";
            this.Label_Indicator_GrphSignalHist.Size = new System.Drawing.Size(56, 15);
            this.Label_Indicator_GrphSignalHist.Tag = "Signal Value at the indicator line";
            this.Label_Indicator_GrphSignalHist.Text = "0";
            this.Label_Indicator_GrphSignalHist.Click += new System.EventHandler(this.Label_Indicator_GrphSignalHist_Click);
            // 
            // Label_Indicator_signalMin
            // 
            this.Label_Indicator_signalMin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Label_Indicator_signalMin.Location = new System.Drawing.Point(128, 112);
            this.Label_Indicator_signalMin.Name = "Label_Indicator_signalMin";
            this.Label_Indicator_signalMin.Size = new System.Drawing.Size(56, 15);
            this.Label_Indicator_signalMin.Tag = "Min. Signal Value at the indicator line";
            this.Label_Indicator_signalMin.Text = "0";
            this.Label_Indicator_signalMin.Click += new System.EventHandler(this.Label_Indicator_signalMin_Click);
            // 
            // Pnl_LPU_COM_CMD
            // 
            this.Pnl_LPU_COM_CMD.Controls.Add(this.Btn_READ_SETTINGS_FROM_LPU);
            this.Pnl_LPU_COM_CMD.Controls.Add(this.Btn_WRITE_SETTINGS_TO_LPU);
            this.Pnl_LPU_COM_CMD.Controls.Add(this.Btn_SAVE_SETTINGS_TO_LPU_FLASH);
            this.Pnl_LPU_COM_CMD.Controls.Add(this.Btn_RESET_LPU);
            this.Pnl_LPU_COM_CMD.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Pnl_LPU_COM_CMD.Name = "Pnl_LPU_COM_CMD";
            this.Pnl_LPU_COM_CMD.Size = new System.Drawing.Size(187, 150);
            this.Pnl_LPU_COM_CMD.TabIndex = 6;
            // 
            // Btn_READ_SETTINGS_FROM_LPU
            // 
            this.Btn_READ_SETTINGS_FROM_LPU.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Btn_READ_SETTINGS_FROM_LPU.Image = global::LPU_TalteVia_Remote.Properties.Resources.Buttonface_ReadFromLPU_1;
            this.Btn_READ_SETTINGS_FROM_LPU.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Btn_READ_SETTINGS_FROM_LPU.Location = new System.Drawing.Point(0, 2);
            this.Btn_READ_SETTINGS_FROM_LPU.Name = "Btn_READ_SETTINGS_FROM_LPU";
            this.Btn_READ_SETTINGS_FROM_LPU.Size = new System.Drawing.Size(187, 36);
            this.Btn_READ_SETTINGS_FROM_LPU.TabIndex = 0;
            this.Btn_READ_SETTINGS_FROM_LPU.Text = "READ FROM LPU";
            this.Btn_READ_SETTINGS_FROM_LPU.UseVisualStyleBackColor = true;
            this.Btn_READ_SETTINGS_FROM_LPU.Click += new System.EventHandler(this.Btn_READ_SETTINGS_FROM_LPU_Click);
            // 
            // Btn_WRITE_SETTINGS_TO_LPU
            // 
            this.Btn_WRITE_SETTINGS_TO_LPU.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Btn_WRITE_SETTINGS_TO_LPU.Image = global::LPU_TalteVia_Remote.Properties.Resources.Buttonface_WriteToLPU_1;
            this.Btn_WRITE_SETTINGS_TO_LPU.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Btn_WRITE_SETTINGS_TO_LPU.Location = new System.Drawing.Point(0, 40);
            this.Btn_WRITE_SETTINGS_TO_LPU.Name = "Btn_WRITE_SETTINGS_TO_LPU";
            this.Btn_WRITE_SETTINGS_TO_LPU.Size = new System.Drawing.Size(187, 36);
            this.Btn_WRITE_SETTINGS_TO_LPU.TabIndex = 1;
            this.Btn_WRITE_SETTINGS_TO_LPU.Text = "WRITE TO LPU";
            this.Btn_WRITE_SETTINGS_TO_LPU.UseVisualStyleBackColor = true;
            this.Btn_WRITE_SETTINGS_TO_LPU.Click += new System.EventHandler(this.Btn_WRITE_SETTINGS_TO_LPU_Click);
            // 
            // Btn_SAVE_SETTINGS_TO_LPU_FLASH
            // 
            this.Btn_SAVE_SETTINGS_TO_LPU_FLASH.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Btn_SAVE_SETTINGS_TO_LPU_FLASH.Image = global::LPU_TalteVia_Remote.Properties.Resources.Buttonface_WriteToLPUFlash_1;
            this.Btn_SAVE_SETTINGS_TO_LPU_FLASH.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Btn_SAVE_SETTINGS_TO_LPU_FLASH.Location = new System.Drawing.Point(0, 78);
            this.Btn_SAVE_SETTINGS_TO_LPU_FLASH.Name = "Btn_SAVE_SETTINGS_TO_LPU_FLASH";
            this.Btn_SAVE_SETTINGS_TO_LPU_FLASH.Size = new System.Drawing.Size(187, 36);
            this.Btn_SAVE_SETTINGS_TO_LPU_FLASH.TabIndex = 2;
            this.Btn_SAVE_SETTINGS_TO_LPU_FLASH.Text = "SAVE TO LPU FLASH";
            this.Btn_SAVE_SETTINGS_TO_LPU_FLASH.UseVisualStyleBackColor = true;
            this.Btn_SAVE_SETTINGS_TO_LPU_FLASH.Click += new System.EventHandler(this.Btn_SAVE_SETTINGS_TO_LPU_FLASH_Click);
            // 
            // Btn_RESET_LPU
            // 
            this.Btn_RESET_LPU.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Btn_RESET_LPU.Image = global::LPU_TalteVia_Remote.Properties.Resources.Buttonface_ResetLPU_4;
            this.Btn_RESET_LPU.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Btn_RESET_LPU.Location = new System.Drawing.Point(0, 116);
            this.Btn_RESET_LPU.Name = "Btn_RESET_LPU";
            this.Btn_RESET_LPU.Size = new System.Drawing.Size(187, 36);
            this.Btn_RESET_LPU.TabIndex = 3;
            this.Btn_RESET_LPU.Text = "RESET LPU";
            this.Btn_RESET_LPU.UseVisualStyleBackColor = true;
            this.Btn_RESET_LPU.Click += new System.EventHandler(this.Btn_RESET_LPU_Click);
            // 
            // TabPageMemMap
            // 
            this.TabPageMemMap.Controls.Add(this.TblLayoutPnl_MEMMAP_UI);
            this.TabPageMemMap.Name = "TabPageMemMap";
            this.TabPageMemMap.Padding = new System.Windows.Forms.Padding(3);
            this.TabPageMemMap.TabIndex = 1;
            this.TabPageMemMap.Text = "MEMORY MAP";
            // 
            // TblLayoutPnl_MEMMAP_UI
            // 
            this.TblLayoutPnl_MEMMAP_UI.ColumnCount = 2;
            this.TblLayoutPnl_MEMMAP_UI.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 380F));
            this.TblLayoutPnl_MEMMAP_UI.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TblLayoutPnl_MEMMAP_UI.Controls.Add(this.DGVMemMapItems, 0, 0);
            this.TblLayoutPnl_MEMMAP_UI.SetRowSpan(this.DGVMemMapItems, 7);
            this.TblLayoutPnl_MEMMAP_UI.Controls.Add(this.MultiLinetextBoxDispParamDesc, 1, 0);
            this.TblLayoutPnl_MEMMAP_UI.Controls.Add(this.TblLayoutPnl_EDIT_PRM_NAME_DESC, 1, 1);
            this.TblLayoutPnl_MEMMAP_UI.Controls.Add(this.BtnReadParamFromMemMap, 1, 2);
            this.TblLayoutPnl_MEMMAP_UI.Controls.Add(this.MultiLinetextBoxDispParamValues, 1, 3);
            this.TblLayoutPnl_MEMMAP_UI.Controls.Add(this.GrpBoxCustomBorder_SelectCELL, 1, 4);
            this.TblLayoutPnl_MEMMAP_UI.Controls.Add(this.TblLayoutPnl_ENTERVALUE_CONTROLS, 1, 5);
            this.TblLayoutPnl_MEMMAP_UI.Controls.Add(this.BtnWriteParamValToMemMap, 1, 6);
            this.TblLayoutPnl_MEMMAP_UI.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TblLayoutPnl_MEMMAP_UI.Name = "TblLayoutPnl_MEMMAP_UI";
            this.TblLayoutPnl_MEMMAP_UI.RowCount = 7;
            this.TblLayoutPnl_MEMMAP_UI.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.TblLayoutPnl_MEMMAP_UI.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.TblLayoutPnl_MEMMAP_UI.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.TblLayoutPnl_MEMMAP_UI.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TblLayoutPnl_MEMMAP_UI.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 56F));
            this.TblLayoutPnl_MEMMAP_UI.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.TblLayoutPnl_MEMMAP_UI.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.TblLayoutPnl_MEMMAP_UI.TabIndex = 0;
            // 
            // DGVMemMapItems
            // 
            this.DGVMemMapItems.AllowUserToAddRows = false;
            this.DGVMemMapItems.AllowUserToDeleteRows = false;
            this.DGVMemMapItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGVMemMapItems.MultiSelect = false;
            this.DGVMemMapItems.Name = "DGVMemMapItems";
            this.DGVMemMapItems.ReadOnly = true;
            this.DGVMemMapItems.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DGVMemMapItems.TabIndex = 0;
            this.DGVMemMapItems.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGVMemMapItems_RowEnter);
            // 
            // MultiLinetextBoxDispParamDesc
            // 
            this.MultiLinetextBoxDispParamDesc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MultiLinetextBoxDispParamDesc.Multiline = true;
            this.MultiLinetextBoxDispParamDesc.Name = "MultiLinetextBoxDispParamDesc";
            this.MultiLinetextBoxDispParamDesc.ReadOnly = true;
            this.MultiLinetextBoxDispParamDesc.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.MultiLinetextBoxDispParamDesc.TabIndex = 1;
            // 
            // TblLayoutPnl_EDIT_PRM_NAME_DESC
            // 
            this.TblLayoutPnl_EDIT_PRM_NAME_DESC.ColumnCount = 2;
            this.TblLayoutPnl_EDIT_PRM_NAME_DESC.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.TblLayoutPnl_EDIT_PRM_NAME_DESC.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.TblLayoutPnl_EDIT_PRM_NAME_DESC.Controls.Add(this.BtnRfrshParamDescList, 0, 0);
            this.TblLayoutPnl_EDIT_PRM_NAME_DESC.Controls.Add(this.BtnEditTxtDescFile, 1, 0);
            this.TblLayoutPnl_EDIT_PRM_NAME_DESC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TblLayoutPnl_EDIT_PRM_NAME_DESC.Margin = new System.Windows.Forms.Padding(0);
            this.TblLayoutPnl_EDIT_PRM_NAME_DESC.Name = "TblLayoutPnl_EDIT_PRM_NAME_DESC";
            this.TblLayoutPnl_EDIT_PRM_NAME_DESC.RowCount = 1;
            this.TblLayoutPnl_EDIT_PRM_NAME_DESC.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TblLayoutPnl_EDIT_PRM_NAME_DESC.TabIndex = 2;
            // 
            // BtnRfrshParamDescList
            // 
            this.BtnRfrshParamDescList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BtnRfrshParamDescList.Image = global::LPU_TalteVia_Remote.Properties.Resources.Buttonface_refresh_1;
            this.BtnRfrshParamDescList.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnRfrshParamDescList.Name = "BtnRfrshParamDescList";
            this.BtnRfrshParamDescList.TabIndex = 0;
            this.BtnRfrshParamDescList.Text = "Refresh Parameter List";
            this.BtnRfrshParamDescList.UseVisualStyleBackColor = true;
            this.BtnRfrshParamDescList.Click += new System.EventHandler(this.BtnRfrshParamDescList_Click);
            // 
            // BtnEditTxtDescFile
            // 
            this.BtnEditTxtDescFile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BtnEditTxtDescFile.Name = "BtnEditTxtDescFile";
            this.BtnEditTxtDescFile.TabIndex = 1;
            this.BtnEditTxtDescFile.Text = "Edit Description File";
            this.BtnEditTxtDescFile.UseVisualStyleBackColor = true;
            this.BtnEditTxtDescFile.Click += new System.EventHandler(this.BtnEditTxtDescFile_Click);
            // 
            // BtnReadParamFromMemMap
            // 
            this.BtnReadParamFromMemMap.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BtnReadParamFromMemMap.Name = "BtnReadParamFromMemMap";
            this.BtnReadParamFromMemMap.TabIndex = 3;
            this.BtnReadParamFromMemMap.Text = "READ PARAMETER VALUES";
            this.BtnReadParamFromMemMap.UseVisualStyleBackColor = true;
            this.BtnReadParamFromMemMap.Click += new System.EventHandler(this.BtnReadParamFromMemMap_Click);
            // 
            // MultiLinetextBoxDispParamValues
            // 
            this.MultiLinetextBoxDispParamValues.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MultiLinetextBoxDispParamValues.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MultiLinetextBoxDispParamValues.Multiline = true;
            this.MultiLinetextBoxDispParamValues.Name = "MultiLinetextBoxDispParamValues";
            this.MultiLinetextBoxDispParamValues.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.MultiLinetextBoxDispParamValues.TabIndex = 4;
            // 
            // GrpBoxCustomBorder_SelectCELL
            // 
            this.GrpBoxCustomBorder_SelectCELL.Controls.Add(this.RadioBtnCell_1);
            this.GrpBoxCustomBorder_SelectCELL.Controls.Add(this.RadioBtnCell_2);
            this.GrpBoxCustomBorder_SelectCELL.Controls.Add(this.RadioBtnCell_3);
            this.GrpBoxCustomBorder_SelectCELL.Controls.Add(this.RadioBtnCell_4);
            this.GrpBoxCustomBorder_SelectCELL.Controls.Add(this.RadioBtnCell_5);
            this.GrpBoxCustomBorder_SelectCELL.Controls.Add(this.RadioBtnCell_6);
            this.GrpBoxCustomBorder_SelectCELL.Controls.Add(this.RadioBtnCell_7);
            this.GrpBoxCustomBorder_SelectCELL.Controls.Add(this.RadioBtnCell_8);
            this.GrpBoxCustomBorder_SelectCELL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GrpBoxCustomBorder_SelectCELL.Name = "GrpBoxCustomBorder_SelectCELL";
            this.GrpBoxCustomBorder_SelectCELL.TabIndex = 5;
            this.GrpBoxCustomBorder_SelectCELL.TabStop = false;
            this.GrpBoxCustomBorder_SelectCELL.Text = "SELECT CELL TO WRITE";
            // 
            // RadioBtnCell_1
            // 
            this.RadioBtnCell_1.AutoSize = true;
            this.RadioBtnCell_1.Location = new System.Drawing.Point(10, 22);
            this.RadioBtnCell_1.Name = "RadioBtnCell_1";
            this.RadioBtnCell_1.Size = new System.Drawing.Size(40, 20);
            this.RadioBtnCell_1.TabIndex = 0;
            this.RadioBtnCell_1.Tag = "0";
            this.RadioBtnCell_1.Text = "1";
            this.RadioBtnCell_1.UseVisualStyleBackColor = true;
            this.RadioBtnCell_1.CheckedChanged += new System.EventHandler(this.RadioBtnCell_1_CheckedChanged);
            // 
            // RadioBtnCell_2
            // 
            this.RadioBtnCell_2.AutoSize = true;
            this.RadioBtnCell_2.Location = new System.Drawing.Point(55, 22);
            this.RadioBtnCell_2.Name = "RadioBtnCell_2";
            this.RadioBtnCell_2.Size = new System.Drawing.Size(40, 20);
            this.RadioBtnCell_2.TabIndex = 1;
            this.RadioBtnCell_2.Tag = "1";
            this.RadioBtnCell_2.Text = "2";
            this.RadioBtnCell_2.UseVisualStyleBackColor = true;
            this.RadioBtnCell_2.CheckedChanged += new System.EventHandler(this.RadioBtnCell_2_CheckedChanged);
            // 
            // RadioBtnCell_3
            // 
            this.RadioBtnCell_3.AutoSize = true;
            this.RadioBtnCell_3.Location = new System.Drawing.Point(100, 22);
            this.RadioBtnCell_3.Name = "RadioBtnCell_3";
            this.RadioBtnCell_3.Size = new System.Drawing.Size(40, 20);
            this.RadioBtnCell_3.TabIndex = 2;
            this.RadioBtnCell_3.Tag = "2";
            this.RadioBtnCell_3.Text = "3";
            this.RadioBtnCell_3.UseVisualStyleBackColor = true;
            this.RadioBtnCell_3.CheckedChanged += new System.EventHandler(this.RadioBtnCell_3_CheckedChanged);
            // 
            // RadioBtnCell_4
            // 
            this.RadioBtnCell_4.AutoSize = true;
            this.RadioBtnCell_4.Location = new System.Drawing.Point(145, 22);
            this.RadioBtnCell_4.Name = "RadioBtnCell_4";
            this.RadioBtnCell_4.Size = new System.Drawing.Size(40, 20);
            this.RadioBtnCell_4.TabIndex = 3;
            this.RadioBtnCell_4.Tag = "3";
            this.RadioBtnCell_4.Text = "4";
            this.RadioBtnCell_4.UseVisualStyleBackColor = true;
            this.RadioBtnCell_4.CheckedChanged += new System.EventHandler(this.RadioBtnCell_4_CheckedChanged);
            // 
            // RadioBtnCell_5
            // 
            this.RadioBtnCell_5.AutoSize = true;
            this.RadioBtnCell_5.Location = new System.Drawing.Point(190, 22);
            this.RadioBtnCell_5.Name = "RadioBtnCell_5";
            this.RadioBtnCell_5.Size = new System.Drawing.Size(40, 20);
            this.RadioBtnCell_5.TabIndex = 4;
            this.RadioBtnCell_5.Tag = "4";
            this.RadioBtnCell_5.Text = "5";
            this.RadioBtnCell_5.UseVisualStyleBackColor = true;
            this.RadioBtnCell_5.CheckedChanged += new System.EventHandler(this.RadioBtnCell_5_CheckedChanged);
            // 
            // RadioBtnCell_6
            // 
            this.RadioBtnCell_6.AutoSize = true;
            this.RadioBtnCell_6.Location = new System.Drawing.Point(235, 22);
            this.RadioBtnCell_6.Name = "RadioBtnCell_6";
            this.RadioBtnCell_6.Size = new System.Drawing.Size(40, 20);
            this.RadioBtnCell_6.TabIndex = 5;
            this.RadioBtnCell_6.Tag = "5";
            this.RadioBtnCell_6.Text = "6";
            this.RadioBtnCell_6.UseVisualStyleBackColor = true;
            this.RadioBtnCell_6.CheckedChanged += new System.EventHandler(this.RadioBtnCell_6_CheckedChanged);
            // 
            // RadioBtnCell_7
            // 
            this.RadioBtnCell_7.AutoSize = true;
            this.RadioBtnCell_7.Location = new System.Drawing.Point(280, 22);
            this.RadioBtnCell_7.Name = "RadioBtnCell_7";
            this.RadioBtnCell_7.Size = new System.Drawing.Size(40, 20);
            this.RadioBtnCell_7.TabIndex = 6;
            this.RadioBtnCell_7.Tag = "6";
            this.RadioBtnCell_7.Text = "7";
            this.RadioBtnCell_7.UseVisualStyleBackColor = true;
            this.RadioBtnCell_7.CheckedChanged += new System.EventHandler(this.RadioBtnCell_7_CheckedChanged);
            // 
            // RadioBtnCell_8
            // 
            this.RadioBtnCell_8.AutoSize = true;
            this.RadioBtnCell_8.Location = new System.Drawing.Point(325, 22);
            this.RadioBtnCell_8.Name = "RadioBtnCell_8";
            this.RadioBtnCell_8.Size = new System.Drawing.Size(40, 20);
            this.RadioBtnCell_8.TabIndex = 7;
            this.RadioBtnCell_8.Tag = "7";
            this.RadioBtnCell_8.Text = "8";
            this.RadioBtnCell_8.UseVisualStyleBackColor = true;
            this.RadioBtnCell_8.CheckedChanged += new System.EventHandler(this.RadioBtnCell_8_CheckedChanged);
            // 
            // TblLayoutPnl_ENTERVALUE_CONTROLS
            // 
            this.TblLayoutPnl_ENTERVALUE_CONTROLS.ColumnCount = 2;
            this.TblLayoutPnl_ENTERVALUE_CONTROLS.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.TblLayoutPnl_ENTERVALUE_CONTROLS.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TblLayoutPnl_ENTERVALUE_CONTROLS.Controls.Add(this.LblEnterParamValToWrite, 0, 0);
            this.TblLayoutPnl_ENTERVALUE_CONTROLS.Controls.Add(this.TxtboxParamValtoWrite, 1, 0);
            this.TblLayoutPnl_ENTERVALUE_CONTROLS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TblLayoutPnl_ENTERVALUE_CONTROLS.Margin = new System.Windows.Forms.Padding(0);
            this.TblLayoutPnl_ENTERVALUE_CONTROLS.Name = "TblLayoutPnl_ENTERVALUE_CONTROLS";
            this.TblLayoutPnl_ENTERVALUE_CONTROLS.RowCount = 1;
            this.TblLayoutPnl_ENTERVALUE_CONTROLS.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TblLayoutPnl_ENTERVALUE_CONTROLS.TabIndex = 6;
            // 
            // LblEnterParamValToWrite
            // 
            this.LblEnterParamValToWrite.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.LblEnterParamValToWrite.AutoSize = true;
            this.LblEnterParamValToWrite.Name = "LblEnterParamValToWrite";
            this.LblEnterParamValToWrite.Text = "Enter Value for CELL";
            // 
            // TxtboxParamValtoWrite
            // 
            this.TxtboxParamValtoWrite.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.TxtboxParamValtoWrite.Name = "TxtboxParamValtoWrite";
            this.TxtboxParamValtoWrite.Size = new System.Drawing.Size(100, 20);
            this.TxtboxParamValtoWrite.TabIndex = 0;
            this.TxtboxParamValtoWrite.TextChanged += new System.EventHandler(this.TxtboxParamValtoWrite_TextChanged);
            this.TxtboxParamValtoWrite.Validating += new System.ComponentModel.CancelEventHandler(this.TxtboxParamValtoWrite_Validating);
            // 
            // BtnWriteParamValToMemMap
            // 
            this.BtnWriteParamValToMemMap.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BtnWriteParamValToMemMap.Name = "BtnWriteParamValToMemMap";
            this.BtnWriteParamValToMemMap.TabIndex = 7;
            this.BtnWriteParamValToMemMap.Text = "WRITE VALUE TO CELL";
            this.BtnWriteParamValToMemMap.UseVisualStyleBackColor = true;
            this.BtnWriteParamValToMemMap.Click += new System.EventHandler(this.BtnWriteParamValToMemMap_Click);
            // 
            // SerPortCnnToLPU
            // 
            this.SerPortCnnToLPU.ErrorReceived += new System.IO.Ports.SerialErrorReceivedEventHandler(this.SerPortCnnToLPU_ErrorReceived);
            // 
            // Tmr_DrawGrph
            // 
            this.Tmr_DrawGrph.Tick += new System.EventHandler(this.Tmr_DrawGrph_Tick);
            // 
            // DlgOpenSettingsFile
            // 
            this.DlgOpenSettingsFile.Filter = "CSV files (*.csv)|*.csv|All files (*.*)|*.*";
            this.DlgOpenSettingsFile.Title = "Load LPU Settings from File";
            // 
            // DlgSaveSettingsFile
            // 
            this.DlgSaveSettingsFile.DefaultExt = "csv";
            this.DlgSaveSettingsFile.Filter = "CSV files (*.csv)|*.csv|All files (*.*)|*.*";
            this.DlgSaveSettingsFile.Title = "Save LPU Settings to File";
            // 
            // ErrorProvider_DATA_ENTRY1
            // 
            this.ErrorProvider_DATA_ENTRY1.ContainerControl = this;
            // 
            // UIForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1024, 860);
            this.Controls.Add(this.TabCtrlUserInterface);
            this.Controls.Add(this.TblLayoutStatusStrip_STATUS_DISPLAY);
            this.Controls.Add(this.StatusStrip_FORM_WINDOW);
            this.Controls.Add(this.CONFIGURATOR_MAIN_menuStrip);
            this.MainMenuStrip = this.CONFIGURATOR_MAIN_menuStrip;
            this.Name = "UIForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "LPU REMOTE CONFIGURATOR";
            this.Load += new System.EventHandler(this.UIForm_Load);
            this.CONFIGURATOR_MAIN_menuStrip.ResumeLayout(false);
            this.CONFIGURATOR_MAIN_menuStrip.PerformLayout();
            this.TblLayoutStatusStrip_STATUS_DISPLAY.ResumeLayout(false);
            this.TblLayoutStatusStrip_STATUS_DISPLAY.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PicBoxStatusStrip_GRPH_FREEZE_MODE_INDICATOR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicBoxStatusStrip_CONNECTION_STAT_INDICATOR)).EndInit();
            this.TabCtrlUserInterface.ResumeLayout(false);
            this.TabPageGraph.ResumeLayout(false);
            this.TblLayoutPnl_GRPH_DATA_DISP.ResumeLayout(false);
            this.TblLayoutPnl_ABOVE_GRPH_DISP.ResumeLayout(false);
            this.TblLayoutPnl_ABOVE_GRPH_DISP.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PicBox_ALARM_INDICATOR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicBox_DrawGraph)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicBox_GrphScanFrameCtrl)).EndInit();
            this.TblLayoutPnl_ADDITIONAL_CONTROLS.ResumeLayout(false);
            this.TblLayoutPnl_ADDITIONAL_CONTROLS.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TrackBarZOOMLvl)).EndInit();
            this.TblLayoutPnl_PARAMS.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGVZonesConfig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGVRlyConfig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGVAlgPConfig)).EndInit();
            this.TblLayoutPnl_GRPH_CONTROLS.ResumeLayout(false);
            this.GrpBox_SELECT_ZONE.ResumeLayout(false);
            this.GrpBox_SELECT_ZONE.PerformLayout();
            this.GrpBox_GRPH_MODE.ResumeLayout(false);
            this.GrpBox_GRPH_MODE.PerformLayout();
            this.GrpBox_FREEZE_FUNC.ResumeLayout(false);
            this.TblLayoutPnl_FREEZE_BTNS.ResumeLayout(false);
            this.PanelGrphValueIndControls.ResumeLayout(false);
            this.TblLayoutPnl_INDICATOR_BTNS.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PicBox_GRAPH_LEGEND)).EndInit();
            this.Pnl_LPU_COM_CMD.ResumeLayout(false);
            this.TabPageMemMap.ResumeLayout(false);
            this.TblLayoutPnl_MEMMAP_UI.ResumeLayout(false);
            this.TblLayoutPnl_MEMMAP_UI.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGVMemMapItems)).EndInit();
            this.TblLayoutPnl_EDIT_PRM_NAME_DESC.ResumeLayout(false);
            this.GrpBoxCustomBorder_SelectCELL.ResumeLayout(false);
            this.GrpBoxCustomBorder_SelectCELL.PerformLayout();
            this.TblLayoutPnl_ENTERVALUE_CONTROLS.ResumeLayout(false);
            this.TblLayoutPnl_ENTERVALUE_CONTROLS.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ErrorProvider_DATA_ENTRY1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
