/*
 * Pairs a result summary tab page with a view model that exposes one variable bound to
 * "@main.Output.STRMID". The input forms read from "@main.Input" or "@main.CC Nodes" instead. The
 * page class sets this view model type, then loads its XAML.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Manipulators.Selector
{
    using System.Windows;
    using System.Windows.Controls;

    using BelneLia.AspenCxs.CxsViewModel;
    using BelneLia.LanroVex.MMControls;

    public class MMSelector_Result_Summar_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// A plain variable property with no ExposeAs setting, registered under the name
        /// "streamID_var".
        /// </summary>
        public static readonly CxvPropertyDeclaration streamID_var_Property =
            CxvPropertyDeclaration.Register("streamID_var", typeof(MMSelector_Result_Summar_ViewModel), new CxvVariableProperty
            {
                DataPath = "@main.Output.STRMID",
 
            });

        public object streamID_var
        {
            get
            {
                return GetValue(streamID_var_Property);
            }
        }
    }
}

namespace BelneLia.LanroVex.MMForms.Blocks.Manipulators.Selector
{
    /// <summary>
    /// Interaction logic for MMSelector_Result_Summar.xaml
    /// </summary>
    [System.Runtime.InteropServices.ProgId("MMSelector.MMSelector_Result_Summar")]
    public partial class MMSelector_Result_Summar : BelneLia.LanroVex.MMControls.MMTabPage
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MMSelector_Result_Summar"/> class.
        /// </summary>
        public MMSelector_Result_Summar()
        {
			// Same order as the other forms: the view model type first, then InitializeComponent.
			this.ViewModelType = typeof(MMSelector_Result_Summar_ViewModel);
			InitializeComponent();
        }
    }
}
