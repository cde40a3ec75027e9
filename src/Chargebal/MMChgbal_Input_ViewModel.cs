/*
 * Backs the charge-balance input tab set. Eight read-only properties read node values under
 * @main.CC Nodes. Four tab-status properties refer back to those properties by their registered
 * name, prefixed with @, in their EnteredDataPaths and CompleteDataPaths lists. A tab's status is
 * therefore declared in terms of the nodes it lists. The references are plain strings, so renaming
 * a registered name means changing the matching @ reference below as well.
 */
using BelneLia.LanroVex.MMControls;
using BelneLia.AspenCxs.CxsViewModel;



namespace BelneLia.LanroVex.MMForms.Blocks.Manipulators.Chargebal
{
   public class MMChgbal_Input_ViewModel: MMTabPageViewModel
   {
        #region Main Variable Properties

        #region Non-calc Input variable properties

        /// <summary>
        /// The entspec variable on entspec page.
        /// </summary>
        public static readonly CxvPropertyDeclaration entspec_Property =
           CxvPropertyDeclaration.Register("entspec", typeof(MMChgbal_Input_ViewModel),
              new CxvVariableProperty()
              {
                  DataPath = "@main.CC Nodes.ENTSPEC",
              });

        public object entspec
        {
            get
            {
                return GetValue(entspec_Property);
            }
        }

        /// <summary>
        /// The entdiag variable on entdiag page.
        /// </summary>
        public static readonly CxvPropertyDeclaration entdiag_Property =
           CxvPropertyDeclaration.Register("entdiag", typeof(MMChgbal_Input_ViewModel),
              new CxvVariableProperty()
              {
                  DataPath = "@main.CC Nodes.ENTDIAG",
              });

        /// <summary>
        /// Reads ENTDIAG, which the 'Diagnostics' tab status lists as its only entered path.
        /// </summary>
        public object entdiag
        {
            get
            {
                return GetValue(entdiag_Property);
            }
        }

        /// <summary>
        /// The smspec variable on smspec page.
        /// </summary>
        public static readonly CxvPropertyDeclaration smspec_Property =
           CxvPropertyDeclaration.Register("smspec", typeof(MMChgbal_Input_ViewModel),
              new CxvVariableProperty()
              {
                  DataPath = "@main.CC Nodes.SMSPEC",
              });

        /// <summary>
        /// Reads SMSPEC; it appears as the completion path of the 'Special' tab, not as an entered
        /// path.
        /// </summary>
        public object smspec
        {
            get
            {
                return GetValue(smspec_Property);
            }
        }

        /// <summary>
        /// The entadd variable on entadd page.
        /// </summary>
        public static readonly CxvPropertyDeclaration entadd_Property =
           CxvPropertyDeclaration.Register("entadd", typeof(MMChgbal_Input_ViewModel),
              new CxvVariableProperty()
              {
                  DataPath = "@main.CC Nodes.ENTADD",
              });

        /// <summary>
        /// Reads ENTADD, the first of the three entered paths of the 'Special' tab.
        /// </summary>
        public object entadd
        {
            get
            {
                return GetValue(entadd_Property);
            }
        }

        /// <summary>
        /// The enteomod variable on enteomod page.
        /// </summary>
        public static readonly CxvPropertyDeclaration enteomod_Property =
           CxvPropertyDeclaration.Register("enteomod", typeof(MMChgbal_Input_ViewModel),
              new CxvVariableProperty()
              {
                  DataPath = "@main.CC Nodes.ENTEOMOD",
              });

        /// <summary>
        /// Reads ENTEOMOD, the second entered path of the 'Special' tab.
        /// </summary>
        public object enteomod
        {
            get
            {
                return GetValue(enteomod_Property);
            }
        }

        /// <summary>
        /// The sment variable on sment page.
        /// </summary>
        public static readonly CxvPropertyDeclaration sment_Property =
           CxvPropertyDeclaration.Register("sment", typeof(MMChgbal_Input_ViewModel),
              new CxvVariableProperty()
              {
                  DataPath = "@main.CC Nodes.SMENT",
              });

        /// <summary>
        /// Reads SMENT, the third entered path of the 'Special' tab.
        /// </summary>
        public object sment
        {
            get
            {
                return GetValue(sment_Property);
            }
        }

        /// <summary>
        /// The genblk variable on genblk_op page.
        /// </summary>
        public static readonly CxvPropertyDeclaration genblk_Property =
           CxvPropertyDeclaration.Register("genblk", typeof(MMChgbal_Input_ViewModel),
              new CxvVariableProperty()
              {
                  DataPath = "@main.CC Nodes.GENBLKOP",
              });

        public object genblk
        {
            get
            {
                return GetValue(genblk_Property);
            }
        }

        /// <summary>
        /// The entpro variable on entpro page.
        /// </summary>
        public static readonly CxvPropertyDeclaration entpro_Property =
           CxvPropertyDeclaration.Register("entpro", typeof(MMChgbal_Input_ViewModel),
              new CxvVariableProperty()
              {
                  DataPath = "@main.CC Nodes.ENTBLKPR",
              });

        public object entpro
        {
            get
            {
                return GetValue(entpro_Property);
            }
        }
        #endregion
        #region Input tab status properties

        /// <summary>
        /// The tabstatus of 'Specifications' tab.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab0_var_Property =
           CxvPropertyDeclaration.Register("tab0_var", typeof(MMChgbal_Input_ViewModel),
              new CxvTabItemProperty()
              {
                  EnteredDataPaths = { "@entspec" },
              });

        public object tab0_var
        {
            get
            {
                return GetValue(tab0_var_Property);
            }
        }

        /// <summary>
        /// The tabstatus of 'Generate' tab.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab1_var_Property =
           CxvPropertyDeclaration.Register("tab1_var", typeof(MMChgbal_Input_ViewModel),
              new CxvTabItemProperty()
              {
                  EnteredDataPaths = { "@entpro" },
                  CompleteDataPaths= { "@genblk" },
              });

        public object tab1_var
        {
            get
            {
                return GetValue(tab1_var_Property);
            }
        }

        /// <summary>
        /// The tabstatus of 'Diagnostics' tab.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab2_var_Property =
           CxvPropertyDeclaration.Register("tab2_var", typeof(MMChgbal_Input_ViewModel),
              new CxvTabItemProperty()
              {
                  EnteredDataPaths = { "@entdiag" },
              });

        public object tab2_var
        {
            get
            {
                return GetValue(tab2_var_Property);
            }
        }

        /// <summary>
        /// The tabstatus of 'Special' tab.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab3_var_Property =
           CxvPropertyDeclaration.Register("tab3_var", typeof(MMChgbal_Input_ViewModel),
              new CxvTabItemProperty()
              {
                  EnteredDataPaths = { "@entadd", "@enteomod", "@sment" },
                  CompleteDataPaths= { "@smspec" },
              });

        public object tab3_var
        {
            get
            {
                return GetValue(tab3_var_Property);
            }
        }

        #endregion

        #endregion

   }
}
