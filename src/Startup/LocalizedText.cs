/*
 * Exposes a resource set named A.C through one shared, lazily created ResourceManager, plus a
 * settable culture that callers can pass when they look up values.
 */
namespace Startup
{
    [global::System.CodeDom.Compiler.GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCode]
    internal class LocalizedText
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal LocalizedText()
        {
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                // The manager is created on the first read and kept in the static field, so every
                // later read returns the same instance. It loads resources from the assembly that
                // defines this class.
                if (resourceMan == null)
                {
                    resourceMan = new global::System.Resources.ResourceManager("A.C", typeof(LocalizedText).Assembly);
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture
        {
            get
            {
                // This stays null until a caller assigns it.
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }
    }
}
