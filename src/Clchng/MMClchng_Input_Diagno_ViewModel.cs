/*
 * Sets a one-time starting value for the Clchng diagnostics page when its data is first updated.
 */
using BelneLia.LanroVex.MMControls;
using BelneLia.AspenCxs.CxsViewModel;


namespace BelneLia.LanroVex.MMForms.Blocks.Manipulators.Clchng
{
    public class MMClchng_Input_Diagno_ViewModel : MMTabPageViewModel
   {
        #region Init
        protected override void OnUpdateData()
        {
            base.OnUpdateData();
            // Only the initial update resolves Property_slider to "0"; later updates skip this
            // step, so this override never resets the value afterwards.
            if (IsInitialUpdate)
            {
                ResolveUpdateParameter("Property_slider", "0");
            }
        }
        #endregion
   }
}
