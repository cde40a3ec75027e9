/*
 * Hosts the Dupl result tab set. The constructor assigns MMDupl_Result_ViewModel, which adds no
 * properties, as its view model type, then loads the XAML holding the results strip and status
 * tab.
 */
using BelneLia.LanroVex.MMForms;
using BelneLia.LanroVex.MMControls;
using System.Windows;
using System.Windows.Controls;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.Blocks.Manipulators.Dupl
{
    /// <summary>
    /// Interaction logic for MMDupl_Result.xaml
    /// </summary>
    [ProgId("MMDupl.MMDupl_Result")]
    public partial class MMDupl_Result : MMTabTemplate
    {
        public MMDupl_Result()
        {
            ViewModelType = typeof(MMDupl_Result_ViewModel);
            InitializeComponent();
        }
    }
}
