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
	}
}
