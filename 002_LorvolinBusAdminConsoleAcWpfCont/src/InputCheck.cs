/*
 * Static input checks for form values that report their outcome as the int value of CheckResult,
 * with 0 meaning no error. The length and equality checks come in plain-string and SecureString
 * overloads. The SecureString match and the character check convert their input to plain strings
 * through SecureStringEx. The character check delegates to CheckParam.PasswordEffectCheck and maps
 * its status onto CheckResult.
 */
using Lorvolin.Bus.AdminConsole.AcCommon;
using System.Security;

namespace Lorvolin.Bus.AdminConsole.AcWpfControl
{
    /// <summary>
    /// 入力値チェック機能
    /// </summary>
    public class InputCheck
    {
        /// <summary>
        /// Returned as int, so NoErr is 0 and the rest run from 1 to 5 in declaration order; for
        /// example, ErrMinLength is 1 and ErrNgWord is 5.
        /// </summary>
        public enum CheckResult
        {
            NoErr = 0,
            ErrMinLength,
            ErrMaxLength,
            ErrMacth,
            ErrCharType,
            ErrNgWord
        }

        #region 文字列長チェック

        /// <summary>
        /// 文字列長チェック
        /// 
        /// ・指定された最大・最小値の間であるか判定する
        /// 
        /// </summary>
        /// <param name="str">入力文字列</param>
        /// <param name="minLength">最小長(指定しない場合は0として動作する)</param>
        /// <param name="maxLength">最大長(指定しない場合は255として動作する)</param>
        /// <return>長さ異常時CheckResult.ErrMinLength、CheckResult.ErrMaxLength値：正常時CheckResult.NoErr値</return>
        /// 
        public static int LengthCheck(string str, int minLength = 0, int maxLength = 255)
        {
            // Both bounds are inclusive and the minimum is tested first. With the defaults, a
            // 255-character string passes and a 256-character one gives ErrMaxLength. If minLength
            // exceeds maxLength, a short string reports ErrMinLength, and a null string throws.
            if (str.Length < minLength)
            {
                return (int)CheckResult.ErrMinLength;
            }
            else if (str.Length > maxLength)
            {
                return (int)CheckResult.ErrMaxLength;
            }
            return (int)CheckResult.NoErr;
        }

        /// <summary>
        /// セキュア文字列長チェック
        /// 
        /// ・指定された最大・最小値の間であるか判定する
        /// 
        /// </summary>
        /// <param name="str">入力文字列</param>
        /// <param name="minLength">最小長(指定しない場合は0として動作する)</param>
        /// <param name="maxLength">最大長(指定しない場合は255として動作する)</param>
        /// <return>長さ異常時CheckResult.ErrMinLength、CheckResult.ErrMaxLength値：正常時CheckResult.NoErr値</return>
        /// 
        public static int LengthCheck(SecureString str, int minLength = 0, int maxLength = 255)
        {
            // Same rule applied to the SecureString's character count, so the contents are not
            // converted just to check the length.
            if (str.Length < minLength)
            {
                return (int)CheckResult.ErrMinLength;
            }
            else if (str.Length > maxLength)
            {
                return (int)CheckResult.ErrMaxLength;
            }
            return (int)CheckResult.NoErr;
        }

        #endregion

        #region 文字列一致チェック

        /// <summary>
        /// 文字列一致チェック
        /// 
        /// ・指定された文字列が確認用文字であるか判定する
        /// 
        /// </summary>
        /// <param name="str1">入力文字列</param>
        /// <param name="str2">確認用文字列</param>
        /// <return>不一致時CheckResult.ErrMacth値：正常時CheckResult.NoErr値</return>
        public static int MatchCheck(string str1, string str2)
        {
            // String inequality compares contents ordinally, so two nulls match, while null
            // against an empty string does not.
            if (str1 != str2)
            {
                return (int)CheckResult.ErrMacth;
            }
            return (int)CheckResult.NoErr;
        }

        #endregion

        /// <summary>
        /// セキュア文字列一致チェック
        /// 
        /// ・指定された文字列が確認用文字であるか判定する
        /// 
        /// </summary>
        /// <param name="str1">入力文字列</param>
        /// <param name="str2">確認用文字列</param>
        /// <return>不一致時CheckResult.ErrMacth値：正常時CheckResult.NoErr値</return>
        public static int MatchCheck(SecureString str1, SecureString str2)
        {
            // Both values become plain strings, so their contents are compared rather than the two
            // SecureString instances.
            string tmp1 = SecureStringEx.ConvertToString(str1);
            string tmp2 = SecureStringEx.ConvertToString(str2);

            if (tmp1 != tmp2)
            {
                return (int)CheckResult.ErrMacth;
            }
            return (int)CheckResult.NoErr;
        }

        /// <summary>
        /// 文字種チェック
        /// </summary>
        /// <param name="str">入力文字列</param>
        /// <param name="ngWord">NGワード</param>
        /// <param name="passwordType">チェック設定</param>
        /// <return>不正時CheckResult.ErrCharType・CheckResult.ErrNgWord：正常時CheckResult.NoErr値</return>
        public static int CharCheck(SecureString str, string ngWord = "", CheckParam.ePasswordType passwordType = CheckParam.ePasswordType.CheckComplex)
        {
            string tmp = SecureStringEx.ConvertToString(str);
            SecureStringEx.ConvertToString(str);
            int ret = CheckParam.PasswordEffectCheck(tmp, ngWord, true, passwordType);
            // Only the NG_CharType and NG_NgWord statuses are mapped; any other value returned by
            // PasswordEffectCheck comes back as NoErr.
            if ((int)CheckParam.ePasswordStatus.NG_CharType == ret)
            {
                return (int)CheckResult.ErrCharType;
            }
            else if ((int)CheckParam.ePasswordStatus.NG_NgWord == ret)
            {
                return (int)CheckResult.ErrNgWord;
            }
            return (int)CheckResult.NoErr;
        }
    }
}
