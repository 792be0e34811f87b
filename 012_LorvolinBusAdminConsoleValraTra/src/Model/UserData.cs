namespace Lorvolin.Bus.AdminConsole.ValraTra.Model
{
    /// <summary>
    /// One registered user of the camera (user authentication page): name and access level text.
    /// </summary>
    public class UserData
    {
        public string UserName { get; set; }

        public string Roles { get; set; }
    }
}
