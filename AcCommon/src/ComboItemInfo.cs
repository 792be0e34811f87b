namespace Lorvolin.Bus.AdminConsole.AcCommon
{
    /// <summary>A combo box item: a value and its display text.</summary>
    public class ComboItemInfo
    {
        public ComboItemInfo()
        {
            ValueString = string.Empty;
        }

        public ComboItemInfo(int value, string valueString)
        {
            Value = value;
            ValueString = valueString;
        }

        /// <summary>Value of the item.</summary>
        public int Value { get; set; }

        /// <summary>Text shown for the item.</summary>
        public string ValueString { get; set; }

        public override string ToString()
        {
            return ValueString;
        }
    }
}
