namespace cyleTra.UI.Windows.DataBaseServerConfig.Properties {
    
    
    /// <summary>
    ///   Strongly-typed access to Resources.resx (the form's picture App).
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("cyleTra.UI.Windows.DataBaseServerConfig.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }
        
        internal static global::System.Drawing.Bitmap App {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("App")));
            }
        }
    }
}
