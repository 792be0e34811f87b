using Lorvolin.Bus.AdminConsole.AcOnvifProtocol.ONVIF_Schema;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ServiceModel;
using System.Xml;
using System.Xml.Serialization;

namespace Lorvolin.Bus.AdminConsole.AcOnvifProtocol.DeviceIOService
{
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "3.0.0.0")]
	[MessageContract(WrapperName = "GetVideoOutputConfiguration", WrapperNamespace = "http://www.onvif.org/ver10/deviceIO/wsdl", IsWrapped = true)]
	public class GetVideoOutputConfigurationRequest
    {
		[MessageBodyMember(Namespace = "http://www.onvif.org/ver10/deviceIO/wsdl", Order = 0)]
		public string VideoOutputToken;

		[MessageBodyMember(Namespace = "", Order = 1)]
		[XmlAnyElement]
		public XmlElement[] Any;

		public GetVideoOutputConfigurationRequest()
		{
		}

		public GetVideoOutputConfigurationRequest(string VideoOutputToken, XmlElement[] Any)
		{
			this.VideoOutputToken = VideoOutputToken;
			this.Any = Any;
		}
	}

	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "3.0.0.0")]
	[MessageContract(WrapperName = "GetVideoOutputConfigurationResponse", WrapperNamespace = "http://www.onvif.org/ver10/deviceIO/wsdl", IsWrapped = true)]
	public class GetVideoOutputConfigurationResponse
    {
		[MessageBodyMember(Namespace = "http://www.onvif.org/ver10/deviceIO/wsdl", Order = 0)]
		public VideoOutputConfiguration VideoOutputConfiguration;

		[MessageBodyMember(Namespace = "", Order = 1)]
		[XmlAnyElement]
		public XmlElement[] Any;

		public GetVideoOutputConfigurationResponse()
		{
		}

		public GetVideoOutputConfigurationResponse(VideoOutputConfiguration VideoOutputConfiguration, XmlElement[] Any)
		{
			this.VideoOutputConfiguration = VideoOutputConfiguration;
			this.Any = Any;
		}
	}

	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "3.0.0.0")]
	[MessageContract(WrapperName = "GetVideoOutputs", WrapperNamespace = "http://www.onvif.org/ver10/deviceIO/wsdl", IsWrapped = true)]
	public class GetVideoOutputsRequest
	{
	}

	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "3.0.0.0")]
	[MessageContract(WrapperName = "GetVideoOutputsResponse", WrapperNamespace = "http://www.onvif.org/ver10/deviceIO/wsdl", IsWrapped = true)]
	public class GetVideoOutputsResponse
    {
		[MessageBodyMember(Namespace = "http://www.onvif.org/ver10/deviceIO/wsdl", Order = 0)]
		[XmlElement("VideoOutputs")]
		public VideoOutput[] VideoOutputs;

		public GetVideoOutputsResponse()
		{
		}

		public GetVideoOutputsResponse(VideoOutput[] VideoOutputs)
		{
			this.VideoOutputs = VideoOutputs;
		}
	}

	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "3.0.0.0")]
	[MessageContract(WrapperName = "GetVideoSourceConfigurationOptions", WrapperNamespace = "http://www.onvif.org/ver10/deviceIO/wsdl", IsWrapped = true)]
	public class GetVideoSourceConfigurationOptionsRequest
    {
		[MessageBodyMember(Namespace = "http://www.onvif.org/ver10/deviceIO/wsdl", Order = 0)]
		public string VideoSourceToken;

		[MessageBodyMember(Namespace = "", Order = 1)]
		[XmlAnyElement]
		public XmlElement[] Any;

		public GetVideoSourceConfigurationOptionsRequest()
		{
		}

		public GetVideoSourceConfigurationOptionsRequest(string VideoSourceToken, XmlElement[] Any)
		{
			this.VideoSourceToken = VideoSourceToken;
			this.Any = Any;
		}
	}

	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "3.0.0.0")]
	[MessageContract(WrapperName = "GetVideoSourceConfigurationOptionsResponse", WrapperNamespace = "http://www.onvif.org/ver10/deviceIO/wsdl", IsWrapped = true)]
	public class GetVideoSourceConfigurationOptionsResponse
    {
		[MessageBodyMember(Namespace = "http://www.onvif.org/ver10/deviceIO/wsdl", Order = 0)]
		public VideoSourceConfigurationOptions VideoSourceConfigurationOptions;

		[MessageBodyMember(Namespace = "", Order = 1)]
		[XmlAnyElement]
		public XmlElement[] Any;

		public GetVideoSourceConfigurationOptionsResponse()
		{
		}

		public GetVideoSourceConfigurationOptionsResponse(VideoSourceConfigurationOptions VideoSourceConfigurationOptions, XmlElement[] Any)
		{
			this.VideoSourceConfigurationOptions = VideoSourceConfigurationOptions;
			this.Any = Any;
		}
	}

	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "3.0.0.0")]
	[MessageContract(WrapperName = "GetVideoSourceConfiguration", WrapperNamespace = "http://www.onvif.org/ver10/deviceIO/wsdl", IsWrapped = true)]
	public class GetVideoSourceConfigurationRequest
    {
		[MessageBodyMember(Namespace = "http://www.onvif.org/ver10/deviceIO/wsdl", Order = 0)]
		public string VideoSourceToken;

		[MessageBodyMember(Namespace = "", Order = 1)]
		[XmlAnyElement]
		public XmlElement[] Any;

		public GetVideoSourceConfigurationRequest()
		{
		}

		public GetVideoSourceConfigurationRequest(string VideoSourceToken, XmlElement[] Any)
		{
			this.VideoSourceToken = VideoSourceToken;
			this.Any = Any;
		}
	}

	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "3.0.0.0")]
	[MessageContract(WrapperName = "GetVideoSourceConfigurationResponse", WrapperNamespace = "http://www.onvif.org/ver10/deviceIO/wsdl", IsWrapped = true)]
	public class GetVideoSourceConfigurationResponse
    {
		[MessageBodyMember(Namespace = "http://www.onvif.org/ver10/deviceIO/wsdl", Order = 0)]
		public VideoSourceConfiguration VideoSourceConfiguration;

		[MessageBodyMember(Namespace = "", Order = 1)]
		[XmlAnyElement]
		public XmlElement[] Any;

		public GetVideoSourceConfigurationResponse()
		{
		}

		public GetVideoSourceConfigurationResponse(VideoSourceConfiguration VideoSourceConfiguration, XmlElement[] Any)
		{
			this.VideoSourceConfiguration = VideoSourceConfiguration;
			this.Any = Any;
		}
	}
}
