/*
 * View model with one read-only property, lbtuFactor_var1, bound to "@main.Input.FACTOR" and read
 * through GetValue.
 */
using BelneLia.LanroVex.MMControls;
using System.Windows.Markup;
using System.Windows;
using System.Windows.Controls.Primitives;

namespace BelneLia.LanroVex.MMForms.Blocks.Manipulators.Mult
{
	public class MMMult_Input_Specif_ViewModel : BelneLia.LanroVex.MMControls.MMTabPageViewModel
	{
		/// <summary>
		/// Unlike the multi-tab form, this path sits under Input rather than CC Nodes. The
		/// declaration is registered when the static field initializer runs.
		/// </summary>
		public static readonly BelneLia.AspenCxs.CxsViewModel.CxvPropertyDeclaration lbtuFactor_var1_Property = BelneLia.AspenCxs.CxsViewModel.CxvPropertyDeclaration.Register("lbtuFactor_var1", typeof(BelneLia.LanroVex.MMForms.Blocks.Manipulators.Mult.MMMult_Input_Specif_ViewModel), new BelneLia.AspenCxs.CxsViewModel.CxvVariableProperty
		{
			DataPath = "@main.Input.FACTOR"
		});

		public object lbtuFactor_var1
		{
			get
			{
				return this.GetValue(BelneLia.LanroVex.MMForms.Blocks.Manipulators.Mult.MMMult_Input_Specif_ViewModel.lbtuFactor_var1_Property);
			}
		}

		public MMMult_Input_Specif_ViewModel()
		{
		}
	}
}
