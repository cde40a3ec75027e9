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
    /// MMDupl_Result
    /// </summary>
    public partial class MMDupl_Result : global::BelneLia.LanroVex.MMControls.MMTabTemplate, System.Windows.Markup.IComponentConnector {
        
        internal BelneLia.LanroVex.MMControls.MMTabStrip tabResults;
        
        internal BelneLia.LanroVex.MMControls.MMTabItem tabStatus;
        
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
            System.Uri resourceLocater = new System.Uri("/BelneLia.LanroVex.MMForms.Blocks.Manipulators;component/dupl/mmdupl_result.x" +
                    "aml", System.UriKind.Relative);
            
            #line 1 "MMDupl_Result.xaml"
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
            this.tabResults = ((BelneLia.LanroVex.MMControls.MMTabStrip)(target));
            return;
            case 2:
            this.tabStatus = ((BelneLia.LanroVex.MMControls.MMTabItem)(target));
            return;
            }
            this._contentLoaded = true;
        }
    }
}

#pragma warning restore 1591
