namespace BowStringApp.Struct.Material
{
    /// <summary>
    /// Soil types
    /// </summary>
    public enum Soil_Type
    {
        /// <summary>
        /// User soil type
        /// </summary>
        A,
        /// <summary>
        /// Sat soil type
        /// </summary>
        B,
        /// <summary>
        /// Weak soil type
        /// </summary>
        C,
        /// <summary>
        /// Stiff soil type
        /// </summary>
        D,
        /// <summary>
        /// Rock soil type
        /// </summary>
        X
    }
}
