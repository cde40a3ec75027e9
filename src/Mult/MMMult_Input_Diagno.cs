/*
 * View model for a tab page that, after the base update, resolves "Property_slider" to "0" only on
 * the initial update.
 */
using BelneLia.LanroVex.MMControls;
using System.Windows.Markup;
using System.Windows;
using System.Windows.Controls.Primitives;

namespace BelneLia.LanroVex.MMForms.Blocks.Manipulators.Mult
{
	public class MMMult_Input_Diagno_ViewModel : BelneLia.LanroVex.MMControls.MMTabPageViewModel
	{
		protected override void OnUpdateData()
		{
			base.OnUpdateData();
			if (base.IsInitialUpdate)
			{
				base.ResolveUpdateParameter("Property_slider", "0");
			}
		}

		public MMMult_Input_Diagno_ViewModel()
		{
		}
	}
}
