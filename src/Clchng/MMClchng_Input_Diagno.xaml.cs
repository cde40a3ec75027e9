/*
 * Hosts the Clchng diagnostics page. The constructor assigns MMClchng_Input_Diagno_ViewModel as
 * its view model type, then loads the page's XAML, which names no controls for code to reach.
 */
using BelneLia.LanroVex.MMControls;
using System.Windows;
using System.Windows.Controls;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.Blocks.Manipulators.Clchng
{
    /// <summary>
    /// Interaction logic for MMClchng_Input_Diagno.xaml
    /// </summary>
    [ProgId("MMClchng.MMClchng_Input_Diagno")]
    public partial class MMClchng_Input_Diagno : MMTabPage
	{
		public MMClchng_Input_Diagno()
		{
            ViewModelType = typeof(MMClchng_Input_Diagno_ViewModel);
            InitializeComponent();
		}
	}
}
