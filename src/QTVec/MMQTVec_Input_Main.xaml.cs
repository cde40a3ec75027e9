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
	[ProgId("MMQtvec.MMQTVec_Input_Main")]
	public class MMQTVec_Input_Main : MMTabPage, IComponentConnector
	{
		internal MMGroupBox fraSpecs;

		internal MMOptionGroup ogrSide;

		internal MMOptionButton ogrSide_opt0;

		internal MMOptionButton ogrSide_opt1;

		internal MMVariableEdit lbtuDELT;

		internal MMVariableEdit lbtuTEMP;

		internal MMGroupBox frmVanillaSpec;

		internal MMOptionGroup optVanillaSpec;

		internal MMOptionButton optVanillaSpec_opt0;

		internal MMOptionButton optVanillaSpec_opt1;

		internal MMVariableEdit MMLBUText2;

		internal MMVariableEdit MMLBUText1;

		private bool _contentLoaded;

		public MMQTVec_Input_Main()
		{
			base.ViewModelType = typeof(MMQTVec_Input_Main_ViewModel);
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
			Uri uri = new Uri("/BelneLia.LanroVex.MMForms.Blocks.Manipulators;component/qtvec/mmqtvec_input_main.xaml", UriKind.Relative);
			Application.LoadComponent(this, uri);
		}

		[DebuggerNonUserCode, GeneratedCode("PresentationBuildTasks", "4.0.0.0"), EditorBrowsable(EditorBrowsableState.Never)]
		void IComponentConnector.Connect(int connectionId, object target)
		{
			switch (connectionId)
			{
			case 1:
				this.fraSpecs = (MMGroupBox)target;
				break;
			case 2:
				this.ogrSide = (MMOptionGroup)target;
				break;
			case 3:
				this.ogrSide_opt0 = (MMOptionButton)target;
				break;
			case 4:
				this.ogrSide_opt1 = (MMOptionButton)target;
				break;
			case 5:
				this.lbtuDELT = (MMVariableEdit)target;
				break;
			case 6:
				this.lbtuTEMP = (MMVariableEdit)target;
				break;
			case 7:
				this.frmVanillaSpec = (MMGroupBox)target;
				break;
			case 8:
				this.optVanillaSpec = (MMOptionGroup)target;
				break;
			case 9:
				this.optVanillaSpec_opt0 = (MMOptionButton)target;
				break;
			case 10:
				this.optVanillaSpec_opt1 = (MMOptionButton)target;
				break;
			case 11:
				this.MMLBUText2 = (MMVariableEdit)target;
				break;
			case 12:
				this.MMLBUText1 = (MMVariableEdit)target;
				break;
			default:
				this._contentLoaded = true;
				break;
			}
		}
	}
}
