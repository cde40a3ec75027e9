using System;
using System.CodeDom.Compiler;
using System.Runtime.InteropServices;
using BelneLia.LanroVex.MMControls;
using System.ComponentModel;
using System.Windows.Markup;
using System.Windows;
using System.Windows.Controls.Primitives;
using System.Diagnostics;

namespace BelneLia.LanroVex.MMForms.Blocks.Manipulators.Mult
{
	[ProgId("MMMult.MMMult_Input")]
	public class MMMult_Input : MMTabTemplate, IComponentConnector
	{
		internal MMTabStrip tabInput;

		internal MMTabItem tab0;

		internal MMTabItem tab1;

		internal MMTabItem tab2;

		internal MMTabItem tab3;

		internal MMTabItem tabInfo;

		private bool _contentLoaded;

		public MMMult_Input()
		{
			base.ViewModelType = typeof(BelneLia.LanroVex.MMForms.Blocks.Manipulators.Mult.MMMult_Input_ViewModel);
			this.InitializeComponent();
		}

		[DebuggerNonUserCode, GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
		public void InitializeComponent()
		{
			if (this._contentLoaded)
			{
				return;
			}
			this._contentLoaded = true;
			Uri uri = new Uri("/BelneLia.LanroVex.MMForms.Blocks.Manipulators;component/mult/mmmult_input.xaml", UriKind.Relative);
			Application.LoadComponent(this, uri);
		}

		[GeneratedCode("PresentationBuildTasks", "4.0.0.0"), EditorBrowsable(EditorBrowsableState.Never), DebuggerNonUserCode]
		void IComponentConnector.Connect(int connectionId, object target)
		{
			switch (connectionId)
			{
			case 1:
				this.tabInput = (MMTabStrip)target;
				break;
			case 2:
				this.tab0 = (MMTabItem)target;
				break;
			case 3:
				this.tab1 = (MMTabItem)target;
				break;
			case 4:
				this.tab2 = (MMTabItem)target;
				break;
			case 5:
				this.tab3 = (MMTabItem)target;
				break;
			case 6:
				this.tabInfo = (MMTabItem)target;
				break;
			default:
				this._contentLoaded = true;
				break;
			}
		}
	}
}
