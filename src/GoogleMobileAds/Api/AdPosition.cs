namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Represents an enum that specifies the position of a banner ad.
    /// </summary>
    public enum AdPosition
    {
        /// <summary>
        /// Top and Bottom are centred; the others stick to a corner.
        /// </summary>
        Top,
        Bottom,
        TopLeft,
        TopRight,
        BottomLeft,
        BottomRight
    };
}
