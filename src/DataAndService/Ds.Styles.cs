/*
 * Holds shared appearance values. Two parallel two-entry arrays give back colors, fore colors and
 * legend brushes, where index 0 pairs the dark background with white and index 1 pairs white with
 * black. UI_FONT gives three sizes of one typeface as ready-made fonts.
 */
using System.Drawing;

namespace LPU_TalteVia_Remote.DataAndService
{
	public static partial class Ds
	{
		public struct STYLE_FORM_CTRL_PROP_BCKCLR
		{
			public static readonly string PropName = "BackColor";
			/// <summary>
			/// PropName keeps the property name as text next to its candidate values, so code can
			/// pick the value by index.
			/// </summary>
			public static readonly Color[] PropValues = { Color.FromArgb(34, 36, 49), Color.White };
		}

		public struct STYLE_FORM_CTRL_PROP_FORCLR
		{
			public static readonly string PropName = "ForeColor";
			public static readonly Color[] PropValues = { Color.White, Color.Black };
		}

		public struct STYLE_GRPH_LEGEND_PROP_FORCLR
		{
			public static readonly Brush[] BrushVals = { Brushes.White, Brushes.Black };
		}

		public struct UI_FONT
		{
			public const float UI_DISP_FONT_SIZE_SMALL = 8.25f;
			public const float UI_DISP_FONT_SIZE_MEDIUM = 9.75f;
			public const float UI_DISP_FONT_SIZE_LARGE = 12f;

			/// <summary>
			/// These Font objects are created once per process and shared, so disposing one affects
			/// every user of it.
			/// </summary>
			public static readonly Font UI_DISPLAY_FONT_SMALL  = new Font("Microsoft Sans Serif", UI_DISP_FONT_SIZE_SMALL,  FontStyle.Regular, GraphicsUnit.Point);
			public static readonly Font UI_DISPLAY_FONT_MEDIUM = new Font("Microsoft Sans Serif", UI_DISP_FONT_SIZE_MEDIUM, FontStyle.Regular, GraphicsUnit.Point);
			public static readonly Font UI_DISPLAY_FONT_LARGE  = new Font("Microsoft Sans Serif", UI_DISP_FONT_SIZE_LARGE,  FontStyle.Regular, GraphicsUnit.Point);
		}
	}
}
