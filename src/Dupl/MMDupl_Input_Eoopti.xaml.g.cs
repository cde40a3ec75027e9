#pragma warning disable 1591

namespace BelneLia.LanroVex.MMForms.Blocks.Manipulators.Dupl {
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
    /// MMDupl_Input_Eoopti
    /// </summary>
    public partial class MMDupl_Input_Eoopti : global::BelneLia.LanroVex.MMControls.MMTabPage, System.Windows.Markup.IComponentConnector {
        
        internal BelneLia.LanroVex.MMControls.MMGroupBox MMFrame1;
        
        internal BelneLia.LanroVex.MMControls.MMLabel MMComboBox1_label;
        
        internal BelneLia.LanroVex.MMControls.MMComboEdit MMComboBox1;
        
        internal BelneLia.LanroVex.MMControls.MMLabel MMComboBox6_label;
        
        internal BelneLia.LanroVex.MMControls.MMComboEdit MMComboBox6;
        
        internal BelneLia.LanroVex.MMControls.MMLabel MMLBUText10_label;
        
        internal BelneLia.LanroVex.MMControls.MMVariableEdit MMLBUText10;
        
        internal BelneLia.LanroVex.MMControls.MMCmdButton cmdAddOpt;
        
        internal BelneLia.LanroVex.MMControls.MMCmdButton cmdAddInput;
        
        internal BelneLia.LanroVex.MMControls.MMGroupBox MMFrame2;
        
        internal BelneLia.LanroVex.MMControls.MMScrollArea grdScMeth;
        
        internal BelneLia.LanroVex.MMControls.MMCmdButton cmdEdit;
        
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
            System.Uri resourceLocater = new System.Uri("/BelneLia.LanroVex.MMForms.Blocks.Manipulators;component/dupl/mmdupl_input_eoopt" +
                    "i.xaml", System.UriKind.Relative);
            
            #line 1 "MMDupl_Input_Eoopti.xaml"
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
            this.MMFrame1 = ((BelneLia.LanroVex.MMControls.MMGroupBox)(target));
            return;
            case 2:
            this.MMComboBox1_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 3:
            this.MMComboBox1 = ((BelneLia.LanroVex.MMControls.MMComboEdit)(target));
            return;
            case 4:
            this.MMComboBox6_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 5:
            this.MMComboBox6 = ((BelneLia.LanroVex.MMControls.MMComboEdit)(target));
            return;
            case 6:
            this.MMLBUText10_label = ((BelneLia.LanroVex.MMControls.MMLabel)(target));
            return;
            case 7:
            this.MMLBUText10 = ((BelneLia.LanroVex.MMControls.MMVariableEdit)(target));
            return;
            case 8:
            this.cmdAddOpt = ((BelneLia.LanroVex.MMControls.MMCmdButton)(target));
            return;
            case 9:
            this.cmdAddInput = ((BelneLia.LanroVex.MMControls.MMCmdButton)(target));
            return;
            case 10:
            this.MMFrame2 = ((BelneLia.LanroVex.MMControls.MMGroupBox)(target));
            return;
            case 11:
            this.grdScMeth = ((BelneLia.LanroVex.MMControls.MMScrollArea)(target));
            return;
            case 12:
            this.cmdEdit = ((BelneLia.LanroVex.MMControls.MMCmdButton)(target));
            return;
            }
            this._contentLoaded = true;
        }
    }
}

#pragma warning restore 1591
