/*
 * Holds one drawing input entry. Its constructors decide which of X, Y, DrawingType and XyCount
 * carry meaning and whether the entry is valid. Only the parameterless constructor leaves the
 * entry invalid.
 */
namespace Lorvolin.Bus.AdminConsole.ValraTra.Data
{
    using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
    using System.Windows;

    public class DrawPointData
    {
        #region property

        public int X { get; set; } = 0;

        public int Y { get; set; } = 0;

        public bool IsValid { get; set; } = false;

        public DrawingTypeT? DrawingType { get; set; } = null;

        public int? XyCount { get; set; } = null;

        #endregion property

        #region constructor

        public DrawPointData()
        {
            this.X = 0;
            this.Y = 0;
            this.IsValid = false;
            this.DrawingType = null;
            this.XyCount = null;
        }

        public DrawPointData(int x, int y)
        {
            this.X = x;
            this.Y = y;
            this.IsValid = true;
            this.DrawingType = null;
            this.XyCount = null;
        }

        /// <summary>
        /// With isCount true, x is kept as XyCount and DrawingType stays null. Otherwise x is cast
        /// to DrawingTypeT, so x = 2 gives the enum value 2. In both cases X receives x, Y is 0 and
        /// the entry is valid.
        /// </summary>
        public DrawPointData(int x, bool isCount)
        {
            if (isCount)
            {
                // Processing for count input.
                this.XyCount = x;
                this.X = x;
                this.DrawingType = null;
            }
            else
            {
                this.XyCount = null;
                this.DrawingType = (DrawingTypeT)x;
                this.X = x;
            }

            this.Y = 0;
            this.IsValid = true;
        }

        /// <summary>
        /// X takes x, which defaults to 1, with Y at 0 and both optional fields left null.
        /// </summary>
        public DrawPointData(bool isLineCount, int x = 1)
        {
            // Processing for line count and threshold input.
            this.X = x;
            this.Y = 0;
            this.IsValid = true;
            this.DrawingType = null;
            this.XyCount = null;
        }

        #endregion constructor
    }
}
