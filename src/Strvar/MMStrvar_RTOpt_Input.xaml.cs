/*
 * Builds a tab page with three yes/no options and a close command. Each option is a boolean
 * property bound to a path under "@main.Input", configured with TrueValue YES, FalseValue NO and a
 * default of false. The close command is created on first access and, when executed, calls
 * UpdateAll and then CloseForm.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Manipulators.Strvar
{
    using System.Windows;
    using System.Windows.Input;
    using System.Windows.Controls;

    using BelneLia.AspenCxs.CxsViewModel;
    using BelneLia.LanroVex.MMControls;

    public class MMStrvar_RTOpt_Input_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// The three boolean declarations share the same TrueValue, FalseValue and DefaultValue
        /// settings and differ only in name and DataPath. A new option can be added by copying one
        /// and changing those two.
        /// </summary>
        public static readonly CxvPropertyDeclaration chkStdv_var1_Property =
            CxvPropertyDeclaration.Register("chkStdv_var1", typeof(MMStrvar_RTOpt_Input_ViewModel), new CxvBooleanProperty
            {
                DataPath = "@main.Input.SPC_STDV_FRA",
                TrueValue = "YES",
                FalseValue = "NO",
                DefaultValue = false,
            });

        public static readonly CxvPropertyDeclaration chkMass_var1_Property =
            CxvPropertyDeclaration.Register("chkMass_var1", typeof(MMStrvar_RTOpt_Input_ViewModel), new CxvBooleanProperty
            {
                DataPath = "@main.Input.SPC_MASS_FRA",
                TrueValue = "YES",
                FalseValue = "NO",
                DefaultValue = false,
            });

        public static readonly CxvPropertyDeclaration chkMole_var1_Property =
            CxvPropertyDeclaration.Register("chkMole_var1", typeof(MMStrvar_RTOpt_Input_ViewModel), new CxvBooleanProperty
            {
                DataPath = "@main.Input.SPC_MOLE_FRA",
                TrueValue = "YES",
                FalseValue = "NO",
                DefaultValue = false,
            });

        public object chkStdv_var1
        {
            get
            {
                return GetValue(chkStdv_var1_Property);
            }
        }

        public object chkMass_var1
        {
            get
            {
                return GetValue(chkMass_var1_Property);
            }
        }

        public object chkMole_var1
        {
            get
            {
                return GetValue(chkMole_var1_Property);
            }
        }

        /// <summary>
        /// Backing field for cmdClose_Command; it stays null until the getter first runs.
        /// </summary>
        private System.Windows.Input.ICommand _cmdClose_Command;

        public System.Windows.Input.ICommand cmdClose_Command
        {
            get
            {
                // The command is built once and cached, so every later read returns the same
                // instance.
                if (this._cmdClose_Command == null)
                {
                    this._cmdClose_Command = new CxvDelegateCommand<object>(this.cmdClose_CommandExecute);
                }

                return this._cmdClose_Command;
            }
        }

        /// <summary>
        /// Ignores the parameter. UpdateAll is called before CloseForm, so it runs while the form
        /// has not yet been closed.
        /// </summary>
        private void cmdClose_CommandExecute(object parameter)
        {
            UpdateAll();
            CloseForm();
        }
    }
}

namespace BelneLia.LanroVex.MMForms.Blocks.Manipulators.Strvar
{
    /// <summary>
    /// Interaction logic for MMStrvar_RTOpt_Input.xaml
    /// </summary>
    [System.Runtime.InteropServices.ProgId("MMStrvar.MMStrvar_RTOpt_Input")]
    public partial class MMStrvar_RTOpt_Input : BelneLia.LanroVex.MMControls.MMTabPage
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MMStrvar_RTOpt_Input"/> class.
        /// </summary>
        public MMStrvar_RTOpt_Input()
        {
			// ViewModelType is assigned before the XAML is loaded.
			this.ViewModelType = typeof(MMStrvar_RTOpt_Input_ViewModel);
			InitializeComponent();
        }
    }
}
