namespace ZENVIRA.InstallationCertificat
{
    /// <summary>
    /// Setting names, paths and the file wait timeout used by the parsers.
    /// </summary>
    public static class CONSTANTES
    {
        // Constantes de la classe
        public const int TIMEOUT = 10000;
        public const string DEFAULT_PATH = @"C:\local\";
        public const string CLIENT_CERTIFICATE_NAME = "CLIENT_CERTIFICATE_NAME";
        public const string CLIENT_CERTIFICATE_NAME_EXT = "CLIENT_CERTIFICATE_NAME_EXT";
        public const string CLIENT_CERTIFICATE_PASSWORD = "CLIENT_CERTIFICATE_PASSWORD";
        public const string SERVER_CERTIFICATE_NAME = "SERVER_CERTIFICATE_NAME";
        public const string SERVER_CERTIFICATE_NAME_EXT = "SERVER_CERTIFICATE_NAME_EXT";
        /// <summary>
        /// Verbatim string, so it holds doubled backslashes, unlike DEFAULT_PATH: it is the regex
        /// pattern that LoadXml replaces with the workspace.
        /// </summary>
        public const string PATH = @"C:\\local\\";

    }

}
