/*
 * Plain property holders for relay, zone, main-parameter, description-file and supplemental
 * settings, filled with defaults by DataSetup. The zone type keeps relay selections twice, as an
 * array and as eight DisplayName-labelled booleans, and nothing here keeps the two in step.
 */
using System.ComponentModel;

namespace LPU_TalteVia_Remote.DataModels
{
	internal class LPUConfigRelaysClass
	{
		public bool   RlyOutputOvrdEnable { get; set; }
		public bool   RlyOverrideValue    { get; set; }
		public bool   RlyConfigureNcNo    { get; set; }
		public ushort RlyTimerSecs        { get; set; }
	}

	/// <summary>
	/// RelaysToTrigger and Rly1T–Rly8T are independent auto-properties, so a change to one side
	/// must be copied to the other by hand.
	/// </summary>
	internal class LPUConfigZonesClass
	{
		public bool   ZoneArmDisarm  { get; set; }
		public bool[] RelaysToTrigger { get; set; }

		/// <summary>
		/// DisplayName gives the R1–R8 labels to anything that reads property descriptors, such as
		/// data-bound grid columns.
		/// </summary>
		[DisplayName("R1")]
		public bool Rly1T { get; set; }

		[DisplayName("R2")]
		public bool Rly2T { get; set; }

		[DisplayName("R3")]
		public bool Rly3T { get; set; }

		[DisplayName("R4")]
		public bool Rly4T { get; set; }

		[DisplayName("R5")]
		public bool Rly5T { get; set; }

		[DisplayName("R6")]
		public bool Rly6T { get; set; }

		[DisplayName("R7")]
		public bool Rly7T { get; set; }

		[DisplayName("R8")]
		public bool Rly8T { get; set; }
	}

	internal class LPUMainPrmGroupClass
	{
		public ushort SensorAcuity { get; set; }
		public ushort LoSensLim { get; set; }
		public ushort HiSensLim { get; set; }
		public ushort MinVal { get; set; }
		public ushort MaxVal { get; set; }
		public ushort HighSumInflow { get; set; }
		public ushort HighSumOutflow { get; set; }
		public ushort SumHIAlarmTH { get; set; }
	}

	/// <summary>
	/// All three fields hold the raw text split from a description record, so IndexNum is a string
	/// and is not parsed.
	/// </summary>
	internal class LPUMemMapClass
	{
		public string IndexNum { get; set; }
		public string IndexName { get; set; }
		public string IndexDesc { get; set; }
	}

	internal class LPUSupplementalParamGroupClass
	{
		public ushort InputDCMinAvr { get; set; }
		public ushort InputDCMaxAvr { get; set; }
	}
}
