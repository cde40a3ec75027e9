/*
 * Backs the Clchng input tab set with one node value and one tab status. entblkdg reads the
 * ENTBLKDG node under @main.CC Nodes. tab0_var lists it as @entblkdg in its EnteredDataPaths, so
 * the 'Setup' tab's status is declared against that single node.
 */
using BelneLia.LanroVex.MMControls;
using BelneLia.AspenCxs.CxsViewModel;



namespace BelneLia.LanroVex.MMForms.Blocks.Manipulators.Clchng
{
    public class MMClchng_Input_ViewModel : MMTabPageViewModel
    {
        #region Main Variable Properties



        #region Input variable properties

        /// <summary>
        /// The entblkdg variable on Input page.
        /// </summary>
        public static readonly CxvPropertyDeclaration entblkdg_Property =
           CxvPropertyDeclaration.Register("entblkdg", typeof(MMClchng_Input_ViewModel),
              new CxvVariableProperty()
              {
                  DataPath = "@main.CC Nodes.ENTBLKDG",
              });

        /// <summary>
        /// Read-only: returns the value GetValue yields for entblkdg_Property, typed as object.
        /// </summary>
        public object entblkdg
        {
            get
            {
                return GetValue(entblkdg_Property);
            }
        }

        #endregion
        #region Input tab status properties

        /// <summary>
        /// The tabstatus of 'Setup' tab.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab0_var_Property =
           CxvPropertyDeclaration.Register("tab0_var", typeof(MMClchng_Input_ViewModel),
              new CxvTabItemProperty()
              {
                  EnteredDataPaths= { "@entblkdg" },
              });

        /// <summary>
        /// Declares entered paths only; no completion paths are listed for the 'Setup' tab.
        /// </summary>
        public object tab0_var
        {
            get
            {
                return GetValue(tab0_var_Property);
            }
        }

        #endregion

        #endregion
    }
}
