/*
 * Wraps a video source configuration for a list entry that shows its name and exposes its token. A
 * null configuration is accepted and displays as the localized None word.
 */
using Lorvolin.Bus.AdminConsole.AcOnvifProtocol.ONVIF_Schema;
using System;

namespace ONVIFConfigurationTool 
{
	public class VideoSourceConfigurationItem
	{
		private VideoSourceConfiguration _conf;
		public VideoSourceConfiguration VideoSourceConfiguration {
			get { return _conf; }
			set { _conf = value; }
		}

		/// <summary>
		/// An empty string stands in for the token when no configuration is wrapped.
		/// </summary>
		public string token {
			get {
				String token = String.Empty;
				if (_conf != null) {
					token = _conf.token;
				}
				return token;
			}
		}

		public VideoSourceConfigurationItem(
			VideoSourceConfiguration conf
			) { _conf = conf; }

		public override string ToString()
		{
			String retStr = String.Empty;

			// A configuration with a null or empty Name displays as an empty string rather than
			// None.
			if (_conf != null) {
				if (!String.IsNullOrEmpty(_conf.Name)) {
					retStr = _conf.Name;
				}
			} else {
				retStr = GlobalSettings.WordCtrl.GetWord(WordId.None);
			}

			return retStr;
		}
	}
}
