namespace GalmeVio.Common.Framework.GUI.Steuerelemente.CustomDialog
{
    /// <summary>
    /// Schaltflächenkombinationen des Dialogs
    /// </summary>
    public enum CustomDialogButtons
    {
        /// <summary>
        /// Declared without explicit values, so the numbers follow declaration order; inserting an
        /// entry shifts all later values.
        /// </summary>
        AbortRetryIgnore,
        OK,
        OKCancel,
        RetryCancel,
        YesNo,
        YesNoCancel,
        YesNoAll
    }

    /// <summary>
    /// Standardschaltfläche des Dialogs
    /// </summary>
    public enum CustomDialogDefaultButton
    {
        /// <summary>
        /// Button1 to Button3 are counted from the left.
        /// </summary>
        Unspecified,
        Button1,
        Button2,
        Button3
    }

    /// <summary>
    /// Ergebnis des Dialogs
    /// </summary>
    public enum CustomDialogResult
    {
        /// <summary>
        /// Custom is the first value, 0, and is therefore the default of an uninitialised result.
        /// </summary>
        Custom,
        Abort,
        Cancel,
        Ignore,
        No,
        None,
        OK,
        Retry,
        Yes,
        All
    }
}
