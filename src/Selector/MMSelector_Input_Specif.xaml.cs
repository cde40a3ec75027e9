/*
 * Defines a single tab page and its view model, which holds one variable property bound to
 * "@main.Input.STREAM". The page class names that view model type before loading its XAML.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Manipulators.Selector
{
    using System.Windows;
    using System.Windows.Controls;

    using BelneLia.AspenCxs.CxsViewModel;
    using BelneLia.LanroVex.MMControls;

    public class MMSelector_Input_Specif_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration MMComboBox1_var1_Property =
            CxvPropertyDeclaration.Register("MMComboBox1_var1", typeof(MMSelector_Input_Specif_ViewModel), new CxvVariableProperty
            {
                ExposeAs = CxvVariableTypeCode.StreamName,
                DataPath = "@main.Input.STREAM",
 
            });

        /// <summary>
        /// Read-only; returns the GetValue result for the declaration above as object.
        /// </summary>
        public object MMComboBox1_var1
        {
            get
            {
                return GetValue(MMComboBox1_var1_Property);
            }
        }
    }
}

namespace BelneLia.LanroVex.MMForms.Blocks.Manipulators.Selector
{
    /// <summary>
    /// Interaction logic for MMSelector_Input_Specif.xaml
    /// </summary>
    [System.Runtime.InteropServices.ProgId("MMSelector.MMSelector_Input_Specif")]
    public partial class MMSelector_Input_Specif : BelneLia.LanroVex.MMControls.MMTabPage
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MMSelector_Input_Specif"/> class.
        /// </summary>
        public MMSelector_Input_Specif()
        {
			this.ViewModelType = typeof(MMSelector_Input_Specif_ViewModel);
			InitializeComponent();
        }
    }
}
