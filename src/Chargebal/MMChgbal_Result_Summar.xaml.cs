/*
 * A tab page registered under a COM ProgId whose constructor sets MMChgbal_Result_Summar_ViewModel
 * as its view model type, then runs InitializeComponent to load its XAML.
 */
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.Blocks.Manipulators.Chargebal
{
    /// <summary>
    /// Interaction logic for MMChgbal_Result_Summar.xaml
    /// </summary>
    [ProgId("MMChgbal.MMChgbal_Result_Summar")]
    public partial class MMChgbal_Result_Summar : MMTabPage
    {
        public MMChgbal_Result_Summar()
        {
            ViewModelType = typeof(MMChgbal_Result_Summar_ViewModel);
            InitializeComponent();
        }
    }
}
