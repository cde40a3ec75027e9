/*
 * Declares the view-model properties behind a specification form, each registered by name against
 * this class with a data path into the shared "@main" tree, mostly under its Input node. One
 * multi-map property turns nine phase choices into value sets for three input variables at once.
 * Four plain variable properties carry the VFRAC, TEMP, TOL1 and PRES1 inputs. A group-box
 * property ties a frame's enabled state to a logical test on a path under CC Nodes, and a
 * stream-name variable is exposed as a user name. Each public getter only reads back through
 * GetValue with its static declaration, so registration names and getters stay paired.
 */
using BelneLia.AspenCxs.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Manipulators.Strvar
{
	#region View Model

	/// <summary>
	/// Class containing view model (properties) for MMStrvar_Input_Specif form.
	/// </summary>
	public class MMStrvar_Input_Specif_ViewModel : MMTabPageViewModel
	{
		#region Dependency Property Declarations

		/// <summary>
		/// Combo box to select valid phase and free water choices
		/// </summary>
		public static readonly CxvPropertyDeclaration cboValidPhase_MultiMap_Property = CxvPropertyDeclaration.Register("cboValidPhase_MultiMap", typeof(MMStrvar_Input_Specif_ViewModel),
			new CxvMultiMapProperty
			{
				Variables = {
						new CxvMultiMapVariable {Name="cboValidPhase_nphase", DataPath="@main.Input.NPHASE"},
						new CxvMultiMapVariable {Name="cboValidPhase_phase", DataPath="@main.Input.PHASE"},
						new CxvMultiMapVariable {Name="cboValidPhase_freewater", DataPath="@main.Input.BLKOPFREWAT"}
					},
				Options = {
							new CxvMultiMapOption
								{
									// Every option carries a Display text with a resource key, an
									// identifier in Value, a Prompt with its own key, and one
									// CxvMultiMapValue per variable. The nine triples of NPHASE,
									// PHASE and BLKOPFREWAT are all distinct, so no two options
									// describe the same combination. Vapor-Only, Liquid-Only and
									// Solid-Only share NPHASE 1 and NO and differ only in PHASE V,
									// L or S. Liquid-FreeWater and Liquid-DirtyWater also keep
									// NPHASE 1 and PHASE L, so only BLKOPFREWAT YES or DIRTY
									// separates them from Liquid-Only, even though their prompts
									// speak of two liquid phases.
									Display = "Vapor-Only",
									DisplayResourceKey = "MMStrvar_Input_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_Only",
									Value = "cboValidPhase_MultiMapOption_1",
									Prompt = "Only a vapor phase exists.",
									PromptResourceKey = "MMStrvar_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_Only_a_vapor_phase_exists_",
									Values = {
										new CxvMultiMapValue{ Variable = "cboValidPhase_nphase", Value = "1"},
										new CxvMultiMapValue{ Variable = "cboValidPhase_phase", Value = "V"},
										new CxvMultiMapValue{ Variable = "cboValidPhase_freewater", Value = "NO"},
									}
								},
							new CxvMultiMapOption
								{
									Display = "Liquid-Only",
									DisplayResourceKey = "MMStrvar_Input_Specif_ViewModel__CxvMultiMapOption_Display_Liquid_Only",
									Value = "cboValidPhase_MultiMapOption_2",
									Prompt = "Only a single liquid phase exists.",
									PromptResourceKey = "MMStrvar_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_Only_a_single_liquid_phase_exists_",
									Values = {
										new CxvMultiMapValue{ Variable = "cboValidPhase_nphase", Value = "1"},
										new CxvMultiMapValue{ Variable = "cboValidPhase_phase", Value = "L"},
										new CxvMultiMapValue{ Variable = "cboValidPhase_freewater", Value = "NO"},
									}
								},
							new CxvMultiMapOption
								{
									Display = "Solid-Only",
									DisplayResourceKey = "MMStrvar_Input_Specif_ViewModel__CxvMultiMapOption_Display_Solid_Only",
									Value = "cboValidPhase_MultiMapOption_3",
									Prompt = "Only pure salts (electrolytes) or solids exist.",
									PromptResourceKey = "MMStrvar_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_Only_pure_salts__electrolytes__or_solids_e",
									Values = {
										new CxvMultiMapValue{ Variable = "cboValidPhase_nphase", Value = "1"},
										new CxvMultiMapValue{ Variable = "cboValidPhase_phase", Value = "S"},
										new CxvMultiMapValue{ Variable = "cboValidPhase_freewater", Value = "NO"},
									}
								},
							new CxvMultiMapOption
								{
									Display = "Vapor-Liquid",
									DisplayResourceKey = "MMStrvar_Input_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid",
									Value = "cboValidPhase_MultiMapOption_4",
									Prompt = "2 phases (vapor and liquid) are considered in phase equilibrium calculations.",
									PromptResourceKey = "MMStrvar_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_2_phases__vapor_and_liquid__are_considered",
									Values = {
										new CxvMultiMapValue{ Variable = "cboValidPhase_nphase", Value = "2"},
										new CxvMultiMapValue{ Variable = "cboValidPhase_phase"},
										new CxvMultiMapValue{ Variable = "cboValidPhase_freewater", Value = "NO"},
									}
								},
							new CxvMultiMapOption
								{
									Display = "Vapor-Liquid-Liquid",
									DisplayResourceKey = "MMStrvar_Input_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid",
									Value = "cboValidPhase_MultiMapOption_5",
									Prompt = "3 phases (vapor and two liquid phases) are considered in phase equilibrium calculations.",
									PromptResourceKey = "MMStrvar_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor_and_two_liquid_phases__are",
									Values = {
										new CxvMultiMapValue{ Variable = "cboValidPhase_nphase", Value = "3"},
										new CxvMultiMapValue{ Variable = "cboValidPhase_phase"},
										new CxvMultiMapValue{ Variable = "cboValidPhase_freewater", Value = "NO"},
									}
								},
							new CxvMultiMapOption
								{
									Display = "Liquid-FreeWater",
									DisplayResourceKey = "MMStrvar_Input_Specif_ViewModel__CxvMultiMapOption_Display_Liquid_FreeWater",
									Value = "cboValidPhase_MultiMapOption_6",
									Prompt = "2 liquid phases (organic and pure water) are considered in phase equilibrium calculations.",
									PromptResourceKey = "MMStrvar_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_2_liquid_phases__organic_and_pure_water__a",
									Values = {
										new CxvMultiMapValue{ Variable = "cboValidPhase_nphase", Value = "1"},
										new CxvMultiMapValue{ Variable = "cboValidPhase_phase", Value = "L"},
										new CxvMultiMapValue{ Variable = "cboValidPhase_freewater", Value = "YES"},
									}
								},
							new CxvMultiMapOption
								{
									Display = "Vapor-Liquid-FreeWater",
									DisplayResourceKey = "MMStrvar_Input_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_FreeWater",
									Value = "cboValidPhase_MultiMapOption_7",
									Prompt = "3 phases (vapor, organic and pure water) are considered in phase equilibrium calculations.",
									PromptResourceKey = "MMStrvar_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor__organic_and_pure_water__a",
									Values = {
										new CxvMultiMapValue{ Variable = "cboValidPhase_nphase", Value = "2"},
										new CxvMultiMapValue{ Variable = "cboValidPhase_phase"},
										new CxvMultiMapValue{ Variable = "cboValidPhase_freewater", Value = "YES"},
									}
								},
							new CxvMultiMapOption
								{
									Display = "Liquid-DirtyWater",
									DisplayResourceKey = "MMStrvar_Input_Specif_ViewModel__CxvMultiMapOption_Display_Liquid_DirtyWater",
									Value = "cboValidPhase_MultiMapOption_8",
									Prompt = "2 liquid phases (organic and dirty water) are considered in phase equilibrium calculations.",
									PromptResourceKey = "MMStrvar_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_2_liquid_phases__organic_and_dirty_water__",
									Values = {
										new CxvMultiMapValue{ Variable = "cboValidPhase_nphase", Value = "1"},
										new CxvMultiMapValue{ Variable = "cboValidPhase_phase", Value = "L"},
										new CxvMultiMapValue{ Variable = "cboValidPhase_freewater", Value = "DIRTY"},
									}
								},
							new CxvMultiMapOption
								{
									Display = "Vapor-Liquid-DirtyWater",
									DisplayResourceKey = "MMStrvar_Input_Specif_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_DirtyWater",
									Value = "cboValidPhase_MultiMapOption_9",
									Prompt = "3 phases (vapor, organic and dirty water) are considered in phase equilibrium calculations.",
									PromptResourceKey = "MMStrvar_Input_Specif_ViewModel__CxvMultiMapOption_Prompt_3_phases__vapor__organic_and_dirty_water__",
									Values = {
										new CxvMultiMapValue{ Variable = "cboValidPhase_nphase", Value = "2"},
										new CxvMultiMapValue{ Variable = "cboValidPhase_phase"},
										new CxvMultiMapValue{ Variable = "cboValidPhase_freewater", Value = "DIRTY"}
									}
								}
						}
			});

		/// <summary>
		/// Options 4, 5, 7 and 9 give PHASE no Value at all and are told apart by NPHASE and
		/// BLKOPFREWAT alone. For example, Vapor-Liquid is 2 and NO, Vapor-Liquid-Liquid is 3 and
		/// NO, Vapor-Liquid-FreeWater is 2 and YES, and Vapor-Liquid-DirtyWater is 2 and DIRTY.
		/// </summary>
		public object cboValidPhase_MultiMap
		{
			get { return GetValue(cboValidPhase_MultiMap_Property); }
		}

		/// <summary>
		/// VFRAC
		/// </summary>
		public static readonly CxvPropertyDeclaration MMLBUText4_var1_Property = CxvPropertyDeclaration.Register("MMLBUText4_var1", typeof(MMStrvar_Input_Specif_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.VFRAC" });

		/// <summary>
		/// The four text properties are declared from MMLBUText4 down to MMLBUText1, so the number
		/// in each name does not follow declaration order; match them by name, not by position.
		/// </summary>
		public object MMLBUText4_var1
		{
			get { return GetValue(MMLBUText4_var1_Property); }
		}

		/// <summary>
		/// TEMP
		/// </summary>
		public static readonly CxvPropertyDeclaration MMLBUText3_var1_Property = CxvPropertyDeclaration.Register("MMLBUText3_var1", typeof(MMStrvar_Input_Specif_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.TEMP" });

		/// <summary>
		/// Like every variable property in this class it has only a getter, so nothing on this
		/// class writes TEMP back.
		/// </summary>
		public object MMLBUText3_var1
		{
			get { return GetValue(MMLBUText3_var1_Property); }
		}

		/// <summary>
		/// TOL1
		/// </summary>
		public static readonly CxvPropertyDeclaration MMLBUText2_var1_Property = CxvPropertyDeclaration.Register("MMLBUText2_var1", typeof(MMStrvar_Input_Specif_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.TOL1" });

		public object MMLBUText2_var1
		{
			get { return GetValue(MMLBUText2_var1_Property); }
		}

		/// <summary>
		/// PRES1
		/// </summary>
		public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_var1", typeof(MMStrvar_Input_Specif_ViewModel), new CxvVariableProperty { DataPath = "@main.Input.PRES1" });

		public object MMLBUText1_var1
		{
			get { return GetValue(MMLBUText1_var1_Property); }
		}

		/// <summary>
		/// Unlike the other declarations, the group-box state is built by CreateFrameState, which
		/// runs once while the static fields are initialised, so every instance of this view model
		/// shares the same declaration object.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMFrame1_state_Property = CxvPropertyDeclaration.Register("MMFrame1_state", typeof(MMStrvar_Input_Specif_ViewModel), CreateFrameState());

		private static CxvGroupBoxProperty CreateFrameState()
		{
			CxvGroupBoxProperty state = new CxvGroupBoxProperty();
			// The frame's enabled state follows a logical test on @main.CC Nodes.RSTRM, a path
			// outside the Input node that feeds the other fields; no other condition is attached
			// to the group box.
			state.IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.RSTRM" };
			return state;
		}

		public object MMFrame1_state
		{
			get { return GetValue(MMFrame1_state_Property); }
		}

		/// <summary>
		/// Stream name
		/// </summary>
		public static readonly CxvPropertyDeclaration MMComboBox10_var1_Property = CxvPropertyDeclaration.Register("MMComboBox10_var1", typeof(MMStrvar_Input_Specif_ViewModel), new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.UserName, DataPath = "@main.Input.STREAM" });

		/// <summary>
		/// ExposeAs UserName makes STREAM the only property in this class with an explicit exposure
		/// type; the other variable properties set DataPath alone.
		/// </summary>
		public object MMComboBox10_var1
		{
			get { return GetValue(MMComboBox10_var1_Property); }
		}

		#endregion
	}
	#endregion
}
