/*
 * Defines two attributes for describing camera model strings. CameraModelDigitsAttribute records
 * an inclusive start and end digit position of a field and can compute that field's length.
 * CameraModelFixAttribute tags a member with a CameraModelFixT value.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using System;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Services
{
    public class CameraModelDigitsAttribute : Attribute
    {
        /// <summary>
        /// Added to End minus Start so both end positions count, e.g. Start 3 and End 5 give a
        /// length of 3.
        /// </summary>
        const int DIGIT = 1;

        public int StartDigits { get; private set; }

        public int EndDigits { get; private set; }

        public CameraModelDigitsAttribute(int tmpStartDigits, int tmpEndDigits)
        {
            this.StartDigits = tmpStartDigits;
            this.EndDigits = tmpEndDigits;
        }

        /// <summary>
        /// True means the field spans the whole string from position 0, with Int32.MaxValue as an
        /// open end. False stores -1 for both positions.
        /// </summary>
        public CameraModelDigitsAttribute(bool isAllLength)
        {
            if (isAllLength)
            {
                this.StartDigits = 0;
                this.EndDigits = Int32.MaxValue;
            }
            else
            {
                this.StartDigits = -1;
                this.EndDigits = -1;
            }
        }

        public int GetLength(CameraModelOrderT order, int standardLength)
        {
            // An open end cannot be measured from EndDigits, so the caller's standardLength
            // supplies the end, e.g. Start 0 and standardLength 12 give 12.
            if (this.EndDigits == Int32.MaxValue)
            {
                return standardLength - this.StartDigits;
            }
            return this.EndDigits - this.StartDigits + DIGIT;
        }
    }

    public class CameraModelFixAttribute : Attribute
    {
        /// <summary>
        /// カメラのｌ定固定タイプ取得
        /// </summary>
        public CameraModelFixT CameraModelFix
        {
            get;
            private set;
        }

        public CameraModelFixAttribute(CameraModelFixT fix)
        {
            this.CameraModelFix = fix;
        }
    }
}
