namespace MeldaTra.UI.Binding
{
    /// <summary>
    /// Control property names for BCUIBindingDictonary.Add.
    /// </summary>
    public static class BCBindableControlPropertyNames
    {
        public const string Visible = "Visible";
        public const string Enabled = "Enabled";
    }
}
