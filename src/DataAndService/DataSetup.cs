/*
 * Builds the default data sets the program starts from and reads the parameter description list
 * from disk. Four factory methods each return a new eight-entry list: supplemental input limits,
 * zone-to-relay settings, main algorithm parameters, and relay settings. GetLPUMemMapList reads a
 * pipe-delimited description file under the root set through Ds.Dir_Path. If that file is missing,
 * it first writes one with MemMapTotalSize placeholder records. SetSerialExcMessages turns a
 * serial read exception into text in the shared Ds.SER_EXCEPTION_MSG fields, where the last call's
 * values stay until the next call.
 */
using System;
using System.IO;
using System.Text;
using System.ComponentModel;
using System.Collections.Generic;
using LPU_TalteVia_Remote.DataModels;
using static LPU_TalteVia_Remote.DataAndService.Ds;

namespace LPU_TalteVia_Remote.DataAndService
{
	/// <summary>
	/// Pairs the text shown in a list control with an integer value. ToString returns the text, so
	/// a combo box shows it, and NumVal reads back the number.
	/// </summary>
	internal class ComboBoxItemListClass
	{
		public string _DisplayStr { get; set; }
		public int _NumericVal { get; set; }

		public ComboBoxItemListClass(string _StrRep, int _StrVal)
		{
			_DisplayStr = _StrRep;
			_NumericVal = _StrVal;
		}

		public override string ToString()
		{
			return _DisplayStr;
		}

		public int NumVal()
		{
			return _NumericVal;
		}
	}

	internal class DataSetup
	{
		/// <summary>
		/// Returns eight supplemental groups that share the same 400 and 600 input defaults. Each
		/// call builds a new list, so callers can change it freely.
		/// </summary>
		public static List<LPUSupplementalParamGroupClass> GetLPUAddtlParams()
		{
			List<LPUSupplementalParamGroupClass> LPUAddtlParamList = new List<LPUSupplementalParamGroupClass>();

			for (int i = 0; i < 8; i++)
			{
				LPUAddtlParamList.Add(new LPUSupplementalParamGroupClass()
				{
					InputDCMinAvr = 400,
					InputDCMaxAvr = 600
				});
			}

			return LPUAddtlParamList;
		}

		/// <summary>
		/// Each zone starts armed with only its own relay selected. For example, zone index 2 gets
		/// RelaysToTrigger[2] = true, so only Rly3T is true.
		/// </summary>
		public static List<LPUConfigZonesClass> GetLPUConfigZones()
		{
			List<LPUConfigZonesClass> LPUConfigZonesList = new List<LPUConfigZonesClass>();

			for (int i = 0; i < 8; i++)
			{
				LPUConfigZonesClass LPUConfigZone = new LPUConfigZonesClass
				{
					ZoneArmDisarm   = true,
					RelaysToTrigger = new bool[8]

				};

				// The loop index doubles as the array slot, so the loop bound must not exceed the
				// eight-element array.
				LPUConfigZone.RelaysToTrigger[i] = true;

				// The Rly fields copy the array values once at this point; after that, the array
				// and the properties are separate and editing one does not change the other.
				LPUConfigZone.Rly1T = LPUConfigZone.RelaysToTrigger[0];
				LPUConfigZone.Rly2T = LPUConfigZone.RelaysToTrigger[1];
				LPUConfigZone.Rly3T = LPUConfigZone.RelaysToTrigger[2];
				LPUConfigZone.Rly4T = LPUConfigZone.RelaysToTrigger[3];
				LPUConfigZone.Rly5T = LPUConfigZone.RelaysToTrigger[4];
				LPUConfigZone.Rly6T = LPUConfigZone.RelaysToTrigger[5];
				LPUConfigZone.Rly7T = LPUConfigZone.RelaysToTrigger[6];
				LPUConfigZone.Rly8T = LPUConfigZone.RelaysToTrigger[7];

				LPUConfigZonesList.Add(LPUConfigZone);
			}

			return LPUConfigZonesList;
		}

		/// <summary>
		/// Defaults are multiples of the group index, in property order. Group 3 gets 3, 6, 9, 12,
		/// 15, 18, 21, 24. The largest value, 8 × 7 = 56, fits easily in a ushort.
		/// </summary>
		public static List<LPUMainPrmGroupClass> GetMainParamGroup()
		{
			List<LPUMainPrmGroupClass> LPUMainParamList = new List<LPUMainPrmGroupClass>();

			for (ushort i = 0; i < 8; i++)
			{
				LPUMainParamList.Add(new LPUMainPrmGroupClass()
				{
					SensorAcuity    = i,
					LoSensLim       = (ushort)(2 * i),
					HiSensLim       = (ushort)(3 * i),
					MinVal          = (ushort)(4 * i),
					MaxVal          = (ushort)(5 * i),
					HighSumInflow   = (ushort)(6 * i),
					HighSumOutflow  = (ushort)(7 * i),
					SumHIAlarmTH    = (ushort)(8 * i)
				});
			}

			return LPUMainParamList;
		}

		/// <summary>
		/// Returns eight relays with overrides off, RlyConfigureNcNo false and a 5-second timer.
		/// </summary>
		public static List<LPUConfigRelaysClass> GetRlyConfigList()
		{
			List<LPUConfigRelaysClass> LPUConfigRelayList = new List<LPUConfigRelaysClass>();

			for (ushort i = 0; i < 8; i++)
			{
				LPUConfigRelayList.Add(new LPUConfigRelaysClass()
				{
					RlyConfigureNcNo   = false,
					RlyOutputOvrdEnable= false,
					RlyOverrideValue   = false,
					RlyTimerSecs       = 5
				});
			}

			return LPUConfigRelayList;
		}

		/// <summary>
		/// Writes MemMapTotalSize records, indexes 0 to 99, in the format that GetLPUMemMapList
		/// parses. A StreamWriter opened on a path replaces any existing file content.
		/// </summary>
		static void Establish_Parameter_Descriptions_File(string Param_Desc_File_Name_Path)
		{
			using (StreamWriter writer = new StreamWriter(Param_Desc_File_Name_Path))
			{
				string file_data_buffer;

				for (int i = 0; i < MemMapTotalSize; i++)
				{
					string str_rep;

					// Indexes that have no named enum member get a numbered placeholder. For
					// example, an undefined 5 gives "PARAMETER_PLACEHOLDER_5".
					str_rep = Enum.IsDefined(typeof(LPU_PARAM_INDEXES), i) ? Enum.GetName(typeof(LPU_PARAM_INDEXES), i) : "PARAMETER_PLACEHOLDER_" + i;

					// Every record ends in "|`|" plus a newline; the reader uses that trailing
					// "|`|" to find where a record stops.
					file_data_buffer = string.Format("{0}|{1}|Description no. {2}|`|{3}", i, str_rep, i, Environment.NewLine);

					writer.Write(file_data_buffer);
				}
			}
		}

		public static List<LPUMemMapClass> GetLPUMemMapList()
		{
			// The path depends on Dir_Path.Set_Root_Path having set the root beforehand.
			string Param_Desc_File_Name_Path = Ds.Dir_Path.LPU_SERVICE_DIR_ROOT + "\\" + Ds.Dir_Path.LPU_SERVICE_DIR_DATA + "\\" + Ds.Dir_Path.LPU_PARAM_DESC_FILE_NAME;

			string fileDataBuffer;

			string[] splitString;

			List<   LPUMemMapClass> paramDescList = new List<   LPUMemMapClass>();

			LPUMemMapClass		    paramDescEntry;

			StringBuilder stringBuilder = new StringBuilder();

			// The file is generated only when absent; an existing file is read as it stands, even
			// if it has fewer records.
			if (!File.Exists(Param_Desc_File_Name_Path))
			{
				Establish_Parameter_Descriptions_File(Param_Desc_File_Name_Path);
			}

			using (StreamReader reader = new StreamReader(Param_Desc_File_Name_Path))
			{
				fileDataBuffer = reader.ReadLine();

				while (fileDataBuffer != null)
				{
					stringBuilder.AppendLine(fileDataBuffer);

					// Lines are joined until one ends with "|`|" or the file runs out, so a
					// description can span several lines. A blank line ahead of a record is joined
					// into that record too, so the record text starts with that line's newline.
					// Text left without a terminator at the end of the file still becomes a final
					// record.
					while (fileDataBuffer != null && (fileDataBuffer.Length < 3 || (fileDataBuffer.Length >= 3 && fileDataBuffer.Substring(fileDataBuffer.Length - 3) != "|`|")))
					{
						fileDataBuffer = reader.ReadLine();

						if (fileDataBuffer != null)
						{
							stringBuilder.AppendLine(fileDataBuffer);
						}
					}

					fileDataBuffer = stringBuilder.ToString();

					stringBuilder.Clear();

					// "7|NAME|Desc|`|" plus newline splits into five parts: "7", "NAME", "Desc",
					// "`" and the newline. Only the first three are used, so a description must
					// not contain '|' or its fields shift.
					splitString = fileDataBuffer.Split('|');

					// Pieces with fewer than three fields, such as trailing text with no '|', are
					// dropped silently.
					if (splitString.Length >= 3)
					{
						paramDescEntry = new LPUMemMapClass()	
						{
							IndexNum  = splitString[0],
							IndexName = splitString[1],
							IndexDesc = splitString[2]
						};

						paramDescList.Add(paramDescEntry);
					}

					fileDataBuffer = reader.ReadLine();
				}
			}

			return paramDescList;
		}

		/// <summary>
		/// Fills the shared message fields rather than returning them. The caption and type line
		/// are always set, and the title and body depend on the exception's type.
		/// </summary>
		public static void SetSerialExcMessages(Exception Ex)
		{
			SER_EXCEPTION_MSG.str_exc_caption = "Exception reading from COM port. Exception type:";

			SER_EXCEPTION_MSG.str_exc_type    = Ex.GetType().ToString() + " Message: " + Ex.Message;

			// ArgumentNullException derives from ArgumentException, so it has to be tested first
			// or the broader branch would catch it.
			if (Ex is ArgumentNullException)
			{
				SER_EXCEPTION_MSG.str_exc_title  = "Exception in the code reading from Serial Port";
				SER_EXCEPTION_MSG.str_exc_cont   = "The parameter of reference to async request passed to EndRead() was invalid (was null)";
			}
			else if (Ex is ArgumentException)
			{
				SER_EXCEPTION_MSG.str_exc_title  = "Exception in the code reading from Serial Port";
				SER_EXCEPTION_MSG.str_exc_cont   = "A handle to the pending read operation is not available or pending operation does not support reading";
			}
			else if (Ex is InvalidOperationException)
			{
				SER_EXCEPTION_MSG.str_exc_title  = "System or IO Exception";
				SER_EXCEPTION_MSG.str_exc_cont   = "The reference parameter to async request passed to EndRead() did not originate from a BeginRead() Method on current stream";
			}
			else if (Ex is IOException)
			{
				SER_EXCEPTION_MSG.str_exc_title  = "System or IO Exception";
				SER_EXCEPTION_MSG.str_exc_cont   = "The stream is closed or an internal error has occured.";
			}
			else
			{
				SER_EXCEPTION_MSG.str_exc_title  = "Exception reading from Serial Port";
				SER_EXCEPTION_MSG.str_exc_cont   = "An unexpected error has occured while reading from the Serial Port.";
			}
		}
	}
}
