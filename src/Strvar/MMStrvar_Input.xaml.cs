/*
 * Binds a tab page to two values under "@main.CC Nodes", SPEC and ENTSPEC, and derives the tab's
 * complete and entered status from them, while the form class names its view-model type and then
 * builds its XAML-defined controls.
 */
using System.Runtime.InteropServices;
using BelneLia.AspenCxs.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Manipulators.Strvar
{
	#region View Model

	public class MMStrvar_Input_ViewModel : MMTabPageViewModel
	{
		public static readonly CxvPropertyDeclaration var1_Property = CxvPropertyDeclaration.Register("var1", typeof(MMStrvar_Input_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.SPEC" });

		public object var1
		{
			get { return GetValue(var1_Property); }
		}

		public static readonly CxvPropertyDeclaration entspec_Property = CxvPropertyDeclaration.Register("entspec", typeof(MMStrvar_Input_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.ENTSPEC" });

		public object entspec
		{
			get { return GetValue(entspec_Property); }
		}

		public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMStrvar_Input_ViewModel), new CxvTabItemProperty { CompleteDataPaths = { "@var1" }, EnteredDataPaths = { "@entspec" } });

		public object tab0_var
		{
			get { return GetValue(tab0_var_Property); }
		}
	}

	#endregion

	[ProgId("MMStrvar.MMStrvar_Input")]
	public partial class MMStrvar_Input : MMTabTemplate
	{
		public MMStrvar_Input()
		{
			// This is assigned before InitializeComponent runs, so the type is already set while
			// the XAML-defined content is created.
			this.ViewModelType = typeof(MMStrvar_Input_ViewModel);
			InitializeComponent();
		}
	}
}
