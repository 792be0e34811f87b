namespace Lorvolin.Bus.AdminConsole.ValraTra.Model
{
    /// <summary>
    /// A user being added on the user authentication page: name, password and its confirmation.
    /// </summary>
    public class UserAuthModel
    {
        public string UserName { get; set; }

        public string Password { get; set; }

        public string RePassword { get; set; }
    }
}
