/*
 * Defines a diagnostic tab page and its view model. The page's constructor sets the view model
 * type and then loads the XAML content. The view model runs the base data update first, and then
 * resolves "Property_slider" with "0".
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Manipulators.Dupl {
    using System.Runtime.InteropServices;
    using System.Windows;
    
    
    /// <summary>
    /// MMDupl_Input_Diagno_ViewModel
    /// </summary>
    public partial class MMDupl_Input_Diagno_ViewModel : BelneLia.LanroVex.MMControls.MMTabPageViewModel {
        
        /// <summary>
        /// Called when updating data.
        /// </summary>
        protected override void OnUpdateData() {
            base.OnUpdateData();
            // The IsInitialUpdate guard makes later updates skip this call, so "0" is passed for
            // "Property_slider" only on the first update.
            if (this.IsInitialUpdate) {
                this.ResolveUpdateParameter("Property_slider", "0");
            }
        }
    }
    
    /// <summary>
    /// MMDupl_Input_Diagno
    /// </summary>
    [ProgIdAttribute("MMDupl.MMDupl_Input_Diagno")]
    public partial class MMDupl_Input_Diagno : BelneLia.LanroVex.MMControls.MMTabPage {
        
        public MMDupl_Input_Diagno() {
            this.ViewModelType = typeof(MMDupl_Input_Diagno_ViewModel);
            this.InitializeComponent();
        }
    }
}
