/*
 * Empty view model for a result tab template. It registers no properties, so the page binds
 * nothing of its own.
 */
using BelneLia.LanroVex.MMControls;
using System.Windows.Markup;
using System.Windows;
using System.Windows.Controls.Primitives;

namespace BelneLia.LanroVex.MMForms.Blocks.Manipulators.QTVec
{
	public class MMQTVec_Result_ViewModel : BelneLia.LanroVex.MMControls.MMTabPageViewModel
	{
		public MMQTVec_Result_ViewModel()
		{
		}
	}
}
