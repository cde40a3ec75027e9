namespace BelneLia.LanroVex.MMForms.Blocks.Manipulators.Dupl {
    using BelneLia.AspenCxs.CxsViewModel;
    using System.Windows;
    
    
    /// <summary>
    /// MMDupl_Input_ViewModel
    /// </summary>
    public partial class MMDupl_Input_ViewModel : BelneLia.LanroVex.MMControls.MMTabPageViewModel {
        
        /// <summary>
        /// Identifies the usethis CxvViewModel property.
        /// </summary>
        public static readonly CxvPropertyDeclaration usethis_Property = CxvPropertyDeclaration.Register("usethis", typeof(MMDupl_Input_ViewModel), new CxvParameterProperty() {
                    Parameter = "usethis"});
        
        /// <summary>
        /// Identifies the entblkdg CxvViewModel property.
        /// </summary>
        public static readonly CxvPropertyDeclaration entblkdg_Property = CxvPropertyDeclaration.Register("entblkdg", typeof(MMDupl_Input_ViewModel), new CxvVariableProperty() {
                    DataPath = "@main.CC Nodes.ENTBLKDG"});
        
        /// <summary>
        /// Identifies the smspec CxvViewModel property.
        /// </summary>
        public static readonly CxvPropertyDeclaration smspec_Property = CxvPropertyDeclaration.Register("smspec", typeof(MMDupl_Input_ViewModel), new CxvVariableProperty() {
                    DataPath = "@main.CC Nodes.SMSPEC"});
        
        /// <summary>
        /// Identifies the entadd CxvViewModel property.
        /// </summary>
        public static readonly CxvPropertyDeclaration entadd_Property = CxvPropertyDeclaration.Register("entadd", typeof(MMDupl_Input_ViewModel), new CxvVariableProperty() {
                    DataPath = "@main.CC Nodes.ENTADD"});
        
        /// <summary>
        /// Identifies the enteomod CxvViewModel property.
        /// </summary>
        public static readonly CxvPropertyDeclaration enteomod_Property = CxvPropertyDeclaration.Register("enteomod", typeof(MMDupl_Input_ViewModel), new CxvVariableProperty() {
                    DataPath = "@main.CC Nodes.ENTEOMOD"});
        
        /// <summary>
        /// Identifies the sment CxvViewModel property.
        /// </summary>
        public static readonly CxvPropertyDeclaration sment_Property = CxvPropertyDeclaration.Register("sment", typeof(MMDupl_Input_ViewModel), new CxvVariableProperty() {
                    DataPath = "@main.CC Nodes.SMENT"});
        
        /// <summary>
        /// Identifies the blkops CxvViewModel property.
        /// </summary>
        public static readonly CxvPropertyDeclaration blkops_Property = CxvPropertyDeclaration.Register("blkops", typeof(MMDupl_Input_ViewModel), new CxvVariableProperty() {
                    DataPath = "@main.CC Nodes.BKOP"});
        
        /// <summary>
        /// Identifies the genblk CxvViewModel property.
        /// </summary>
        public static readonly CxvPropertyDeclaration genblk_Property = CxvPropertyDeclaration.Register("genblk", typeof(MMDupl_Input_ViewModel), new CxvVariableProperty() {
                    DataPath = "@main.CC Nodes.GENBLKOP"});
        
        /// <summary>
        /// Identifies the entpro CxvViewModel property.
        /// </summary>
        public static readonly CxvPropertyDeclaration entpro_Property = CxvPropertyDeclaration.Register("entpro", typeof(MMDupl_Input_ViewModel), new CxvVariableProperty() {
                    DataPath = "@main.CC Nodes.ENTBLKPR"});
        
        /// <summary>
        /// Identifies the tab0_var CxvViewModel property.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMDupl_Input_ViewModel), new CxvTabItemProperty() {
                    CompleteDataPaths = {
                        "@genblk"},
                    EnteredDataPaths = {
                        "@entpro"}});
        
        /// <summary>
        /// Identifies the tab1_var CxvViewModel property.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMDupl_Input_ViewModel), new CxvTabItemProperty() {
                    EnteredDataPaths = {
                        "@entblkdg"}});
        
        /// <summary>
        /// Identifies the tab2_var CxvViewModel property.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register("tab2_var", typeof(MMDupl_Input_ViewModel), new CxvTabItemProperty() {
                    CompleteDataPaths = {
                        "@smspec"},
                    EnteredDataPaths = {
                        "@entadd",
                        "@enteomod",
                        "@sment"}});
        
        /// <summary>
        /// The viewmodel property 'usethis'.
        /// </summary>
        public object usethis {
            // usethis is a parameter property: it reads the parameter named usethis rather than a
            // CC Nodes path. No tab status refers to it.
            get {
                return this.GetValue(usethis_Property);
            }
        }
        
        /// <summary>
        /// The viewmodel property 'entblkdg'.
        /// </summary>
        public object entblkdg {
            // This is the same ENTBLKDG node as in the Clchng input; here it is the only entered
            // path of tab1_var.
            get {
                return this.GetValue(entblkdg_Property);
            }
        }
        
        /// <summary>
        /// The viewmodel property 'smspec'.
        /// </summary>
        public object smspec {
            // Used only as the complete path of tab2_var.
            get {
                return this.GetValue(smspec_Property);
            }
        }
        
        /// <summary>
        /// The viewmodel property 'entadd'.
        /// </summary>
        public object entadd {
            get {
                return this.GetValue(entadd_Property);
            }
        }
        
        /// <summary>
        /// The viewmodel property 'enteomod'.
        /// </summary>
        public object enteomod {
            get {
                return this.GetValue(enteomod_Property);
            }
        }
        
        /// <summary>
        /// The viewmodel property 'sment'.
        /// </summary>
        public object sment {
            get {
                return this.GetValue(sment_Property);
            }
        }
        
        /// <summary>
        /// The viewmodel property 'blkops'.
        /// </summary>
        public object blkops {
            // Registered as blkops but reads BKOP. None of the tab statuses refer to it.
            get {
                return this.GetValue(blkops_Property);
            }
        }
        
        /// <summary>
        /// The viewmodel property 'genblk'.
        /// </summary>
        public object genblk {
            // Registered as genblk for GENBLKOP; tab0_var uses this name as its complete path.
            get {
                return this.GetValue(genblk_Property);
            }
        }
        
        /// <summary>
        /// The viewmodel property 'entpro'.
        /// </summary>
        public object entpro {
            // Registered as entpro for ENTBLKPR; tab0_var uses this name as its entered path.
            get {
                return this.GetValue(entpro_Property);
            }
        }
        
        /// <summary>
        /// The viewmodel property 'tab0_var'.
        /// </summary>
        public object tab0_var {
            // tab0 pairs entered entpro with complete genblk, the same pairing as tab1_var of the
            // charge balance input. Both names must match registrations in this class.
            get {
                return this.GetValue(tab0_var_Property);
            }
        }
        
        /// <summary>
        /// The viewmodel property 'tab1_var'.
        /// </summary>
        public object tab1_var {
            // tab1 has one entered path, entblkdg, and no complete path.
            get {
                return this.GetValue(tab1_var_Property);
            }
        }
        
        /// <summary>
        /// The viewmodel property 'tab2_var'.
        /// </summary>
        public object tab2_var {
            // tab2 lists entadd, enteomod and sment as entered paths and smspec as its only
            // complete path. This mirrors tab3_var of the charge balance input.
            get {
                return this.GetValue(tab2_var_Property);
            }
        }
    }
}
