/*
 * Wraps a VideoEncoding enum value so a list entry shows its member name, such as JPEG.
 */
using System;
using Lorvolin.Bus.AdminConsole.AcOnvifProtocol.ONVIF_Schema;

namespace ONVIFConfigurationTool
{
	public class VideoEncodingItem
	{
		private VideoEncoding _encoding;
		public VideoEncoding Encoding {
			get { return _encoding; }
			set { _encoding = value; }
		}

		public VideoEncodingItem(VideoEncoding encoding) { _encoding = encoding; }

		public override string ToString()
		{
			String retStr = String.Empty;
			// Enum ToString gives the member name, or the number for an unnamed value.
			retStr = _encoding.ToString();

			return retStr;
		}
	}
}
