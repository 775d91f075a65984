namespace BowStringApp.Struct
{
    /// <summary>
    /// Specifies method for initialization
    /// </summary>
    public enum INSTANT_MD_TYPE{STAND_ALONE,LINKED};
}
