using System.Windows.Forms;
using System.Drawing.Drawing2D;
using Telerik.WinControls;
using Belsatix.Classes;

namespace Belsatix.Forms
{
	public partial class frmGateAccess : Form
	{
		/// <summary>
		/// Placeholder screen; it shows only a static label.
		/// </summary>
		public frmGateAccess()
		{
			InitializeComponent();
		}

		private void frmGateAccess_Shown(object sender, System.EventArgs e)
		{
			// As every screen the main window hosts: its wait panel goes once the screen shows.
			((frmMain)this.Parent.Parent).activatePanels();
		}
	}
}
