namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Represents an enum that specifies a user's gender.
    /// </summary>
    public enum Gender
    {
        /// <summary>
        /// Unknown comes first, so it is the default value of the enum.
        /// </summary>
        Unknown,
        Male,
        Female,
    };
}
