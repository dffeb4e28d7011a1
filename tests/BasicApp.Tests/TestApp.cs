/*
 * Starts BasicApp as Main does, on a config file written into a fresh temporary folder that
 * Dispose removes again. Restarts and section reloads are overridden to be counted and recorded,
 * not acted on. Static helpers click menu items by name, read status labels, and answer modal
 * dialogs from a timer. Shell script recorders stand in for the browser and editor so the tests
 * can read back the arguments they were started with.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

using BASIC_APP;

using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// BasicApp as Main Starts It, on a Config File of the Test's Own; Restarts and Section Reloads are Recorded

class TestApp : BasicApp
{
    /// <summary>
    /// Gives the ID "Bench 7" and leaves Browser and Editor empty.
    /// </summary>
    public const string C_Config = "[Display]\nID=Bench 7\n\n[Options]\nBrowser=\nEditor=\n";

    public int m_Restarts = 0;
    public Color m_Restart_Notice = Color.Empty;
    public List<string> m_Reloads = new List<string>();
    public string m_Directory;
    public string m_Config;

    public static TestApp Start(string theConfig)
    {

        // The "N" format gives 32 hex digits without dashes, so each test gets a folder of its
        // own.
        string l_Directory = Path.Combine(Path.GetTempPath(), "BasicAppTest_" + Guid.NewGuid().ToString("N"));

        Directory.CreateDirectory(l_Directory);

        string l_Config = Path.Combine(l_Directory, "Test.ini");

        File.WriteAllText(l_Config, theConfig);

        TestApp l_App = new TestApp();

        l_App.m_Directory = l_Directory;
        l_App.m_Config = l_Config;

        // The config path is passed as the first command line argument, as Main would pass it.
        l_App.Process_Command_Line(new string[] { l_Config });

        l_App.Show();

        return l_App;

    }

    // A Program that Records its Arguments in theScript + ".args"; Returns what it Recorded

    public static string Recorder(string theScript)
    {

        // The arguments are written to "$0.tmp" and then renamed to "$0.args", so the .args file
        // only appears once it is complete. This needs /bin/sh and chmod on the host.
        File.WriteAllText(theScript, "#!/bin/sh\necho \"$@\" > \"$0.tmp\"\nmv \"$0.tmp\" \"$0.args\"\n");

        System.Diagnostics.Process.Start("chmod", "+x " + theScript).WaitForExit();

        return theScript;

    }

    public static string Recorded(string theScript)
    {

        // Polls up to 50 times, 100 ms apart, so about 5 seconds. If the file is still missing,
        // ReadAllText throws and fails the test.
        for (int l_Try = 0; l_Try < 50 && !File.Exists(theScript + ".args"); l_Try++)

            System.Threading.Thread.Sleep(100);

        return File.ReadAllText(theScript + ".args").Trim();

    }

    protected override void SystemRestart()
    {

        m_Restarts++;

        // The notice's colour is caught only while it is visible at the moment of the restart
        // call.
        Form l_Notice = Application.OpenForms.OfType<Form>().FirstOrDefault(l_Form => l_Form.Text == "APPLICATION RESTART" && l_Form.Visible);

        if (l_Notice != null)

            m_Restart_Notice = l_Notice.BackColor;

    }

    public override void ConfigReload_Section(string theSectionName)
    {

        m_Reloads.Add(theSectionName);

    }

    public ToolStripMenuItem MainMenu(string theMenu)
    {

        // The name must be one of File, Edit, Tools or Help, because First throws on any other.
        return new ToolStripMenuItem[] { MI_MainMenu_File, MI_MainMenu_Edit, MI_MainMenu_Tools, MI_MainMenu_Help }.First(l_Menu => l_Menu.Name == "MI_MainMenu_" + theMenu);

    }

    public void ClickMenu(string theMenu, string theItem)
    {

        // The item is looked up by its Name key. PerformClick runs the handler at once, so a modal
        // dialog it opens holds this call until the dialog closes.
        MainMenu(theMenu).DropDownItems[theItem].PerformClick();

    }

    public string Status(string theLabel)
    {

        return ((StatusStrip)Controls["SS_BasicForm"]).Items[theLabel].Text;

    }

    // Answers the Next Modal Dialog of Type T, once it is Shown; Closes it when the Answer Leaves it Open

    public static void Answer<T>(Action<T> theAnswer) where T : Form
    {

        Timer l_Timer = new Timer();

        // -1 means no answer given yet. After the answer it counts ticks, so about 50 ticks of 100
        // ms (5 seconds) pass before a dialog left open is closed.
        int l_Ticks_Since_Answer = -1;

        l_Timer.Interval = 100;

        l_Timer.Tick += (sender, e) =>
        {

            // Only modal forms count, so modeless windows of the same type are never answered.
            T l_Dialog = Application.OpenForms.OfType<T>().FirstOrDefault(l_Form => l_Form.Modal);

            // The answer has been given and the dialog is gone, so the timer stops.
            if (l_Dialog == null && l_Ticks_Since_Answer >= 0)

                l_Timer.Dispose();

            else if (l_Dialog != null && l_Ticks_Since_Answer < 0)
            {

                l_Ticks_Since_Answer = 0;

                theAnswer(l_Dialog);

            }
            else if (l_Dialog != null && ++l_Ticks_Since_Answer > 50)
            {

                l_Timer.Dispose();

                l_Dialog.Close();

            }

        };

        l_Timer.Start();

    }

    // Answers a File Dialog with theFilename, or Cancels it when theFilename is null

    public static void ChooseFile(Form theDialog, string theFilename)
    {

        if (theFilename == null)
        {

            ((Button)theDialog.CancelButton).PerformClick();

            return;

        }

        // The file name box is the combo box closest in height to the "File name:" label.
        Label l_Label = theDialog.Controls.OfType<Label>().First(l_Control => l_Control.Text == "File name:");

        theDialog.Controls.OfType<ComboBox>().OrderBy(l_Control => Math.Abs(l_Control.Top - l_Label.Top)).First().Text = theFilename;

        ((Button)theDialog.AcceptButton).PerformClick();

    }

    protected override void Dispose(bool disposing)
    {

        base.Dispose(disposing);

        // The folder holds the config file and anything the test exported, so it is deleted after
        // the form is disposed.
        if (disposing && Directory.Exists(m_Directory))

            Directory.Delete(m_Directory, true);

    }
}
