/*
 * Hosts the charge-balance result tab set. The constructor names MMChgbal_Result_ViewModel, which
 * declares no properties of its own, as the view model type, then loads the XAML defining the tab
 * strip.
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
    /// Interaction logic for MMChgbal_Result.xaml
    /// </summary>
    [ProgId("MMChgbal.MMChgbal_Result")]
    public partial class MMChgbal_Result : MMTabTemplate
    {
        public MMChgbal_Result()
        {
            ViewModelType = typeof(MMChgbal_Result_ViewModel);
            InitializeComponent();
        }
    }
}
