/*
 * Sets up the view model for a temperature-spec input page. Eight static declarations are left
 * without initializers and are all registered in the static constructor, where group boxes, option
 * sets and variable bindings are built step by step. Two group boxes take their enabled and
 * visible state from logical tests on ISAPCI and ISVAN. Two option sets pair SIDE with HOT or COLD
 * and OPT_SPEC with TEMPSPEC or DELTSPEC. TEMP and DELT are each bound twice, once plainly and
 * once gated by a logical test.
 */
using System;
using BelneLia.AspenCxs.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Blocks.Manipulators.QTVec
{
	public class MMQTVec_Input_Main_ViewModel : BelneLia.LanroVex.MMControls.MMTabPageViewModel
	{
		/// <summary>
		/// These fields are static readonly, so they can be assigned only in the static
		/// constructor. Each is set exactly once there, which happens before any instance exists or
		/// any getter runs.
		/// </summary>
		public static readonly BelneLia.AspenCxs.CxsViewModel.CxvPropertyDeclaration fraSpecs_state_Property;

		public static readonly BelneLia.AspenCxs.CxsViewModel.CxvPropertyDeclaration lbtuDELT_delt_Property;

		public static readonly BelneLia.AspenCxs.CxsViewModel.CxvPropertyDeclaration ogrSide_MultiMap_Property;

		public static readonly BelneLia.AspenCxs.CxsViewModel.CxvPropertyDeclaration lbtuTEMP_temp_Property;

		public static readonly BelneLia.AspenCxs.CxsViewModel.CxvPropertyDeclaration frmVanillaSpec_state_Property;

		public static readonly BelneLia.AspenCxs.CxsViewModel.CxvPropertyDeclaration MMLBUText2_temp_Property;

		public static readonly BelneLia.AspenCxs.CxsViewModel.CxvPropertyDeclaration optVanillaSpec_MultiMap_Property;

		public static readonly BelneLia.AspenCxs.CxsViewModel.CxvPropertyDeclaration MMLBUText1_delt_Property;

		public object fraSpecs_state
		{
			get
			{
				return this.GetValue(MMQTVec_Input_Main_ViewModel.fraSpecs_state_Property);
			}
		}

		public object lbtuDELT_delt
		{
			get
			{
				return this.GetValue(MMQTVec_Input_Main_ViewModel.lbtuDELT_delt_Property);
			}
		}

		public object ogrSide_MultiMap
		{
			get
			{
				return this.GetValue(MMQTVec_Input_Main_ViewModel.ogrSide_MultiMap_Property);
			}
		}

		public object lbtuTEMP_temp
		{
			get
			{
				return this.GetValue(MMQTVec_Input_Main_ViewModel.lbtuTEMP_temp_Property);
			}
		}

		public object frmVanillaSpec_state
		{
			get
			{
				return this.GetValue(MMQTVec_Input_Main_ViewModel.frmVanillaSpec_state_Property);
			}
		}

		public object MMLBUText2_temp
		{
			get
			{
				return this.GetValue(MMQTVec_Input_Main_ViewModel.MMLBUText2_temp_Property);
			}
		}

		public object optVanillaSpec_MultiMap
		{
			get
			{
				return this.GetValue(MMQTVec_Input_Main_ViewModel.optVanillaSpec_MultiMap_Property);
			}
		}

		public object MMLBUText1_delt
		{
			get
			{
				return this.GetValue(MMQTVec_Input_Main_ViewModel.MMLBUText1_delt_Property);
			}
		}

		public MMQTVec_Input_Main_ViewModel()
		{
		}

		/// <summary>
		/// Builds each property object, sets its extra fields, and then registers it under the name
		/// the page uses. The local ownerType is shared by all eight Register calls.
		/// </summary>
		static MMQTVec_Input_Main_ViewModel()
		{
			Type ownerType = typeof(MMQTVec_Input_Main_ViewModel);

			// Both the enabled and visible conditions read the same ISAPCI path, so the two states
			// follow one value.
			CxvGroupBoxProperty specsGroup = new CxvGroupBoxProperty();
			specsGroup.IsEnabledCondition = new CxvLogicalTest
			{
				DataPath = "@main.CC Nodes.ISAPCI"
			};
			specsGroup.IsVisibleCondition = new CxvLogicalTest
			{
				DataPath = "@main.CC Nodes.ISAPCI"
			};
			MMQTVec_Input_Main_ViewModel.fraSpecs_state_Property = CxvPropertyDeclaration.Register("fraSpecs_state", ownerType, specsGroup);

			MMQTVec_Input_Main_ViewModel.lbtuDELT_delt_Property = CxvPropertyDeclaration.Register("lbtuDELT_delt", ownerType, new CxvVariableProperty
			{
				DataPath = "@main.Input.DELT"
			});

			// The multi-map variable ogrSide_var1 links options to data. Each option's
			// CxvMultiMapValue names that variable and pairs it with a value for
			// "@main.Input.SIDE".
			CxvMultiMapProperty sideMap = new CxvMultiMapProperty();
			sideMap.Variables.Add(new CxvMultiMapVariable
			{
				Name = "ogrSide_var1",
				DataPath = "@main.Input.SIDE"
			});
			// Option Value strings follow the name_MultiMapOption_n pattern, numbered 1 and 2 in
			// the order the options are added to the map.
			CxvMultiMapOption hotOption = new CxvMultiMapOption
			{
				Display = "Specify temperature change for hot side:",
				DisplayResourceKey = "MMQTVec_Input_Main_ViewModel__CxvMultiMapOption_Display_Specfy_temperature_change_for_hot_side_",
				Value = "ogrSide_MultiMapOption_1"
			};
			hotOption.Values.Add(new CxvMultiMapValue
			{
				Variable = "ogrSide_var1",
				Value = "HOT"
			});
			sideMap.Options.Add(hotOption);
			// This option pairs ogrSide_var1 with COLD, the counterpart of HOT above. Its Variable
			// string must equal the Name given to the multi-map variable.
			CxvMultiMapOption coldOption = new CxvMultiMapOption
			{
				Display = "Specify temperature for cold side:",
				DisplayResourceKey = "MMQTVec_Input_Main_ViewModel__CxvMultiMapOption_Display_Specify_temperature_for_cold_side_",
				Value = "ogrSide_MultiMapOption_2"
			};
			coldOption.Values.Add(new CxvMultiMapValue
			{
				Variable = "ogrSide_var1",
				Value = "COLD"
			});
			sideMap.Options.Add(coldOption);
			MMQTVec_Input_Main_ViewModel.ogrSide_MultiMap_Property = CxvPropertyDeclaration.Register("ogrSide_MultiMap", ownerType, sideMap);

			// Plain binding to TEMP. MMLBUText2_temp below binds the same path but adds a CCTEMP
			// enable test.
			MMQTVec_Input_Main_ViewModel.lbtuTEMP_temp_Property = CxvPropertyDeclaration.Register("lbtuTEMP_temp", ownerType, new CxvVariableProperty
			{
				DataPath = "@main.Input.TEMP"
			});

			// Same pattern as the specs box, keyed on the ISVAN path for both conditions.
			CxvGroupBoxProperty vanillaGroup = new CxvGroupBoxProperty();
			vanillaGroup.IsEnabledCondition = new CxvLogicalTest
			{
				DataPath = "@main.CC Nodes.ISVAN"
			};
			vanillaGroup.IsVisibleCondition = new CxvLogicalTest
			{
				DataPath = "@main.CC Nodes.ISVAN"
			};
			MMQTVec_Input_Main_ViewModel.frmVanillaSpec_state_Property = CxvPropertyDeclaration.Register("frmVanillaSpec_state", ownerType, vanillaGroup);

			// Second binding to TEMP, enabled by the CCTEMP test. It is kept separate from
			// lbtuTEMP_temp so each editor can carry its own condition.
			CxvVariableProperty startTemperature = new CxvVariableProperty
			{
				DataPath = "@main.Input.TEMP"
			};
			startTemperature.IsEnabledCondition = new CxvLogicalTest
			{
				DataPath = "@main.CC Nodes.CCTEMP"
			};
			MMQTVec_Input_Main_ViewModel.MMLBUText2_temp_Property = CxvPropertyDeclaration.Register("MMLBUText2_temp", ownerType, startTemperature);

			// This option set works on OPT_SPEC: the first option pairs it with TEMPSPEC and the
			// second with DELTSPEC, using the same Variable-to-Name matching as the side map.
			CxvMultiMapProperty specMap = new CxvMultiMapProperty();
			specMap.Variables.Add(new CxvMultiMapVariable
			{
				Name = "optVanillaSpec_var1",
				DataPath = "@main.Input.OPT_SPEC"
			});
			CxvMultiMapOption temperatureOption = new CxvMultiMapOption
			{
				Display = "Specify starting temperature :",
				DisplayResourceKey = "MMQTVec_Input_Main_ViewModel__CxvMultiMapOption_Display_Specify_starting_temperature__",
				Value = "optVanillaSpec_MultiMapOption_1"
			};
			temperatureOption.Values.Add(new CxvMultiMapValue
			{
				Variable = "optVanillaSpec_var1",
				Value = "TEMPSPEC"
			});
			specMap.Options.Add(temperatureOption);
			CxvMultiMapOption differenceOption = new CxvMultiMapOption
			{
				Display = "Specify temp. difference between first two points:",
				DisplayResourceKey = "MMQTVec_Input_Main_ViewModel__CxvMultiMapOption_Display_Specify_temp__difference_between_first_two_p",
				Value = "optVanillaSpec_MultiMapOption_2"
			};
			differenceOption.Values.Add(new CxvMultiMapValue
			{
				Variable = "optVanillaSpec_var1",
				Value = "DELTSPEC"
			});
			specMap.Options.Add(differenceOption);
			MMQTVec_Input_Main_ViewModel.optVanillaSpec_MultiMap_Property = CxvPropertyDeclaration.Register("optVanillaSpec_MultiMap", ownerType, specMap);

			// Second binding to DELT, gated by CCDELT, mirroring the TEMP pair above.
			CxvVariableProperty temperatureDifference = new CxvVariableProperty
			{
				DataPath = "@main.Input.DELT"
			};
			temperatureDifference.IsEnabledCondition = new CxvLogicalTest
			{
				DataPath = "@main.CC Nodes.CCDELT"
			};
			MMQTVec_Input_Main_ViewModel.MMLBUText1_delt_Property = CxvPropertyDeclaration.Register("MMLBUText1_delt", ownerType, temperatureDifference);
		}
	}
}
