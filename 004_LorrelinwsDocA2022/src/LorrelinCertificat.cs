/*
 * Plain holders for the two kinds of credentials a LorrelinClient constructor accepts: certificate
 * subject names for the signed binding, or a name and password for the user-name binding.
 */
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;

namespace Lorrelin.wsDocA2022
{
    /// <summary>
    /// Both subject names are later looked up in the LocalMachine Root store. The lookup matches by
    /// subject name, so each value must match a certificate there.
    /// </summary>
    public class LorrelinCertificat
    {
        public LorrelinCertificat(string _CLIENT_CERTIFICATE_NAME, string _SERVER_CERTIFICATE_COMPLETE_NAME)
        {
            CLIENT_CERTIFICATE_NAME = _CLIENT_CERTIFICATE_NAME;
            SERVER_CERTIFICATE_COMPLETE_NAME = _SERVER_CERTIFICATE_COMPLETE_NAME;
        }
        public string CLIENT_CERTIFICATE_NAME { get; set; }

        public string SERVER_CERTIFICATE_COMPLETE_NAME { get; set; }
    }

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
