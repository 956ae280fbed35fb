/*
 * Holds the two certificate subject names that GetWSClientWithCertificate uses: one to find the
 * client certificate, and one to set as the default service certificate.
 */
namespace Lorrelin.wsDocA
{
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
}
