/*
 * An empty view model for the charge-balance result tab set; all of its behaviour comes from
 * MMTabPageViewModel.
 */
using BelneLia.LanroVex.MMControls;



namespace BelneLia.LanroVex.MMForms.Blocks.Manipulators.Chargebal
{
   public class MMChgbal_Result_ViewModel: MMTabPageViewModel
   {
   }
}
