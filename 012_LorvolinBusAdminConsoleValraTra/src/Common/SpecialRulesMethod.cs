/*
 * Private static validators for admin-console input fields, each taking the field text, a
 * one-element expectText buffer, a fixStatus buffer, the check trigger, an InputLimitT value and
 * the field's InputLimitModel, and returning an InputLimitT verdict. Most first return NeedInput0
 * for empty text unless the model's AcceptEmpty is set, then apply their own rule. They rely on
 * the shared Data.InputLimitModelMgr.Instance singleton for the email regex, character classes, IP
 * and interval detection and IPv6 expansion. httpuncoexistip strips a scheme and hands the host to
 * Ipv4AndIpv6Check and the port to PortCheck. The password checks read sibling controls from the
 * model's UserData list.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.CgiParam;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Common
{
	public class SpecialRulesMethod
	{

		/// <summary>
		/// Returns NeedInput0 for empty text when empty is not allowed, InputWrong when the
		/// manager's EmailReg does not match, otherwise OK.
		/// </summary>
		private static InputLimitT isemail(string text, string[] expectText, bool[] fixStatus, CallCheckTypeT callCheckType, InputLimitT inputLimit, Lorvolin.Bus.AdminConsole.ValraTra.Model.InputLimitModel inputLimitModel)
		{
			if (!inputLimitModel.AcceptEmpty && string.IsNullOrEmpty(text))
			{
				// expectText[0] receives the checked text on this and the other failure paths, so
				// the caller must pass an array with at least one element.
				expectText[0] = text;

				return InputLimitT.NeedInput0;
			}

			// 後はEmailの書式か判定する
			if (Data.InputLimitModelMgr.Instance.EmailReg.IsMatch(text) == false)
			{
				expectText[0] = text;

				return InputLimitT.InputWrong;
			}

			return InputLimitT.OK;
		}

		/// <summary>
		/// Unlike most checks here, AcceptEmpty is not consulted, so null or empty text returns
		/// NeedInput0 whatever the model says.
		/// </summary>
		private static InputLimitT ishostname(string text, string[] expectText, bool[] fixStatus, CallCheckTypeT callCheckType, InputLimitT inputLimit, Lorvolin.Bus.AdminConsole.ValraTra.Model.InputLimitModel inputLimitModel)
		{
			if (text == null || text.Length < 1)
			{
				expectText[0] = text;
				return InputLimitT.NeedInput0;
			}

			// 一文字目がドット、又は.ドット、ドットがないパターンはエラー
			if (text[0] == '.' || ((text.IndexOf("..") > 0) || text.IndexOf(".") == -1))
			{
				// Rejected here: ".example.com" (leading dot), "a..b" (IndexOf returns 1) and
				// "localhost" (no dot at all).
				expectText[0] = text;

				return InputLimitT.InputWrong;
			}

			// ドットで区切る
			string[] sliceStrList = text.Split('.');

			// 63文字超えるパターンはerror
			for (int ixListCt = 0; ixListCt < sliceStrList.Length; ixListCt++)
			{
				// Labels of 64 or more characters fail, so 63 is the longest allowed; this return
				// and the one below leave expectText untouched.
				if (sliceStrList[ixListCt].Length >= 64)
				{
					return InputLimitT.InputWrong;
				}

				// 区切った後の文字列の一文字目はアルファベットか判定する
				if (!string.IsNullOrEmpty(sliceStrList[ixListCt]) &&
					 !Data.InputLimitModelMgr.Instance.IsAlpha(sliceStrList[ixListCt][0]))
				{
					return InputLimitT.InputWrong;
				}
			}

			return InputLimitT.OK;
		}

		// 必須入力・「/」から始まるかチェック
		private static InputLimitT ishttpslash(string text, string[] expectText, bool[] fixStatus, CallCheckTypeT callCheckType, InputLimitT inputLimit, Lorvolin.Bus.AdminConsole.ValraTra.Model.InputLimitModel inputLimitModel)
		{
			if (!inputLimitModel.AcceptEmpty && string.IsNullOrEmpty(text))
			{
				expectText[0] = text;

				return InputLimitT.NeedInput0;
			}

			// When AcceptEmpty is set, an empty string still fails here, since "".StartsWith("/")
			// is false; "/index.html" passes.
			if (!text.StartsWith("/"))
			{
				expectText[0] = text;

				return InputLimitT.InputWrong;
			}

			return InputLimitT.OK;
		}

		// WebページのURL共通チェック
		private static InputLimitT uncoexistip(string text, string[] expectText, bool[] fixStatus, CallCheckTypeT callCheckType, InputLimitT inputLimit, Lorvolin.Bus.AdminConsole.ValraTra.Model.InputLimitModel inputLimitModel)
		{
			if (!inputLimitModel.AcceptEmpty && string.IsNullOrEmpty(text))
			{
				expectText[0] = text;

				return InputLimitT.NeedInput0;
			}

			// 分割
			string[] rules = inputLimitModel.IPRule.Split('|');

			// ipv4かどうか
			bool bIpv4 = false;
			// ipv6フラグ
			bool bIpv6 = false;
			// アルファベットの事。
			bool bIpType = false;

			// フルアドレス対応かどうか
			bool bFullAddress = false;
			// All six flags go by ref into the manager's detection calls, which can update them;
			// only bIpv4 and bIpv6 are read afterwards, and they are not reset between rules.
			bool bAddressv6Last32Bit = false;
			bool bAddressv6First64Bit = false;

			// Each '|'-separated rule from IPRule is tried in turn. An IPv4 hit ends the method
			// inside this iteration; an IPv6 hit only returns on failure, otherwise the loop
			// continues and the text falls through to the textual checks below.
			for (int ixCt = 0; ixCt < rules.Length; ixCt++)
			{
				Data.InputLimitModelMgr.Instance.IpDetectionV46(rules[ixCt], text, ref bIpv4, ref bIpv6, ref bIpType, ref bFullAddress, ref bAddressv6Last32Bit, ref bAddressv6First64Bit);
				if (bIpv4)
				{
					// Written before the verdict is known, so even the OK result below leaves the
					// text in expectText[0].
					expectText[0] = text;
					// 127.0.0.1
					if (text.Equals("127.0.0.1"))
					{
						// The loopback address gets its own IpError result rather than InputWrong.
						return InputLimitT.IpError;
					}
					else
					{
						if (!Data.InputLimitModelMgr.Instance.IpDetection(rules[ixCt], text, ref bIpv4, ref bIpv6, ref bIpType, ref bFullAddress, ref bAddressv6Last32Bit, ref bAddressv6First64Bit))
						{
							expectText[0] = text;
							return InputLimitT.InputWrong;
						}
						else
						{
							return InputLimitT.OK;
						}
					}
				}
				if (bIpv6)
				{
					if (!Data.InputLimitModelMgr.Instance.IpDetection(rules[ixCt], text, ref bIpv4, ref bIpv6, ref bIpType, ref bFullAddress, ref bAddressv6Last32Bit, ref bAddressv6First64Bit))
					{
						expectText[0] = text;
						return InputLimitT.InputWrong;
					}
				}
			}

			// IPV6以外の場合、:が入っていた場合、エラー
			if (!bIpv6 && text.Contains(':'))
			{
				expectText[0] = text;

				return InputLimitT.InputWrong;
			}

			// 63文字以上はダメ
			string[] sliceStrList = text.Split('.');
			foreach (string logeData in sliceStrList)
			{
				// Any dot-separated part longer than 63 characters fails, without writing
				// expectText.
				if (logeData.Length > 63)
				{
					return InputLimitT.InputWrong;
				}
			}

			// ::が2つ以上あると無効
			int inputLimitColons = 0;
			// Counts separate "::" occurrences. For "1::2::3": a match at 1 counts, index jumps to
			// 3, the next match at 4 counts, giving 2 and a rejection below.
			for (int index = 0; (index = text.IndexOf("::", index)) != -1; ++index)
			{
				if (text.IndexOf("::") > 0)
				{
					inputLimitColons++;
					index += "::".Length - 1;
				}
			}

			if (inputLimitColons > 1)
			{
				expectText[0] = text;

				return InputLimitT.InputWrong;
			}

			if (text.IndexOf("/") != -1)
			{

				expectText[0] = text;

				return InputLimitT.InputWrong;
			}

			if (text.IndexOf(":::") > 0)
			{
				expectText[0] = text;

				return InputLimitT.InputWrong;
			}

			// Stays true only when every character is a digit or dot; such text that got past the
			// rule loop, e.g. "12345", is rejected below, so accepted text must contain some other
			// character.
			bool bAddress = true;

			int inputLimitDot = 0;
			for (int ixCt = 0; ixCt < text.Length; ixCt++)
			{
				// A leading dot is rejected on the first character; ".." anywhere after position 0
				// is rejected at the end.
				if (ixCt == 0 && text[ixCt] == '.')
				{
					expectText[0] = text;

					return InputLimitT.InputWrong;
				}

				if (text[ixCt] == '.')
				{
					inputLimitDot++;
				}
				else if (!Data.InputLimitModelMgr.Instance.IsNumeric(text[ixCt]))
				{
					bAddress = false;
				}
			}

			if (bAddress)
			{
				expectText[0] = text;

				return InputLimitT.InputWrong;
			}

			if (text.IndexOf("..") > 0)
			{
				expectText[0] = text;

				return InputLimitT.InputWrong;
			}

			return InputLimitT.OK;
		}
		// WebページのURL共通チェック
		private static InputLimitT uncoexistipNoAlpha(string text, string[] expectText, bool[] fixStatus, CallCheckTypeT callCheckType, InputLimitT inputLimit, Lorvolin.Bus.AdminConsole.ValraTra.Model.InputLimitModel inputLimitModel)
		{
			// Same flow as uncoexistip, but a rule hit counts only when exactly one of the IPv4
			// and IPv6 flags is set.
			if (!inputLimitModel.AcceptEmpty && string.IsNullOrEmpty(text))
			{
				expectText[0] = text;

				return InputLimitT.NeedInput0;
			}

			// 分割
			string[] rules = inputLimitModel.IPRule.Split('|');

			// ipv4かどうか
			bool bIpv4 = false;
			// ipv6フラグ
			bool bIpv6 = false;
			// アルファベットの事。
			bool bIpType = false;

			// フルアドレス対応かどうか
			bool bFullAddress = false;
			bool bAddressv6Last32Bit = false;
			bool bAddressv6First64Bit = false;

			for (int ixCt = 0; ixCt < rules.Length; ixCt++)
			{
				Data.InputLimitModelMgr.Instance.IpDetectionV46(rules[ixCt], text, ref bIpv4, ref bIpv6, ref bIpType, ref bFullAddress, ref bAddressv6Last32Bit, ref bAddressv6First64Bit);
				if (bIpv4 && !bIpv6)
				{
					expectText[0] = text;
					// 127.0.0.1
					if (text.Equals("127.0.0.1"))
					{
						return InputLimitT.IpError;
					}
					else
					{
						if (!Data.InputLimitModelMgr.Instance.IpDetection(rules[ixCt], text, ref bIpv4, ref bIpv6, ref bIpType, ref bFullAddress, ref bAddressv6Last32Bit, ref bAddressv6First64Bit))
						{
							expectText[0] = text;
							return InputLimitT.InputWrong;
						}
						else
						{
							return InputLimitT.OK;
						}
					}
				}
				if (!bIpv4 && bIpv6)
				{
					if (!Data.InputLimitModelMgr.Instance.IpDetection(rules[ixCt], text, ref bIpv4, ref bIpv6, ref bIpType, ref bFullAddress, ref bAddressv6Last32Bit, ref bAddressv6First64Bit))
					{
						expectText[0] = text;
						return InputLimitT.InputWrong;
					}
				}
			}

			// Text that no rule flagged as IPv4 or IPv6 is rejected here, whereas uncoexistip goes
			// on to accept other text that passes its textual checks.
			if (!bIpv4 && !bIpv6)
			{
				expectText[0] = text;

				return InputLimitT.InputWrong;
			}

			int inputLimitColons = 0;
			for (int index = 0; (index = text.IndexOf("::", index)) != -1; ++index)
			{
				if (text.IndexOf("::") > 0)
				{
					inputLimitColons++;
					index += "::".Length - 1;
				}
			}

			if (inputLimitColons > 1)
			{
				expectText[0] = text;

				return InputLimitT.InputWrong;
			}

			if (text.IndexOf("/") != -1)
			{
				expectText[0] = text;
				return InputLimitT.InputWrong;
			}

			if (text.IndexOf(":::") > 0)
			{
				expectText[0] = text;

				return InputLimitT.InputWrong;
			}

			// As in uncoexistip, text made only of digits and dots is rejected once past the rule
			// loop.
			bool isIp = true;
			int inputLimitDot = 0;
			for (int ixCt = 0; ixCt < text.Length; ixCt++)
			{
				if (ixCt == 0 && text[ixCt] == '.')
				{
					expectText[0] = text;

					return InputLimitT.InputWrong;
				}

				if (text[ixCt] == '.')
				{
					inputLimitDot++;
				}
				else if (!Data.InputLimitModelMgr.Instance.IsNumeric(text[ixCt]))
				{
					isIp = false;
				}
			}

			if (isIp)
			{
				expectText[0] = text;

				return InputLimitT.InputWrong;
			}

			if (text.IndexOf("..") > 0)
			{
				expectText[0] = text;

				return InputLimitT.InputWrong;
			}

			return InputLimitT.OK;
		}

		private static InputLimitT httpuncoexistip(string text, string[] expectText, bool[] fixStatus, CallCheckTypeT callCheckType, InputLimitT inputLimitValue, Lorvolin.Bus.AdminConsole.ValraTra.Model.InputLimitModel inputLimitModel)
		{
			if (!inputLimitModel.AcceptEmpty && string.IsNullOrEmpty(text))
			{
				expectText[0] = text;

				return InputLimitT.NeedInput0;
			}

			const string hostName = "http://";
			const string hostName2 = "https://";

			// 「http://」のみはOK
			if (text.Equals(hostName))
			{
				expectText[0] = text;

				return InputLimitT.OK;
			}

			// 「http://」 ※5.5以前のURLもしくは「https://」の場合。
			// 判定しやすいように、「http://」もしくは「https://」が含まれていない場合は、
			// 否定形にしている。
			//              　 ドメインのみ、IPv4アドレスのみ
			//                  IPv6アドレスのみ
			string hostNameStr = string.Empty;
			if (text.StartsWith(hostName))
			{
				hostNameStr = text.Substring(hostName.Length);
			}
			else if (text.StartsWith(hostName2))
			{
				hostNameStr = text.Substring(hostName2.Length);
			}
			else
			{
				hostNameStr = text;
			}

			InputLimitT checkResult = InputLimitT.OK;
			// Regex.Matches with ":" counts literal colons in the host part.
			int colonCount = Regex.Matches(hostNameStr, ":").Count;
			switch (colonCount)
			{
				// 「:」 が存在しない、または7つの場合（IPv6アドレスはurl部分のみの指定）
				// ドメイン、IPv4アドレス、IPv6アドレスが入る
				case 0:
				case 7:
					checkResult = Ipv4AndIpv6Check(hostNameStr, text, expectText, false, inputLimitModel);
					break;
				//「:」 が1つだけある場合（IPv4:Port、ドメイン:Port、IPv4:Port）
				// もしくはIPv6:Port
				case 1:
				case 8:
					int hostNameLength = hostNameStr.Length;
					int colonIndex = hostNameStr.LastIndexOf(":");
					// コロンが末尾に存在しないこと
					if (colonIndex + 1 < hostNameLength)
					{
						string ip = hostNameStr.Substring(0, colonIndex);
						string port = hostNameStr.Substring(colonIndex + 1);

						checkResult = Ipv4AndIpv6Check(ip, text, expectText, colonCount == 8, inputLimitModel);
						if (checkResult == InputLimitT.OK)
						{
							// The port is checked only after the host part passes.
							checkResult = PortCheck(port, text, expectText, inputLimitModel);
						}
					}
					else
					{
						expectText[0] = text;
						checkResult = InputLimitT.InputWrong;
					}
					break;
				// 不正値
				default:
					expectText[0] = text;
					checkResult = InputLimitT.InputWrong;
					break;
			}

			//入力された値を保存する
			expectText[0] = text;
			return checkResult;
		}

		// jpegのマルチキャストアドレス範囲かどうか。
		private static InputLimitT jpegip(string text, string[] expectText, bool[] fixStatus, CallCheckTypeT callCheckType, InputLimitT inputLimit, Lorvolin.Bus.AdminConsole.ValraTra.Model.InputLimitModel inputLimitModel)
		{

			// Accepts only multicast-range addresses: dotted text is split as IPv4, anything else
			// is expanded by the manager into colon groups.
			if (!inputLimitModel.AcceptEmpty && string.IsNullOrEmpty(text))
			{
				expectText[0] = text;

				return InputLimitT.NeedInput0;
			}

			string[] jpegData = null;

			//IPv4の場合
			if (text.Contains('.'))
			{
				jpegData = text.Split('.');
			}
			else
			{
				// 1::12を特定な文字列に変えて、IPv6形に戻す。
				string ret = Data.InputLimitModelMgr.Instance.ConvertToIPv6(text);

				// An empty expansion result means the text could not be turned into an IPv6 form.
				if (string.IsNullOrEmpty(ret))
				{
					expectText[0] = text;

					return InputLimitT.InputWrong;
				}

				jpegData = ret.Split(':');

				// 組み合わせは8ペアだけ
				if (jpegData.Length != 8)
				{
					// After expansion exactly eight groups are required.
					expectText[0] = text;

					return InputLimitT.InputWrong;
				}
			}

			if ((string.IsNullOrEmpty(jpegData[0])))
			{
				expectText[0] = text;

				return InputLimitT.InputWrong;
			}

			// IPv4 parts are read as decimal numbers and IPv6 groups as hexadecimal numbers.
			int tmpFirstData = text.Contains('.') ? Convert.ToInt32(jpegData[0]) : Convert.ToInt32(jpegData[0], 16);

			// ここから先特定パターン入力禁止
			if (jpegData.Length == 4)
			{
				if (tmpFirstData < 224 || tmpFirstData > 239)
				{
					expectText[0] = text;

					return InputLimitT.InputWrong;
				}
			}
			else
			{
				// 65280 is 0xFF00, so the first IPv6 group must be at least ff00: if the expanded
				// first group is "ff02" (65282) the check passes, while "fe80" (65152) fails.
				if (tmpFirstData < 65280)
				{
					expectText[0] = text;

					return InputLimitT.InputWrong;
				}
			}

			return InputLimitT.OK;
		}

		private static InputLimitT alarmMaskTime(string text, string[] expectText, bool[] fixStatus, CallCheckTypeT callCheckType, InputLimitT inputLimit, Lorvolin.Bus.AdminConsole.ValraTra.Model.InputLimitModel inputLimitModel)
		{
			if (!inputLimitModel.AcceptEmpty && string.IsNullOrEmpty(text))
			{
				expectText[0] = text;

				return InputLimitT.NeedInput0;
			}

			// Matching is by exact string, so "0.6" fails but "0.60" or "0.65" passes.
			List<string> expectList = new List<string>() { "0.6", "0.7", "0.8", "0.9" };
			if (expectList.Contains(text))
			{
				expectText[0] = text;

				return InputLimitT.InputWrong;
			}

			return InputLimitT.OK;
		}

		// パスワードチェック
		private static InputLimitT iscontainsusername(string text, string[] expectText, bool[] fixStatus, CallCheckTypeT callCheckType, InputLimitT inputLimit, Lorvolin.Bus.AdminConsole.ValraTra.Model.InputLimitModel inputLimitModel)
		{
			if (!inputLimitModel.AcceptEmpty && string.IsNullOrEmpty(text))
			{
				expectText[0] = text;

				return InputLimitT.NeedInput0;
			}

			// The manager's strength test runs before any user-name comparison, so a weak password
			// reports PasswordSafe even when it also contains the user name.
			if (!Data.InputLimitModelMgr.Instance.TestPassWordSafe(text))
			{
				expectText[0] = text;

				return InputLimitT.PasswordSafe;
			}

			if (inputLimitModel.UserData == null)
			{
				return InputLimitT.OK;
			}

			// Expected layout: [0] the user-name text box, [1] the confirmation password element,
			// [2] the password element; other element types make the casts throw
			// InvalidCastException.
			List<object> userData = inputLimitModel.UserData;

			Control.TextBoxElement userName = (Control.TextBoxElement)userData[0];


			Control.PassWordElement topASP_password_p3_Confirm = (Control.PassWordElement)userData[1];


			Control.PassWordElement topASP_password_p3 = (Control.PassWordElement)userData[2];

			// With no user name entered there is nothing to compare, so the check passes.
			if (string.IsNullOrEmpty(userName.txtBox.Text))
			{
				return InputLimitT.OK;
			}

			// ユーザー名を含むかどうか。
			if (text.Contains(userName.txtBox.Text))
			{
				expectText[0] = text;
				return InputLimitT.SameToUserName;
			}

			// 合格の際は一旦InputLimitを開放しておく。（確認欄のInputLimit考慮のため）
			Behavior.Masking.InitInputLimit(topASP_password_p3.txtPW);
			return InputLimitT.OK;
		}

		// パスワードチェック
		private static InputLimitT issamepassword(string text, string[] expectText, bool[] fixStatus, CallCheckTypeT callCheckType, InputLimitT inputLimit, Lorvolin.Bus.AdminConsole.ValraTra.Model.InputLimitModel inputLimitModel)
		{
			if (!inputLimitModel.AcceptEmpty && string.IsNullOrEmpty(text))
			{
				expectText[0] = text;

				return InputLimitT.NeedInput0;
			}

			// Without UserData there is no password to compare against, so the check passes.
			if (inputLimitModel.UserData == null)
			{
				return InputLimitT.OK;
			}

			// パスワードの一致チェック情報。
			Control.PassWordElement topASP_password_p3 = (Control.PassWordElement)inputLimitModel.UserData[0];

			// Here UserData[0] is the password element, a different layout from
			// iscontainsusername. Its SecureText is turned into a string and compared ordinally,
			// so a difference in case gives DiffrencePassword.
			if (!(text.Equals(AcCommon.SecureStringEx.ConvertToString(topASP_password_p3.SecureText))))
			{
				expectText[0] = text;
				return InputLimitT.DiffrencePassword;
			}

			return InputLimitT.OK;
		}

		// パスワードユーザー名チェック
		private static InputLimitT iscontainsusernameex(string text, string[] expectText, bool[] fixStatus, CallCheckTypeT callCheckType, InputLimitT inputLimit, Lorvolin.Bus.AdminConsole.ValraTra.Model.InputLimitModel inputLimitModel)
		{
			if (!inputLimitModel.AcceptEmpty && string.IsNullOrEmpty(text))
			{
				expectText[0] = text;

				return InputLimitT.NeedInput0;
			}

			if (inputLimitModel.UserData == null)
			{
				return InputLimitT.OK;
			}

			// Here UserData[1] must be the confirmation element.
			Control.PassWordElement topASP_password_p3_Confirm = (Control.PassWordElement)inputLimitModel.UserData[1];

			// 「パスワード（確認）」が空の場合、入力関数へ
			if (string.IsNullOrEmpty(text))
			{
				// Empty text gets here only when AcceptEmpty is set; it still returns NeedInput0,
				// but releases the confirmation field's limit first.
				expectText[0] = text;

				// 確認の方の入力制限を開放しておく。
				Behavior.Masking.InitInputLimit(topASP_password_p3_Confirm.txtPW);
				return InputLimitT.NeedInput0;
			}

			// 確認の方の入力制限を開放しておく。
			Behavior.Masking.InitInputLimit(topASP_password_p3_Confirm.txtPW);
			return InputLimitT.OK;
		}

		// SNMPパスワードのチェック（ユーザー名が未設定なら入力不可）
		private static InputLimitT snmppasswordinit(string text, string[] expectText, bool[] fixStatus, CallCheckTypeT callCheckType, InputLimitT inputLimit, Lorvolin.Bus.AdminConsole.ValraTra.Model.InputLimitModel inputLimitModel)
		{
			if (!inputLimitModel.AcceptEmpty && string.IsNullOrEmpty(text))
			{
				expectText[0] = text;

				return InputLimitT.NeedInput0;
			}

			if (inputLimitModel.control.TextBoxCustomType != Control.TextBoxCustomType.PassWord)
			{
				Control.TextBoxElement textBox = inputLimitModel.control.TextBoxElement; ;
			}
			else
			{
				Control.PassWordElement textBox = ((Control.PasswordBoxCustom)(object)inputLimitModel.control).PassWordElement;
			}

			// ユーザー名
			string ptr = CgiParam.CgiParamMgr.GetStrValue(CgiReqT.setdata_Inuser_name, false);

			// Only a key-down check is blocked by a missing user name; other trigger types always
			// fall through to OK.
			switch (callCheckType)
			{
				// 入力時
				case CallCheckTypeT.OnKeyDown:
					// 名前が空かチェック
					if (string.IsNullOrEmpty(ptr))
					{
						// On the blocked path the buffer gets an empty string instead of the text,
						// and fixStatus[0] is set true.
						expectText[0] = string.Empty;
						fixStatus[0] = true;

						return InputLimitT.NeedInput0;
					}
					break;
				default:
					expectText[0] = text;
					break;
			}

			// チェックOK
			expectText[0] = text;

			return InputLimitT.OK;
		}

		/// <summary>
		/// The port must parse as int: "80a" or "" give InputWrong, and 0, negative values or
		/// anything above 65535 give InputWrong too.
		/// </summary>
		private static InputLimitT PortCheck(string portRuleStr, string text, string[] expectText, Lorvolin.Bus.AdminConsole.ValraTra.Model.InputLimitModel inputLimitModel)
		{
			// 数値かチェック
			if (int.TryParse(portRuleStr, out int port))
			{
				// Portの有効範囲チェック
				if (port <= 0 || port > 65535)
				{
					expectText[0] = text;
					return InputLimitT.InputWrong;
				}

				// https://443の場合はOK
				if (text.StartsWith("https://") &&
					portRuleStr.Equals("443"))
				{
					expectText[0] = text;
					return InputLimitT.OK;
				}

				// 制限IP,制限ポートの場合はポートチェック
				bool portIpv4 = false;
				bool portIpv6 = false;
				bool portIpType = false;
				bool bIpRange = false;
				string portRange = inputLimitModel.IntRange;
				// Other ports are tested against the model's IntRange by the manager; a false
				// result gives PortExist.
				if (!Data.InputLimitModelMgr.Instance.IntervalDetection(portRange, port, ref portIpv4, ref portIpv6, ref portIpType, ref bIpRange))
				{
					expectText[0] = text;
					return InputLimitT.PortExist;
				}
			}
			else
			{
				expectText[0] = text;
				return InputLimitT.InputWrong;
			}
			return InputLimitT.OK;
		}

		private static InputLimitT Ipv4AndIpv6Check(string ip, string text, string[] expectText, bool isIpv6andPort, Lorvolin.Bus.AdminConsole.ValraTra.Model.InputLimitModel inputLimitModel)
		{
			// Failures write the full input text, not the host part, into expectText.
			if (isIpv6andPort)
			{
				// IPv6とポートはIPの両端を"[]"で囲む必要あり
				if (!(ip.StartsWith("[") && ip.EndsWith("]")))
				{
					expectText[0] = text;
					return InputLimitT.InputWrong;
				}
				// Substring(1, Length - 2) drops the enclosing brackets: "[1:2:3:4:5:6:7:8]"
				// becomes "1:2:3:4:5:6:7:8".
				ip = ip.Substring(1, ip.Length - 2);
			}
			else if (ip.Contains("[") || ip.Contains("]"))
			{
				// IPv4に"[]"が含まれているならエラー
				expectText[0] = text;
				// Without the IPv6-with-port flag, any bracket in the host fails.
				return InputLimitT.InputWrong;
			}

			// 分割
			string[] rules = inputLimitModel.IPRule.Split('|');

			// ipv4かどうか
			bool bIpv4 = false;
			// ipv6フラグ
			bool bIpv6 = false;
			// アルファベットの事。
			bool bIpType = false;

			// フルアドレス対応かどうか
			bool bFullAddress = false;
			bool bAddressv6Last32Bit = false;
			bool bAddressv6First64Bit = false;

			for (int ixCt = 0; ixCt < rules.Length; ixCt++)
			{
				Data.InputLimitModelMgr.Instance.IpDetectionV46(rules[ixCt], ip, ref bIpv4, ref bIpv6, ref bIpType, ref bFullAddress, ref bAddressv6Last32Bit, ref bAddressv6First64Bit);
				if (bIpv4)
				{
					expectText[0] = text;
					// 127.0.0.1
					if (ip.Equals("127.0.0.1"))
					{
						expectText[0] = text;
						return InputLimitT.IpError;
					}
					else
					{
						if (!Data.InputLimitModelMgr.Instance.IpDetection(rules[ixCt], ip, ref bIpv4, ref bIpv6, ref bIpType, ref bFullAddress, ref bAddressv6Last32Bit, ref bAddressv6First64Bit))
						{
							expectText[0] = text;
							return InputLimitT.InputWrong;
						}
						else
						{
							return InputLimitT.OK;
						}
					}
				}
				if (bIpv6)
				{
					if (!Data.InputLimitModelMgr.Instance.IpDetection(rules[ixCt], ip, ref bIpv4, ref bIpv6, ref bIpType, ref bFullAddress, ref bAddressv6Last32Bit, ref bAddressv6First64Bit))
					{
						expectText[0] = text;
						return InputLimitT.InputWrong;
					}
				}
			}


			// ::が2つ以上あると無効
			int inputLimitColons = 0;
			for (int index = 0; (index = text.IndexOf("::", index)) != -1; ++index)
			{
				if (ip.IndexOf("::") > 0)
				{
					inputLimitColons++;
					index += "::".Length - 1;
				}
			}

			if (inputLimitColons > 1)
			{
				expectText[0] = text;

				return InputLimitT.InputWrong;
			}

			if (ip.IndexOf("/") != -1)
			{

				expectText[0] = text;

				return InputLimitT.InputWrong;
			}

			if (ip.IndexOf(":::") > 0)
			{
				expectText[0] = text;

				return InputLimitT.InputWrong;
			}


			// As in uncoexistip, a host part made only of digits and dots that got past the rule
			// loop is rejected.
			bool bAddress = true;

			int inputLimitDot = 0;
			for (int ixCt = 0; ixCt < ip.Length; ixCt++)
			{
				if (ixCt == 0 && ip[ixCt] == '.')
				{
					expectText[0] = text;

					return InputLimitT.InputWrong;
				}

				if (ip[ixCt] == '.')
				{
					inputLimitDot++;
				}
				else if (!Data.InputLimitModelMgr.Instance.IsNumeric(ip[ixCt]))
				{
					bAddress = false;
				}
			}

			if (bAddress)
			{
				expectText[0] = text;

				return InputLimitT.InputWrong;
			}

			if (ip.IndexOf("..") > 0)
			{
				expectText[0] = text;

				return InputLimitT.InputWrong;
			}

			return InputLimitT.OK;
		}
	}
}
