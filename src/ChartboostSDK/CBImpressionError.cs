/*
 * Error codes that a Chartboost impression can report, each with an explicit numeric value.
 */
namespace ChartboostSDK
{
    public enum CBImpressionError
    {
        Internal = 0,
        InternetUnavailable = 1,
        TooManyConnections = 2,
        WrongOrientation = 3,
        FirstSessionInterstitialsDisabled = 4,
        NetworkFailure = 5,
        NoAdFound = 6,
        /// <summary>
        /// The values skip 7, so casting the integer 7 gives an unnamed value.
        /// </summary>
        ImpressionAlreadyVisible = 8,
        NoHostActivity = 9,
        UserCancellation = 10
    }
}
