/*
 * Hosts the Eoopti page of the Dupl block. The constructor assigns MMDupl_Input_Eoopti_ViewModel
 * as its view model type, then loads the XAML holding the page's group boxes, combo boxes, edit
 * field, scroll area and command buttons.
 */
using BelneLia.AspenCxs.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization;
using System.Windows;
using System.Windows.Controls;
using System.Runtime.InteropServices;


namespace BelneLia.LanroVex.MMForms.Blocks.Manipulators.Dupl
{
	/// <summary>
	/// Interaction logic for Eoopti Page
	/// </summary>
	[ProgId("MMDupl.MMDupl_Input_Eoopti")]
	public partial class MMDupl_Input_Eoopti : MMTabPage
	{
		public MMDupl_Input_Eoopti()
		{
            ViewModelType = typeof(MMDupl_Input_Eoopti_ViewModel);
            InitializeComponent();
		}
	}
}
