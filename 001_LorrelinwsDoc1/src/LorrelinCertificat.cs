/*
 * Holds the two certificate subjects used by LorrelinClient's certificate constructor: a client
 * subject name and the service's full subject distinguished name.
 */
namespace Lorrelin.wsDoc1
{
    public class LorrelinCertificat
    {
        public LorrelinCertificat(string _CLIENT_CERTIFICATE_NAME, string _SERVER_CERTIFICATE_COMPLETE_NAME)
        {
            this.CLIENT_CERTIFICATE_NAME = _CLIENT_CERTIFICATE_NAME;
            this.SERVER_CERTIFICATE_COMPLETE_NAME =_SERVER_CERTIFICATE_COMPLETE_NAME;
        }
        public string CLIENT_CERTIFICATE_NAME { get; set; }
        public string SERVER_CERTIFICATE_COMPLETE_NAME { get; set;}
    }
}
