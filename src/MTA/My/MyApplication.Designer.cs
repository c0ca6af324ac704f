namespace MTA.My {
    /// <summary>
    /// Provides stub functions for passing events from the application model to the
    /// application object.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MSBuild", "16.0.0.0")]
    [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    [Microsoft.VisualBasic.HideModuleNameAttribute()]
    internal partial class MyApplication {
    }
}
