/*
 * Holds the shared lock objects. _ThreadAccessLocker serialises access to the graph history
 * buffers and write indices between sample decoding and rendering.
 */
using System.Windows.Forms;
using static LPU_TalteVia_Remote.DataAndService.Ds;
using static LPU_TalteVia_Remote.DataAndService.Ds.UI_FONT;
using static LPU_TalteVia_Remote.DataAndService.Ds.STYLE_FORM_CTRL_PROP_FORCLR;
using static LPU_TalteVia_Remote.DataAndService.Ds.STYLE_FORM_CTRL_PROP_BCKCLR;

namespace LPU_TalteVia_Remote.Forms
{
	public partial class UIForm : Form
	{
		static readonly object _ThreadAccessLocker = new object();
		static readonly object _Render_Lock       = new object();
	}
}
