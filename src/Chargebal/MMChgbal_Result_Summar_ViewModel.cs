/*
 * Exposes four computed outputs for the Summar results page as read-only properties. Each pairs a
 * static declaration bound to a path under @main.Output with a getter that reads its current value
 * through GetValue. Unlike the input view models, this one declares no tab-status properties.
 */
using BelneLia.LanroVex.MMControls;
using BelneLia.AspenCxs.CxsViewModel;


namespace BelneLia.LanroVex.MMForms.Blocks.Manipulators.Chargebal
{
    public class MMChgbal_Result_Summar_ViewModel : MMTabPageViewModel
   {
        #region Main Variable Properties


        #region Results tab variable properties

        /// <summary>
        /// The POS_FLOW variable on Summar page.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuPosFlow_var1_Property =
           CxvPropertyDeclaration.Register("lbtuPosFlow_var1", typeof(MMChgbal_Result_Summar_ViewModel),
              new CxvVariableProperty()
              {
                  DataPath = "@main.Output.POS_FLOW",
              });

        /// <summary>
        /// Bound to POS_FLOW; the value comes back as object and is not converted here.
        /// </summary>
        public object lbtuPosFlow_var1
        {
            get
            {
                return GetValue(lbtuPosFlow_var1_Property);
            }
        }

        /// <summary>
        /// The NEG_FLOW variable on Summar page.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuNegFlow_var1_Property =
           CxvPropertyDeclaration.Register("lbtuNegFlow_var1", typeof(MMChgbal_Result_Summar_ViewModel),
              new CxvVariableProperty()
              {
                  DataPath = "@main.Output.NEG_FLOW",
              });

        /// <summary>
        /// Bound to NEG_FLOW and read the same way as lbtuPosFlow_var1.
        /// </summary>
        public object lbtuNegFlow_var1
        {
            get
            {
                return GetValue(lbtuNegFlow_var1_Property);
            }
        }

        /// <summary>
        /// The POS_FACTOR variable on Summar page.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuPosFlowFac_var1_Property =
           CxvPropertyDeclaration.Register("lbtuPosFlowFac_var1", typeof(MMChgbal_Result_Summar_ViewModel),
              new CxvVariableProperty()
              {
                  DataPath = "@main.Output.POS_FACTOR",
              });

        /// <summary>
        /// The property name says FlowFac, but the declaration binds POS_FACTOR; when tracing this
        /// value, search by its data path rather than the property name.
        /// </summary>
        public object lbtuPosFlowFac_var1
        {
            get
            {
                return GetValue(lbtuPosFlowFac_var1_Property);
            }
        }

        /// <summary>
        /// The NEG_FACTOR variable on Summar page.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuNegFlowFac_var1_Property =
           CxvPropertyDeclaration.Register("lbtuNegFlowFac_var1", typeof(MMChgbal_Result_Summar_ViewModel),
              new CxvVariableProperty()
              {
                  DataPath = "@main.Output.NEG_FACTOR",
              });

        /// <summary>
        /// Counterpart of lbtuPosFlowFac_var1, bound to NEG_FACTOR.
        /// </summary>
        public object lbtuNegFlowFac_var1
        {
            get
            {
                return GetValue(lbtuNegFlowFac_var1_Property);
            }
        }

        #endregion

        #endregion

   }
}
