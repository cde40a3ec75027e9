/*
 * Hosts the Clchng input tab set. The constructor names MMClchng_Input_ViewModel as the view model
 * type, then loads the XAML that defines the tab strip with tab0 and tabInfo.
 */
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMForms;
using System.Windows;
using System.Windows.Controls;
using System.Runtime.InteropServices;
using BelneLia.AspenCxs.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Blocks.Manipulators.Clchng
{
    /// <summary>
    /// Interaction logic for MMClchng_Input.xaml
    /// </summary>
    [ProgId("MMClchng.MMClchng_Input")]
    public partial class MMClchng_Input : MMTabTemplate
	{
		public MMClchng_Input()
		{
            ViewModelType = typeof(MMClchng_Input_ViewModel);
            InitializeComponent();
		}	

    }
}
