/*
 * Holds the user name and password that GetWSClientWithUserPassword sets as client credentials.
 */
namespace Lorrelin.wsDocA
{
    public class LorrelinUser
    {
        public LorrelinUser(string _Name, string _Password)
        {
            Name = _Name;
            Password = _Password;
        }

        public string Name { get; set; }
        public string Password { get; set; }
    }
}
