namespace BelneLia.LanroVex.MMForms.Blocks.Manipulators.Strvar
{
    using System.Windows;
    using System.Windows.Controls;

    using BelneLia.LanroVex.MMControls;
    using BelneLia.AspenCxs.CxsViewModel;

    /// <summary>
    /// Interaction logic for MMStrvar_Result_Proper.xaml
    /// </summary>
    [System.Runtime.InteropServices.ProgId("MMStrvar.MMStrvar_Result_Proper")]
    public partial class MMStrvar_Result_Proper : MMTabPage
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MMStrvar_Result_Proper"/> class.
        /// </summary>
        public MMStrvar_Result_Proper()
        {
            // The view model type is set before InitializeComponent, in the same order as the
            // other forms in this folder.
            this.ViewModelType = typeof(MMStrvar_Result_Proper_ViewModel);
            InitializeComponent();
        }
    }
}
