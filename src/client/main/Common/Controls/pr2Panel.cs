/*
 * A Panel that exposes the protected SetStyle so callers can set control styles.
 */
using System.Windows.Forms;

namespace fennorix.Common.Controls
{
	public class pr2Panel : Panel
	{
		public void SetStylePublic(ControlStyles flag, bool value) { SetStyle(flag, value); }
	}
}
