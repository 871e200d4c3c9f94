namespace MeldaTra.UI.Controls.ColorPicker
{
    /// <summary>
    /// Way a colour was picked: from the fixed colour panels or from the user defined colours.
    /// </summary>
    public enum ColorSelectionTyp
    {
        Regular,
        Userdefined
    }
}
