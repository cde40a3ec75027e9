/*
 * Ties this tab-template control to MMDupl_Input_ViewModel by setting ViewModelType, then builds
 * the control's XAML-defined content through InitializeComponent.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Manipulators.Dupl {
    using System.Runtime.InteropServices;
    using System.Windows;
    
    
    /// <summary>
    /// MMDupl_Input
    /// </summary>
    [ProgIdAttribute("MMDupl.MMDupl_Input")]
    public partial class MMDupl_Input : BelneLia.LanroVex.MMControls.MMTabTemplate {
        
        public MMDupl_Input() {
            this.ViewModelType = typeof(MMDupl_Input_ViewModel);
            this.InitializeComponent();
        }
    }
}
