// Stand-in for the host SDK's engine and login manager: the plug-in only asks whether the host is logged in.
namespace Genetec.Sdk
{
    public interface IEngine
    {
        LoginManager LoginManager { get; }
    }

    /// <summary>
    /// The host's connection; the host sets IsConnected when it logs on or off.
    /// </summary>
    public class Engine : IEngine
    {
        public LoginManager LoginManager { get; } = new LoginManager();
    }

    public class LoginManager
    {
        public bool IsConnected { get; set; }
    }
}
