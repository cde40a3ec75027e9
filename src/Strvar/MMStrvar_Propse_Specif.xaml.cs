/*
 * Backs a tab page with a grid whose rows come from the children of "@main.Input.PSETNAME". The
 * vector property creates one item view model per child. Each item's three properties reach into
 * parallel input tables by putting the current child in place of "@x" in their paths, so one row
 * shows the PSETNAME, PROP and UNITS entries that share the same key.
 */
using System.Runtime.InteropServices;

using BelneLia.AspenCxs.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Manipulators.Strvar
{
    [ProgId("MMStrvar.MMStrvar_Propse_Specif")]
    public partial class MMStrvar_Propse_Specif : MMTabPage
    {
        public MMStrvar_Propse_Specif()
        {
            ViewModelType = typeof(MMStrvar_Propse_Specif_ViewModel);
            InitializeComponent();
        }
    }

    public class MMStrvar_Propse_Specif_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration grdprpsecsum_GridData_Property = CxvPropertyDeclaration.Register("grdprpsecsum_GridData", typeof(MMStrvar_Propse_Specif_ViewModel),
            new CxvVectorProperty
            {
                ItemType = typeof(grdprpsecsum_GridData_ItemTemplate),
                IndexBasis = new CxvChildCountIndexBasis("x") { DataPath = "@main.Input.PSETNAME", UseChildId = true },
            });
        public object grdprpsecsum_GridData
        {
            get { return GetValue(grdprpsecsum_GridData_Property); }
        }

        public class grdprpsecsum_GridData_ItemTemplate : MMViewModel
        {
            public static readonly CxvPropertyDeclaration MMTextBox5_var1_Property = CxvPropertyDeclaration.Register("MMTextBox5_var1", typeof(grdprpsecsum_GridData_ItemTemplate),
                new CxvVariableProperty { DataPath = "@main.Input.UNITS.@x" });
            public object MMTextBox5_var1
            {
                get { return GetValue(MMTextBox5_var1_Property); }
            }

            public static readonly CxvPropertyDeclaration MMTextBox4_var1_Property = CxvPropertyDeclaration.Register("MMTextBox4_var1", typeof(grdprpsecsum_GridData_ItemTemplate),
                new CxvVariableProperty { DataPath = "@main.Input.PROP.@x" });
            public object MMTextBox4_var1
            {
                get { return GetValue(MMTextBox4_var1_Property); }
            }

            /// <summary>
            /// Unlike the other two item values, this one is exposed as a combo. It reads from the
            /// same PSETNAME node whose children set the number of grid rows.
            /// </summary>
            public static readonly CxvPropertyDeclaration cboP_STYPE_0_var1_Property = CxvPropertyDeclaration.Register("cboP_STYPE_0_var1", typeof(grdprpsecsum_GridData_ItemTemplate),
                new CxvVariableProperty { DataPath = "@main.Input.PSETNAME.@x", ExposeAs = CxvVariableTypeCode.CxvCombo });
            public object cboP_STYPE_0_var1
            {
                get { return GetValue(cboP_STYPE_0_var1_Property); }
            }
        }
    }
}
