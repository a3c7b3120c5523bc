using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace LPU_TalteVia_Remote.CustomFormControls
{
	public static class TextBoxExtentionClass
	{
		private const int EM_SETTABSTOPS = 0x00CB;

		[DllImport("user32.dll")]
		private static extern IntPtr SendMessage(IntPtr hWnd, int Msg, int wParam, int[] lParam);

		// Sets the tab stops of a text box to the given number of characters. Only Windows has the
		// message for it; elsewhere the text box keeps its own tab stops
		public static void SetTabStopWidth(TextBox textBox, int tabWidthInChars)
		{
			if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
			{
				// Tab stops are given in dialog units, four to one average character
				SendMessage(textBox.Handle, EM_SETTABSTOPS, 1, new int[] { tabWidthInChars * 4 });
			}
		}
	}
}
