/*
 * Pairs a tab template with a view model whose read-only properties each return the value held
 * under their registered declaration. Four declarations map a property straight to an entry under
 * "@main.CC Nodes". The fifth, tab0_var, describes the tab itself by naming those properties with
 * an "@" prefix instead of their full data paths. The constructor sets the view model type before
 * building the markup.
 */
using System.Runtime.InteropServices;

using BelneLia.AspenCxs.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Manipulators.Strvar
{
    [ProgId("MMStrvar.MMStrvar_Propse")]
    public partial class MMStrvar_Propse : MMTabTemplate
    {
        public MMStrvar_Propse()
        {
            ViewModelType = typeof(MMStrvar_Propse_ViewModel);
            InitializeComponent();
        }
    }

    public class MMStrvar_Propse_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration entspc_Property = CxvPropertyDeclaration.Register("entspc", typeof(MMStrvar_Propse_ViewModel),
            new CxvVariableProperty { DataPath = "@main.CC Nodes.ENTSPC" });
        public object entspc
        {
            get { return GetValue(entspc_Property); }
        }

        public static readonly CxvPropertyDeclaration prop_Property = CxvPropertyDeclaration.Register("prop", typeof(MMStrvar_Propse_ViewModel),
            new CxvVariableProperty { DataPath = "@main.CC Nodes.PROP" });
        public object prop
        {
            get { return GetValue(prop_Property); }
        }

        public static readonly CxvPropertyDeclaration propcomp1_Property = CxvPropertyDeclaration.Register("propcomp1", typeof(MMStrvar_Propse_ViewModel),
            new CxvVariableProperty { DataPath = "@main.CC Nodes.PROPCOMP1" });
        public object propcomp1
        {
            get { return GetValue(propcomp1_Property); }
        }

        public static readonly CxvPropertyDeclaration propcomp2_Property = CxvPropertyDeclaration.Register("propcomp2", typeof(MMStrvar_Propse_ViewModel),
            new CxvVariableProperty { DataPath = "@main.CC Nodes.PROPCOMP2" });
        public object propcomp2
        {
            get { return GetValue(propcomp2_Property); }
        }

        /// <summary>
        /// Three of the four variables go under CompleteDataPaths and entspc alone under
        /// EnteredDataPaths. A variable added to this view model belongs to neither list until its
        /// "@" name is added here.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMStrvar_Propse_ViewModel),
            new CxvTabItemProperty { 
                CompleteDataPaths = 
                { 
                    "@prop", 
                    "@propcomp1", 
                    "@propcomp2", 
                }, 
                EnteredDataPaths = 
                { 
                    "@entspc", 
                } 
        });
        public object tab0_var
        {
            get { return GetValue(tab0_var_Property); }
        }
    }
}
