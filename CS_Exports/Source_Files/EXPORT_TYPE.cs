namespace CS_Exports.Source_Files
{
    /// <summary>
    /// Export format (X_main.FormatType). The modified STAAD format carries no member rotations
    /// (X_r01, X_r02) and turns member loads into nodal ones (X_truloa).
    /// </summary>
    public enum EXPORT_TYPE : short
    {
        MODIFIED_STAAD = 1
    }
}
