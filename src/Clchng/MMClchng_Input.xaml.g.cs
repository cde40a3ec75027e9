#pragma warning disable 1591

namespace BelneLia.LanroVex.MMForms.Blocks.Manipulators.Clchng {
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
    /// MMClchng_Input
    /// </summary>
    public partial class MMClchng_Input : global::BelneLia.LanroVex.MMControls.MMTabTemplate, System.Windows.Markup.IComponentConnector {
        
        internal BelneLia.LanroVex.MMControls.MMTabStrip tabInput;
        
        internal BelneLia.LanroVex.MMControls.MMTabItem tab0;
        
        internal BelneLia.LanroVex.MMControls.MMTabItem tabInfo;
        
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
            System.Uri resourceLocater = new System.Uri("/BelneLia.LanroVex.MMForms.Blocks.Manipulators;component/clchng/mmclchng_input" +
                    ".xaml", System.UriKind.Relative);
            
            #line 1 "MMClchng_Input.xaml"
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
            this.tabInput = ((BelneLia.LanroVex.MMControls.MMTabStrip)(target));
            return;
            case 2:
            this.tab0 = ((BelneLia.LanroVex.MMControls.MMTabItem)(target));
            return;
            case 3:
            this.tabInfo = ((BelneLia.LanroVex.MMControls.MMTabItem)(target));
            return;
            }
            this._contentLoaded = true;
        }
    }
}

#pragma warning restore 1591
