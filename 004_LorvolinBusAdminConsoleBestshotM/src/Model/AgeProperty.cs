namespace Lorvolin.Bus.AdminConsole.BestshotMatching.Model
{
    /// <summary>
    /// 年齢の属性
    /// </summary>
    public class AgeProperty
    {
        /// <summary>
        /// 最小値
        /// </summary>
        public int Min { get; set; }

        /// <summary>
        /// 最大値
        /// </summary>
        public int Max { get; set; }

        /// <summary>
        /// 値
        /// </summary>
        public double Value { get; set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="min">最小値</param>
        /// <param name="value">値</param>
        /// <param name="max">最大値</param>
        public AgeProperty(int min, double value, int max = 0)
        {
            // When max is omitted, it defaults to 0. A Max of 0 therefore cannot be told apart
            // from a range whose upper end really is 0.
            this.Min = min;
            this.Max = max;
            this.Value = value;
        }
    }
}
