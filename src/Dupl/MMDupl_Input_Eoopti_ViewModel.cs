/*
 * Backs a tab page whose static declarations bind a group box, a three-way combo, a text value, a
 * vector and a script grid to paths under @main.Input, and whose getters read those bindings back
 * through GetValue. The grid has one row per child of @main.Input.SC_METHOD, and each row template
 * substitutes that child for @y in its own paths. Two commands open fixed helper forms. The Edit
 * command opens a local or global script setup form for the single selected row. Edit's enabled
 * state is re-queried when the selection collection changes, or when a row's script type changes,
 * which the row reports to its parent's command field.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Windows;
using System.Windows.Input;
using System.Windows.Markup;
using BelneLia.AspenCxs;
using BelneLia.AspenCxs.CxsViewModel;
using BelneLia.AspenCxs.CxsViewModel.CompositeEvents;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.CompositeEvents;
using Microsoft.Practices.Composite.Presentation.Commands;
using BelneLia.LanroVex.Localization.Properties;
 
namespace BelneLia.LanroVex.MMForms.Blocks.Manipulators.Dupl {
    /// <summary>
    /// View model for the tab. Each public getter reads the static declaration registered under the
    /// same name string, so adding a binding means registering a declaration and adding a matching
    /// getter.
    /// </summary>
    public class MMDupl_Input_Eoopti_ViewModel : BelneLia.LanroVex.MMControls.MMTabPageViewModel {
                
        /// <summary>
        /// Group box state, carrying the localized prompt that the framework shows when the box is
        /// disabled.
        /// </summary>
        public static readonly BelneLia.AspenCxs.CxsViewModel.CxvPropertyDeclaration MMFrame1_state_Property = BelneLia.AspenCxs.CxsViewModel.CxvPropertyDeclaration.Register("MMFrame1_state", typeof(MMDupl_Input_Eoopti_ViewModel), new BelneLia.AspenCxs.CxsViewModel.CxvGroupBoxProperty() {
                    DisabledPrompt = BelneLia.LanroVex.Localization.Properties.Resources.MMDupl_Input_Eoopti_ViewModel_MMFrame1_state_DisabledPrompt});
        
        public static readonly BelneLia.AspenCxs.CxsViewModel.CxvPropertyDeclaration MMComboBox6_MultiMap_Property = BelneLia.AspenCxs.CxsViewModel.CxvPropertyDeclaration.Register("MMComboBox6_MultiMap", typeof(MMDupl_Input_Eoopti_ViewModel), new BelneLia.AspenCxs.CxsViewModel.CxvMultiMapProperty() {
                    Variables = {
                        new BelneLia.AspenCxs.CxsViewModel.CxvMultiMapVariable() {
                            Name="MMComboBox6_var1", 
                            DataPath="@main.Input.AUTO_COMPS"}}, 
                    Options = {
                        new BelneLia.AspenCxs.CxsViewModel.CxvMultiMapOption() {
                            Display="Always", 
                            DisplayResourceKey="MMDupl_Input_Eoopti_ViewModel__CxvMultiMapOption_Display_Always", 
                            Value="MMComboBox6_MultiMapOption_1", 
                            Values = {
                                new BelneLia.AspenCxs.CxsViewModel.CxvMultiMapValue() {
                                        Variable="MMComboBox6_var1", 
                                        Value="ALWAYS"}}}, 
                        new BelneLia.AspenCxs.CxsViewModel.CxvMultiMapOption() {
                            Display="No model comps", 
                            DisplayResourceKey="MMDupl_Input_Eoopti_ViewModel__CxvMultiMapOption_Display_No_model_comps", 
                            Value="MMComboBox6_MultiMapOption_2", 
                            Values = {
                                new BelneLia.AspenCxs.CxsViewModel.CxvMultiMapValue() {
                                        Variable="MMComboBox6_var1", 
                                        Value="IF-NO-COMPS"}}}, 
                        new BelneLia.AspenCxs.CxsViewModel.CxvMultiMapOption() {
                            Display="Never", 
                            DisplayResourceKey="MMDupl_Input_Eoopti_ViewModel__CxvMultiMapOption_Display_Never", 
                            Value="MMComboBox6_MultiMapOption_3", 
                            Values = {
                                new BelneLia.AspenCxs.CxsViewModel.CxvMultiMapValue() {
                                        Variable="MMComboBox6_var1", 
                                        Value="NEVER"}}}}});
        
        /// <summary>
        /// Plain binding to AUTO_COMPS_T, with no enable or visibility conditions.
        /// </summary>
        public static readonly BelneLia.AspenCxs.CxsViewModel.CxvPropertyDeclaration MMLBUText10_var1_Property = BelneLia.AspenCxs.CxsViewModel.CxvPropertyDeclaration.Register("MMLBUText10_var1", typeof(MMDupl_Input_Eoopti_ViewModel), new BelneLia.AspenCxs.CxsViewModel.CxvVariableProperty() {
                    DataPath="@main.Input.AUTO_COMPS_T"});
        
        /// <summary>
        /// Bound to EO_COMPS and exposed as a vector rather than as a single value.
        /// </summary>
        public static readonly BelneLia.AspenCxs.CxsViewModel.CxvPropertyDeclaration MMComboBox1_var1_Property = BelneLia.AspenCxs.CxsViewModel.CxvPropertyDeclaration.Register("MMComboBox1_var1", typeof(MMDupl_Input_Eoopti_ViewModel), new BelneLia.AspenCxs.CxsViewModel.CxvVariableProperty() {
                    ExposeAs=BelneLia.AspenCxs.CxsViewModel.CxvVariableTypeCode.Vector, 
                    DataPath="@main.Input.EO_COMPS"});
        
        public static readonly BelneLia.AspenCxs.CxsViewModel.CxvPropertyDeclaration grdScMeth_GridData_Property = BelneLia.AspenCxs.CxsViewModel.CxvPropertyDeclaration.Register("grdScMeth_GridData", typeof(MMDupl_Input_Eoopti_ViewModel), new BelneLia.AspenCxs.CxsViewModel.CxvVectorProperty() {
                    ItemType=typeof(MMDupl_Input_Eoopti_ViewModel.grdScMeth_GridData_ItemTemplate), 
                    IndexBasis=new BelneLia.AspenCxs.CxsViewModel.CxvChildCountIndexBasis() {
                        Name="y", 
                        DataPath="@main.Input.SC_METHOD", 
                        UseChildId=true}});
        
        /// <summary>
        /// Backing field, filled on the first read of cmdAddOpt_Command.
        /// </summary>
        private System.Windows.Input.ICommand _cmdAddOpt_Command;
        
        /// <summary>
        /// Backing field, filled on the first read of cmdAddInput_Command.
        /// </summary>
        private System.Windows.Input.ICommand _cmdAddInput_Command;
        
        /// <summary>
        /// Creates the framework delegate command on first read and returns that same instance on
        /// every later read. It has no can-execute callback.
        /// </summary>
        public System.Windows.Input.ICommand cmdAddOpt_Command {
            get {
                if ((_cmdAddOpt_Command == null)) {
                    _cmdAddOpt_Command = new BelneLia.AspenCxs.CxsViewModel.CxvDelegateCommand<object>(cmdAddOpt_CommandExecute);
                }
                return _cmdAddOpt_Command;
            }
        }
        
        /// <summary>
        /// Same lazy pattern as cmdAddOpt_Command, wrapping the add-input handler.
        /// </summary>
        public System.Windows.Input.ICommand cmdAddInput_Command {
            get {
                if ((_cmdAddInput_Command == null)) {
                    _cmdAddInput_Command = new BelneLia.AspenCxs.CxsViewModel.CxvDelegateCommand<object>(cmdAddInput_CommandExecute);
                }
                return _cmdAddInput_Command;
            }
        }
        
        /// <summary>
        /// This getter and the ones below only return what the framework holds for each
        /// declaration. None has a setter in this class.
        /// </summary>
        public object MMFrame1_state {
            get {
                return this.GetValue(MMFrame1_state_Property);
            }
        }
        
        public object MMComboBox6_MultiMap {
            get {
                return this.GetValue(MMComboBox6_MultiMap_Property);
            }
        }
        
        public object MMLBUText10_var1 {
            get {
                return this.GetValue(MMLBUText10_var1_Property);
            }
        }
        
        public object MMComboBox1_var1 {
            get {
                return this.GetValue(MMComboBox1_var1_Property);
            }
        }
        
        public object grdScMeth_GridData {
            get {
                return this.GetValue(grdScMeth_GridData_Property);
            }
        }
        
        /// <summary>
        /// Opens the additional-options form by its prog id, with help topic 177 in Common.hlp. The
        /// command parameter is ignored.
        /// </summary>
        private void cmdAddOpt_CommandExecute(object parameter) {
            this.DisplayForm(new DisplayFormEventArgs() {
                        FormProgId = "MMMixer.MMMixer_AddOpt",
                        LegacyFlags = ((short)(0)),
                        HelpId = new System.Nullable<int>(177),
                        HelpFile = "Common.hlp",
                        ShowPrompts = true,
                        ShortName = BelneLia.LanroVex.Localization.Properties.Resources.MMHeatx_Eoopti_Model_ViewModel_AdditionalOptions});
        }
        
        /// <summary>
        /// Opens the add-input form the same way, with help topic 193 in Common.hlp. The command
        /// parameter is ignored.
        /// </summary>
        private void cmdAddInput_CommandExecute(object parameter) {
            this.DisplayForm(new DisplayFormEventArgs() {
                        FormProgId = "MMMixer.MMMixer_AddInp",
                        LegacyFlags = ((short)(0)),
                        HelpId = new System.Nullable<int>(193),
                        ShowPrompts = true,
                        ShortName = BelneLia.LanroVex.Localization.Properties.Resources.MMHeatx_Eoopti_Model_ViewModel_AddInput,
                        HelpFile = "Common.hlp"});
        }
        
        /// <summary>
        /// Does nothing itself: the bindings come from the static declarations and the commands are
        /// created lazily.
        /// </summary>
        public MMDupl_Input_Eoopti_ViewModel() {
        }
        
        public class grdScMeth_GridData_ItemTemplate : BelneLia.LanroVex.MMControls.MMViewModel {
            
            /// <summary>
            /// File text for this row, shown in the case it was typed. It is enabled only while the
            /// FILESC test for the same row holds.
            /// </summary>
            public static readonly BelneLia.AspenCxs.CxsViewModel.CxvPropertyDeclaration MMTextBox2_var1_Property = BelneLia.AspenCxs.CxsViewModel.CxvPropertyDeclaration.Register("MMTextBox2_var1", typeof(MMDupl_Input_Eoopti_ViewModel.grdScMeth_GridData_ItemTemplate), new BelneLia.AspenCxs.CxsViewModel.CxvVariableProperty() {
                        DataPath="@main.Input.FILE.@y", 
                        DisplayedCase=BelneLia.AspenCxs.CxsViewModel.CxsDisplayedCase.CaseSensitive, 
                        IsEnabledCondition=new BelneLia.AspenCxs.CxsViewModel.CxvLogicalTest() {
                            DataPath="@main.CC Nodes.FILESC.@y"}});
            
            /// <summary>
            /// Local script list for this row, visible only while the LOCASC test for the row
            /// holds.
            /// </summary>
            public static readonly BelneLia.AspenCxs.CxsViewModel.CxvPropertyDeclaration MMComboBox3_var1_Property = BelneLia.AspenCxs.CxsViewModel.CxvPropertyDeclaration.Register("MMComboBox3_var1", typeof(MMDupl_Input_Eoopti_ViewModel.grdScMeth_GridData_ItemTemplate), new BelneLia.AspenCxs.CxsViewModel.CxvVariableProperty() {
                        ExposeAs=BelneLia.AspenCxs.CxsViewModel.CxvVariableTypeCode.Vector, 
                        DataPath="@main.Input.LOCALSCRIPT.@y", 
                        IsVisibleCondition=new BelneLia.AspenCxs.CxsViewModel.CxvLogicalTest() {
                            DataPath="@main.CC Nodes.LOCASC.@y"}});
            
            /// <summary>
            /// Script type for the row, stored at SC_TYPE.@y. Unlike the other combos, each
            /// option's Value equals its stored value. The Edit command compares this property's
            /// resolved Value with "LOCALSCRIPT", "GLOBALSCRIPT" and "File", so those literals must
            /// change together with these strings.
            /// </summary>
            public static readonly BelneLia.AspenCxs.CxsViewModel.CxvPropertyDeclaration MMComboBox2_var1_Property = BelneLia.AspenCxs.CxsViewModel.CxvPropertyDeclaration.Register("MMComboBox2_var1", typeof(MMDupl_Input_Eoopti_ViewModel.grdScMeth_GridData_ItemTemplate), new BelneLia.AspenCxs.CxsViewModel.CxvMultiMapProperty() {
                        Variables = {
                            new BelneLia.AspenCxs.CxsViewModel.CxvMultiMapVariable() {
                                Name="MultimapOptionScriptType", 
                                DataPath="@main.Input.SC_TYPE.@y"}}, 
                        Options = {
                            new BelneLia.AspenCxs.CxsViewModel.CxvMultiMapOption() {
                                Display="Localscript", 
                                DisplayResourceKey="MMManipulators_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_Localscript", 
                                Value="LOCALSCRIPT", 
                                Values = {
                                    new BelneLia.AspenCxs.CxsViewModel.CxvMultiMapValue() {
                                            Variable="MultimapOptionScriptType", 
                                            Value="LOCALSCRIPT"}}}, 
                            new BelneLia.AspenCxs.CxsViewModel.CxvMultiMapOption() {
                                Display="Globalscript", 
                                DisplayResourceKey="MMManipulators_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_Globalscript", 
                                Value="GLOBALSCRIPT", 
                                Values = {
                                    new BelneLia.AspenCxs.CxsViewModel.CxvMultiMapValue() {
                                            Variable="MultimapOptionScriptType", 
                                            Value="GLOBALSCRIPT"}}}, 
                            new BelneLia.AspenCxs.CxsViewModel.CxvMultiMapOption() {
                                Display="File", 
                                DisplayResourceKey="MMManipulators_Eoopti_Model_ViewModel__CxvMultiMapOption_Display_File", 
                                Value="FILE", 
                                Values = {
                                    new BelneLia.AspenCxs.CxsViewModel.CxvMultiMapValue() {
                                            Variable="MultimapOptionScriptType", 
                                            Value="FILE"}}}}});
            
            /// <summary>
            /// Global script list for this row, shown in upper case and visible only while the
            /// GLOBSC test holds.
            /// </summary>
            public static readonly BelneLia.AspenCxs.CxsViewModel.CxvPropertyDeclaration MMComboBox4_var1_Property = BelneLia.AspenCxs.CxsViewModel.CxvPropertyDeclaration.Register("MMComboBox4_var1", typeof(MMDupl_Input_Eoopti_ViewModel.grdScMeth_GridData_ItemTemplate), new BelneLia.AspenCxs.CxsViewModel.CxvVariableProperty() {
                        ExposeAs=BelneLia.AspenCxs.CxsViewModel.CxvVariableTypeCode.Vector, 
                        DataPath="@main.Input.GLOBALSCRIPT.@y", 
                        DisplayedCase=BelneLia.AspenCxs.CxsViewModel.CxsDisplayedCase.UpperCase, 
                        IsVisibleCondition=new BelneLia.AspenCxs.CxsViewModel.CxvLogicalTest() {
                            DataPath="@main.CC Nodes.GLOBSC.@y"}});
            
            /// <summary>
            /// User method text for the row, case preserved, with no conditions.
            /// </summary>
            public static readonly BelneLia.AspenCxs.CxsViewModel.CxvPropertyDeclaration MMTextBox3_var1_Property = BelneLia.AspenCxs.CxsViewModel.CxvPropertyDeclaration.Register("MMTextBox3_var1", typeof(MMDupl_Input_Eoopti_ViewModel.grdScMeth_GridData_ItemTemplate), new BelneLia.AspenCxs.CxsViewModel.CxvVariableProperty() {
                        DataPath="@main.Input.USER_METHOD.@y", 
                        DisplayedCase=BelneLia.AspenCxs.CxsViewModel.CxsDisplayedCase.CaseSensitive});
            
            /// <summary>
            /// Maps INIT, PRESOLVE and POSTSOLVE onto SC_METHOD.@y, the same node whose children
            /// define the grid rows.
            /// </summary>
            public static readonly BelneLia.AspenCxs.CxsViewModel.CxvPropertyDeclaration MMComboBox5_MultiMap_Property = BelneLia.AspenCxs.CxsViewModel.CxvPropertyDeclaration.Register("MMComboBox5_MultiMap", typeof(MMDupl_Input_Eoopti_ViewModel.grdScMeth_GridData_ItemTemplate), new BelneLia.AspenCxs.CxsViewModel.CxvMultiMapProperty() {
                        Variables = {
                            new BelneLia.AspenCxs.CxsViewModel.CxvMultiMapVariable() {
                                Name="MMComboBox5_var1", 
                                DataPath="@main.Input.SC_METHOD.@y"}}, 
                        Options = {
                            new BelneLia.AspenCxs.CxsViewModel.CxvMultiMapOption() {
                                Display="INIT", 
                                DisplayResourceKey="MMDupl_Input_Eoopti_ViewModel__CxvMultiMapOption_Display_INIT", 
                                Value="MMComboBox5_MultiMapOption_1", 
                                Values = {
                                    new BelneLia.AspenCxs.CxsViewModel.CxvMultiMapValue() {
                                            Variable="MMComboBox5_var1", 
                                            Value="INIT"}}}, 
                            new BelneLia.AspenCxs.CxsViewModel.CxvMultiMapOption() {
                                Display="PRESOLVE", 
                                DisplayResourceKey="MMDupl_Input_Eoopti_ViewModel__CxvMultiMapOption_Display_PRESOLVE", 
                                Value="MMComboBox5_MultiMapOption_2", 
                                Values = {
                                    new BelneLia.AspenCxs.CxsViewModel.CxvMultiMapValue() {
                                            Variable="MMComboBox5_var1", 
                                            Value="PRESOLVE"}}}, 
                            new BelneLia.AspenCxs.CxsViewModel.CxvMultiMapOption() {
                                Display="POSTSOLVE", 
                                DisplayResourceKey="MMDupl_Input_Eoopti_ViewModel__CxvMultiMapOption_Display_POSTSOLVE", 
                                Value="MMComboBox5_MultiMapOption_3", 
                                Values = {
                                    new BelneLia.AspenCxs.CxsViewModel.CxvMultiMapValue() {
                                            Variable="MMComboBox5_var1", 
                                            Value="POSTSOLVE"}}}}});
            
            /// <summary>
            /// Chooses the row's script name from the global or the local script path, depending on
            /// which test holds. The global choice is listed first. The Edit command appends
            /// ID.Value to the configuration path to locate the script.
            /// </summary>
            public static readonly BelneLia.AspenCxs.CxsViewModel.CxvPropertyDeclaration ID_Property = BelneLia.AspenCxs.CxsViewModel.CxvPropertyDeclaration.Register("ID", typeof(MMDupl_Input_Eoopti_ViewModel.grdScMeth_GridData_ItemTemplate), new BelneLia.AspenCxs.CxsViewModel.CxvPropertySelector() {
                        Choices = {
                            new BelneLia.AspenCxs.CxsViewModel.CxvPropertyChoice() {
                                Conditions = {
                                    new BelneLia.AspenCxs.CxsViewModel.CxvLogicalTest() {
                                            DataPath="@main.CC Nodes.GLOBSC.@y"}}, 
                                Property=new BelneLia.AspenCxs.CxsViewModel.CxvVariableProperty() {
                                    ExposeAs=BelneLia.AspenCxs.CxsViewModel.CxvVariableTypeCode.Vector, 
                                    DataPath="@main.Input.GLOBALSCRIPT.@y"}}, 
                            new BelneLia.AspenCxs.CxsViewModel.CxvPropertyChoice() {
                                Conditions = {
                                    new BelneLia.AspenCxs.CxsViewModel.CxvLogicalTest() {
                                            DataPath="@main.CC Nodes.LOCASC.@y"}}, 
                                Property=new BelneLia.AspenCxs.CxsViewModel.CxvVariableProperty() {
                                    ExposeAs=BelneLia.AspenCxs.CxsViewModel.CxvVariableTypeCode.Vector, 
                                    DataPath="@main.Input.LOCALSCRIPT.@y"}}}});
            
            public object MMTextBox2_var1 {
                get {
                    return this.GetValue(MMTextBox2_var1_Property);
                }
            }
            
            public object MMComboBox3_var1 {
                get {
                    return this.GetValue(MMComboBox3_var1_Property);
                }
            }
            
            public object MMComboBox2_var1 {
                get {
                    return this.GetValue(MMComboBox2_var1_Property);
                }
            }
            
            public object MMComboBox4_var1 {
                get {
                    return this.GetValue(MMComboBox4_var1_Property);
                }
            }
            
            public object MMTextBox3_var1 {
                get {
                    return this.GetValue(MMTextBox3_var1_Property);
                }
            }
            
            public object MMComboBox5_MultiMap {
                get {
                    return this.GetValue(MMComboBox5_MultiMap_Property);
                }
            }

            /// <summary>
            /// When this row's script type Value changes, re-queries the parent's Edit command,
            /// because its can-execute check rejects File rows. Every other change goes straight to
            /// the base class.
            /// </summary>
            protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
            {
                if (pd.Name == "MMComboBox2_var1" && subPropertyName == "Value")
                {

                    // The as-cast yields null when the row is not under this view model, and then
                    // only the base call runs.
                    MMDupl_Input_Eoopti_ViewModel parent = this.Parent as MMDupl_Input_Eoopti_ViewModel;
                    if (parent != null)
                    {
                        // Reads the private field, which a nested class may access, rather than
                        // the property, so a row change never creates the command. If the command
                        // has not been read yet, there is nothing to notify.
                        if (parent._cmdEdit_Command != null)
                        {
                            parent._cmdEdit_Command.RaiseCanExecuteChanged();
                        }
                    }
                }
                // Runs on every path, after any notification.
                base.OnSubPropertyDataChanged(pd, subPropertyName);

            }
            /// <summary>
            /// The script name chosen by the ID selector above. The Edit command reads it as
            /// ID.Value.
            /// </summary>
            public object ID {
                get {
                    return this.GetValue(ID_Property);
                }
            }
        }
        
        /// <summary>
        /// Typed as the Prism DelegateCommand so that both this class and the row template can call
        /// RaiseCanExecuteChanged on it.
        /// </summary>
        private Microsoft.Practices.Composite.Presentation.Commands.DelegateCommand<object> _cmdEdit_Command;

        /// <summary>
        /// Selection supplied from outside through SelectedRowIndexes. It stays null until
        /// assigned.
        /// </summary>
        private ObservableCollection<int> _selectedRowIndexes;

        /// <summary>
        /// Created on first read with both an execute callback and a can-execute callback.
        /// </summary>
        public DelegateCommand<object> cmdEdit_Command
        {
            get
            {
                if (_cmdEdit_Command == null)
                    _cmdEdit_Command = new DelegateCommand<object>(cmdEdit_CommandExecute, cmdEdit_CommandCanExecute);
                return _cmdEdit_Command;
            }
        }

        /// <summary>
        /// Opens the setup form for the selected row's local or global script, using a path built
        /// from the "main" parameter.
        /// </summary>
        private void cmdEdit_CommandExecute(object parameter)
        {
            // Only a single selection opens anything. No selection, or several selected rows, does
            // nothing.
            if (_selectedRowIndexes.Count == 1)
            {
                int selectedRowIndex = _selectedRowIndexes[0];
                if (selectedRowIndex >= 0)
                {
                    IList grdListScripts = this.grdScMeth_GridData as IList;
                    grdScMeth_GridData_ItemTemplate selectedRow = grdListScripts[selectedRowIndex] as grdScMeth_GridData_ItemTemplate;
                    // Both values are read with as string, so a non-string result becomes null.
                    string scriptType = selectedRow.ResolveViewPropertyPath("MMComboBox2_var1.Value") as string;
                    string selectedScriptID = selectedRow.ResolveViewPropertyPath("ID.Value") as string;

                    // Builds the configuration root from the "main" parameter, cut just after its
                    // last "Data".
                    string mainPath = CxsConverter.ValueToString(this.ResolveParameter("main", null));
                    int index = mainPath.LastIndexOf("Data");
                    // Example: "X.Data.Blocks.B1" has its last "Data" at 2, so the path is cut to
                    // "X.Data" (2 + 4 = 6 characters).
                    if (index > 0)
                        mainPath = mainPath.Substring(0, index + 4);
                    else
                        mainPath = "Top.appModelV8";
                    // Example result: "X.Data.EO Configuration.".
                    mainPath += ".EO Configuration.";

                    // The comparison is ordinal and ignores case. A null type, a FILE type or any
                    // other value matches neither branch, so nothing opens.
                    if (String.Compare(scriptType, "LOCALSCRIPT", StringComparison.OrdinalIgnoreCase) == 0)
                    {
                        // An empty or null script name shows a message box instead of a form.
                        if (!string.IsNullOrEmpty(selectedScriptID))
                        {
                            DisplayFormEventArgs formArgs = new DisplayFormEventArgs() { 
                                    FormProgId = "MMScMethod.MMScMethod_Setup_LocScr", 
                                    LegacyFlags = ((short)(0)), 
                                    HelpId = new System.Nullable<int>(166), 
                                    HelpFile = "eoconf.hlp", 
                                    ShowPrompts = true, 
                                    ShortName = BelneLia.LanroVex.Localization.Properties.Resources.MMACMModel_Blocko_EOOptions_LocalScript};
                            // Example: ID S1 gives the Input parameter "X.Data.EO
                            // Configuration.Local Scripts.S1.Input".
                            string relativePath = mainPath + "Local Scripts.";
                            formArgs.Parameters.Add("Input", relativePath + selectedScriptID + ".Input");
                            this.DisplayForm(formArgs);
                        }
                        else
                            this.ShowMessageBox(new ShowMessageBoxEventArgs() { Message = BelneLia.LanroVex.Localization.Properties.Resources.MMACMModel_Blocko_EOOptions_SpecifyGlobalScriptID, Title = BelneLia.LanroVex.Localization.Properties.Resources.MMACMModel_Blocko_EOOptions_EditVariable });
                    }
                    // A separate if rather than else-if. The two strings differ, so at most one
                    // branch runs.
                    if (String.Compare(scriptType, "GLOBALSCRIPT", StringComparison.OrdinalIgnoreCase) == 0)
                    {
                        if (!string.IsNullOrEmpty(selectedScriptID))
                        {
                            DisplayFormEventArgs formArgs = new DisplayFormEventArgs() { 
                                    FormProgId = "MMScMethod.MMScMethod_Setup_GloScr", 
                                    LegacyFlags = ((short)(0)), 
                                    HelpId = new System.Nullable<int>(166), 
                                    HelpFile = "eoconf.hlp", 
                                    ShowPrompts = true, 
                                    ShortName = BelneLia.LanroVex.Localization.Properties.Resources.MMACMModel_Blocko_EOOptions_GlobalScript
                            };
                            // Same shape as the local case, under "Global Scripts.".
                            string relativePath = mainPath + "Global Scripts.";
                            formArgs.Parameters.Add("Input", relativePath + selectedScriptID + ".Input");
                            this.DisplayForm(formArgs);
                        }
                        else
                            this.ShowMessageBox(new ShowMessageBoxEventArgs() { Message = BelneLia.LanroVex.Localization.Properties.Resources.MMACMModel_Blocko_EOOptions_SpecifyGlobalScriptID, Title = BelneLia.LanroVex.Localization.Properties.Resources.MMACMModel_Blocko_EOOptions_EditVariable });
                    }
                }
            }
        }

        /// <summary>
        /// Enables Edit only when exactly one row other than the grid's last is selected and that
        /// row's type is not File.
        /// </summary>
        private bool cmdEdit_CommandCanExecute(object parameter)
        {
            // Unlike the execute callback, this check tolerates a null selection and returns
            // false.
            if (_selectedRowIndexes != null && _selectedRowIndexes.Count == 1)
            {
                int rowIndex = _selectedRowIndexes[0];
                IList grdRowCollection = this.grdScMeth_GridData as IList;                
                // The last row is never editable. Example: with 3 rows, only indexes 0 and 1 pass.
                if (rowIndex >= 0 && rowIndex < grdRowCollection.Count - 1)
                {
                    grdScMeth_GridData_ItemTemplate rowData = grdRowCollection[rowIndex] as grdScMeth_GridData_ItemTemplate;
                    string scriptType = rowData.ResolveViewPropertyPath("MMComboBox2_var1.Value") as string;
                    // Compares with "File" ignoring case, so a stored FILE disables Edit. A null
                    // type gives a nonzero result, so Edit stays enabled even though executing it
                    // then opens nothing.
                    return String.Compare(scriptType, "File", StringComparison.InvariantCultureIgnoreCase) != 0;
                }
            }
            return false;
        }

        /// <summary>
        /// Swapping the collection moves the change subscription. Assigning a new collection does
        /// not itself re-query Edit; only later changes to its contents do.
        /// </summary>
        public ObservableCollection<int> SelectedRowIndexes
        {
            get
            {
                return _selectedRowIndexes;
            }
            set
            {
                // Assigning the same instance again is a no-op, which avoids subscribing twice.
                if (value != _selectedRowIndexes)
                {
                    if (_selectedRowIndexes != null)
                    {
                        // Unhooks the old collection so its later changes no longer re-query Edit.
                        _selectedRowIndexes.CollectionChanged -= SelectedRowIndexes_CollectionChanged;
                    }

                    _selectedRowIndexes = value;

                    if (_selectedRowIndexes != null)
                    {
                        // A null value leaves nothing subscribed.
                        _selectedRowIndexes.CollectionChanged += SelectedRowIndexes_CollectionChanged;
                    }
                }
            }
        }

        /// <summary>
        /// Any change to the selection (add, remove, replace or reset) re-queries Edit. Reading the
        /// property creates the command if it does not exist yet.
        /// </summary>
        private void SelectedRowIndexes_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            cmdEdit_Command.RaiseCanExecuteChanged();
        }
    }
}
