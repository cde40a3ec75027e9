/*
 * Each test builds a form's view model with Host.Open from "path=value" entries under block B1,
 * then reads view properties by dotted path, edits through SetViewPropertyPath, runs commands, and
 * checks the block data and the requests the view model raises (close, display form, message box).
 * Grid rows are reached by index inside the path, for example "grdScMeth_GridData.0.ID.Value", and
 * each row is itself an MMViewModel. The shared Scripts data feeds every Dupl EO-options test, so
 * a change to it moves the rows that those tests select by index.
 */
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using BelneLia.AspenCxs.CxsViewModel.CompositeEvents;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.CompositeEvents;
using BelneLia.LanroVex.MMForms.Blocks.Manipulators.Chargebal;
using BelneLia.LanroVex.MMForms.Blocks.Manipulators.Clchng;
using BelneLia.LanroVex.MMForms.Blocks.Manipulators.Dupl;
using BelneLia.LanroVex.MMForms.Blocks.Manipulators.Mult;
using BelneLia.LanroVex.MMForms.Blocks.Manipulators.Selector;
using BelneLia.LanroVex.MMForms.Blocks.Manipulators.Strvar;
using Xunit;

namespace BelneLia.LanroVex.MMForms.Blocks.Manipulators.Tests
{
    /// <summary>
    /// The forms that act through grids, updates and requests to the host.
    /// </summary>
    public class ActionTests
    {
        /// <summary>
        /// Script inputs are expected under this hierarchy-level path, not under Host.Main's
        /// "Blocks.B1". So LS1's input is this prefix plus "Local Scripts.LS1.Input".
        /// </summary>
        private const string DataLevel = "Top.Data.Hierarchy.H1.Data.EO Configuration.";

        /// <summary>
        /// Script methods M1 to M4 become grid rows 0 to 3: a local script LS1, a global script
        /// GS1, a file eo.txt, and a local script whose name is left unset. With these entries the
        /// grid holds five rows, so row 4 exists but holds no method.
        /// </summary>
        private static readonly string[] Scripts =
        {
            "Input.SC_METHOD.M1=INIT", "Input.SC_TYPE.M1=LOCALSCRIPT", "CC Nodes.LOCASC.M1=YES", "Input.LOCALSCRIPT.M1=LS1",
            "Input.SC_METHOD.M2=POSTSOLVE", "Input.SC_TYPE.M2=GLOBALSCRIPT", "CC Nodes.GLOBSC.M2=YES", "Input.GLOBALSCRIPT.M2=GS1",
            "Input.SC_METHOD.M3=INIT", "Input.SC_TYPE.M3=FILE", "CC Nodes.FILESC.M3=YES", "Input.FILE.M3=eo.txt",
            "Input.SC_METHOD.M4=INIT", "Input.SC_TYPE.M4=LOCALSCRIPT", "CC Nodes.LOCASC.M4=YES",
            "Input.AUTO_COMPS=IF-NO-COMPS", "Input.AUTO_COMPS_T=1e-6", "Input.EO_COMPS=WATER"
        };

        /// <summary>
        /// The selection is set before the command is returned, so CanExecute and Execute on the
        /// result see these rows. Passing null clears the selection rather than building an empty
        /// collection.
        /// </summary>
        private static ICommand Edit(MMDupl_Input_Eoopti_ViewModel vm, params int[] rows)
        {
            vm.SelectedRowIndexes = rows == null ? null : new ObservableCollection<int>(rows);
            return vm.cmdEdit_Command;
        }

        [Fact]
        public void StrvarReportOptionsAreYesNoCheckboxesAndCloseUpdatesAndCloses()
        {
            // Only the mass option is stored, as YES.
            var vm = Host.Open<MMStrvar_RTOpt_Input_ViewModel>("Input.SPC_MASS_FRA=YES");
            var changed = new List<string>();
            // Subscribing after Open keeps the loading notifications out of the list.
            vm.PropertyChanged += (sender, e) => changed.Add(e.PropertyName);

            // YES reads as true and an unset value as false.
            Assert.Equal(new object[] { false, true, false }, new[] { "chkMole_var1", "chkMass_var1", "chkStdv_var1" }.Select(p => vm.Value(p + ".Value")));
            vm.SetViewPropertyPath("chkMole_var1.Value", true);
            // The string "false" is accepted as well as a bool.
            vm.SetViewPropertyPath("chkMass_var1.Value", "false");
            vm.cmdClose_Command.Execute(null);

            // After close, the changed boxes are stored as YES and NO under the block's Input.
            Assert.Equal(new[] { "YES", "NO" }, new[] { "SPC_MOLE_FRA", "SPC_MASS_FRA" }.Select(v => vm.Data.Find(Host.Main + ".Input." + v).Value));
            // The exact order of the five notifications, repeats included, is pinned, so any
            // change to when the checkboxes raise PropertyChanged fails here.
            Assert.Equal(new[] { "chkMole_var1", "chkMass_var1", "chkStdv_var1", "chkMass_var1", "chkMole_var1" }, changed);
            // Close raises exactly one request, and nothing else is asked of the host.
            Assert.Equal("CloseForm", Assert.Single(vm.Requests));
        }

        [Fact]
        public void StrvarPropSetGridHasARowForEachPropSetAndANewOne()
        {
            var vm = Host.Open<MMStrvar_Propse_Specif_ViewModel>("Input.PSETNAME.1=PS-A", "Input.PROP.1=TBPT", "Input.UNITS.1=C",
                "Input.PSETNAME.2=PS-B", "Input.PROP.2=VFRAC");

            // Each grid row is read as its own view model through the same path lookup.
            var rows = ((IList)vm.grdprpsecsum_GridData).Cast<MMViewModel>().Select(row =>
                new[] { "cboP_STYPE_0_var1", "MMTextBox4_var1", "MMTextBox5_var1" }.Select(p => row.Value(p + ".Value")));
            // PS-B has no units, so that cell is null. The third, all-null row is the blank row
            // for a new entry.
            Assert.Equal(new[] { new object[] { "PS-A", "TBPT", "C" }, new object[] { "PS-B", "VFRAC", null }, new object[] { null, null, null } }, rows);

            // Writing into the blank row (index 2) makes it a real row and adds a new blank one,
            // so three rows become four.
            vm.SetViewPropertyPath("grdprpsecsum_GridData.2.cboP_STYPE_0_var1.Value", "PS-C");
            Assert.Equal(new object[] { "PS-A", "PS-B", "PS-C", null }, ((IList)vm.grdprpsecsum_GridData).Cast<MMViewModel>().Select(row => row.Value("cboP_STYPE_0_var1.Value")));
        }

        [Theory]
        [InlineData(typeof(MMDupl_Input_Diagno_ViewModel))]
        [InlineData(typeof(MMMult_Input_Diagno_ViewModel))]
        [InlineData(typeof(MMClchng_Input_Diagno_ViewModel))]
        public void DiagnosticsPageSetsTheSliderOnTheFirstUpdateOnly(System.Type page)
        {
            // The "3" given at open is not kept: the first UpdateData, inside Host.Open, leaves
            // the slider at "0".
            MMViewModel vm = Host.Open(page, "@Property_slider=3");
            Assert.Equal("0", vm.ResolveParameter("Property_slider", null));

            // On a later update the value passed through ResolveUpdateParameter does take effect.
            vm.ResolveUpdateParameter("Property_slider", "2");
            vm.UpdateData();
            Assert.Equal("2", vm.ResolveParameter("Property_slider", null));
        }

        [Fact]
        public void DuplEOOptionsPageShowsItsOptionsAndScriptsAndAddsOptionsAndInput()
        {
            var vm = Host.Open<MMDupl_Input_Eoopti_ViewModel>(Scripts);

            Assert.Equal(vm.Value("MMFrame1_state.DisabledPrompt"), BelneLia.LanroVex.Localization.Properties.Resources.MMDupl_Input_Eoopti_ViewModel_MMFrame1_state_DisabledPrompt);
            // The grid count of 5 includes the row past the four methods.
            Assert.Equal(new object[] { "MMComboBox6_MultiMapOption_2", "1e-6", "WATER", 5 },
                new object[] { vm.Value("MMComboBox6_MultiMap.Value"), vm.Value("MMLBUText10_var1.Value"), vm.Value("MMComboBox1_var1.Value"), vm.Value("grdScMeth_GridData.Count") });
            // On the local-script row, only the local-script combo (3) is visible. ID takes the
            // script name, LS1.
            Assert.Equal(new object[] { "LOCALSCRIPT", "LS1", true, false, "MMComboBox5_MultiMapOption_1", "LS1" },
                new[] { "MMComboBox2_var1.Value", "MMComboBox3_var1.Value", "MMComboBox3_var1.IsVisible", "MMComboBox4_var1.IsVisible", "MMComboBox5_MultiMap.Value", "ID.Value" }
                    .Select(p => vm.Value("grdScMeth_GridData.0." + p)));
            // Rows 1 and 2 show the global-script combo and an enabled file box, while the file
            // box on local row 0 stays disabled.
            Assert.Equal(new object[] { "GS1", true, "eo.txt", true, false },
                new[] { "1.ID.Value", "1.MMComboBox4_var1.IsVisible", "2.MMTextBox2_var1.Value", "2.MMTextBox2_var1.IsEnabled", "0.MMTextBox2_var1.IsEnabled" }
                    .Select(p => vm.Value("grdScMeth_GridData." + p)));

            // Each command raises one DisplayFormEventArgs, and they arrive in call order.
            vm.cmdAddOpt_Command.Execute(null);
            vm.cmdAddInput_Command.Execute(null);
            Assert.Equal(new[] { "MMMixer.MMMixer_AddOpt", "MMMixer.MMMixer_AddInp" },
                vm.Requests.Cast<DisplayFormEventArgs>().Select(form => form.FormProgId));
        }

        [Fact]
        public void EditOpensTheScriptSetupWithItsInputUnderTheBlocksOwnDataLevel()
        {
            var vm = Host.Open<MMDupl_Input_Eoopti_ViewModel>(Scripts);

            // Both edits reuse the same command with a different selection, so two form requests
            // build up in Requests.
            Edit(vm, 0).Execute(null);
            Edit(vm, 1).Execute(null);

            var forms = vm.Requests.Cast<DisplayFormEventArgs>().ToList();
            Assert.Equal(new[] { "MMScMethod.MMScMethod_Setup_LocScr", "MMScMethod.MMScMethod_Setup_GloScr" }, forms.Select(form => form.FormProgId));
            // Each form's Input parameter is the script's own input path, built from DataLevel,
            // the script kind and the row's ID.
            Assert.Equal(new[] { DataLevel + "Local Scripts.LS1.Input", DataLevel + "Global Scripts.GS1.Input" }, forms.Select(form => form.Parameters["Input"]));
        }

        [Fact]
        public void EditOnARowWithoutIdShowsAMessage()
        {
            var vm = Host.Open<MMDupl_Input_Eoopti_ViewModel>(Scripts);

            // Row 3 is M4, a local script with no name, so Edit shows a message box instead of
            // opening a form.
            Edit(vm, 3).Execute(null);

            var message = Assert.IsType<ShowMessageBoxEventArgs>(Assert.Single(vm.Requests));
            Assert.Equal(BelneLia.LanroVex.Localization.Properties.Resources.MMACMModel_Blocko_EOOptions_EditVariable, message.Title);
        }

        [Fact]
        public void EditRunsOnOneScriptRowOnly()
        {
            var vm = Host.Open<MMDupl_Input_Eoopti_ViewModel>(Scripts);

            // Only row 0, a local script, passes. Row 2 is a file script, row 4 holds no method,
            // and a missing or multiple selection is refused.
            Assert.True(Edit(vm, 0).CanExecute(null));
            Assert.False(Edit(vm, 2).CanExecute(null));
            Assert.False(Edit(vm, 4).CanExecute(null));
            Assert.False(Edit(vm, null).CanExecute(null));
            Assert.False(Edit(vm, 0, 1).CanExecute(null));
        }

        [Fact]
        public void ChangingARowsScriptTypeAsksEditAgain()
        {
            var vm = Host.Open<MMDupl_Input_Eoopti_ViewModel>(Scripts);
            // The command is taken while row 2 is selected, and that selection stays in place for
            // the checks below.
            ICommand edit = Edit(vm, 2);
            int asked = 0;
            edit.CanExecuteChanged += (sender, e) => asked++;

            // Changing row 2's type writes SC_TYPE.M3 and raises CanExecuteChanged once, so a
            // bound button re-checks Edit.
            vm.SetViewPropertyPath("grdScMeth_GridData.2.MMComboBox2_var1.Value", "GLOBALSCRIPT");

            Assert.Equal(1, asked);
            Assert.Equal("GLOBALSCRIPT", vm.Data.Find(Host.Main + ".Input.SC_TYPE.M3").Value);
            Assert.True(edit.CanExecute(null));
        }

        [Fact]
        public void ResultsPagesShowTheBlocksResults()
        {
            var selector = Host.Open<MMSelector_Result_Summar_ViewModel>("Output.STRMID=S2");
            var chgbal = Host.Open<MMChgbal_Result_Summar_ViewModel>("Output.POS_FLOW=1.5", "Output.NEG_FLOW=-1.5", "Output.POS_FACTOR=0.9", "Output.NEG_FACTOR=1.1");
            // The id attribute holds a row's fields separated by spaces, one prop set per path.
            var strvar = Host.Open<MMStrvar_Result_Proper_ViewModel>("Output.Prop Data.ANALPROP.PS1.R1[id]=10 20 WATER 30 40", "Output.Prop Data.ANALPROP.PS2.R1[id]=1 2 TBPT 3");

            Assert.Equal("S2", selector.Value("streamID_var.Value"));
            Assert.Equal(new object[] { "1.5", "-1.5", "0.9", "1.1" },
                new[] { "lbtuPosFlow_var1", "lbtuNegFlow_var1", "lbtuPosFlowFac_var1", "lbtuNegFlowFac_var1" }.Select(p => chgbal.Value(p + ".Value")));
            // The selector lists the prop-set names found under ANALPROP, in data order.
            Assert.Equal(new[] { "PS1", "PS2" }, strvar.Value("Advcob_var1.Items"));
            // Selecting an item only takes effect as the PSID parameter after the next UpdateData.
            strvar.SetViewPropertyPath("Advcob_var1.SelectedItem", "PS1");
            strvar.UpdateData();
            Assert.Equal("PS1", strvar.ResolveParameter("PSID", null));
            Assert.Equal("Components", strvar.ComponentsLabel);
            // The fields map to columns by position: "10 20 WATER 30 40" fills TextBox2, 5, 1, 3
            // and 6 in turn.
            Assert.Equal(new object[] { "10", "20", "WATER", "30", "40" },
                new[] { "MMTextBox2_var1", "MMTextBox5_var1", "MMTextBox1_var1", "MMTextBox3_var1", "MMTextBox6_var1" }.Select(p => strvar.Value("grdResults_GridData.0." + p + ".Value")));
        }

        [Fact]
        public void StrvarPropertyResultsLabelDistillationCurvesAndBlankStarsAndMissingCells()
        {
            // PSID is given directly as a parameter, so no selection is needed. The row's id has
            // only three fields.
            var vm = Host.Open<MMStrvar_Result_Proper_ViewModel>("@PSID=PS1", "Output.Prop Data.ANALPROP.PS1.R1[id]=5 * D86T",
                "Output.Prop Data.ANALPROP.PS1.R1.P=TEMP");

            // With D86T as the third field, the label reads "Percent distilled" instead of
            // "Components".
            Assert.Equal("Percent distilled", vm.ComponentsLabel);
            // The "*" second field shows blank and read-only, P fills TextBox4, and the missing
            // fourth field leaves TextBox3 disabled.
            Assert.Equal(new object[] { "TEMP", "", true, false },
                new[] { "MMTextBox4_var1.Value", "MMTextBox5_var1.Value", "MMTextBox5_var1.IsReadOnly", "MMTextBox3_var1.IsEnabled" }.Select(p => vm.Value("grdResults_GridData.0." + p)));
        }
    }
}
