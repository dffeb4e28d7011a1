/*
 * Checks the Help menu: help items start the browser from the Options section on the help file in
 * the program's folder, and failures land on the error label. The Versions item opens a message
 * dialog that lists the loaded modules.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;

using BASIC_FORM;
using DIALOGS;

using Xunit;

public class HelpTests
{
    [Fact]
    public void Help_Contents_Starts_Browser_At_Topic_Missing_Help_File_Is_Error()
    {

        string l_Browser = TestApp.Recorder(Path.Combine(Path.GetTempPath(), "BasicAppTest_Browser.sh"));

        using (TestApp l_App = TestApp.Start("[Options]\nBrowser=" + l_Browser + "\n"))
        {

            // Globals.Directory is the program's folder, set while the command line is processed.
            string l_Help_File = Path.Combine(Globals.Directory, "BasicApp.html");

            l_App.ClickMenu("Help", "MI_MainMenu_Help_Contents");

            // The browser gets the help file as a file URI with the item's topic as anchor, here
            // "#Contents".
            Assert.Equal(new Uri(l_Help_File).AbsoluteUri + "#Contents", TestApp.Recorded(l_Browser));
            Assert.Equal("", l_App.Status("SL_Error"));

            // Moving the help file away makes the next help item report it missing. The finally
            // block puts it back for the other tests.
            File.Move(l_Help_File, l_Help_File + ".moved");

            try
            {

                l_App.ClickMenu("Help", "MI_MainMenu_Help_About");

                Assert.Contains("BasicApp.html Does Not Exist", l_App.Status("SL_Error"));

            }
            finally
            {

                File.Move(l_Help_File + ".moved", l_Help_File);

                File.Delete(l_Browser);
                File.Delete(l_Browser + ".args");

            }

        }

    }

    [Fact]
    public void Help_Browser_That_Cannot_Start_Is_Error()
    {

        using (TestApp l_App = TestApp.Start("[Options]\nBrowser=/nonexistent/browser\n"))
        {

            l_App.ClickMenu("Help", "MI_MainMenu_Help_HelpFile");

            // The error names the browser path that could not be started.
            Assert.Contains("/nonexistent/browser", l_App.Status("SL_Error"));

        }

    }

    [Fact]
    public void Versions_Lists_BasicApp_With_Its_Version()
    {

        using (TestApp l_App = TestApp.Start(""))
        {

            l_App.ClickMenu("Help", "versionsToolStripMenuItem");

            // ClickMenu has returned with the dialog still open, so it is shown modeless and can
            // be found among the open forms.
            Dialog_Message l_Dialog = Application.OpenForms.OfType<Dialog_Message>().Single();

            Assert.Equal("Module Version Information", l_Dialog.Text);
            // Each module gets a line with its name, padding blanks and its version at the line
            // end. The "\r" is removed so "$" matches under multiline mode.
            Assert.Matches("(?m)^BasicApp +" + typeof(Globals).Assembly.GetName().Version + "$", l_Dialog.Message.Replace("\r", ""));

            l_Dialog.Close();

        }

    }
}
