namespace Lorvolin.Bus.AdminConsole.ValraTra.Draw.Enum
{
    /// <summary>
    /// The angle enum.
    /// </summary>
    public enum AngleEnum
    {
        /// <summary>
        /// UP
        /// </summary>
        UP = 0,

        /// <summary>
        /// DOWN
        /// </summary>
        DOWN = 1,

        /// <summary>
        /// LEFT
        /// </summary>
        LEFT = 2,

        /// <summary>
        /// RIGHT
        /// </summary>
        RIGHT = 3,

        /// <summary>
        /// LEFT_UP
        /// </summary>
        LEFT_UP = 4,

        /// <summary>
        /// LEFT_DOWN
        /// </summary>
        LEFT_DOWN = 5,

        /// <summary>
        /// RIGHT_UP
        /// </summary>
        RIGHT_UP = 6,

        /// <summary>
        /// RIGHT_DOWN
        /// </summary>
        RIGHT_DOWN = 7,

        /// <summary>
        /// CENTER
        /// </summary>
        CENTER = 8,

        /// <summary>
        /// BORDER
        /// </summary>
        BORDER = 9,

        /// <summary>
        /// NOTHING
        /// </summary>
        NOTHING = 99
    }
}
