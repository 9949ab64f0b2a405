namespace Service_Manager.PDF417BarcodeEncoder
{
    /// <summary>
    /// Error correction level identifies the number of error
    /// detection/correction Code Words for a given message.  At the lowest
    /// levels, the error correction is sufficient to allow for error
    /// detection only, while at the highest levels the error correction is
    /// sufficiently powerful to correct burst errors up to 20-30 bits long.
    /// 
    /// The Auto Levels parameters request automatic selection of the error
    /// correction level by the implementation, based on the amount of input
    /// data.  For example, the implementation might select one of the AutoLow
    /// (Level_0) ECC levels for PDF417 encoding such as receipts, 
    /// AutoNormal (Level_2) levels for less scanner-friendly images
    /// (unprinted forms with shading, half-tone rendering, or text with
    /// smeared edges caused by photocopying), AutoMedium (Level_4)
    /// for significantly damaged media such as 
    /// lightly rained-on National I.D. cards, or AutoHigh (Level_7-8) levels for
    /// "CPR Certification" wallet cards that may end up wet.
    /// </summary>
    public enum ErrorCorrectionLevel
    {
        /// <summary>
        /// Level_0 to Level_8 have the values 0 to 8, so a numeric level maps to its member by a
        /// direct cast. Inserting or reordering members breaks that mapping.
        /// </summary>
        Level_0, 
        Level_1, 
        Level_2, 
        Level_3, 
        Level_4, 
        Level_5, 
        Level_6, 
        Level_7, 
        Level_8,
        /// <summary>
        /// The automatic levels follow as 9 to 12, so any value above 8 means automatic selection
        /// rather than a fixed level.
        /// </summary>
        AutoLow,
        AutoNormal, 
        AutoMedium, 
        AutoHigh
    }
}
