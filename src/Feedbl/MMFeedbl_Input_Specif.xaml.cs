/*
 * Builds a specification tab page for the Feedbl block that uses the Strvar namespace's
 * MMStrvar_Input_Specif_ViewModel as its view model type, then loads its XAML content.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Manipulators.Feedbl {
    using System.Runtime.InteropServices;
    using System.Windows;
    
    
    /// <summary>
    /// MMFeedbl_Input_Specif
    /// </summary>
    [ProgIdAttribute("MMFeedbl.MMFeedbl_Input_Specif")]
    public partial class MMFeedbl_Input_Specif : BelneLia.LanroVex.MMControls.MMTabPage {
        
        public MMFeedbl_Input_Specif() {
            this.ViewModelType = typeof(Strvar.MMStrvar_Input_Specif_ViewModel);
            this.InitializeComponent();
        }
    }
}
