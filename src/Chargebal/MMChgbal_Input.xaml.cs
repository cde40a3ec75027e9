/*
 * Hosts the charge-balance input tab set. The constructor names MMChgbal_Input_ViewModel as the
 * view model type, then loads the XAML markup that defines the tab strip and its five tabs.
 */
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMForms;
using System.Windows;
using System.Windows.Controls;
using System.Runtime.InteropServices;
using BelneLia.AspenCxs.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Blocks.Manipulators.Chargebal
{
    /// <summary>
    /// Interaction logic for MMChgbal_Input.xaml
    /// </summary>
    [ProgId("MMChgbal.MMChgbal_Input")]
    public partial class MMChgbal_Input : MMTabTemplate
    {
        public MMChgbal_Input()
        {
            // Assigned before InitializeComponent, so the view model type is already set while the
            // markup loads.
            ViewModelType = typeof(MMChgbal_Input_ViewModel);
            InitializeComponent();
        }
    }
}
