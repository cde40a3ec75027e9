/*
 * Backs a three-tab selector input form. The view model binds seven variable properties to data
 * paths under "@main.CC Nodes" and declares one tab item property for each of tab0 to tab2. Each
 * tab item property refers back to those variables by their registered names. Every property is
 * exposed through a getter-only property that calls GetValue with its declaration, so this class
 * adds no setters of its own. The form class at the end only assigns this view model type and
 * loads its XAML.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Manipulators.Selector
{
    using System.Windows;
    using System.Windows.Controls;

    using BelneLia.LanroVex.MMControls;
    using BelneLia.AspenCxs.CxsViewModel;

    public class MMSelector_Input_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// For spec, smspec, entadd, enteomod and sment, the leaf of the DataPath is the upper-case
        /// form of the registered name. That is not true for genblk and entpro below, so search by
        /// path rather than by name.
        /// </summary>
        public static readonly CxvPropertyDeclaration spec_Property =
            CxvPropertyDeclaration.Register("spec", typeof(MMSelector_Input_ViewModel), new CxvVariableProperty
            {
                DataPath = "@main.CC Nodes.SPEC",
 
            });

        public static readonly CxvPropertyDeclaration smspec_Property =
            CxvPropertyDeclaration.Register("smspec", typeof(MMSelector_Input_ViewModel), new CxvVariableProperty
            {
                DataPath = "@main.CC Nodes.SMSPEC",
 
            });

        public static readonly CxvPropertyDeclaration entadd_Property =
            CxvPropertyDeclaration.Register("entadd", typeof(MMSelector_Input_ViewModel), new CxvVariableProperty
            {
                DataPath = "@main.CC Nodes.ENTADD",
 
            });

        public static readonly CxvPropertyDeclaration enteomod_Property =
            CxvPropertyDeclaration.Register("enteomod", typeof(MMSelector_Input_ViewModel), new CxvVariableProperty
            {
                DataPath = "@main.CC Nodes.ENTEOMOD",
 
            });

        public static readonly CxvPropertyDeclaration sment_Property =
            CxvPropertyDeclaration.Register("sment", typeof(MMSelector_Input_ViewModel), new CxvVariableProperty
            {
                DataPath = "@main.CC Nodes.SMENT",
 
            });

        public static readonly CxvPropertyDeclaration genblk_Property =
            CxvPropertyDeclaration.Register("genblk", typeof(MMSelector_Input_ViewModel), new CxvVariableProperty
            {
                DataPath = "@main.CC Nodes.GENBLKOP",
 
            });

        public static readonly CxvPropertyDeclaration entpro_Property =
            CxvPropertyDeclaration.Register("entpro", typeof(MMSelector_Input_ViewModel), new CxvVariableProperty
            {
                DataPath = "@main.CC Nodes.ENTBLKPR",
 
            });

        public static readonly CxvPropertyDeclaration tab0_var_Property =
            CxvPropertyDeclaration.Register("tab0_var", typeof(MMSelector_Input_ViewModel), new CxvTabItemProperty
            {
                CompleteDataPaths =
                {
                    "@spec",
 
                },
 
            });

        /// <summary>
        /// Like tab2 below, it keeps two separate lists, and each entry must match a name passed to
        /// Register in this class, here genblk and entpro.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab1_var_Property =
            CxvPropertyDeclaration.Register("tab1_var", typeof(MMSelector_Input_ViewModel), new CxvTabItemProperty
            {
                CompleteDataPaths =
                {
                    "@genblk",
 
                },
                EnteredDataPaths =
                {
                    "@entpro",
 
                },
 
            });

        /// <summary>
        /// Has three entered paths against one complete path. To add a variable to this tab,
        /// register it above and append "@" plus its registered name to the matching list.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab2_var_Property =
            CxvPropertyDeclaration.Register("tab2_var", typeof(MMSelector_Input_ViewModel), new CxvTabItemProperty
            {
                CompleteDataPaths =
                {
                    "@smspec",
 
                },
                EnteredDataPaths =
                {
                    "@entadd",
                    "@enteomod",
                    "@sment",
 
                },
 
            });

        /// <summary>
        /// Each getter below returns the GetValue result for its declaration as object, so callers
        /// must cast; none of them stores a value.
        /// </summary>
        public object spec
        {
            get
            {
                return GetValue(spec_Property);
            }
        }

        public object smspec
        {
            get
            {
                return GetValue(smspec_Property);
            }
        }

        public object entadd
        {
            get
            {
                return GetValue(entadd_Property);
            }
        }

        public object enteomod
        {
            get
            {
                return GetValue(enteomod_Property);
            }
        }

        public object sment
        {
            get
            {
                return GetValue(sment_Property);
            }
        }

        public object genblk
        {
            get
            {
                return GetValue(genblk_Property);
            }
        }

        public object entpro
        {
            get
            {
                return GetValue(entpro_Property);
            }
        }

        public object tab0_var
        {
            get
            {
                return GetValue(tab0_var_Property);
            }
        }

        public object tab1_var
        {
            get
            {
                return GetValue(tab1_var_Property);
            }
        }

        public object tab2_var
        {
            get
            {
                return GetValue(tab2_var_Property);
            }
        }
    }
}

namespace BelneLia.LanroVex.MMForms.Blocks.Manipulators.Selector
{
    /// <summary>
    /// Interaction logic for MMSelector_Input.xaml
    /// </summary>
    [System.Runtime.InteropServices.ProgId("MMSelector.MMSelector_Input")]
    public partial class MMSelector_Input : BelneLia.LanroVex.MMControls.MMTabTemplate
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MMSelector_Input"/> class.
        /// </summary>
        public MMSelector_Input()
        {
			// ViewModelType is set before InitializeComponent, so it is already assigned while the
			// XAML content loads.
			this.ViewModelType = typeof(MMSelector_Input_ViewModel);
			InitializeComponent();
        }
    }
}
