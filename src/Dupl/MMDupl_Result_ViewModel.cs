/*
 * An empty view model for the Dupl result tab set; all of its behaviour comes from
 * MMTabPageViewModel.
 */
using BelneLia.LanroVex.MMControls;



namespace BelneLia.LanroVex.MMForms.Blocks.Manipulators.Dupl
{
   public class MMDupl_Result_ViewModel: MMTabPageViewModel
   {
   }
}
