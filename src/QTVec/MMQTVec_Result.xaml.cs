using System;
using System.CodeDom.Compiler;
using System.Runtime.InteropServices;
using BelneLia.LanroVex.MMControls;
using System.ComponentModel;
using System.Windows.Markup;
using System.Windows;
using System.Windows.Controls.Primitives;
using System.Diagnostics;

namespace BelneLia.LanroVex.MMForms.Blocks.Manipulators.QTVec
{
	[ProgId("MMQtvec.MMQTVec_Result")]
	public class MMQTVec_Result : MMTabTemplate, IComponentConnector
	{
		internal MMTabStrip tabResults;

		internal MMTabItem tab0;

		internal MMTabItem tabStatus;

		private bool _contentLoaded;

		public MMQTVec_Result()
		{
			base.ViewModelType = typeof(MMQTVec_Result_ViewModel);
			this.InitializeComponent();
		}

		[GeneratedCode("PresentationBuildTasks", "4.0.0.0"), DebuggerNonUserCode]
		public void InitializeComponent()
		{
			if (this._contentLoaded)
			{
				return;
			}
			this._contentLoaded = true;
			Uri uri = new Uri("/BelneLia.LanroVex.MMForms.Blocks.Manipulators;component/qtvec/mmqtvec_result.xaml", UriKind.Relative);
			Application.LoadComponent(this, uri);
		}

		[GeneratedCode("PresentationBuildTasks", "4.0.0.0"), DebuggerNonUserCode, EditorBrowsable(EditorBrowsableState.Never)]
		void IComponentConnector.Connect(int connectionId, object target)
		{
			switch (connectionId)
			{
			case 1:
				this.tabResults = (MMTabStrip)target;
				break;
			case 2:
				this.tab0 = (MMTabItem)target;
				break;
			case 3:
				this.tabStatus = (MMTabItem)target;
				break;
			default:
				this._contentLoaded = true;
				break;
			}
		}
	}
}
