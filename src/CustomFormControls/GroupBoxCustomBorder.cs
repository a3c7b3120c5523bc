/*
 * Paints the group box itself. It clears to BackColor and draws a one-pixel rectangle in
 * BorderColor that starts halfway down the caption height. It then blanks the caption area and
 * draws the caption in the same color, so the caption breaks the top border line. Setting
 * BorderColor invalidates the control, so the next paint uses the new color.
 */
using System.Drawing;
using System.Windows.Forms;

namespace LPU_TalteVia_Remote.CustomFormControls
{
	// Group box whose border and caption are painted in BorderColor
	public class GroupBoxCustomBorder : GroupBox
	{
		private Color _BorderColor = Color.Black;

		public Color BorderColor
		{
			get
			{
				return _BorderColor;
			}
			set
			{
				_BorderColor = value;
				Invalidate();
			}
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			Size CaptionSize = TextRenderer.MeasureText(Text, Font);
			Rectangle CaptionRect = new Rectangle(6, 0, CaptionSize.Width, CaptionSize.Height);
			// Width - 1 and Height - 1 keep the right and bottom edges inside the client area.
			Rectangle BorderRect = new Rectangle(0, CaptionSize.Height / 2, Width - 1, Height - CaptionSize.Height / 2 - 1);

			e.Graphics.Clear(BackColor);

			using (Pen BorderPen = new Pen(_BorderColor))
			{
				e.Graphics.DrawRectangle(BorderPen, BorderRect);
			}

			// The caption covers the top line of the border
			using (SolidBrush CaptionBackBrush = new SolidBrush(BackColor))
			{
				e.Graphics.FillRectangle(CaptionBackBrush, CaptionRect);
			}

			TextRenderer.DrawText(e.Graphics, Text, Font, CaptionRect, _BorderColor);
		}
	}
}
