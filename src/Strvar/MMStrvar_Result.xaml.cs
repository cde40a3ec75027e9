/*
 * Pairs a result tab template with a view model that reads output values and groups them into
 * three tabs. Four properties map to entries under "@main.Output", while PSID is filled from a
 * parameter named "PSID" instead of a data path. Each of the three tab-item properties lists, by
 * "@" name, the variables that tab gives access to: BAL_MOLI_TFL on the first, F and F2 on the
 * second, and ANALPROP on the third. All properties are read-only and return whatever their
 * declaration currently holds.
 */
using System.Runtime.InteropServices;

using BelneLia.AspenCxs.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Manipulators.Strvar
{
    [ProgId("MMStrvar.MMStrvar_Result")]
    public partial class MMStrvar_Result : MMTabTemplate
    {
        public MMStrvar_Result()
        {
            ViewModelType = typeof(MMStrvar_Result_ViewModel);
            InitializeComponent();
        }
    }

    public class MMStrvar_Result_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration bal1_Property = CxvPropertyDeclaration.Register("bal1", typeof(MMStrvar_Result_ViewModel),
            new CxvVariableProperty { DataPath = "@main.Output.BAL_MOLI_TFL" });
        public object bal1
        {
            get { return GetValue(bal1_Property); }
        }

        public static readonly CxvPropertyDeclaration phaseq_Property = CxvPropertyDeclaration.Register("phaseq", typeof(MMStrvar_Result_ViewModel),
            new CxvVariableProperty { DataPath = "@main.Output.F" });
        public object phaseq
        {
            get { return GetValue(phaseq_Property); }
        }

        public static readonly CxvPropertyDeclaration phaseq2_Property = CxvPropertyDeclaration.Register("phaseq2", typeof(MMStrvar_Result_ViewModel),
            new CxvVariableProperty { DataPath = "@main.Output.F2" });
        public object phaseq2
        {
            get { return GetValue(phaseq2_Property); }
        }

        public static readonly CxvPropertyDeclaration PSID_Property = CxvPropertyDeclaration.Register("PSID", typeof(MMStrvar_Result_ViewModel),
            new CxvParameterProperty { Parameter = "PSID" });
        public object PSID
	    {
            get { return GetValue(PSID_Property); }
    	}

        public static readonly CxvPropertyDeclaration analprop_Property = CxvPropertyDeclaration.Register("analprop", typeof(MMStrvar_Result_ViewModel),
            new CxvVariableProperty { DataPath = "@main.Output.Prop Data.ANALPROP" });
        public object analprop
        {
            get { return GetValue(analprop_Property); }
        }

        public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMStrvar_Result_ViewModel),
            new CxvTabItemProperty 
            { 
                AccessibleDataPaths =
                { 
                    "@bal1", 
                } 
            });
        public object tab1_var
        {
            get { return GetValue(tab1_var_Property); }
        }

        public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register("tab2_var", typeof(MMStrvar_Result_ViewModel),
            new CxvTabItemProperty 
            { 
                AccessibleDataPaths =
                { 
                    "@phaseq", 
                    "@phaseq2", 
                } 
            });
        public object tab2_var
        {
            get { return GetValue(tab2_var_Property); }
        }

        public static readonly CxvPropertyDeclaration tab3_var_Property = CxvPropertyDeclaration.Register("tab3_var", typeof(MMStrvar_Result_ViewModel),
            new CxvTabItemProperty 
            { 
                AccessibleDataPaths =
                { 
                    "@analprop" 
                } 
            });
        public object tab3_var
        {
            get { return GetValue(tab3_var_Property); }
        }
    }
}
