namespace ZENVIRA
{
    /// <summary>
    /// Holds the subject names used to find the client certificate in the current user's My store
    /// and the server certificate in its Root store, where the certificate installer puts them.
    /// Shared by the ZENVIRA parts.
    /// </summary>
    public class ZENVIRACertificat
    {
        public ZENVIRACertificat(string _CLIENT_CERTIFICATE_NAME, string _SERVER_CERTIFICATE_COMPLETE_NAME)
        {
            CLIENT_CERTIFICATE_NAME = _CLIENT_CERTIFICATE_NAME;
            SERVER_CERTIFICATE_COMPLETE_NAME = _SERVER_CERTIFICATE_COMPLETE_NAME;
        }

        public string CLIENT_CERTIFICATE_NAME { get; set; }
        public string SERVER_CERTIFICATE_COMPLETE_NAME { get; set; }
    }
}
