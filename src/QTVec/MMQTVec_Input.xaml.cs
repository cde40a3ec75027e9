/*
 * Declares a tabbed input form and its view model, and the form names that view model type in its
 * constructor. The view model registers two variable properties bound to data paths under
 * "@main.CC Nodes", plus one tab item property whose path lists refer to those two by their
 * registered names. Each property is read back through a getter-only property that calls GetValue.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Manipulators.QTVec
{
    using System.Windows;
    using System.Windows.Controls;

    using BelneLia.LanroVex.MMControls;
    using BelneLia.AspenCxs.CxsViewModel;

    public class MMQTVec_Input_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration mn1_Property =
            CxvPropertyDeclaration.Register("mn1", typeof(MMQTVec_Input_ViewModel), new CxvVariableProperty
            {
                DataPath = "@main.CC Nodes.MN1",
 
            });

        public static readonly CxvPropertyDeclaration mnent_Property =
            CxvPropertyDeclaration.Register("mnent", typeof(MMQTVec_Input_ViewModel), new CxvVariableProperty
            {
                DataPath = "@main.CC Nodes.MNENT",
 
            });

        public static readonly CxvPropertyDeclaration tab0_var_Property =
            CxvPropertyDeclaration.Register("tab0_var", typeof(MMQTVec_Input_ViewModel), new CxvTabItemProperty
            {
                CompleteDataPaths =
                {
                    "@mn1",
 
                },
                EnteredDataPaths =
                {
                    "@mnent",
 
                },
 
            });

        public object mn1
        {
            get
            {
                return GetValue(mn1_Property);
            }
        }

        public object mnent
        {
            get
            {
                return GetValue(mnent_Property);
            }
        }

        public object tab0_var
        {
            get
            {
                return GetValue(tab0_var_Property);
            }
        }
    }
}

namespace BelneLia.LanroVex.MMForms.Blocks.Manipulators.QTVec
{
    /// <summary>
    /// Interaction logic for MMQTVec_Input.xaml
    /// </summary>
    [System.Runtime.InteropServices.ProgId("MMQtvec.MMQTVec_Input")]
    public partial class MMQTVec_Input : BelneLia.LanroVex.MMControls.MMTabTemplate
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MMQTVec_Input"/> class.
        /// </summary>
        public MMQTVec_Input()
        {
			// ViewModelType is set before InitializeComponent, so it is already assigned while the
			// XAML content loads.
			this.ViewModelType = typeof(MMQTVec_Input_ViewModel);
			InitializeComponent();
        }
    }
}
