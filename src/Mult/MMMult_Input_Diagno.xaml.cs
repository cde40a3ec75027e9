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
	[ProgId("MMMult.MMMult_Input_Diagno")]
	public class MMMult_Input_Diagno : MMTabPage, IComponentConnector
	{
		private bool _contentLoaded;

		public MMMult_Input_Diagno()
		{
			base.ViewModelType = typeof(MMMult_Input_Diagno_ViewModel);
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
			Uri uri = new Uri("/BelneLia.LanroVex.MMForms.Blocks.Manipulators;component/mult/mmmult_input_diagno.xaml", UriKind.Relative);
			Application.LoadComponent(this, uri);
		}

		[EditorBrowsable(EditorBrowsableState.Never), GeneratedCode("PresentationBuildTasks", "4.0.0.0"), DebuggerNonUserCode]
		void IComponentConnector.Connect(int connectionId, object target)
		{
			this._contentLoaded = true;
		}
	}
}
