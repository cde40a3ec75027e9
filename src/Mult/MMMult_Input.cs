/*
 * Declares the view model behind a four-tab input form. Eight read-only variable properties each
 * bind to a path under "@main.CC Nodes", and four tab properties list those variables by their
 * registered names. The tab declarations reach the variables only through "@"-prefixed name
 * strings, so the names passed to Register and the strings in the tab lists must be kept in step
 * when either changes. Every public property is a getter over GetValue with its matching static
 * declaration, and none has a setter.
 */
using BelneLia.LanroVex.MMControls;
using System.Windows.Markup;
using System.Windows;
using System.Windows.Controls.Primitives;

namespace BelneLia.LanroVex.MMForms.Blocks.Manipulators.Mult
{
	public class MMMult_Input_ViewModel : BelneLia.LanroVex.MMControls.MMTabPageViewModel
	{
		public static readonly BelneLia.AspenCxs.CxsViewModel.CxvPropertyDeclaration fact_Property = BelneLia.AspenCxs.CxsViewModel.CxvPropertyDeclaration.Register("fact", typeof(BelneLia.LanroVex.MMForms.Blocks.Manipulators.Mult.MMMult_Input_ViewModel), new BelneLia.AspenCxs.CxsViewModel.CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.SPEC"
		});

		public static readonly BelneLia.AspenCxs.CxsViewModel.CxvPropertyDeclaration entdiag_Property = BelneLia.AspenCxs.CxsViewModel.CxvPropertyDeclaration.Register("entdiag", typeof(BelneLia.LanroVex.MMForms.Blocks.Manipulators.Mult.MMMult_Input_ViewModel), new BelneLia.AspenCxs.CxsViewModel.CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.ENTDIAG"
		});

		public static readonly BelneLia.AspenCxs.CxsViewModel.CxvPropertyDeclaration smspec_Property = BelneLia.AspenCxs.CxsViewModel.CxvPropertyDeclaration.Register("smspec", typeof(BelneLia.LanroVex.MMForms.Blocks.Manipulators.Mult.MMMult_Input_ViewModel), new BelneLia.AspenCxs.CxsViewModel.CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.SMSPEC"
		});

		public static readonly BelneLia.AspenCxs.CxsViewModel.CxvPropertyDeclaration entadd_Property = BelneLia.AspenCxs.CxsViewModel.CxvPropertyDeclaration.Register("entadd", typeof(BelneLia.LanroVex.MMForms.Blocks.Manipulators.Mult.MMMult_Input_ViewModel), new BelneLia.AspenCxs.CxsViewModel.CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.ENTADD"
		});

		public static readonly BelneLia.AspenCxs.CxsViewModel.CxvPropertyDeclaration enteomod_Property = BelneLia.AspenCxs.CxsViewModel.CxvPropertyDeclaration.Register("enteomod", typeof(BelneLia.LanroVex.MMForms.Blocks.Manipulators.Mult.MMMult_Input_ViewModel), new BelneLia.AspenCxs.CxsViewModel.CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.ENTEOMOD"
		});

		public static readonly BelneLia.AspenCxs.CxsViewModel.CxvPropertyDeclaration sment_Property = BelneLia.AspenCxs.CxsViewModel.CxvPropertyDeclaration.Register("sment", typeof(BelneLia.LanroVex.MMForms.Blocks.Manipulators.Mult.MMMult_Input_ViewModel), new BelneLia.AspenCxs.CxsViewModel.CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.SMENT"
		});

		/// <summary>
		/// The registered name and the path segment differ here too: genblk reads GENBLKOP, and
		/// entpro below reads ENTBLKPR. The tab lists use the registered names, not the segments.
		/// </summary>
		public static readonly BelneLia.AspenCxs.CxsViewModel.CxvPropertyDeclaration genblk_Property = BelneLia.AspenCxs.CxsViewModel.CxvPropertyDeclaration.Register("genblk", typeof(BelneLia.LanroVex.MMForms.Blocks.Manipulators.Mult.MMMult_Input_ViewModel), new BelneLia.AspenCxs.CxsViewModel.CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.GENBLKOP"
		});

		public static readonly BelneLia.AspenCxs.CxsViewModel.CxvPropertyDeclaration entpro_Property = BelneLia.AspenCxs.CxsViewModel.CxvPropertyDeclaration.Register("entpro", typeof(BelneLia.LanroVex.MMForms.Blocks.Manipulators.Mult.MMMult_Input_ViewModel), new BelneLia.AspenCxs.CxsViewModel.CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.ENTBLKPR"
		});

		public static readonly BelneLia.AspenCxs.CxsViewModel.CxvPropertyDeclaration tab0_var_Property = BelneLia.AspenCxs.CxsViewModel.CxvPropertyDeclaration.Register("tab0_var", typeof(BelneLia.LanroVex.MMForms.Blocks.Manipulators.Mult.MMMult_Input_ViewModel), new BelneLia.AspenCxs.CxsViewModel.CxvTabItemProperty
		{
			CompleteDataPaths = 
			{
				"@fact"
			}
		});

		public static readonly BelneLia.AspenCxs.CxsViewModel.CxvPropertyDeclaration tab1_var_Property = BelneLia.AspenCxs.CxsViewModel.CxvPropertyDeclaration.Register("tab1_var", typeof(BelneLia.LanroVex.MMForms.Blocks.Manipulators.Mult.MMMult_Input_ViewModel), new BelneLia.AspenCxs.CxsViewModel.CxvTabItemProperty
		{
			CompleteDataPaths = 
			{
				"@genblk"
			},
			EnteredDataPaths = 
			{
				"@entpro"
			}
		});

		/// <summary>
		/// tab2 declares only an entered list, so no complete path is given for it.
		/// </summary>
		public static readonly BelneLia.AspenCxs.CxsViewModel.CxvPropertyDeclaration tab2_var_Property = BelneLia.AspenCxs.CxsViewModel.CxvPropertyDeclaration.Register("tab2_var", typeof(BelneLia.LanroVex.MMForms.Blocks.Manipulators.Mult.MMMult_Input_ViewModel), new BelneLia.AspenCxs.CxsViewModel.CxvTabItemProperty
		{
			EnteredDataPaths = 
			{
				"@entdiag"
			}
		});

		public static readonly BelneLia.AspenCxs.CxsViewModel.CxvPropertyDeclaration tab3_var_Property = BelneLia.AspenCxs.CxsViewModel.CxvPropertyDeclaration.Register("tab3_var", typeof(BelneLia.LanroVex.MMForms.Blocks.Manipulators.Mult.MMMult_Input_ViewModel), new BelneLia.AspenCxs.CxsViewModel.CxvTabItemProperty
		{
			CompleteDataPaths = 
			{
				"@smspec"
			},
			EnteredDataPaths = 
			{
				"@entadd",
				"@enteomod",
				"@sment"
			}
		});

		/// <summary>
		/// Read-only accessor whose value comes from GetValue on the fact declaration. It is typed
		/// object, so callers must cast. The remaining accessors follow the same pattern with their
		/// own declarations.
		/// </summary>
		public object fact
		{
			get
			{
				return this.GetValue(BelneLia.LanroVex.MMForms.Blocks.Manipulators.Mult.MMMult_Input_ViewModel.fact_Property);
			}
		}

		public object entdiag
		{
			get
			{
				return this.GetValue(BelneLia.LanroVex.MMForms.Blocks.Manipulators.Mult.MMMult_Input_ViewModel.entdiag_Property);
			}
		}

		public object smspec
		{
			get
			{
				return this.GetValue(BelneLia.LanroVex.MMForms.Blocks.Manipulators.Mult.MMMult_Input_ViewModel.smspec_Property);
			}
		}

		public object entadd
		{
			get
			{
				return this.GetValue(BelneLia.LanroVex.MMForms.Blocks.Manipulators.Mult.MMMult_Input_ViewModel.entadd_Property);
			}
		}

		public object enteomod
		{
			get
			{
				return this.GetValue(BelneLia.LanroVex.MMForms.Blocks.Manipulators.Mult.MMMult_Input_ViewModel.enteomod_Property);
			}
		}

		public object sment
		{
			get
			{
				return this.GetValue(BelneLia.LanroVex.MMForms.Blocks.Manipulators.Mult.MMMult_Input_ViewModel.sment_Property);
			}
		}

		public object genblk
		{
			get
			{
				return this.GetValue(BelneLia.LanroVex.MMForms.Blocks.Manipulators.Mult.MMMult_Input_ViewModel.genblk_Property);
			}
		}

		public object entpro
		{
			get
			{
				return this.GetValue(BelneLia.LanroVex.MMForms.Blocks.Manipulators.Mult.MMMult_Input_ViewModel.entpro_Property);
			}
		}

		/// <summary>
		/// Tab accessors return whatever GetValue holds for each tab declaration, just as the
		/// variable accessors do.
		/// </summary>
		public object tab0_var
		{
			get
			{
				return this.GetValue(BelneLia.LanroVex.MMForms.Blocks.Manipulators.Mult.MMMult_Input_ViewModel.tab0_var_Property);
			}
		}

		public object tab1_var
		{
			get
			{
				return this.GetValue(BelneLia.LanroVex.MMForms.Blocks.Manipulators.Mult.MMMult_Input_ViewModel.tab1_var_Property);
			}
		}

		public object tab2_var
		{
			get
			{
				return this.GetValue(BelneLia.LanroVex.MMForms.Blocks.Manipulators.Mult.MMMult_Input_ViewModel.tab2_var_Property);
			}
		}

		public object tab3_var
		{
			get
			{
				return this.GetValue(BelneLia.LanroVex.MMForms.Blocks.Manipulators.Mult.MMMult_Input_ViewModel.tab3_var_Property);
			}
		}

		/// <summary>
		/// The constructor is empty because all bindings are made by the static field initializers,
		/// which run before the first instance is created.
		/// </summary>
		public MMMult_Input_ViewModel()
		{
		}
	}
}
