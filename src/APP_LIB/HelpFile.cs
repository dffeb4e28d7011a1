/*
 * Opens an HTML help file in a browser program and turns the integer result codes into status
 * text. The constructor stores a default file and browser. DisplayHelp can replace either one for
 * this call and all later calls, then checks that the file exists, builds a file URI with an
 * optional anchor and starts the browser directly. ErrorText reads the same stored fields, so it
 * names the file or browser used by the last DisplayHelp call.
 */
using System;
using System.Diagnostics;
using System.IO;

namespace APP_LIB
{
    public class HelpFile
    {
        public const int C_Error_None = 0;
        public const int C_Error_HelpFile_Missing = 1;
        public const int C_Error_Browser_Not_Started = 2;

        string m_Filename;
        string m_Browser;

        public HelpFile(string theFilename, string theBrowser)
        {

            m_Filename = theFilename;
            m_Browser = theBrowser;

        }

        // Show the Help File in the Browser, at the Anchor theID when Not Empty

        public int DisplayHelp(string theID, string theFilename, string theBrowser)
        {

            // An empty argument keeps the stored value; a non-empty one replaces it for later
            // calls too.
            if (theFilename.Length > 0)

                m_Filename = theFilename;

            if (theBrowser.Length > 0)

                m_Browser = theBrowser;

            if (!File.Exists(m_Filename))

                return C_Error_HelpFile_Missing;

            string l_Url = new Uri(Path.GetFullPath(m_Filename)).AbsoluteUri;

            if (theID.Length > 0)

                l_Url += "#" + theID;

            try
            {

                ProcessStartInfo l_Start = new ProcessStartInfo(m_Browser, l_Url);

                // Without the shell, the browser must name an executable. An empty browser makes
                // Process.Start throw, which ends as C_Error_Browser_Not_Started.
                l_Start.UseShellExecute = false;

                Process.Start(l_Start);

            }
            catch (Exception)
            {

                return C_Error_Browser_Not_Started;

            }

            return C_Error_None;

        }

        public string ErrorText(int theError)
        {

            switch (theError)
            {

                case C_Error_None:

                    return "";

                case C_Error_HelpFile_Missing:

                    return string.Format("Help File {0} Does Not Exist", m_Filename);

                case C_Error_Browser_Not_Started:

                    return string.Format("Browser \"{0}\" Cannot Be Started", m_Browser);

                default:

                    // Unknown codes show their number; for example, 7 gives Help Error 7.
                    return string.Format("Help Error {0}", theError);

            }

        }
    }
}
