namespace Com.Caltadex.App.CommonUtils
{
    /// <summary>
    /// The buttons of an alert (DisplayAlertOptionModel): OK, Simple and the one-button kinds show one
    /// button; Cancel shows OK and cancel; OkAndOkHandleEvent runs the handler on OK;
    /// the POINT_ACCURACY kinds tell that a point lies out of its allowed range or distance.
    /// </summary>
    public enum DisplayAlertOptionTypeEnum
    {
        OK,
        Cancel,
        OkAndOkHandleEvent,
        OneButton,
        OnlyOneButton,
        OnlyYes,
        POINT_ACCURACY_WARN_IS_COLLECT_BY_NOT_IN_RANGE,
        POINT_ACCURACY_ERROR_IS_COLLECT_BY_NOT_DISTANCE,
        Simple
    }
}
