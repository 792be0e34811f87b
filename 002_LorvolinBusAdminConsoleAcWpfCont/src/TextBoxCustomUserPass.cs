/*
 * Validates one field of a user-name / password / re-entered-password form and shows the result as
 * the MaterialDesign underline color. On every text change a box judges its own text with
 * JudgementState, recolors itself and re-judges linked boxes. The code expects this wiring: a user
 * box's PairTxtUserPassword points to the password box. A password box's PairTxtUserPassword
 * points to the user box and its PairTxtPassword to the re-entry box, and a re-entry box's
 * PairTxtPassword points to the password box. Changing the password clears the re-entry box, which
 * is enabled only while the password is judged ALLGREEN or YELLOW.
 */
using System;
using Lorvolin.Bus.AdminConsole.AcCommon;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Lorvolin.Bus.AdminConsole.AcWpfControl
{
    /// <summary>
    /// User/Passwordのデザイン・動作を決めるCustom TextBox
    /// ユーザID/パスワードのチェックも実装している
    /// </summary>
    public class TextBoxCustomUserPass : AcWpfControl.TextBoxCustom
    {
        /// <summary>
        /// 動作先定義
        /// </summary>
        public enum eInputTarget
        {
            User = 0 , /// ユーザ
            Password , /// パスワード
            RePassword , /// 再入力パスワード
        }

        /// <summary>
        /// 判定結果
        /// </summary>
        public enum eJudgeResult
        {
            NONE = 0 , /// 白
            ERROR , /// 赤
            YELLOW , /// パスは、他のテキストボックスあり
            ALLGREEN , /// 全部OK
        }

        /// <summary>
        /// パスワードの種類
        /// </summary>
        public enum ePasswordType
        {
            Dummy = 0 ,/// 集中 null の場合のダミー " "
            AlphaNumeric , ///  半角英数字のみ（大文字／小文字を含む）
            AlphaNumericSign_2TypesMix ,  ///  半角英数記号と以下 ++1- の 2種類以上を混在
            AlphaNumericSign_3TypesMix ,  ///  半角英数記号と以下 ++2- の 3種類以上を混在
            None ,  ///  チェック無し
        }


        /// <summary>
        /// 動作先
        /// </summary>
        private int _inputTarget = 0;

        /// <summary>
        /// 必須桁数
        /// </summary>
        private int _requiredMinimum = 0;

        /// <summary>
        /// 桁数制限
        /// </summary>
        private int _requiredMaximum = 0;

        /// <summary>
        /// パスワードの種類
        /// </summary>
        private int _passwordType;

        /// <summary>
        /// ペアに成るユーザ名
        /// </summary>
        private TextBoxCustomUserPass _pairTxtUserPassword;

        /// <summary>
        /// ペアに成るをパスワード
        /// </summary>
        private TextBoxCustomUserPass _pairTxtPassword;

        /// <summary>
        /// 動作先プロパティ
        /// </summary>
        public int InputTarget
        {
            set
            {
                // Holds an eInputTarget value as an int; any other number makes JudgementState
                // skip the target-specific checks.
                _inputTarget = value;
            }

            get
            {
                return _inputTarget;
            }
        }

        /// <summary>
        /// 必須桁数プロパティ
        /// </summary>
        public int RequiredMinimum
        {
            set
            {
                // Passed with RequiredMaximum to CheckParam.NumberDigitsCheck; both default to 0.
                _requiredMinimum = value;
            }

            get
            {
                return _requiredMinimum;
            }
        }

        /// <summary>
        /// 桁数制限プロパティ
        /// </summary>
        public int RequiredMaximum
        {
            set
            {
                _requiredMaximum = value;
            }

            get
            {
                return _requiredMaximum;
            }
        }

        /// <summary>
        /// パスワードの種類のプロパティ
        /// </summary>
        public int PasswordType
        {
            get { return _passwordType; }
            // Cast in JudgementState to CheckParam.ePasswordType, not to this class's own
            // ePasswordType.
            set { _passwordType = value; }
        }

        /// <summary>
        /// Userint入力エリアの場合のON/OFFコントロールプロパティ
        /// </summary>
        public TextBoxCustomUserPass PairTxtUserPassword
        {
            set
            {
                _pairTxtUserPassword = value;
                // Judges the current text when a pair is assigned, but the result is discarded, so
                // the underline changes only on the next text change.
                this.JudgementState(this.Text);
            }

            get
            {
                return _pairTxtUserPassword;
            }
        }

        /// <summary>
        /// Password入力エリアの場合のON/OFFコントロールプロパティ
        /// </summary>
        public TextBoxCustomUserPass PairTxtPassword
        {
            set
            {
                _pairTxtPassword = value;
            }

            get
            {
                return _pairTxtPassword;
            }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public TextBoxCustomUserPass()
        {
            this.PasswordType = 0;
            // Runs before the TextChanged handler is attached, so the JudgementState call in this
            // setter colors nothing.
            PairTxtUserPassword = null;
            PairTxtPassword = null;

            /// テキスト内容の判定
            this.TextChanged += new TextChangedEventHandler(this.TextBoxCustomUserPass_TextChanged);

            /// テキストを初期化
            this.Text = string.Empty;

            /// 文字列のコピペを禁止
            this.EnableCopyPaste = false;
        }

        /// <summary>
        /// VALUEが変更された時の処理
        /// 判定とユーザ、パスワード連動である
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        private void TextBoxCustomUserPass_TextChanged(object sender, EventArgs e)
        {
            /// User or Passwordの値変更に連動したユーザ、パスワードの
            /// チェック。 ユーザ変更時にパスワードにもチェック。
            if (this.InputTarget == (int)eInputTarget.User && PairTxtUserPassword != null)
            {
                TextBoxCustomUserPass.eJudgeResult judge;
                // With no re-entry partner, the password box is recolored against the new user
                // name; otherwise only the re-entry box is recolored, and its result depends on
                // the password box's judgement.
                if (PairTxtUserPassword.PairTxtPassword == null)
                {
                    judge = PairTxtUserPassword.JudgementState(PairTxtUserPassword.Text);
                    PairTxtUserPassword.TextBoxBackColorCtrl(judge);
                }
                else if (PairTxtUserPassword.PairTxtPassword != null)
                {
                    judge = PairTxtUserPassword.PairTxtPassword.JudgementState(PairTxtUserPassword.PairTxtPassword.Text);
                    PairTxtUserPassword.PairTxtPassword.TextBoxBackColorCtrl(judge);
                }
            }

            /// パスワードが変更されたら再入力パスワードの入力を削除
            if (this.InputTarget == (int)eInputTarget.Password && PairTxtPassword != null)
            {
                // Clearing raises the re-entry box's own TextChanged, where the empty text is
                // judged NONE and its underline is reset.
                PairTxtPassword.Text = string.Empty;
            }

            // The box judges itself last, after the linked boxes are updated.
            eJudgeResult resultJ = this.JudgementState(this.Text);
            TextBoxBackColorCtrl(resultJ);
        }

        /// <summary>
        /// 結果に合わせて入力枠の色を変更
        /// 再入力パスワードエリアの色は関係なし
        /// </summary>
        /// <param name="judge">判定結果</param>
        private void TextBoxBackColorCtrl(eJudgeResult judge)
        {
            // NONE and ALLGREEN share this brush; only NONE also resets FontWeight to Normal.
            var color = new SolidColorBrush(Color.FromArgb(255, 33, 150, 243));
            switch (judge)
            {
                case eJudgeResult.NONE:
                    this.SetValue(MaterialDesignThemes.Wpf.TextFieldAssist.UnderlineBrushProperty, color);
                    this.SetValue(FontWeightProperty, FontWeights.Normal);
                    break;

                case eJudgeResult.ERROR:
                    this.SetValue(MaterialDesignThemes.Wpf.TextFieldAssist.UnderlineBrushProperty, Brushes.Crimson);
                    break;

                case eJudgeResult.YELLOW:
                    this.SetValue(MaterialDesignThemes.Wpf.TextFieldAssist.UnderlineBrushProperty, Brushes.Goldenrod);
                    break;

                case eJudgeResult.ALLGREEN:
                    this.SetValue(MaterialDesignThemes.Wpf.TextFieldAssist.UnderlineBrushProperty, color);
                    break;
            }

            /// リンクされているパスワードフィールド制御
            if (this.InputTarget == (int)eInputTarget.Password)
            {
                // Only a password box with a re-entry partner does this: ALLGREEN or YELLOW
                // enables the partner, while NONE or ERROR disables it, so the re-entry box stays
                // disabled while the password is empty.
                if (PairTxtPassword != null)
                {
                    if (judge == eJudgeResult.ALLGREEN || judge == eJudgeResult.YELLOW)
                    {
                        PairTxtPassword.IsEnabled = true;
                    }
                    else
                    {
                        PairTxtPassword.IsEnabled = false;
                    }
                }
            }
        }

        /// <summary>
        /// ユーザー名/Passwordを全数チェックをして結果を返す
        /// </summary>
        /// <param name="inputStr">ユーザー名/パスワード名</param>
        /// <returns>判定結果</returns>
        private eJudgeResult JudgementState(string inputStr)
        {
            // Tests this.Text, not inputStr; every call in this class passes the box's own Text,
            // so the two agree. Empty text is NONE before any length check.
            if (this.Text.Length == 0)
            {
                /// 厳密にはボーダーは桁数以外に文字列の種類でも制御が入るが
                /// 今の仕様では、全文字列は「〇」になるので桁数だけで判断。
                return eJudgeResult.NONE;
            }

            // A false result from the digit-count check is ERROR for every target.
            if (!CheckParam.NumberDigitsCheck(inputStr, this.RequiredMinimum, this.RequiredMaximum))
            {
                return eJudgeResult.ERROR;
            }

            switch (this.InputTarget)
            {
                case (int)eInputTarget.Password:
                    // The user name stays null when no user box is linked; any non-zero return
                    // from PasswordEffectCheck rejects the password.
                    string userName = null;
                    if (PairTxtUserPassword != null)
                    {
                        userName = PairTxtUserPassword.Text;
                    }

                    var isPasseordEffect = CheckParam.PasswordEffectCheck(inputStr, userName, true, (CheckParam.ePasswordType)PasswordType);
                    if (isPasseordEffect != 0)
                    {
                        return eJudgeResult.ERROR;
                    }

                    break;

                case (int)eInputTarget.RePassword:
                    if (PairTxtPassword != null)
                    {
                        // This is an ordinal-style string comparison with CompareTo. A match still
                        // fails unless the password box itself is judged ALLGREEN.
                        if (inputStr.CompareTo(PairTxtPassword.Text) != 0)
                        {
                            return eJudgeResult.ERROR;
                        }
                        else
                        {
                            // Recursive call on the password box, which applies its own length and
                            // password-rule checks; e.g. if the password "ab" fails its digit
                            // check and is ERROR, a re-entry of "ab" is also ERROR.
                            if (PairTxtPassword.JudgementState(PairTxtPassword.Text) != eJudgeResult.ALLGREEN)
                            {
                                return eJudgeResult.ERROR;
                            }
                        }
                    }

                    break;

                default:
                    break;
            }

            // User boxes, and password or re-entry boxes that passed their checks, end up
            // ALLGREEN.
            return eJudgeResult.ALLGREEN;
        }
    }
}
