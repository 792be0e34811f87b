/*
 * Static checks on values the user enters for profiles; each returns true when the value is
 * accepted.
 */
using System;
using System.Text.RegularExpressions;

namespace ONVIFConfigurationTool
{
	public class ValueCheckMgr
	{
		private ValueCheckMgr() { }

		public static bool ChkProfileName(string profileName)
		{
			bool ret = true;
			return ret;
		}

		public static bool ChkProfileToken(string token)
		{
			bool ret = true;
			if (!String.IsNullOrEmpty(token)) {
				try {
					// A token is rejected by any character other than letters, digits, underscore,
					// hyphen, dot or tilde; a null or empty token passes.
					if (Regex.Match(token, @"[^a-zA-Z0-9_\-\.\~]+").Success) {
						ret = false;
					}
				}catch(Exception) { ret = false; }
			}
			return ret;
		}
	}
}
