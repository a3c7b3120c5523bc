/*
 * Builds the main Windows Forms window for working with an LPU over a serial port: a signal graph
 * with zoom, freeze and capture controls, grids of zone, parameter and relay settings, and a
 * memory map tab for reading and writing values. The constructor groups controls into arrays and
 * wires a three-item font-size menu that acts like a radio group. Init_Form_Display_Grfx fills the
 * lists from DataSetup and binds the grids while DisableEventMethodsFlag suppresses UI event
 * handling. The ResetDGVGrfxAttribs methods restyle each grid from CurrentUIColorTheme and index
 * rows and columns directly, so they need grids that already hold data. Init_Form_UI_Status puts
 * the window into its disconnected state whenever the port is closed, including clearing a bit in
 * UI_Manager.StateSW.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO.Ports;
using System.IO;
using System.Threading;

using System.Threading.Tasks;

using LPU_TalteVia_Remote.DataAndService;
using static LPU_TalteVia_Remote.DataAndService.Ds;
using LPU_TalteVia_Remote.CustomFormControls;
using LPU_TalteVia_Remote.DataModels;

using LPU_TalteVia_Remote.UserInteractionResponses;

namespace LPU_TalteVia_Remote.Forms
{
    public partial class UIForm : Form
    {
        /// <summary>
        /// Public, so an owner can assign a PassDataDelegate callback; it stays null until
        /// assigned, and invoking a null delegate throws, so callers must check it first.
        /// </summary>
        public PassDataDelegate PassSerPortDataToChldFormCallback;                  // Declare a delegate

        // Data lists to store configuration info loaded from LPU
        private List<LPUConfigZonesClass> ZoneConfigList = new List<LPUConfigZonesClass> { };
        /// <summary>
        /// Starts as an empty list so reads before Init_Form_Display_Grfx find no items rather than
        /// null; that method replaces it, the zone list, RlyConfigList and MemMapIndicsList with
        /// DataSetup results.
        /// </summary>
        private List<LPUMainPrmGroupClass> AlgPConfigList = new List<LPUMainPrmGroupClass> { };
        private List<LPUConfigRelaysClass> RlyConfigList = new List<LPUConfigRelaysClass> { };
        private List<LPUSupplementalParamGroupClass> SpList = new List<LPUSupplementalParamGroupClass> { };
        private List<LPUMemMapClass> MemMapIndicsList = new List<LPUMemMapClass> { };

        private SerPortPropsClass SerPort_Props = new SerPortPropsClass();          // store data for prev and current com port selection/settings
        private LPUSerHexData SerData = new LPUSerHexData();                      // storage for serail data

        /// <summary>
        /// Holds the enum's default value until set; each ResetDGVGrfxAttribs method compares it
        /// only with UICT.MODERN_UI and treats every other value as the plain white theme.
        /// </summary>
        private UICT CurrentUIColorTheme;


        private bool Alarm_Detected = false;
        private byte[] GrphSignalHist = new byte[SPC.historyMemDepth];			// stores the injected signal numeric value in 'pixel' (auto-scaled)
        private byte[] GrphBucketHist = new byte[SPC.historyMemDepth];			// stores the threshold values 1, 2, 3 or LowSENS in 'pixel' (auto-scaled)
        /// <summary>
        /// Per-sample maximum and minimum, sized like the two byte histories above, so one index in
        /// the range 0 to SPC.historyMemDepth minus one is valid for all four arrays.
        /// </summary>
        private float[] signalMax = new float[SPC.historyMemDepth];
        private float[] signalMin = new float[SPC.historyMemDepth];
        /// <summary>
        /// Unsigned write positions that both start at 0; a uint cannot go negative, so any wrap
        /// back to the start of the history arrays must come from the code that advances them.
        /// </summary>
        private uint WriteIndx_1 = 0;
        private uint WriteIndx_2 = 0;
        private int AnalogSigDisp_Status = 0;     // 0 - shows PRIMARY A_sig; 1 - refresh primary a_sig w/ secondary sig; draw secondary a_sig w/ blkout primary 

        /// <summary>
        /// Starts at 1; the trackbar's actual range is set in Setup_ZOOM_LEVEL_TrackBar from
        /// SPC.ZoomTrackBarLowRangeBoundary and SPC.MaxZoomLvl.
        /// </summary>
        private int PreviousTrackBarValue = 1;                                      // For Zoom Track Bar 

        private Graphics bmg;
        private Graphics GrphDispFramCtrlBox_Graphics;
        private Bitmap GrphDispFrameCtrlBox_Bitmap;

        private GRPH_DRAW_PEN_CLASS GDRPENS = new GRPH_DRAW_PEN_CLASS();            // Pens used to show grid marks in specific colors

        private Task Task_Draw_Graph;
        /// <summary>
        /// Created with the form; once a CancellationTokenSource has been cancelled it cannot be
        /// reset, so drawing that must run again after a cancel needs a new source.
        /// </summary>
        private CancellationTokenSource TokenSrc_Cancel_DrawGraph = new CancellationTokenSource();
        /// <summary>
        /// Created signaled and AutoReset: the first WaitOne returns at once, and each later Set
        /// releases one waiting thread before the handle resets itself.
        /// </summary>
        private EventWaitHandle DrawGraphEventHandle = new EventWaitHandle(true, EventResetMode.AutoReset);

        int decodeStatus = 0;			// indicates position to start reading from processed data buffer
        int PreviousInt = 0;					// stores the received data from previous transmission
        int SucceedingInt = 0;

        /// <summary>
        /// All three flags start cleared, so no read exception, serial error or pin change is
        /// recorded until one is set.
        /// </summary>
        bool ReadExceptionFlag = false;
        bool SerialErrorDetected = false;
        bool SerialPinChanged = false;

        /// <summary>
        /// Holds the default SerialError value until an error type is stored here.
        /// </summary>
        SerialError SerErrType;

        /// <summary>
        /// Sets the length of ReadBuffer, so a single read into that buffer can request at most
        /// 4096 bytes.
        /// </summary>
        private const int BlockLimit = 4096;

        byte[] ReadBuffer = new byte[BlockLimit];
        int actualLength = 1;

        private CancellationTokenSource TokenSrc_Cancel_StreamReading;
        /// <summary>
        /// Kept apart from its source; a default CancellationToken can never be cancelled, so code
        /// checking this field sees no cancel request until a token from
        /// TokenSrc_Cancel_StreamReading is stored here.
        /// </summary>
        private CancellationToken Token_Cancel_StreamReading;

        /// <summary>
        /// Invoking this while it is still null throws a NullReferenceException, so it must be
        /// assigned before use.
        /// </summary>
        private System.Action ReadSignalStream = null;         // for delegated/threaded method calls
        /// <summary>
        /// Must be assigned before Init_Form_UI_Status runs with the port closed, because that
        /// method clears a bit in its StateSW.
        /// </summary>
        private LPU_UI_Manager UI_Manager;

        private string formattedRecFileName;
        private FileStream RecFileStream;

        /// <summary>
        /// These three items are given one shared CheckedChanged handler in the constructor and
        /// placed under the UI font size menu.
        /// </summary>
        private ToolStripRadioButtonMenuItem MenuOption_Style_Font_Small = new ToolStripRadioButtonMenuItem("Small");
        private ToolStripRadioButtonMenuItem MenuOption_Style_Font_Medium = new ToolStripRadioButtonMenuItem("Medium");
        private ToolStripRadioButtonMenuItem MenuOption_Style_Font_Large = new ToolStripRadioButtonMenuItem("Large");

        /// <summary>
        /// Starts as the small font, matching the Small menu item that the constructor marks as
        /// checked.
        /// </summary>
        private Font SelectedUIFontSize = UI_FONT.UI_DISPLAY_FONT_SMALL;

        /// <summary>
        /// Filled in the constructor after InitializeComponent; typed object[] because the list
        /// mixes Control types with a ToolStripMenuItem, which is not a Control.
        /// </summary>
        private object[] GrphUserControls;
        private object[] MemMapControls;

        private bool rec_trigger_is_set = false;
        private int RecordingCounter = 0;

        private bool DisableEventMethodsFlag = false;           // Used to suspend UI command processing, such as during fetching

        private CancellationTokenSource TokenSrc;

        private IContainer components = null;

        // Form controls
        private TableLayoutPanel TblLayoutStatusStrip_STATUS_DISPLAY;
        /// <summary>
        /// Designer-managed controls; each stays null until InitializeComponent runs at the start
        /// of the constructor.
        /// </summary>
        private PictureBox PicBoxStatusStrip_GRPH_FREEZE_MODE_INDICATOR;
        private PictureBox PicBoxStatusStrip_CONNECTION_STAT_INDICATOR;
        private Button BtnStatusStrip_ZONE_DISP_NUM_INDICATOR;
        private Label Lbl_StatusStrip_ZONE_DISP_NUM;
        private Label LblStatusStrip_CONNECTION_STATUS;
        private Label LblStatusStrip_CONNECTION_STAT_INDICATOR;
        private StatusStrip StatusStrip_FORM_WINDOW;
        private TabControl TabCtrlUserInterface;
        private TabPage TabPageGraph;
        private TableLayoutPanel TblLayoutPnl_GRPH_DATA_DISP;
        private Label LblGraphZoom;
        private PictureBox PicBox_GrphScanFrameCtrl;
        private TextBox MultiLinetextBoxDispInfo;
        private TrackBar TrackBarZOOMLvl;
        private PictureBox PicBox_DrawGraph;
        private TableLayoutPanel TblLayoutPnl_ADDITIONAL_CONTROLS;
        private Button BtnMoveDspFrameLeft;
        private Button BtnMoveDspFrameRight;
        private Button BtnSetErrIO;
        private Button BtnTestIO;
        private Label Lbl_GrphGridHorizRez;
        private Label LblStatusData;
        private TableLayoutPanel TblLayoutPnl_ABOVE_GRPH_DISP;
        private Label LblGraphHeader;
        private PictureBox PicBox_ALARM_INDICATOR;
        private TableLayoutPanel TblLayoutPnl_PARAMS;
        private DataGridView DGVRlyConfig;
        private DataGridView DGVZonesConfig;
        private DataGridView DGVAlgPConfig;
        private TableLayoutPanel TblLayoutPnl_GRPH_CONTROLS;
        private GroupBox GrpBox_FREEZE_FUNC;
        private TableLayoutPanel TblLayoutPnl_FREEZE_BTNS;
        private Button BtnSerialRead_Freeze;
        private Button BtnSerialRead_Resume;
        /// <summary>
        /// Unlike the other controls this panel is protected internal, so derived classes and other
        /// code in the same assembly can reach it.
        /// </summary>
        protected internal Panel PanelGrphValueIndControls;
        private TableLayoutPanel TblLayoutPnl_INDICATOR_BTNS;
        private Button BtnMoveVertInd_Left;
        private Button BtnMoveVertInd_Right;
        private Label Label_Indicator_signalMin;
        private PictureBox PicBox_GRAPH_LEGEND;
        private Label Label_Indicator_GrphBucketHist;
        private Label Label_Indicator_GrphSignalHist;
        private Label Label_Indicator_signalMax;
        private GroupBox GrpBox_SELECT_ZONE;
        private Label LblSelectZone;
        private ComboBox CBOX_SelectZoneToDisp;
        private Button BtnSerialConnectDisconnect;
        private GroupBox GrpBox_GRPH_MODE;
        private RadioButton RBGrphMode_NORM;
        private RadioButton RBGrphMode_ROLL;
        private CheckBox ChkBox_CAPTURE;
        private TabPage TabPageMemMap;
        private TableLayoutPanel TblLayoutPnl_MEMMAP_UI;
        private Button BtnWriteParamValToMemMap;
        private TextBox MultiLinetextBoxDispParamValues;
        private TextBox MultiLinetextBoxDispParamDesc;
        private DataGridView DGVMemMapItems;
        private Button BtnReadParamFromMemMap;
        private TableLayoutPanel TblLayoutPnl_ENTERVALUE_CONTROLS;
        private TextBox TxtboxParamValtoWrite;
        private Label LblEnterParamValToWrite;
        private TableLayoutPanel TblLayoutPnl_EDIT_PRM_NAME_DESC;
        private Button BtnRfrshParamDescList;
        private Button BtnEditTxtDescFile;
        private MenuStrip CONFIGURATOR_MAIN_menuStrip;
        private ToolStripMenuItem ToolStripMenuItem_FILE;
        private ToolStripMenuItem ToolStripMenuItem_LOAD_SETTINGS_FROM_FILE;
        private ToolStripMenuItem ToolStripMenuItem_SAVE_SETTINGS_TO_FILE;
        private ToolStripMenuItem ToolStripMenuItem_SETTINGS;
        private ToolStripMenuItem ToolStripMenuItem_COM_SETTINGS;
        private ToolStripMenuItem ToolStripMenuItem_STYLE;
        private ToolStripMenuItem ToolStripMenuItem_COLOR_THEME;
        private ToolStripMenuItem ToolStripMenuItem_COLOR_MODERNUI;
        private ToolStripMenuItem ToolStripMenuItem_COLOR_PLAINWHT;
        private ToolStripMenuItem ToolStripMenuItem_UI_FONT_SIZE;
        private ToolStripMenuItem ToolStripMenuItem_LPU_COMMANDS;
        private ToolStripMenuItem ToolStripMenuItem_READ_SETTINGS_FROM_LPU;
        private ToolStripMenuItem ToolStripMenuItem_WRITE_SETTINGS_TO_LPU;
        private ToolStripMenuItem ToolStripMenuItem_SAVE_SETTINGS_TO_LPU_FLASH;
        private ToolStripMenuItem ToolStripMenuItem_RESET_LPU;
        private ToolStripMenuItem ToolStripMenuItem_HELP;
        private ToolStripMenuItem ToolStripMenuItem_ABOUT;
        private GroupBoxCustomBorder GrpBoxCustomBorder_SelectCELL;
        private RadioButton RadioBtnCell_8;
        private RadioButton RadioBtnCell_7;
        private RadioButton RadioBtnCell_6;
        private RadioButton RadioBtnCell_5;
        private RadioButton RadioBtnCell_4;
        private RadioButton RadioBtnCell_3;
        private RadioButton RadioBtnCell_2;
        private RadioButton RadioBtnCell_1;
        /// <summary>
        /// Its IsOpen and PortName decide what Init_Form_UI_Status shows.
        /// </summary>
        private SerialPort SerPortCnnToLPU;
        private ToolTip toolTip_writeSett;
        /// <summary>
        /// Fully qualified because System.Threading is also imported and defines its own Timer,
        /// which would make the bare name ambiguous.
        /// </summary>
        private System.Windows.Forms.Timer Tmr_Blink_Freeze_Indicator;
        private System.Windows.Forms.Timer Tmr_DrawGrph;
        private OpenFileDialog DlgOpenSettingsFile;
        private SaveFileDialog DlgSaveSettingsFile;
        private ErrorProvider ErrorProvider_DATA_ENTRY1;
        private Panel Pnl_LPU_COM_CMD;
        private Button Btn_RESET_LPU;
        private Button Btn_SAVE_SETTINGS_TO_LPU_FLASH;
        private Button Btn_WRITE_SETTINGS_TO_LPU;
        private Button Btn_READ_SETTINGS_FROM_LPU;

        // ---- constructor
        public UIForm()
        {
            // Must run first: the arrays and menu items set up below use control references that
            // are null until the designer code creates them.
            InitializeComponent();

            // Anything that walks this array has to handle both Control items and the
            // ToolStripMenuItem, since they share no common Enabled member through the object
            // type.
            GrphUserControls = new Object[] {
                GrpBox_SELECT_ZONE, GrpBox_GRPH_MODE, GrpBox_FREEZE_FUNC,
                ToolStripMenuItem_LPU_COMMANDS, ChkBox_CAPTURE, TblLayoutPnl_PARAMS,
                BtnSetErrIO, BtnTestIO, Lbl_GrphGridHorizRez
            };

            // The memory map controls are grouped the same way; all are Control types, but the
            // object[] element type means consumers must cast before using them.
            MemMapControls = new Object[] { MultiLinetextBoxDispParamDesc, BtnReadParamFromMemMap, BtnWriteParamValToMemMap,
                GrpBoxCustomBorder_SelectCELL, LblEnterParamValToWrite
            };

            // Setup UI font size radio button selection
            MenuOption_Style_Font_Small.CheckOnClick = true;
            // With CheckOnClick each click toggles Checked, which raises CheckedChanged and so
            // reaches ToolStripMenuItem_UI_FONT_SIZE_RADIOBUTTON_OPTION once the handlers are
            // attached below.
            MenuOption_Style_Font_Medium.CheckOnClick = true;
            MenuOption_Style_Font_Large.CheckOnClick = true;

            // Set before the handlers are attached, so marking Small as checked here does not run
            // the shared handler.
            MenuOption_Style_Font_Small.CheckState = CheckState.Checked;
            // Each item is drawn in the font it selects, so the menu previews the three sizes.
            MenuOption_Style_Font_Small.Font = UI_FONT.UI_DISPLAY_FONT_SMALL;
            MenuOption_Style_Font_Medium.Font = UI_FONT.UI_DISPLAY_FONT_MEDIUM;
            MenuOption_Style_Font_Large.Font = UI_FONT.UI_DISPLAY_FONT_LARGE;

            // All three items share one handler, so these string tags, not integers, give it a way
            // to tell which item raised the event; any numeric use needs parsing.
            MenuOption_Style_Font_Small.Tag = "1";               
            MenuOption_Style_Font_Medium.Tag = "2";
            MenuOption_Style_Font_Large.Tag = "3";

            // Attached only after the initial CheckState, so construction triggers no font change.
            MenuOption_Style_Font_Small.CheckedChanged += new EventHandler(ToolStripMenuItem_UI_FONT_SIZE_RADIOBUTTON_OPTION);
            MenuOption_Style_Font_Medium.CheckedChanged += new EventHandler(ToolStripMenuItem_UI_FONT_SIZE_RADIOBUTTON_OPTION);
            MenuOption_Style_Font_Large.CheckedChanged += new EventHandler(ToolStripMenuItem_UI_FONT_SIZE_RADIOBUTTON_OPTION);

            // Added in Small, Medium, Large order, which is the order they appear in the
            // drop-down.
            ToolStripMenuItem_UI_FONT_SIZE.DropDownItems.AddRange(new ToolStripItem[] {
                        MenuOption_Style_Font_Small,
                        MenuOption_Style_Font_Medium,
                        MenuOption_Style_Font_Large
            });

            TextBoxExtentionClass.SetTabStopWidth(MultiLinetextBoxDispInfo, 4);             // Set tab spaces to 4 characters wide
            TextBoxExtentionClass.SetTabStopWidth(MultiLinetextBoxDispParamDesc, 4);
        }

        /// <summary>
        /// Sets the zoom range and step sizes: arrow keys move by 1 and PageUp, PageDown or a click
        /// in the track move by 10, with the TrackBar clamping to its Maximum, so from 5 a PageUp
        /// reaches 15 unless SPC.MaxZoomLvl is lower.
        /// </summary>
        private void Setup_ZOOM_LEVEL_TrackBar()
        {
            // SetRange sets Minimum and Maximum together, and the TrackBar pulls its current Value
            // into the new range if it falls outside.
            TrackBarZOOMLvl.SetRange(SPC.ZoomTrackBarLowRangeBoundary, SPC.MaxZoomLvl);
            TrackBarZOOMLvl.TickFrequency = 1;
            TrackBarZOOMLvl.LargeChange = 10;
            TrackBarZOOMLvl.SmallChange = 1;
        }

        /// <summary>
        /// The first entry uses int.MaxValue as a value no zone index can have, meaning no zone;
        /// zones shown as 1 to 8 carry values 0 to 7, so choosing "3" gives a SelectedValue of 2.
        /// </summary>
        private void Populate_ComboBox_Item_List()
        {
            List<ComboBoxItemListClass> MyCBItemList = new List<ComboBoxItemListClass>
            {
                new ComboBoxItemListClass ("Display NONE", int.MaxValue),
                new ComboBoxItemListClass ("1", 0),
                new ComboBoxItemListClass ("2", 1),
                new ComboBoxItemListClass ("3", 2),
                new ComboBoxItemListClass ("4", 3),
                new ComboBoxItemListClass ("5", 4),
                new ComboBoxItemListClass ("6", 5),
                new ComboBoxItemListClass ("7", 6),
                new ComboBoxItemListClass ("8", 7)
            };

            // The DataSource is cleared first so the display and value member names are set while
            // nothing is bound; these names must match ComboBoxItemListClass properties, or the
            // items fall back to their ToString text.
            CBOX_SelectZoneToDisp.DataSource = null;
            CBOX_SelectZoneToDisp.DisplayMember = "_DisplayStr";
            CBOX_SelectZoneToDisp.ValueMember = "_NumericVal";
            // Binding a new DataSource and setting SelectedIndex can both raise
            // SelectedIndexChanged; removing the handler keeps these programmatic changes from
            // running it. Removing a handler that is not attached does nothing, and the += below
            // attaches it again.
            CBOX_SelectZoneToDisp.SelectedIndexChanged -= new EventHandler(CBOX_SelectZoneToDisp_SelectedIndexChanged); // disable change event temporarily

            CBOX_SelectZoneToDisp.DataSource = MyCBItemList;
            // Index 0 is the "Display NONE" entry, so a freshly filled list shows no zone.
            CBOX_SelectZoneToDisp.SelectedIndex = 0;
            CBOX_SelectZoneToDisp.SelectedIndexChanged += new EventHandler(CBOX_SelectZoneToDisp_SelectedIndexChanged);       // re-enable change event
        }

        /// <summary>
        /// Needs at least one row, since Rows[0] is read directly and an empty grid throws
        /// ArgumentOutOfRangeException. Because AutoSizeColumnsMode is Fill, the grid sizes columns
        /// from FillWeight and may override the Width values set here.
        /// </summary>
        private void ResetDGVGrfxAttribs_DGVZonesConfig()
        {
            DGVZonesConfig.ColumnHeadersVisible = true;
            DGVZonesConfig.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            DGVZonesConfig.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            DGVZonesConfig.ColumnHeadersDefaultCellStyle.Padding = new Padding(0);
            DGVZonesConfig.Rows[0].Height = 24;
            DGVZonesConfig.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            DGVZonesConfig.ColumnHeadersHeight = 45;

            DGVZonesConfig.Columns[0].Width = 35;

            for (int i = 1; i < DGVZonesConfig.ColumnCount; i++)
            {
                DGVZonesConfig.Columns[i].Width = 22;
                DGVZonesConfig.Columns[i].FillWeight = 100;
            }

            Color CellActiveHighlightBgColor;

            // Only the highlight colour for active cells beyond the first column depends on the
            // theme; the first column's colours are the same in both themes.
            if (CurrentUIColorTheme == UICT.MODERN_UI)
            {
                CellActiveHighlightBgColor = Color.Salmon;
            }
            // plain white --
            else
            {
                CellActiveHighlightBgColor = Color.White;
            }

            // Cell values go through Convert.ToBoolean, where null gives false and text that is
            // not a boolean throws. A false cell past the first column gets no style of its own,
            // so it shows the row's Gainsboro unless it already carries a BackColor.
            foreach (DataGridViewRow row in DGVZonesConfig.Rows)
            {
                row.DefaultCellStyle.BackColor = Color.Gainsboro;

                foreach (DataGridViewCell cell in row.Cells)
                {
                    if (cell.ColumnIndex == 0)              // 1st column
                    {
                        if (Convert.ToBoolean(cell.Value) == true)
                        {
                            cell.Style.BackColor = Color.OrangeRed;
                        }
                        else
                        {
                            cell.Style.BackColor = Color.SteelBlue;
                        }
                    }
                    else
                    {
                        if (Convert.ToBoolean(cell.Value) == true)
                        {
                            cell.Style.BackColor = CellActiveHighlightBgColor;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Needs at least one row and a header text array with at least ColumnCount entries, or
        /// indexing throws.
        /// </summary>
        private void ResetDGVGrfxAttribs_DGVAlgPConfig()
        {
            DGVAlgPConfig.ColumnHeadersVisible = true;
            DGVAlgPConfig.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            DGVAlgPConfig.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            DGVAlgPConfig.Rows[0].Height = 24;
            DGVAlgPConfig.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            DGVAlgPConfig.ColumnHeadersHeight = 45;

            // Set header text
            for (int i = 0; i < DGVAlgPConfig.ColumnCount; i++)
            {
                DGVAlgPConfig.Columns[i].MinimumWidth = 65;
                DGVAlgPConfig.Columns[i].FillWeight = 100;
                DGVAlgPConfig.Columns[i].HeaderText = PARAM_DGV_HEADER_TXT.LPU_PARAMS_Header_Text[i];
            }
            
            // The wider last column gets FillWeight 123 against 100 for the others; with four
            // columns the total weight is 423, so the last column takes about 29 percent of the
            // width and each other column about 24 percent, subject to minimum widths.
            DGVAlgPConfig.Columns[DGVAlgPConfig.ColumnCount - 1].MinimumWidth = 80;
            DGVAlgPConfig.Columns[DGVAlgPConfig.ColumnCount - 1].FillWeight = 123;

            Color CellBgColor;
            Color CellFgColor;
            Color CellSelectionBgColor;

            // Every cell in this grid gets the same three colours; only the theme decides which.
            if (CurrentUIColorTheme == UICT.MODERN_UI)
            {
                CellBgColor = Color.OldLace;
                CellFgColor = Color.DarkGoldenrod;
                CellSelectionBgColor = Color.DarkSlateGray;
            }
            else
            {
                CellBgColor = Color.White;
                CellFgColor = Color.Black;
                CellSelectionBgColor = Color.LightBlue;
            }

            // Styles are set on each cell, which take precedence over the row and column defaults,
            // so they must be reapplied when the theme changes.
            foreach (DataGridViewRow row in DGVAlgPConfig.Rows)
            {
                foreach (DataGridViewCell cell in row.Cells)
                {
                    cell.Style.BackColor = CellBgColor;
                    cell.Style.ForeColor = CellFgColor;
                    cell.Style.SelectionBackColor = CellSelectionBgColor;
                }
            }
        }

        /// <summary>
        /// Needs at least one row and a relay header text array with at least ColumnCount entries.
        /// Column 0 marks true cells OrangeRed only in the modern theme, columns 1 and 2 use two
        /// colours each in that theme, the plain theme whitens columns 0 to 2, and columns from 3
        /// on keep the row's Gainsboro.
        /// </summary>
        private void ResetDGVGrfxAttribs_DGVRlyConfig()
        {
            DGVRlyConfig.ColumnHeadersVisible = true;
            DGVRlyConfig.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            DGVRlyConfig.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            DGVRlyConfig.Rows[0].Height = 24;
            DGVRlyConfig.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            DGVRlyConfig.ColumnHeadersHeight = 45;

            for (int i = 0; i < DGVRlyConfig.ColumnCount; i++)
            {
                DGVRlyConfig.Columns[i].Width = 40;
                DGVRlyConfig.Columns[i].FillWeight = 100;
                DGVRlyConfig.Columns[i].HeaderText = PARAM_DGV_HEADER_TXT.LPU_RELAYS_Header_Text[i];
            }

            // The last column is set to 56 instead of 40, though Fill mode may still resize it.
            DGVRlyConfig.Columns[DGVRlyConfig.ColumnCount - 1].Width = 56;

            foreach (DataGridViewRow row in DGVRlyConfig.Rows)
            {
                row.DefaultCellStyle.BackColor = Color.Gainsboro;

                foreach (DataGridViewCell cell in row.Cells)
                {
                    if (cell.ColumnIndex == 0)
                    {
                        if (CurrentUIColorTheme == UICT.MODERN_UI)
                        {
                            if (Convert.ToBoolean(cell.Value) == true) cell.Style.BackColor = Color.OrangeRed;
                        }
                        // plain white --
                        else
                        {
                            cell.Style.BackColor = Color.White;
                        }
                    }
                    else if (cell.ColumnIndex == 1)
                    {
                        if (CurrentUIColorTheme == UICT.MODERN_UI)
                        {
                            if (Convert.ToBoolean(cell.Value) == true) cell.Style.BackColor = Color.RoyalBlue;
                            else cell.Style.BackColor = Color.LawnGreen;
                        }
                        // plain white --
                        else
                        {
                            cell.Style.BackColor = Color.White;
                        }
                    }
                    else if (cell.ColumnIndex == 2)
                    {
                        if (CurrentUIColorTheme == UICT.MODERN_UI)
                        {
                            if (Convert.ToBoolean(cell.Value) == true) cell.Style.BackColor = Color.Goldenrod;
                            else cell.Style.BackColor = Color.DarkGoldenrod;
                        }
                        // plain white --
                        else
                        {
                            cell.Style.BackColor = Color.White;
                        }
                    }
                    else if (cell.ColumnIndex == 3)
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Assumes the grid is bound and has at least three columns, since it hides Columns[2] by
        /// index. Colours go on column default styles rather than cells, so they also apply to rows
        /// added later. Column 1 gets the _ReadOnly colour set, but this method does not set
        /// ReadOnly on that column.
        /// </summary>
        private void ResetDGVGrfxAttribs_DGVMemMapItems()
        {
            DGVMemMapItems.Columns[2].Visible = false;

            DGVMemMapItems.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;

            DGVMemMapItems.RowHeadersVisible = false;
            DGVMemMapItems.ColumnHeadersVisible = false;

            Color SideBarBgColor;
            Color SideBarFgColor;
            Color SideBarSelectionBgColor;
            Color SideBarSelectionFgColor;

            Color SideBarBgColor_ReadOnly;
            Color SideBarFgColor_ReadOnly;
            Color SideBarSelectionBgColor_ReadOnly;
            Color SideBarSelectionFgColor_ReadOnly;

            Color MemMapGridColor;

            if (CurrentUIColorTheme == UICT.MODERN_UI)
            {
                MemMapGridColor = Color.DodgerBlue;

                SideBarBgColor = Color.Gold;
                SideBarFgColor = Color.Black;
                SideBarSelectionBgColor = Color.Black;
                SideBarSelectionFgColor = Color.Gold;

                SideBarBgColor_ReadOnly = Color.Black;
                SideBarFgColor_ReadOnly = Color.PaleGoldenrod;
                SideBarSelectionBgColor_ReadOnly = Color.Khaki;
                SideBarSelectionFgColor_ReadOnly = Color.Black;
            }
            else
            {
                MemMapGridColor = Color.Black;

                SideBarBgColor = Color.White;
                SideBarFgColor = Color.Black;
                SideBarSelectionBgColor = Color.Black;
                SideBarSelectionFgColor = Color.White;

                SideBarBgColor_ReadOnly = Color.White;
                SideBarFgColor_ReadOnly = Color.Black;
                SideBarSelectionBgColor_ReadOnly = Color.Black;
                SideBarSelectionFgColor_ReadOnly = Color.White;
            }

            DGVMemMapItems.GridColor = MemMapGridColor;

            DGVMemMapItems.Columns[0].DefaultCellStyle.BackColor = SideBarBgColor;
            DGVMemMapItems.Columns[0].DefaultCellStyle.ForeColor = SideBarFgColor;
            DGVMemMapItems.Columns[0].DefaultCellStyle.SelectionBackColor = SideBarSelectionBgColor;
            DGVMemMapItems.Columns[0].DefaultCellStyle.SelectionForeColor = SideBarSelectionFgColor;

            DGVMemMapItems.Columns[1].DefaultCellStyle.BackColor = SideBarBgColor_ReadOnly;
            DGVMemMapItems.Columns[1].DefaultCellStyle.ForeColor = SideBarFgColor_ReadOnly;
            DGVMemMapItems.Columns[1].DefaultCellStyle.SelectionBackColor = SideBarSelectionBgColor_ReadOnly;
            DGVMemMapItems.Columns[1].DefaultCellStyle.SelectionForeColor = SideBarSelectionFgColor_ReadOnly;
        }

        /// <summary>
        /// Order matters: the lists are loaded, event handling is suspended, the grids are bound,
        /// then styled. Styling has to follow binding, since the styling code indexes rows and
        /// columns that exist only once data is present.
        /// </summary>
        private void Init_Form_Display_Grfx()
        {
            ZoneConfigList = DataSetup.GetLPUConfigZones();
            AlgPConfigList = DataSetup.GetMainParamGroup();
            RlyConfigList = DataSetup.GetRlyConfigList();

            DisableEventMethodsFlag = true;             // Disable processing of event methods since the ui commands are not user triggered

            // Runs while DisableEventMethodsFlag is set, so rebinding happens with UI command
            // processing suspended.
            Ux_REFRESH_DGV_DATASOURCE();

            // ---- Configure MEMORY MAP tabpage DGV

            // Populate DataGridView with data points
            MemMapIndicsList = DataSetup.GetLPUMemMapList();
            // Bound straight to a List, which raises no change notifications, so later edits to
            // MemMapIndicsList do not show in the grid until it is bound again.
            DGVMemMapItems.DataSource = MemMapIndicsList;

            Ux_REFRESH_DGV_GFX_ATTRIBS();

            // Set graphical attributes for memory map DGV
            ResetDGVGrfxAttribs_DGVMemMapItems();

            // Cleared only after the memory map grid is styled, so those styling changes also run
            // with event processing suspended.
            DisableEventMethodsFlag = false;            // Continue to enable event procssing for UI methods
        }

        // Update the MultilineTextbox display to flasgh out buffered text printed while the port is connected
        private void Init_Form_UI_Status()
        {
            // Does nothing while the port is open; everything below resets the window to its
            // disconnected state.
            if (SerPortCnnToLPU.IsOpen == false)
            {
                // The message is built once and appended to both text boxes, starting with a
                // newline and two spaces and ending with a newline.
                StringBuilder tmp = new StringBuilder();
                tmp.Append(Environment.NewLine + "  ");

                // Compared case-insensitively, so the default option shows the first stored
                // message; any other name gives text such as "COM3 DISCONNECTED. Please
                // reconnect."
                if (String.Equals(SerPortCnnToLPU.PortName, SER_PORT_OPTION_TXT.Default_Option, StringComparison.InvariantCultureIgnoreCase))
                {
                    tmp.Append(UI_MNGR_MESSAGES.MSGTXT[0]);
                }
                else
                {
                    tmp.Append(SerPortCnnToLPU.PortName + " DISCONNECTED. Please reconnect.");
                }

                tmp.Append(Environment.NewLine);

                MultiLinetextBoxDispInfo.AppendText(tmp.ToString());
                MultiLinetextBoxDispParamValues.AppendText(tmp.ToString());
                BtnSerialConnectDisconnect.Text = "Connect Serial COM";
                BtnSerialConnectDisconnect.BackColor = Color.Gray;

                // Reset UI fields
                CBOX_SelectZoneToDisp.SelectedIndexChanged -= new EventHandler(CBOX_SelectZoneToDisp_SelectedIndexChanged); // disable change event temporarily
                // Changed with the handler detached, so Ux_UPDATE_UI_ZONE_SELECT_CHANGED is called
                // once explicitly below rather than through the event.
                CBOX_SelectZoneToDisp.SelectedIndex = 0;
                CBOX_SelectZoneToDisp.SelectedIndexChanged += new EventHandler(CBOX_SelectZoneToDisp_SelectedIndexChanged);       // re-enable change event

                Ux_UPDATE_UI_ZONE_SELECT_CHANGED();
                // The LPU commands menu item is disabled separately on the next line.
                Update_Ctrl_Enabled_Status(false);

                ToolStripMenuItem_LPU_COMMANDS.Enabled = false;

                LblStatusStrip_CONNECTION_STAT_INDICATOR.Text = "DISCONNECTED";
                PicBoxStatusStrip_CONNECTION_STAT_INDICATOR.Image = Properties.Resources.SerCOM_Status_Disconnected;
                PicBoxStatusStrip_CONNECTION_STAT_INDICATOR.BackgroundImageLayout = ImageLayout.Stretch;
                toolTip_writeSett.SetToolTip(PicBoxStatusStrip_CONNECTION_STAT_INDICATOR, "SERIAL PORT CLOSED. CLICK \"Connect Serial COM\" TO CONNECT");

                // ANDing with the complement clears only the SER_PORT_CONNECTED bit and leaves the
                // other StateSW bits unchanged; this throws if UI_Manager has not been assigned.
                UI_Manager.StateSW &= ~UIStateSwitches.SER_PORT_CONNECTED;
                // Called after the connected bit is cleared, so it runs with the state already
                // marked as disconnected.
                Ux_UPDATE_UI_FREEZE_RESUME_BTN_CLICKED(false);
            }
        }
};
}
