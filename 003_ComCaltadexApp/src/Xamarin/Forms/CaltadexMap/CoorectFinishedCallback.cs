using System.Collections.Generic;

namespace Xamarin.Forms.CaltadexMap
{
    /// <summary>
    /// The corrected coordinates, in the order of the pins sent. R2 is the fit of a linear
    /// correction; for a road correction a negative R2 is an error (-1 failed, -2 no network,
    /// -3 timeout).
    /// </summary>
    public delegate void CoorectFinishedCallback(IList<Coordinate> result, CorrectType type, double R2);
}
