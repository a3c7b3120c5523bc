namespace LPU_TalteVia_Remote.DataAndService
{
	// Hands the serial port settings between the main window and the COM settings window
	public delegate void PassDataDelegate(Ds.SerPortPropsClass SerPortProps);

	// Memory map indexes of the LPU (0 - 99). Indexes without a name are written to the
	// description file as PARAMETER_PLACEHOLDER_n
	public enum LPU_PARAM_INDEXES
	{
		ARM_DISARM_Stat          = 0,
		SENSOR_ACUITY            = 3,
		SIG_SENSITIVITY_LOW_LIM  = 4,
		SIG_SENSITIVITY_HIGH_LIM = 5,
		MIN_Val                  = 6,
		MAX_Val                  = 7,
		BKT_INFLOW               = 8,
		BKT_OUTFLOW              = 9,
		BKT_LVL_ALM_THRESHOLD    = 10,
		INPUT_DC_MIN_AVR         = 15,
		INPUT_DC_MAX_AVR         = 16,
		RLY_Time                 = 0x37,
		RLY_NC_NO                = 0x38,
		ZONE_TO_RLY_MAP          = 0x39,
		RLY_OVRD                 = 0x4E,
		RLY_OVRD_STAT            = 0x4F,
		PARAM_83                 = 83,
		PARAM_84                 = 84,
		PARAM_98                 = 98
	}

	// Parameters kept in a settings file. Each value is its LPU_PARAM_INDEXES value, and the
	// number in each name is the one the file rows are sorted by
	public enum LPU_SAVE_INDEXES
	{
		ARM_DISARM_Stat_0           = LPU_PARAM_INDEXES.ARM_DISARM_Stat,
		SENSOR_ACUITY_3             = LPU_PARAM_INDEXES.SENSOR_ACUITY,
		SIG_SENSITIVITY_LOW_LIM_4   = LPU_PARAM_INDEXES.SIG_SENSITIVITY_LOW_LIM,
		SIG_SENSITIVITY_HIGH_LIM_5  = LPU_PARAM_INDEXES.SIG_SENSITIVITY_HIGH_LIM,
		MIN_Val_6                   = LPU_PARAM_INDEXES.MIN_Val,
		MAX_Val_7                   = LPU_PARAM_INDEXES.MAX_Val,
		BKT_INFLOW_8                = LPU_PARAM_INDEXES.BKT_INFLOW,
		BKT_OUTFLOW_9               = LPU_PARAM_INDEXES.BKT_OUTFLOW,
		BKT_LVL_ALM_THRESHOLD_10    = LPU_PARAM_INDEXES.BKT_LVL_ALM_THRESHOLD,
		RLY_Time_55                 = LPU_PARAM_INDEXES.RLY_Time,
		RLY_NC_NO_56                = LPU_PARAM_INDEXES.RLY_NC_NO,
		ZONE_TO_RLY_MAP_57          = LPU_PARAM_INDEXES.ZONE_TO_RLY_MAP,
		RLY_OVRD_78                 = LPU_PARAM_INDEXES.RLY_OVRD,
		RLY_OVRD_STAT_79            = LPU_PARAM_INDEXES.RLY_OVRD_STAT
	}

	// UI state flags; SW_FREEZE_FUNCTION, SW_ZONE_STREAM_DISP and SW_GRAPH_DISP_MODE together
	// select the row of the UI manager's behavior map
	[System.Flags]
	public enum UIStateSwitches
	{
		NONE                = 0,
		SW_FREEZE_FUNCTION  = 1,
		SW_ZONE_STREAM_DISP = 2,
		SW_GRAPH_DISP_MODE  = 4,
		SER_PORT_CONNECTED  = 8
	}

	// UI events, in the column order of the UI manager's behavior map
	public enum UIFuncEvents
	{
		UI_EVT_BTNCLICK_SERCOM_CONNECT_DISCONNECT,
		UI_EVT_RADIOBTN_CHECKEDCHANGED_GRPHMODE,
		UI_EVT_COMBOBOX_INDX_CHANGED_GRPH_SELECTZONE,
		UI_EVT_BTNCLICK_GRPH_RESUME,
		UI_EVT_BTNCLICK_GRPH_FREEZE,
		UI_EVT_MENUCLICK_READ_LPU_SETT,
		UI_EVT_MENUCLICK_WRITE_LPU_SETT,
		UI_EVT_MENUCLICK_SAVE_LPU_SETT_FLASH,
		UI_EVT_MENUCLICK_RESET_LPU,
		UI_EVT_BTNCLICK_READ_LPU_MEMMAP,
		UI_EVT_BTNCLICK_WRITE_LPU_MEMMAP,
		UI_EVT_MENUCLICK_READ_SETT_FILE,
		UI_EVT_MENUCLICK_WRITE_SETT_FILE
	}

	// UI color themes, the index into the Ds.STYLE_* value arrays
	public enum UICT
	{
		MODERN_UI,
		PLAIN_WHT
	}

	public static class AppDataConstants
	{
		public enum CommArrayIndex
		{
			DataArraySize = 8
		}

		public enum QryPacketStructureByteIdxs
		{
			Index_4 = 4
		}

		public enum Relays
		{
			Relay1 = 0,
			Relay2,
			Relay3,
			Relay4,
			Relay5,
			Relay6,
			Relay7,
			Relay8,
			Size = 8
		}

		public enum AlgParams
		{
			Size = 8
		}

		public enum ZoneDGVColIdx
		{
			ArmDisarmSelection = 0,
			Rly8               = 8
		}
	}
}
