using System;
using System.Windows.Forms;

namespace LPU_TalteVia_Remote.CustomFormControls
{
	// Menu item that acts as a radio button: of the items of this kind in one drop-down, only
	// one is checked at a time
	public class ToolStripRadioButtonMenuItem : ToolStripMenuItem
	{
		public ToolStripRadioButtonMenuItem(string text) : base(text)
		{
		}

		protected override void OnCheckedChanged(EventArgs e)
		{
			// Uncheck the other options before the handlers see the new selection
			if (Checked && Owner != null)
			{
				foreach (ToolStripItem item in Owner.Items)
				{
					if (item != this && item is ToolStripRadioButtonMenuItem option)
					{
						option.Checked = false;
					}
				}
			}

			base.OnCheckedChanged(e);
		}

		protected override void OnClick(EventArgs e)
		{
			// Clicking the checked option again leaves it checked
			if (Checked && CheckOnClick)
			{
				return;
			}

			base.OnClick(e);
		}
	}
}
