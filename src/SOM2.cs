using System;
using System.Windows.Forms;

namespace EVA2
{
	public partial class SOM2 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Click handler that empties the results list before a new run.
		/// </summary>
		private void btnCLR_Click(object sender, System.EventArgs e)
		{
		ListBox1.Items.Clear();
		}
	}
}
