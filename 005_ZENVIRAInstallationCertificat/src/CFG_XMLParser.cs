/*
 * Reads the certificate settings from a loaded configuration file. parse walks the root's direct
 * children and stores the trimmed text of each element whose name matches a known setting, and the
 * getters hand those values to the installer. Every value stays an empty string until parse runs,
 * and LoadXml must have succeeded first.
 */
using System;
using System.Xml;

namespace ZENVIRA.InstallationCertificat
{
    class CFG_XMLParser : AXMLParser
    {
        private string CLIENT_CERTIFICATE_NAME = "";
        private string CLIENT_CERTIFICATE_NAME_EXT = "";
        private string CLIENT_CERTIFICATE_PASSWORD = "";
        private string SERVER_CERTIFICATE_NAME = "";
        private string SERVER_CERTIFICATE_NAME_EXT = "";

        public CFG_XMLParser(string pnom, string ppath, string pext) : base(pnom, ppath, pext)
        {

        }
        /// <summary>
        /// Matches only the root's direct children, by exact and case-sensitive name; other
        /// elements, comments and text nodes fall through the switch, and a setting given twice
        /// keeps its last value. The method returns true in every case.
        /// </summary>
        public override bool parse()
        {
            foreach (XmlNode item in this.nodes)
            {
                switch (item.Name)
                {
                    case CONSTANTES.CLIENT_CERTIFICATE_NAME:
                        CLIENT_CERTIFICATE_NAME = item.InnerText.Trim();
                        break;
                    case CONSTANTES.CLIENT_CERTIFICATE_NAME_EXT:
                        CLIENT_CERTIFICATE_NAME_EXT = item.InnerText.Trim();
                        break;
                    case CONSTANTES.CLIENT_CERTIFICATE_PASSWORD:
                        CLIENT_CERTIFICATE_PASSWORD = item.InnerText.Trim();
                        break;
                    case CONSTANTES.SERVER_CERTIFICATE_NAME:
                        SERVER_CERTIFICATE_NAME = item.InnerText.Trim();
                        break;
                    case CONSTANTES.SERVER_CERTIFICATE_NAME_EXT:
                        SERVER_CERTIFICATE_NAME_EXT = item.InnerText.Trim();
                        break;
                }
            }
            return true;
        }


        public string getClientCertificateName()
        {
            return this.CLIENT_CERTIFICATE_NAME;
        }
        public string getClientCertificateNameExt()
        {
            return this.CLIENT_CERTIFICATE_NAME_EXT;
        }
        public string getClientCertificatePassword()
        {
            return this.CLIENT_CERTIFICATE_PASSWORD;
        }
        public string getServerCertificateName()
        {
            return this.SERVER_CERTIFICATE_NAME;
        }
        public string getServerCertificateNameExt()
        {
            return this.SERVER_CERTIFICATE_NAME_EXT;
        }
    }
}
