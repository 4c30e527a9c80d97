namespace Com.Caltadex.App.Constant
{
    /// <summary>
    /// The tabs of the work-order list: today's orders (collected on the device) and the finished ones of a past day.
    /// </summary>
    public enum GetWorkOrderEnum
    {
        collectionList,
        finishedList
    }
}
