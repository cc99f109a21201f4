namespace GoogleMobileAds.Api
{
    /// <summary>
    /// The supported native template ad types.
    /// </summary>
    public enum NativeAdType
    {
        CustomTemplate

    }
    public enum AdPosition
    {
        Top = 0,
        Bottom = 1,
        TopLeft = 2,
        TopRight = 3,
        BottomLeft = 4,
        BottomRight = 5,
        Center = 6,
    }
    public enum Gender
    {
        Unknown = 0,
        /// <summary>
        /// Male gender.
        /// </summary>
        Male = 1,

        /// <summary>
        /// Female gender.
        /// </summary>
        Female = 2
    }

}
