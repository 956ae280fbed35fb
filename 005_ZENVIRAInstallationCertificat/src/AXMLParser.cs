/*
 * Base for parsers that read one XML settings file, located from a folder, a name and an
 * extension. It waits until no other process holds the file and detects the text encoding from the
 * byte-order mark. It then rewrites a fixed local folder in the text to a workspace path and keeps
 * the root's child nodes for a subclass's parse to walk. Callers construct the parser, call
 * LoadXml, and only then call parse, because nodes stays null until a load succeeds.
 */
using System;
using System.Text;
using System.Xml;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;
using System.Net;
using System.Text.RegularExpressions;
using System.Globalization;


namespace ZENVIRA.InstallationCertificat
{
    abstract class AXMLParser
    {
        // Instanciation des variables de classe
        protected NumberFormatInfo numberFormat = CultureInfo.InvariantCulture.NumberFormat;
        protected string nom = "";
        protected string path = "";
        protected string ext = "";
        /// <summary>
        /// Built once in the constructor as path + nom + "." + ext with no separator added, so path
        /// must end with a backslash; for example "D:\tools\", "Install" and "cfg" give
        /// "D:\tools\Install.cfg".
        /// </summary>
        protected string fullNameAndPath = "";

        protected XmlDocument doc;              // Conteneur pour le doc xml
        protected XmlNodeList nodes;            // Conteneur pour les noeuds du doc xml
        private Stopwatch watch = new Stopwatch();

        protected Boolean downloadEnded;        // Variable pour savoir si le téléchargement est fini
       
        private WebClient webClient;            // Client de téléchargement
        private string webError;				// Erreur du téléchargement 
        public AXMLParser(string pnom, string ppath, string pext)
        {
            this.nom = pnom;
            this.path = ppath;
            this.ext = pext;
            this.fullNameAndPath = this.path + this.nom + "." + this.ext;

            // Both settings are process-wide: every later web request in the application uses
            // them, not only this parser's, and TLS 1.2 becomes the sole protocol allowed.
            System.Net.ServicePointManager.Expect100Continue = true;
            System.Net.ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
        }

        /// <summary>
        /// The default workspace is the same folder the PATH pattern matches, so without an
        /// argument each match is replaced by that folder again, differing at most in letter case.
        /// </summary>
        public Boolean LoadXml(string workSpace = CONSTANTES.DEFAULT_PATH)
        {

            // This check sits outside the try, so a missing file keeps its own message instead of
            // being replaced by the generic one from the handlers below.
            if (!File.Exists(fullNameAndPath))
                throw new Exception("Erreur dans les fichiers de configuration\r\nFichier introuvable\r\nContactez l'assistance TALNOREX");
            try
            {
                // Blocks until the file can be opened exclusively or the timeout passes;
                // GetEncoding waits again because it opens the file a second time.
                waitFile(fullNameAndPath);
                Encoding encoding = GetEncoding(fullNameAndPath);
                this.doc = new XmlDocument();

                string xmlData;
                // FileShare.None makes the open fail instead of reading a file that another
                // process still has open.
                using (FileStream fileStream = new FileStream(fullNameAndPath, FileMode.Open, FileAccess.Read, FileShare.None))
                {
                    using (StreamReader streamReader = new StreamReader(fileStream, encoding))
                    {
                        xmlData = streamReader.ReadToEnd();
                        streamReader.Dispose();
                        fileStream.Dispose();
                    }
                }

                // PATH is a regex whose escaped backslashes match the literal folder text; with
                // IgnoreCase, "c:\LOCAL\" in the file is replaced as well, for example by
                // "D:\work\" when that is the workspace.
                xmlData = Regex.Replace(xmlData, CONSTANTES.PATH, workSpace, RegexOptions.IgnoreCase);


                this.doc.LoadXml(xmlData);
                XmlNode root = this.doc.DocumentElement;

                // An empty root such as <cfg/> returns false and leaves nodes as it was, so parse
                // then has nothing new to walk.
                if (root != null && root.HasChildNodes)
                {
                    this.nodes = root.ChildNodes;
                    return true; // Document chargé
                }

                return false; // Erreur de chargement du document xmls
            }
            catch (XmlException)
            {
                // Both handlers build the same text, so anything thrown inside the try, including
                // the in-use exception from waitFile, reaches the caller only as this message
                // naming the extension.
                throw new Exception("Erreur dans le fichier de configuration " + this.ext + "\r\nContactez l'assistance TALNOREX");
            }
            catch (Exception)
            {
                throw new Exception("Erreur dans le fichier de configuration " + this.ext + "\r\nContactez l'assistance TALNOREX");
            }
        }

        /// <summary>
        /// Compares the first four bytes with known byte-order marks; bytes the read does not fill
        /// stay zero, and a file with no recognised mark falls back to Encoding.Default.
        /// </summary>
        public Encoding GetEncoding(string filename)
        {
            waitFile(filename);
            // Read the BOM
            var bom = new byte[4];
            using (var file = new FileStream(filename, FileMode.Open, FileAccess.Read, FileShare.None))
            {
                file.Read(bom, 0, 4);
                file.Dispose();
            }

            // Analyze the BOM
            if (bom[0] == 0x2b && bom[1] == 0x2f && bom[2] == 0x76) return Encoding.UTF7;
            if (bom[0] == 0xef && bom[1] == 0xbb && bom[2] == 0xbf) return Encoding.UTF8;
            if (bom[0] == 0xff && bom[1] == 0xfe) return Encoding.Unicode; //UTF-16LE
            if (bom[0] == 0xfe && bom[1] == 0xff) return Encoding.BigEndianUnicode; //UTF-16BE
            if (bom[0] == 0 && bom[1] == 0 && bom[2] == 0xfe && bom[3] == 0xff) return Encoding.UTF32;
            return Encoding.Default;
        }

        /// <summary>
        /// Busy-waits with no sleep, polling IsFileinUse until the file opens or CONSTANTES.TIMEOUT
        /// (10000 ms) passes; a missing file skips the loop and returns at once.
        /// </summary>
        protected virtual void waitFile(string filename)
        {
            Stopwatch watchForUpdateTimeout = new Stopwatch();
            watchForUpdateTimeout.Restart();
            System.IO.FileInfo file = new System.IO.FileInfo(filename);
            if (File.Exists(filename))
                while (IsFileinUse(file) && watchForUpdateTimeout.ElapsedMilliseconds < CONSTANTES.TIMEOUT) ;
            // The timeout is only raised when more than TIMEOUT ms have passed, so the loop must
            // stop on the same limit as this check.
            if (watchForUpdateTimeout.ElapsedMilliseconds > CONSTANTES.TIMEOUT)
            {
                throw new Exception("fichier" + this.nom + "." + this.ext + " en cours d'utilisation par un autre programme.\r\n Veuillez le fermer");
            }
            watchForUpdateTimeout.Reset();
        }

        /// <summary>
        /// Counts the file as in use only when an exclusive read open throws IOException; other
        /// exceptions, such as UnauthorizedAccessException, propagate to the caller, and the
        /// finally block closes a successful probe stream.
        /// </summary>
        protected virtual bool IsFileinUse(FileInfo file)
        {
            FileStream stream = null;

            try
            {
                stream = file.Open(FileMode.Open, FileAccess.Read, FileShare.None);
            }
            catch (IOException)
            {
                //the file is unavailable because it is:
                //still being written to
                //or being processed by another thread
                //or does not exist (has already been processed)
                return true;
            }
            finally
            {
                if (stream != null)
                    stream.Close();
            }

            //file is not locked
            return false;
        }

        /// <summary>
        /// Cancels and releases the download client when one is set; a second call finds the field
        /// null and does nothing.
        /// </summary>
        public virtual void Dispose()
        {
            if (webClient != null)
            {
                webClient.CancelAsync();
                webClient.Dispose();
            }
            webClient = null;
        }

        public String getLocation()
        {
            return this.fullNameAndPath;
        }

        /// <summary>
        /// The parameter defaults to true, so a call with no argument marks the download as
        /// finished.
        /// </summary>
        public void setDownloadEnded(Boolean value = true)
        {
            this.downloadEnded = value;
        }


        public event EventHandler<AXMLParser> wait;

        public abstract bool parse();

 

    }
}
