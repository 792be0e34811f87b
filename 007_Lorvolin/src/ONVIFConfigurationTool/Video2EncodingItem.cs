/*
 * Wraps a video encoding held as a plain string so a list entry shows that text as-is.
 */
using System;
using Lorvolin.Bus.AdminConsole.AcOnvifProtocol.ONVIF_Schema;

namespace ONVIFConfigurationTool
{
	public class Video2EncodingItem
	{
		/// <summary>
		/// Set to the JPEG member name here, but the only constructor overwrites it with its
		/// argument.
		/// </summary>
		private string _encoding = Enum.GetName(typeof(VideoEncoding), VideoEncoding.JPEG);
		public string Encoding {
			get { return _encoding; }
			set { _encoding = value; }
		}

		public Video2EncodingItem(string encoding) { _encoding = encoding; }

		public override string ToString()
		{
			String retStr = String.Empty;
			retStr = _encoding.ToString();

			return retStr;
		}
	}
}
