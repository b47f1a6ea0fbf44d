/*
 * MDI child form that starts with no table loaded and refreshes itself each time a tree node is
 * selected.
 */
using System;

using System.Windows.Forms;


namespace Gartavo
{
	public partial class frmRSDepart : frmBaseMDIChild
	{
		public frmRSDepart()
		{
			departTable = null;

			InitializeComponent();
		}


		private void treeDepart_AfterSelect(Object sender, TreeViewEventArgs e)
		{
			RefreshForm(true);
		}

		/// <summary>
		/// Runs InfaceGartavo.Startup once for this type, before the first instance is built.
		/// </summary>
		static frmRSDepart()
		{
			InfaceGartavo.Startup();
		}
    }
}
