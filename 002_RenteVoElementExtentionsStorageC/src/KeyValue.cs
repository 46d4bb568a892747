namespace RenteVo.ElementExtentions.StorageClasses
{
    /// <summary>
    /// A stored key and its value.
    /// </summary>
    public class KeyValue
    {
        public string Key { get; set; }
        public string Value { get; set; }
    }
}
