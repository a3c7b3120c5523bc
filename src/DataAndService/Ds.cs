/*
 * Collects shared settings and small helpers. These include serial port defaults and open-failure
 * messages, the mapping from a main-parameter column to its enum member, text checks for grid
 * cells, directory and file names, grid header and description text, shared serial exception text,
 * and a set of pens for the graph. Most members are static, so every part of the program sees the
 * same values, and the mutable ones (the root path and the exception text) change for everyone at
 * once.
 */
using System;
using System.IO;
using System.Linq;
using System.Drawing;
using System.Drawing.Drawing2D;
using static System.IO.Ports.Parity;
using static System.IO.Ports.StopBits;

namespace LPU_TalteVia_Remote.DataAndService
{
	public static partial class Ds
	{
		public const int MemMapTotalSize = 100;

		/// <summary>
		/// Serial settings with defaults of the auto-detect option text for the port name, 230400
		/// baud, 8 data bits, no parity and one stop bit.
		/// </summary>
		public class SerPortPropsClass
		{
			public string PORTNAME
			{
				get;
				set;
			}

			public int BAUDRATE
			{
				get;
				set;
			}

			public System.IO.Ports.Parity PARITY
			{
				get;
				set;
			}

			public System.IO.Ports.StopBits STOPBITS
			{
				get;
				set;
			}

			public int DATABITS
			{
				get;
				set;
			}

			public SerPortPropsClass() // default constructor
			{
				PORTNAME = SER_PORT_OPTION_TXT.Default_Option;
				BAUDRATE = 230400;
				PARITY   = System.IO.Ports.Parity.None;
				STOPBITS = One;
				DATABITS = 8;
			}
		}

		/// <summary>
		/// Returns a new two-element array with a short title at index 0 and a longer message at
		/// index 1. An exception type not matched below keeps the generic pair.
		/// </summary>
		public static string[] SerPortOpenExceptionStr(Exception PortOpenException)
		{
			string[] PortOpenStatusStr = {
							"Could not open port",
							"Exception opening COM port"
						};

			if (PortOpenException is UnauthorizedAccessException)
			{
				PortOpenStatusStr[0] = "COM Port unavailable";
				PortOpenStatusStr[1] = "Could not open the COM port. Most likely it is already in use, removed, or unavailable.";
			}
			else if (PortOpenException is ArgumentOutOfRangeException)
			{
				PortOpenStatusStr[0] = "Could not open COM Port";
				PortOpenStatusStr[1] = "Could not open the COM port. Check if all port properties (Parity, Data Bits, Baud Rate, etc.) are valid";
			}
			else if (PortOpenException is ArgumentException)
			{
				PortOpenStatusStr[0] = "Selected COM Port name is invalid";
				PortOpenStatusStr[1] = "Could not open the COM port. Selected port name must begin with \'COM";
			}
			else if (PortOpenException is IOException)
			{
				PortOpenStatusStr[0] = "Could not open the COM port";
				PortOpenStatusStr[1] = "Could not open the COM port. Selected port is in an invalid state.";
			}
			else if (PortOpenException is InvalidOperationException)
			{
				PortOpenStatusStr[0] = "Selected port is already open";
				PortOpenStatusStr[1] = "Could not open the COM port. Selected port is already open.";
			}

			return PortOpenStatusStr;
		}

		/// <summary>
		/// Maps a main-parameter column index to its enum member, in the same order as
		/// LPU_PARAMS_Header_Text and LPUMainPrmGroupClass. For example, 5 gives BKT_INFLOW. Any
		/// index outside 0–7 falls back to SENSOR_ACUITY.
		/// </summary>
		public static LPU_PARAM_INDEXES Get_Revised_Setting_Val(int settIndex)
		{
			switch (settIndex)
			{
				case 0:
					return LPU_PARAM_INDEXES.SENSOR_ACUITY;
				case 1:
					return LPU_PARAM_INDEXES.SIG_SENSITIVITY_LOW_LIM;
				case 2:
					return LPU_PARAM_INDEXES.SIG_SENSITIVITY_HIGH_LIM;
				case 3:
					return LPU_PARAM_INDEXES.MIN_Val;
				case 4:
					return LPU_PARAM_INDEXES.MAX_Val;
				case 5:
					return LPU_PARAM_INDEXES.BKT_INFLOW;
				case 6:
					return LPU_PARAM_INDEXES.BKT_OUTFLOW;
				case 7:
					return LPU_PARAM_INDEXES.BKT_LVL_ALM_THRESHOLD;
				default:
					return LPU_PARAM_INDEXES.SENSOR_ACUITY;
			}
		}

		/// <summary>
		/// True for "" or for text with any whitespace, such as "12 3". Passing null throws,
		/// because value.Length is read first.
		/// </summary>
		public static bool IsEmptyStrOrContainsWhiteSpace(string value)
		{
			return value.Length == 0 || value.Any(char.IsWhiteSpace);
		}

		/// <summary>
		/// Returns true for an empty string, since All over no characters is true. char.IsNumber
		/// also accepts Unicode number characters beyond 0–9.
		/// </summary>
		public static bool IsNumeric(string value)
		{
			return value.All(char.IsNumber);
		}

		/// <summary>
		/// Compares against 2^powerOfTwo in double arithmetic. With 16, the limit is 65536, so
		/// 65535 passes and 65536 is out of bounds.
		/// </summary>
		public static bool IsOutOfBounds(uint Val, ushort powerOfTwo)
		{
			return Val < 0 || Val >= Math.Pow(2, powerOfTwo);
		}

		/// <summary>
		/// Only the root can change, through Set_Root_Path. The subfolder constants carry their own
		/// leading backslash.
		/// </summary>
		public struct Dir_Path
		{
			public static string LPU_SERVICE_DIR_ROOT = string.Empty;
			public static readonly string LPU_SERVICE_DIR_DATA        = "\\DATA";
			public static readonly string LPU_SERVICE_DIR_LOGS        = "\\LOGS";
			public static readonly string LPU_SERVICE_DIR_RECORDS     = "\\RECORDS";
			public static readonly string LPU_PARAM_DESC_FILE_NAME    = "LPU_PARAMETER_DESCRIPTIONS.txt";
			public static readonly string LPU_EXCEPTION_LOG_FILE_NAME = "LPU EXCEPTION LOG.txt";

			public static void Set_Root_Path(string root_dir)
			{
				LPU_SERVICE_DIR_ROOT = root_dir;
			}
		}

		public struct PARAM_DGV_HEADER_TXT
		{
			/// <summary>
			/// The eight parameter headers follow the order used by Get_Revised_Setting_Val. The
			/// zone headers are ARM followed by R1–R8, matching ZoneArmDisarm and Rly1T–Rly8T.
			/// </summary>
			public static string[] LPU_PARAMS_Header_Text = new string[]{ "Sensitivity", "MIN Sens", "MAX Sens", "MIN Signal", "MAX Signal", "Bkt Inflow", "Bkt Outflow", "ALARM Threshold" };
			public static string[] LPU_ZONES_Header_Text = new string[]{ "ARM", "R1", "R2", "R3", "R4", "R5", "R6", "R7", "R8" };
			public static string[] LPU_RELAYS_Header_Text = new string[]{ "Rly Override Enable", "Rly Override Value", "N.O.", "Timer" };
		}
		public struct PARAM_DGV_DESC_TXT
		{
			/// <summary>
			/// The second and third entries form a sentence when a relay number is placed between
			/// them.
			/// </summary>
			public static string[] LPU_ZONE_CONFIG_DESCRIPTIONS = new string[]
			{
				"Arm or disarm the Zone.",
				"Activate Relay " ,
				" when an alarm is triggered on this Zone."
			};

			public static string[] LPU_ALG_PARAM_DESCRIPTIONS = new string[]
			{
				"Signal sensitivity. Applies only to Zones 1-4.",
				"The low limit for signal sensitivity.",
				"The high limit for signal sensitivity",
				"Minimum allowed signal level.",
				"Maximum allowed signal level.",
				"Amount added to bucket when signal goes out of bounds.",
				"Amount removed from bucket when signal is in bounds.",
				"Bucket level above this Threshold will trigger an alarm."
			};

			public static string[] LPU_RELAY_CONFIG_DESCRIPTIONS = new string[]
			{
				"Relay Override enable.",
				"Relay Override Value (if Relay Override is enabled).",
				"Relay Normally Open/Normally Closed Status.",
				"Relay Timer: The no. of seconds the Relay will remain activated following an alarm."
			};
		}

		public struct GRPH_HORIZ_GRID_SPACING
		{
			public static string[] Text = new string[]
			{
				"10 milliseconds - 1/100 second",
				"100 milliseconds - 1/10 second",
				"1 second"
			};
		}

		public struct ENTER_VALUE_LABEL
		{
			public static string Label_Text = "Enter Value for CELL ";
		}

		public struct NUMERIC_DGV_CELL_VALIDATION_MSGS
		{
			/// <summary>
			/// Content and Caption share indexes: 0 is whitespace, 1 is not numeric, 2 is out of
			/// range. Content[2] ends mid-sentence and expects the allowed maximum to be appended.
			/// </summary>
			public static string[] Standard = {
											"Value entered ",
											"Value ",
											"please enter a numerical value positive integers only."
											};

			public static string[] Content = {
											"contains white space or is not formatted properly." + Environment.NewLine,
											"is not numeric or is not formatted properly." + Environment.NewLine,
											"is out of allowed numeric range." + Environment.NewLine + "please enter a value no bigger than "
											};

			public static string[] Caption = {
										"contains white space",
										"is not numeric",
										"is out of bounds"
										};
		}

		public struct SER_PORT_OPTION_TXT
		{
			public static readonly string Default_Option = "AUTO DETECT";
		}

		public struct UI_MNGR_MESSAGES
		{
			public static string[] MSGTXT = new string[]
			{
				"Serial Port disconnected, please reconnect",
				"Already in Freeze mode, press Resume (►) or select a different Zone to cancel Freeze Mode"
			};
		}

		/// <summary>
		/// Mutable shared text, overwritten by DataSetup.SetSerialExcMessages. Until then it holds
		/// these default strings.
		/// </summary>
		public struct SER_EXCEPTION_MSG
		{
			public static string str_exc_title   = "Default Exception Msg Title String";
			public static string str_exc_type    = "Default Exception Type String";
			public static string str_exc_caption = "Default Exception Caption String";
			public static string str_exc_cont    = "Default Exception Content String";
		}

		/// <summary>
		/// Each instance creates its own Pen objects, which hold GDI+ resources.
		/// </summary>
		public class GRPH_DRAW_PEN_CLASS
		{
			public Pen GRPH_PRIMARY_GRID_PEN {
				get;
				set;
			}

			public Pen GRPH_SECONDARY_GRID_PEN
			{
				get;
				set;
			}

			public Pen GRPH_UPPERLOWER_BOUNDARY_PEN
			{
				get;
				set;
			}

			public Pen SIGNAL
			{
				get;
				set;
			}

			public Pen BUCKET
			{
				get;
				set;
			}

			public Pen LIMITS
			{
				get;
				set;
			}

			public Pen GRPH_VERTIND_PEN
			{
				get;
				set;
			}

			public GRPH_DRAW_PEN_CLASS()
			{
				GRPH_PRIMARY_GRID_PEN = new Pen(Color.FromArgb(100, 100, 100))
										{
											DashStyle = DashStyle.Dot
										};
				
				GRPH_SECONDARY_GRID_PEN = new Pen(Color.FromArgb( 82,  82,  82))
										  {
											  DashStyle = DashStyle.Dot
										  };
				GRPH_UPPERLOWER_BOUNDARY_PEN = new Pen(Color.FromArgb(180, 180, 180), 2.5f);
				
				// Stroke-only cap with two short vertical strokes at x = ±2. A CustomLineCap path
				// is scaled by the pen's width.
				GraphicsPath capPath = new GraphicsPath();
				capPath.AddLine(new Point(+2,  1), new Point(+2,  2));
				capPath.AddLine(new Point(-2,  1), new Point(-2,  2));
				CustomLineCap customCap = new CustomLineCap(null,  capPath);
				SIGNAL = new Pen(Color.FromArgb(0, 0, 0))
						 {
							 CustomEndCap = customCap
						 };
				GraphicsPath bucket_inverted_triangle = new GraphicsPath();
				bucket_inverted_triangle.AddLine(new Point(0, 3), new Point(4, 3));
				bucket_inverted_triangle.AddLine(new Point(4, 3), new Point(4, 1));
				bucket_inverted_triangle.AddLine(new Point(2, 2), new Point(2, 1));
				bucket_inverted_triangle.AddLine(new Point(2, 1), new Point(1, 0));
				bucket_inverted_triangle.AddLine(new Point(1, 0), new Point(0, 1));
				bucket_inverted_triangle.AddLine(new Point(0, 1), new Point(0, 2));
				bucket_inverted_triangle.AddLine(new Point(1, 0), new Point(0, 1));
				// A null fill path means the cap is drawn from the stroke path only, with rounded
				// stroke ends set below.
				CustomLineCap bucketCap = new CustomLineCap(null, bucket_inverted_triangle);
				bucketCap.SetStrokeCaps(LineCap.Round, LineCap.Round);
				BUCKET = new Pen(Color.FromArgb(10, 240, 20))
						 {
							 CustomStartCap = bucketCap
						 };
				LIMITS = new Pen(Color.FromArgb(255, 20, 20), 2.5f)
						 {
							 DashStyle = DashStyle.Dot
						 };
				GRPH_VERTIND_PEN = new Pen(Color.FromArgb(0, 162, 232));
			}
		}
	}
}
