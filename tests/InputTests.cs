/*
 * Opens the input and result templates and specification pages through Host.Open, then checks what
 * they show against the block data behind them. Tab status is read from "CC Nodes" entries set to
 * YES or NO, and tab enablement from whether Output holds data. Field and option values are read
 * from Input, and edits are written back there. One test also reads the built assembly through
 * Views to check which view model a view's constructor uses.
 */
using System;
using System.Linq;
using BelneLia.AspenCxs.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMForms.Blocks.Manipulators.Chargebal;
using BelneLia.LanroVex.MMForms.Blocks.Manipulators.Clchng;
using BelneLia.LanroVex.MMForms.Blocks.Manipulators.Dupl;
using BelneLia.LanroVex.MMForms.Blocks.Manipulators.Mult;
using BelneLia.LanroVex.MMForms.Blocks.Manipulators.QTVec;
using BelneLia.LanroVex.MMForms.Blocks.Manipulators.Selector;
using BelneLia.LanroVex.MMForms.Blocks.Manipulators.Strvar;
using Xunit;

namespace BelneLia.LanroVex.MMForms.Blocks.Manipulators.Tests
{
    /// <summary>
    /// The input templates' tab statuses and the specification pages.
    /// </summary>
    public class InputTests
    {
        /// <summary>
        /// Each case names a template, the CC nodes that complete its first tab, and the status it
        /// shows when none of them is set.
        /// </summary>
        [Theory]
        [InlineData(typeof(MMDupl_Input_ViewModel), "GENBLKOP ENTBLKPR", CxvTabStatus.Incomplete)]
        [InlineData(typeof(MMMult_Input_ViewModel), "SPEC", CxvTabStatus.Incomplete)]
        [InlineData(typeof(MMQTVec_Input_ViewModel), "MN1 MNENT", CxvTabStatus.Incomplete)]
        [InlineData(typeof(MMSelector_Input_ViewModel), "SPEC", CxvTabStatus.Incomplete)]
        [InlineData(typeof(MMStrvar_Input_ViewModel), "SPEC ENTSPEC", CxvTabStatus.Incomplete)]
        [InlineData(typeof(MMStrvar_Propse_ViewModel), "PROP PROPCOMP1 PROPCOMP2 ENTSPC", CxvTabStatus.Incomplete)]
        [InlineData(typeof(MMChgbal_Input_ViewModel), "ENTSPEC", CxvTabStatus.Empty)]
        [InlineData(typeof(MMClchng_Input_ViewModel), "ENTBLKDG", CxvTabStatus.Empty)]
        public void InputTemplateShowsTabStatusFromCCNodes(Type template, string ccNodes, CxvTabStatus withoutThem)
        {
            MMViewModel empty = Host.Open(template);
            // "MN1 MNENT" becomes "CC Nodes.MN1=YES" and "CC Nodes.MNENT=YES".
            MMViewModel entered = Host.Open(template, Array.ConvertAll(ccNodes.Split(' '), node => "CC Nodes." + node + "=YES"));

            Assert.Equal(withoutThem, empty.Value("tab0_var.Status"));
            Assert.Equal(CxvTabStatus.Complete, entered.Value("tab0_var.Status"));
        }

        [Fact]
        public void TabIsIncompleteThenEmptyThenComplete()
        {
            // SMSPEC=NO gives Incomplete even though SMENT is YES.
            Assert.Equal(CxvTabStatus.Incomplete, Host.Open<MMMult_Input_ViewModel>("CC Nodes.SMSPEC=NO", "CC Nodes.SMENT=YES").Value("tab3_var.Status"));
            // SMSPEC=YES with SMENT unset gives Empty. The ENTADD entry does not make the tab
            // complete.
            Assert.Equal(CxvTabStatus.Empty, Host.Open<MMMult_Input_ViewModel>("CC Nodes.SMSPEC=YES", "CC Nodes.ENTADD=0").Value("tab3_var.Status"));
            Assert.Equal(CxvTabStatus.Complete, Host.Open<MMMult_Input_ViewModel>("CC Nodes.SMSPEC=YES", "CC Nodes.SMENT=YES").Value("tab3_var.Status"));
        }

        [Fact]
        public void StrvarResultEnablesTabsWhereResultsHoldData()
        {
            // Zero still counts as data for tab 1. Tab 2 has no data here and is disabled.
            var vm = Host.Open<MMStrvar_Result_ViewModel>("Output.BAL_MOLI_TFL=0", "Output.Prop Data.ANALPROP.PS1.R1=x");

            Assert.Equal(true, vm.Value("tab1_var.IsEnabled"));
            Assert.Equal(false, vm.Value("tab2_var.IsEnabled"));
            Assert.Equal(true, vm.Value("tab3_var.IsEnabled"));
        }

        [Fact]
        public void SpecificationPagesShowAndEditInput()
        {
            var mult = Host.Open<MMMult_Input_Specif_ViewModel>("Input.FACTOR=2.5");
            var selector = Host.Open<MMSelector_Input_Specif_ViewModel>("Input.STREAM=S1");
            var chgbal = Host.Open<MMChgbal_Input_Specif_ViewModel>("Input.CUTOFF=1e-5", "Input.TOL=0.01", "Input.MESSAGE=WARNING");

            Assert.Equal("2.5", mult.Value("lbtuFactor_var1.Value"));
            // The edit is written straight into Input.FACTOR.
            mult.SetViewPropertyPath("lbtuFactor_var1.Value", "3");
            Assert.Equal("3", mult.Data.Find(Host.Main + ".Input.FACTOR").Value);
            Assert.Equal("S1", selector.Value("MMComboBox1_var1.Value"));
            Assert.Equal("1e-5", chgbal.Value("lbtuCutoff_var1.Value"));
            Assert.Equal("0.01", chgbal.Value("lbtuTol_var1.Value"));
            // The stored WARNING is shown in lower case.
            Assert.Equal("warning", chgbal.Value("cboMessage_var1.Value"));
        }

        [Fact]
        public void StrvarAndFeedblSpecificationPageShowsStreamConditionsAndValidPhases()
        {
            var vm = Host.Open<MMStrvar_Input_Specif_ViewModel>("Input.STREAM=FEED", "Input.PRES1=10", "Input.TEMP=300",
                "Input.VFRAC=0.5", "Input.TOL1=1e-4", "Input.NPHASE=1", "Input.PHASE=L", "Input.BLKOPFREWAT=YES");

            // BLKOPFREWAT=YES disables frame 1.
            Assert.Equal(new object[] { "FEED", "10", "300", "0.5", "1e-4", false },
                new[] { "MMComboBox10_var1.Value", "MMLBUText1_var1.Value", "MMLBUText3_var1.Value", "MMLBUText4_var1.Value",
                    "MMLBUText2_var1.Value", "MMFrame1_state.IsEnabled" }.Select(vm.Value));
            // NPHASE=1 with PHASE=L selects option 6.
            Assert.Equal("cboValidPhase_MultiMapOption_6", vm.Value("cboValidPhase_MultiMap.Value"));
            // The Feedbl view's constructor uses the Strvar view model, so both blocks share this
            // page.
            Assert.Equal("Strvar.MMStrvar_Input_Specif_ViewModel", Views.ViewModelTypeOf("Feedbl.MMFeedbl_Input_Specif"));
        }

        [Fact]
        public void MultiMapOptionWithUnsetValueIsReadAndChosen()
        {
            // NPHASE=2 with PHASE unset selects option 4, and frame 1 is enabled with
            // BLKOPFREWAT=NO.
            var vm = Host.Open<MMStrvar_Input_Specif_ViewModel>("Input.NPHASE=2", "Input.BLKOPFREWAT=NO", "CC Nodes.RSTRM=YES");
            Assert.Equal("cboValidPhase_MultiMapOption_4", vm.Value("cboValidPhase_MultiMap.Value"));
            Assert.Equal(true, vm.Value("MMFrame1_state.IsEnabled"));

            vm.SetViewPropertyPath("cboValidPhase_MultiMap.Value", "cboValidPhase_MultiMapOption_2");
            vm.SetViewPropertyPath("cboValidPhase_MultiMap.Value", "cboValidPhase_MultiMapOption_9");

            // These are the stored values after both choices. Option 9 leaves PHASE unset.
            Assert.Equal(new[] { "2", null, "DIRTY" }, new[] { "NPHASE", "PHASE", "BLKOPFREWAT" }.Select(name => vm.Data.Find(Host.Main + ".Input." + name).Value));
            Assert.Equal("cboValidPhase_MultiMapOption_9", vm.Value("cboValidPhase_MultiMap.Value"));
        }

        [Fact]
        public void QTVecFramesAndFieldsFollowTheirConditions()
        {
            var vm = Host.Open<MMQTVec_Input_Main_ViewModel>("Input.SIDE=COLD", "Input.DELT=5", "Input.TEMP=400",
                "Input.OPT_SPEC=DELTSPEC", "CC Nodes.ISVAN=YES", "CC Nodes.CCDELT=YES");

            // With SIDE=COLD and OPT_SPEC=DELTSPEC, both option groups read option 2. The specs
            // frame is hidden and disabled while the vanilla frame shows, and the temperature
            // field is disabled while the delta-T field is enabled.
            Assert.Equal(new object[] { false, false, true, true, "ogrSide_MultiMapOption_2", "5", "400", "optVanillaSpec_MultiMapOption_2", true, false },
                new[] { "fraSpecs_state.IsEnabled", "fraSpecs_state.IsVisible", "frmVanillaSpec_state.IsEnabled", "frmVanillaSpec_state.IsVisible",
                    "ogrSide_MultiMap.Value", "lbtuDELT_delt.Value", "lbtuTEMP_temp.Value", "optVanillaSpec_MultiMap.Value",
                    "MMLBUText1_delt.IsEnabled", "MMLBUText2_temp.IsEnabled" }.Select(vm.Value));
        }

        [Fact]
        public void DisplayedCaseChangesOnlyWhatIsShown()
        {
            var vm = Host.Open<MMChgbal_Input_Specif_ViewModel>("Input.MESSAGE=Warning");
            // Grid row 0 is taken out as its own view model.
            var row = Host.Open<MMDupl_Input_Eoopti_ViewModel>("Input.SC_METHOD.M1=INIT", "CC Nodes.GLOBSC.M1=YES",
                "Input.GLOBALSCRIPT.M1=glob1", "Input.USER_METHOD.M1=MyMethod").Value("grdScMeth_GridData.0") as MMViewModel;

            Assert.Equal("warning", vm.Value("cboMessage_var1.Value"));
            // Showing the lower-case text does not rewrite the stored "Warning".
            Assert.Equal("Warning", vm.Data.Find(Host.Main + ".Input.MESSAGE").Value);
            // The global script name is shown upper-cased, while the user method's case is kept.
            Assert.Equal("GLOB1", row.Value("MMComboBox4_var1.Value"));
            Assert.Equal("MyMethod", row.Value("MMTextBox3_var1.Value"));
        }
    }
}
