namespace Com.Caltadex.App.CommonUtils
{
    /// <summary>
    /// The buttons of an alert (DisplayAlertOptionModel): OK and the one-button kinds show one
    /// button; Cancel shows OK and cancel; OkAndOkHandleEvent runs the handler on OK.
    /// </summary>
    public enum DisplayAlertOptionTypeEnum
    {
        OK,
        Cancel,
        OkAndOkHandleEvent,
        OneButton,
        OnlyOneButton,
        OnlyYes
    }
}
