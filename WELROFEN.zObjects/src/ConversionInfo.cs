namespace WELROFEN.zObjects
{
    /// <summary>
    /// How zGenerate passes a .NET type to APL: the APL-side type and the Converters methods that
    /// convert each way ("" passes the value as it is; a name with "(" is a cast).
    /// </summary>
    public class ConversionInfo
    {
        public string CsType { get; set; }
        public string AplType { get; set; }
        public string CsToAplMethod { get; set; }
        public string AplToCsMethod { get; set; }
        public bool CanConvert { get; set; }
    }
}
