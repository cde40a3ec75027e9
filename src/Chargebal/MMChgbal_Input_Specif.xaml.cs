/*
 * Hosts the Specif input page of the charge-balance block. The constructor assigns
 * MMChgbal_Input_Specif_ViewModel as its view model type, then loads the XAML holding the
 * lbtuCutoff, lbtuTol and cboMessage controls with their labels.
 */
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMForms;
using System.Windows;
using System.Windows.Controls;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.Blocks.Manipulators.Chargebal
{
    /// <summary>
    /// Interaction logic for MMChgbal_Input_Specif.xaml
    /// </summary>
    [ProgId("MMChgbal.MMChgbal_Input_Specif")]
    public partial class MMChgbal_Input_Specif : MMTabPage
    {
        public MMChgbal_Input_Specif()
        {
            ViewModelType = typeof(MMChgbal_Input_Specif_ViewModel);
            InitializeComponent();
        }
    }
}
