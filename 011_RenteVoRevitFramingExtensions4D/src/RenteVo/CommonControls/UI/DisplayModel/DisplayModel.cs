namespace RenteVo.CommonControls.UI.DisplayModel
{
    /// <summary>
    /// A value with the key and caption a list shows it by.
    /// </summary>
    public class DisplayModel<T>
    {
        public DisplayModel(string key, string displayName, T value)
        {
            Key = key;
            DisplayName = displayName;
            Value = value;
        }

        public string Key { get; }
        public string DisplayName { get; }
        public T Value { get; }

        public override string ToString() => DisplayName;
    }
}
