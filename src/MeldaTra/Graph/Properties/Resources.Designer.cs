namespace MeldaTra.Graph.Properties;

[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
internal class Resources
{

    private static global::System.Resources.ResourceManager resourceMan;

    private static global::System.Globalization.CultureInfo resourceCulture;

    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    internal Resources()
    {
    }

    /// <summary>
    ///   Returns the cached ResourceManager instance used by this class.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    internal static global::System.Resources.ResourceManager ResourceManager
    {
        get
        {
            if (object.ReferenceEquals(resourceMan, null))
            {
                global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("MeldaTra.Graph.Properties.Resources", typeof(Resources).Assembly);
                resourceMan = temp;
            }

            return resourceMan;
        }
    }

    /// <summary>
    ///   Overrides the current thread's CurrentUICulture property for all
    ///   resource lookups using this strongly typed resource class.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    internal static global::System.Globalization.CultureInfo Culture
    {
        get
        {
            return resourceCulture;
        }

        set
        {
            resourceCulture = value;
        }
    }

    /// <summary>
    ///   Sucht eine angepasste Ressource vom Typ System.Drawing.Bitmap.
    /// </summary>
    internal static global::System.Drawing.Bitmap Edit_Redo
    {
        get
        {
            object obj = ResourceManager.GetObject("Edit_Redo", resourceCulture);
            return ((global::System.Drawing.Bitmap)(obj));
        }
    }

    /// <summary>
    ///   Sucht eine angepasste Ressource vom Typ System.Drawing.Bitmap.
    /// </summary>
    internal static global::System.Drawing.Bitmap Edit_Undo
    {
        get
        {
            object obj = ResourceManager.GetObject("Edit_Undo", resourceCulture);
            return ((global::System.Drawing.Bitmap)(obj));
        }
    }

    /// <summary>
    ///   Sucht eine angepasste Ressource vom Typ System.Drawing.Bitmap.
    /// </summary>
    internal static global::System.Drawing.Bitmap FillLeftHS
    {
        get
        {
            object obj = ResourceManager.GetObject("FillLeftHS", resourceCulture);
            return ((global::System.Drawing.Bitmap)(obj));
        }
    }

    /// <summary>
    ///   Sucht eine angepasste Ressource vom Typ System.Drawing.Bitmap.
    /// </summary>
    internal static global::System.Drawing.Bitmap FillRightHS
    {
        get
        {
            object obj = ResourceManager.GetObject("FillRightHS", resourceCulture);
            return ((global::System.Drawing.Bitmap)(obj));
        }
    }
}
