/*
 * Holds either a VideoResolution or a VideoResolution2, depending on which constructor ran, and
 * formats it for display through TextFormatMgr. Both properties stay settable afterwards.
 */
using Lorvolin.Bus.AdminConsole.AcOnvifProtocol.ONVIF_Schema;

namespace ONVIFConfigurationTool
{
	public class VideoResolutionItem
	{
		private VideoResolution _resolution;
		private VideoResolution2 _resolution2;
		public VideoResolution Resolution {
			get { return _resolution; }
			set { _resolution = value; }
		}

		public VideoResolution2 Resolution2 {
			get { return _resolution2; }
			set { _resolution2 = value; }
		}

		public VideoResolutionItem(VideoResolution resolution) { _resolution = resolution; }
		public VideoResolutionItem(VideoResolution2 resolution2) { _resolution2 = resolution2; }

		public override string ToString()
		{
			string retStr = string.Empty;
			// If both resolutions have been set through the properties, the first-generation one
			// is shown. If neither is set, the localized None word is shown instead.
			if (_resolution != null) {
				retStr = TextFormatMgr.GetResolutionWord(_resolution);
			} else if (_resolution2 != null) {
				retStr = TextFormatMgr.GetResolutionWord(_resolution2);
			} else {
				retStr = GlobalSettings.WordCtrl.GetWord(WordId.None);
			}
			return retStr;
		}
	}
}
