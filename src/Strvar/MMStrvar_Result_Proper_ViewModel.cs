/*
 * View model for a results tab that lists the property sets under @main.Output.Prop Data.ANALPROP
 * and shows the chosen one in a grid. The choice is held in the PSID parameter: the list's
 * selection binds to it and PROPoutp's path uses it, so the grid follows the selection. The grid
 * makes one row per child of that set's node. Each row splits its node's id attribute into
 * space-separated fields for its text boxes. Each data update sets ComponentsLabel from a keyword
 * in the selected set's first child.
 */
using System;

using BelneLia.AspenCxs;
using BelneLia.AspenCxs.CxsViewModel;
using BelneLia.AspenCxs.CxsViewModel.ViewData;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization.Properties;

namespace BelneLia.LanroVex.MMForms.Blocks.Manipulators.Strvar
{
    public class MMStrvar_Result_Proper_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Exposes the PSID parameter directly; Advcob_var2 below declares the same parameter under
        /// another name.
        /// </summary>
        public static readonly CxvPropertyDeclaration fraPropsetResults_PSID_Property = CxvPropertyDeclaration.Register("fraPropsetResults_PSID", typeof(MMStrvar_Result_Proper_ViewModel),
            new CxvParameterProperty { Parameter = "PSID" });
        public object fraPropsetResults_PSID
        {
            get { return GetValue(fraPropsetResults_PSID_Property); }
        }

        public static readonly CxvPropertyDeclaration Advcob_var2_Property = CxvPropertyDeclaration.Register("Advcob_var2", typeof(MMStrvar_Result_Proper_ViewModel), new CxvParameterProperty { Parameter = "PSID" });
        public object Advcob_var2
        {
            get { return GetValue(Advcob_var2_Property); }
        }

        public static readonly CxvPropertyDeclaration Advcob_var1_Property = CxvPropertyDeclaration.Register("Advcob_var1", typeof(MMStrvar_Result_Proper_ViewModel),
            new CxvAdvCollectionProperty{
                DataPath = "@main.Output.Prop Data.ANALPROP",
                SelectedItemBinding = "Advcob_var2.Value", 
                CreateNewPrompt = "Property set:",
                CreateNewPromptResourceKey = "MMStrvar_Result_Proper_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Property_set_"
            });
        public object Advcob_var1
        {
            get { return GetValue(Advcob_var1_Property); }
        }

        public static readonly CxvPropertyDeclaration PROPoutp_Property = CxvPropertyDeclaration.Register("PROPoutp", typeof(MMStrvar_Result_Proper_ViewModel),
            new CxvVariableProperty { DataPath = "@main.Output.Prop Data.ANALPROP.@PSID", });
        public object PROPoutp
        {
            get { return GetValue(PROPoutp_Property); }
        }

        public static readonly CxvPropertyDeclaration NumCol_Property = CxvPropertyDeclaration.Register("NumCol", typeof(MMStrvar_Result_Proper_ViewModel),
            new CxvVariableProperty { DataPath = "@PROPoutp.1", });
        public object NumCol
        {
            get { return GetValue(NumCol_Property); }
        }

        protected override void OnUpdateData()
        {
            base.OnUpdateData();

            // The selected set's name is spliced into the path, and #0 takes that set's first
            // child. For selection P1, this reads the id attribute of ANALPROP.P1.#0.
            string strAnalProp = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Output.Prop Data.ANALPROP." + ResolveViewPropertyPath("Advcob_var1.SelectedItem") + ".#0", "id"));
            // With no id, ComponentsLabel keeps its previous value, which is null before any set.
            if (string.IsNullOrEmpty(strAnalProp)) return;

            string[] ids = strAnalProp.Split(' ');
            // The split is on single spaces, so consecutive spaces yield empty fields that still
            // count toward the index. Fewer than three fields also leave the label unchanged.
            if (ids.Length < 3) return;

            // The third field picks the label. For example, the id "a b D86T" gives D86T and
            // therefore the Distilled label.
            string component = ids[2];
            switch (component)
            {
                case "TBPT":
                case "TBPTWT":
                case "TBPCRV":
                case "TBPCRVWT":
                case "D86T":
                case "D86TWT":
                case "D86CRV":
                case "D86CRVWT":
                case "D86TCK":
                case "D86TWTCK":
                case "D86CRVCK":
                case "D1160T":
                case "D1160TWT":
                case "D1160CRV":
                case "D1160CWT":
                case "D2887T":
                case "D2887CRV":
                case "VACT":
                case "VACTWT":
                case "VACCRV":
                    ComponentsLabel = Resources.MMStrvar_Result_Proper_ViewModel_ComponentsLabel_Distilled;
                    break;

                // Any other keyword, including an empty third field, gets the Components label.
                default:
                    ComponentsLabel = Resources.MMStrvar_Result_Proper_ViewModel_ComponentsLabel_Components;
                    break;
            }
        }

        private string _ComponentsLabel;
        /// <summary>
        /// A plain property, not a registered view property. Each set calls OnPropertyChanged, even
        /// when the value is unchanged.
        /// </summary>
        public string ComponentsLabel
        {
            get { return _ComponentsLabel; }
            set { _ComponentsLabel = value; OnPropertyChanged("ComponentsLabel"); }
        }

        public static readonly CxvPropertyDeclaration grdResults_GridData_Property = CxvPropertyDeclaration.Register("grdResults_GridData", typeof(MMStrvar_Result_Proper_ViewModel),
            new CxvVectorProperty
            {
                ItemType = typeof(grdResults_GridData_ItemTemplate),
                IndexBasis = new CxvChildCountIndexBasis("y") { DataPath = "@PROPoutp", UseChildId = false },
            });
        public object grdResults_GridData
        {
            get { return GetValue(grdResults_GridData_Property); }
        }

        public class grdResults_GridData_ItemTemplate : MMViewModel
        {
            public static readonly CxvPropertyDeclaration MMTextBox4_var1_Property = CxvPropertyDeclaration.Register("MMTextBox4_var1", typeof(grdResults_GridData_ItemTemplate), 
                new CxvVariableProperty { DataPath = "@PROPoutp.@y.#0" });
            public object MMTextBox4_var1
            {
                get { return GetValue(MMTextBox4_var1_Property); }
            }

            /// <summary>
            /// Reads the row node's id attribute on every call, splits it on spaces and returns
            /// field number id as read-only data, shown blank where the field is "*". For example,
            /// "a b c d *" gives "c" for id 2 and "" for id 4. A missing or empty attribute, or too
            /// few fields, gives disabled data instead.
            /// </summary>
            private object GetItem(int id)
            {
                string strPropData = CxsConverter.ValueToString(ExpandDataPathAndGet("@PROPoutp.@y", "id"));
                if (!string.IsNullOrEmpty(strPropData))
                {
                    string[] propData = strPropData.Split(' ');
                    if (propData.Length > id)
                    {
                        string val = propData[id];
                        if (val == "*")
                        {
                            val = ""; // should not display *
                        }
                        return new CxvManualVariableData { Value = val, IsReadOnly = true };
                    }
                }
                return new CxvManualVariableData { IsEnabled = false };
            }

            /// <summary>
            /// The box numbers do not follow field order: box 2 shows field 0, box 5 field 1, box 1
            /// field 2, box 3 field 3 and box 6 field 4.
            /// </summary>
            public object MMTextBox1_var1
            {
                get { return GetItem(2); }
            }

            public object MMTextBox6_var1
            {
                get { return GetItem(4); }
            }

            public object MMTextBox3_var1
            {
                get { return GetItem(3); }
            }

            public object MMTextBox2_var1
            {
                get { return GetItem(0); }
            }

            public object MMTextBox5_var1
            {
                get { return GetItem(1); }
            }
        }
    }
}
