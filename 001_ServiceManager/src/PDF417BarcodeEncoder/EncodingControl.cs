namespace Service_Manager.PDF417BarcodeEncoder
{
    /// <summary>
    /// Indicates whether encoding should be performed in 'Auto', 
    /// 'Byte Only' or 'Text and Byte' mode.
    /// </summary>
    public enum EncodingControl
    {
        /// <summary>
        /// Auto is first, so the default value of this enum is Auto.
        /// </summary>
        Auto,
        ByteOnly, 
        TextAndByte
    }
}
