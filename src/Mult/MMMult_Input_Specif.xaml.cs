/*
 * A COM-visible tab page that sets MMMult_Input_Specif_ViewModel as its view model type, then runs
 * InitializeComponent.
 */
using System.Runtime.InteropServices;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Manipulators.Mult
{
	[ProgId("MMMult.MMMult_Input_Specif")]
	public partial class MMMult_Input_Specif : MMTabPage
	{
		public MMMult_Input_Specif()
		{
			base.ViewModelType = typeof(MMMult_Input_Specif_ViewModel);
			this.InitializeComponent();
		}
	}
}
