/*
 * Holds the user name and password that the user-name client copies into its credentials.
 */
namespace Lorrelin.wsDoc1
{
    public class LorrelinUser
    {
        public LorrelinUser(string _Name, string _Password)
        {
            this.Name = _Name;
            this.Password = _Password;
        }
        public string Name { get; set; }
        public string Password { get; set; }
    }
}
