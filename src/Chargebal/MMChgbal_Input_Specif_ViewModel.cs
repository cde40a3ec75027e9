/*
 * Exposes three Specif page input values to the form as read-only properties. Each pairs a static
 * CxvPropertyDeclaration with a getter that reads the current value through GetValue. The
 * declaration is registered under the property's own name and bound to a path under @main.Input.
 * When renaming a property, keep its registered name string matching it.
 */
using BelneLia.LanroVex.MMControls;
using BelneLia.AspenCxs.CxsViewModel;


namespace BelneLia.LanroVex.MMForms.Blocks.Manipulators.Chargebal
{
    public class MMChgbal_Input_Specif_ViewModel : MMTabPageViewModel
   {
        #region Main Variable Properties

        #region Input variable properties

        /// <summary>
        /// The CUTOFF variable on Specif page.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuCutoff_var1_Property =
           CxvPropertyDeclaration.Register("lbtuCutoff_var1", typeof(MMChgbal_Input_Specif_ViewModel),
              new CxvVariableProperty()
              {
                  DataPath = "@main.Input.CUTOFF",
              });

        /// <summary>
        /// Read-only: returns whatever GetValue yields for lbtuCutoff_var1_Property, typed as
        /// object, so callers must cast or convert it themselves.
        /// </summary>
        public object lbtuCutoff_var1
        {
            get
            {
                return GetValue(lbtuCutoff_var1_Property);
            }
        }

        /// <summary>
        /// The TOL variable on Specif page.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuTol_var1_Property =
           CxvPropertyDeclaration.Register("lbtuTol_var1", typeof(MMChgbal_Input_Specif_ViewModel),
              new CxvVariableProperty()
              {
                  DataPath = "@main.Input.TOL",
              });

        /// <summary>
        /// Follows the same pattern as lbtuCutoff_var1, reading through lbtuTol_var1_Property.
        /// </summary>
        public object lbtuTol_var1
        {
            get
            {
                return GetValue(lbtuTol_var1_Property);
            }
        }

        /// <summary>
        /// The MESSAGE variable on Specif page.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboMessage_var1_Property =
           CxvPropertyDeclaration.Register("cboMessage_var1", typeof(MMChgbal_Input_Specif_ViewModel),
              new CxvVariableProperty()
              {
                  ExposeAs = CxvVariableTypeCode.Scalar,
                  DataPath = "@main.Input.MESSAGE",
                  DisplayedCase = CxsDisplayedCase.Lower,
              });

        /// <summary>
        /// Unlike the other two, its declaration sets ExposeAs to Scalar and asks for lower-case
        /// display; the getter is the same plain GetValue read.
        /// </summary>
        public object cboMessage_var1
        {
            get
            {
                return GetValue(cboMessage_var1_Property);
            }
        }

        #endregion

        #endregion
   }
}
