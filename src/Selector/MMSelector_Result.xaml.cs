namespace BelneLia.LanroVex.MMForms.Blocks.Manipulators.Selector
{
    using System.Windows;
    using System.Windows.Controls;

    using BelneLia.AspenCxs.CxsViewModel;
    using BelneLia.LanroVex.MMControls;

    /// <summary>
    /// This view model declares no properties. The result template still gets its own view model
    /// type to assign in its constructor.
    /// </summary>
    public class MMSelector_Result_ViewModel : MMTabPageViewModel
    {
    }
}

namespace BelneLia.LanroVex.MMForms.Blocks.Manipulators.Selector
{
    /// <summary>
    /// Interaction logic for MMSelector_Result.xaml
    /// </summary>
    [System.Runtime.InteropServices.ProgId("MMSelector.MMSelector_Result")]
    public partial class MMSelector_Result : BelneLia.LanroVex.MMControls.MMTabTemplate
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MMSelector_Result"/> class.
        /// </summary>
        public MMSelector_Result()
        {
			this.ViewModelType = typeof(MMSelector_Result_ViewModel);
			InitializeComponent();
        }
    }
}
