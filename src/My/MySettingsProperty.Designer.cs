#pragma warning disable 1591

namespace Dataweb.NShape.WFShapesLibrary.My {
    
    
    [global::Microsoft.VisualBasic.HideModuleNameAttribute()]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::Microsoft.VisualBasic.CompilerServices.StandardModuleAttribute()]
    internal sealed class MySettingsProperty {
        
        [global::System.ComponentModel.Design.HelpKeywordAttribute("My.Settings")]
        internal static global::Dataweb.NShape.WFShapesLibrary.My.MySettings Settings {
            get {
                return global::Dataweb.NShape.WFShapesLibrary.My.MySettings.Default;
            }
        }
    }
}
