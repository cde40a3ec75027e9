#pragma warning disable 1591

namespace BelneLia.LanroVex.MMForms.Blocks.Manipulators.Chargebal {
    using System;
    using System.Diagnostics;
    using System.Windows;
    using System.Windows.Automation;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Ink;
    using System.Windows.Markup;
    using System.Windows.Media.Animation;
    using System.Windows.Media.Effects;
    using System.Windows.Media.Media3D;
    using System.Windows.Media.TextFormatting;
    
    
    /// <summary>
    /// MMChgbal_Input_Specif
    /// </summary>
    public partial class MMChgbal_Input_Specif : global::BelneLia.LanroVex.MMControls.MMTabPage, System.Windows.Markup.IComponentConnector {
        
        internal BelneLia.LanroVex.MMControls.MMLabel lbtuCutoff_label;
        
        internal BelneLia.LanroVex.MMControls.MMVariableEdit lbtuCutoff;
        
        internal BelneLia.LanroVex.MMControls.MMLabel lbtuTol_label;
        
        internal BelneLia.LanroVex.MMControls.MMVariableEdit lbtuTol;
        
        internal BelneLia.LanroVex.MMControls.MMLabel cboMessage_label;
        
        internal BelneLia.LanroVex.MMControls.MMComboEdit cboMessage;
        
        private bool _contentLoaded;

        /// <summary>
        /// InitializeComponent
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            System.Uri resourceLocater = new System.Uri("/BelneLia.LanroVex.MMForms.Blocks.Manipulators;component/chargebal/mmchgbal_inp" +
                    "ut_specif.xaml", System.UriKind.Relative);
            
            #line 1 "MMChgbal_Input_Specif.xaml"
            System.Windows.Application.LoadComponent(this, resourceLocater);
            
            #line default
            #line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
            switch (connectionId)
            {
            case 1:
            this.lbtuCutoff_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 2:
            this.lbtuCutoff = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
            return;
            case 3:
            this.lbtuTol_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 4:
            this.lbtuTol = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
            return;
            case 5:
            this.cboMessage_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 6:
            this.cboMessage = ((BelneLia.LanroVex.MMControls.MMComboEdit)(target));
            return;
            }
            this._contentLoaded = true;
        }
    }
}

#pragma warning restore 1591
