// Stand-in for the simulator's Localization resources: one plain English text for each name that the forms read.
namespace BelneLia.LanroVex.Localization.Properties
{
    /// <summary>
    /// Each property returns one fixed English string whatever the current UI culture, while a
    /// generated resources class reads its text through a ResourceManager for the current culture,
    /// so localized texts never appear in output here.
    /// </summary>
    public static class Resources
    {
        public static string MMACMModel_Blocko_EOOptions_EditVariable { get { return "Edit"; } }

        public static string MMACMModel_Blocko_EOOptions_GlobalScript { get { return "Global Script"; } }

        public static string MMACMModel_Blocko_EOOptions_LocalScript { get { return "Local Script"; } }

        public static string MMACMModel_Blocko_EOOptions_SpecifyGlobalScriptID { get { return "Specify a script ID first."; } }

        public static string MMDupl_Input_Eoopti_ViewModel_MMFrame1_state_DisabledPrompt { get { return "EO options are not available in this run mode."; } }

        public static string MMHeatx_Eoopti_Model_ViewModel_AddInput { get { return "Add Input"; } }

        public static string MMHeatx_Eoopti_Model_ViewModel_AdditionalOptions { get { return "Additional Options"; } }

        public static string MMStrvar_Result_Proper_ViewModel_ComponentsLabel_Components { get { return "Components"; } }

        public static string MMStrvar_Result_Proper_ViewModel_ComponentsLabel_Distilled { get { return "Percent distilled"; } }
    }
}
