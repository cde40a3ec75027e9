/*
 * Code-behind for a tab page whose constructor records which view model class backs the page and
 * then loads the controls from its markup; it holds no other state or logic.
 */
using System.Runtime.InteropServices;
using System.Windows.Controls;
using System.Windows;

using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization.Properties;
using BelneLia.AspenCxs.CxsViewModel;
using BelneLia.AspenCxs.CxsViewModel.ViewData;

namespace BelneLia.LanroVex.MMForms.Blocks.Manipulators.Strvar
{
    [ProgId("MMStrvar.MMStrvar_Input_Specif")]
    public partial class MMStrvar_Input_Specif : MMTabPage
    {
        public MMStrvar_Input_Specif()
        {
            // Set the ViewModel type used by this form.
            ViewModelType = typeof(MMStrvar_Input_Specif_ViewModel);
            InitializeComponent();
        }
    }
}
