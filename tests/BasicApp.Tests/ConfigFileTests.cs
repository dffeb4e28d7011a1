/*
 * Tests the Tools menu's config file items (edit, export, import) through TestApp, and the
 * IniConfigFile reader and writer directly on temporary files. Modal dialogs are answered by
 * timers queued with TestApp.Answer before the click, because PerformClick does not return until
 * the dialog closes. Shell script recorders stand in for the editor and capture the argument it
 * gets.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;

using DIALOGS;
using INICFG_LIB;

using Xunit;

public class ConfigFileTests
{
    [Fact]
    public void Edit_Config_File_Starts_Editor_Or_Reports_Default()
    {

        string l_Editor = TestApp.Recorder(Path.Combine(Path.GetTempPath(), "BasicAppTest_Editor.sh"));

        try
        {

            using (TestApp l_App = TestApp.Start("[Options]\nEditor=" + l_Editor + "\n"))
            {

                l_App.ClickMenu("Tools", "MI_MainMenu_Tools_EditConfigFile");

                // The editor receives the config file's full path as its argument, and a
                // successful start leaves the status label empty.
                Assert.Equal(l_App.m_Config, TestApp.Recorded(l_Editor));
                Assert.Equal("", l_App.Status("SL_Status"));

            }

        }
        finally
        {

            File.Delete(l_Editor);
            File.Delete(l_Editor + ".args");

        }

        // An editor path that cannot be run is reported on the status label rather than as an
        // error.
        using (TestApp l_App = TestApp.Start("[Options]\nEditor=/nonexistent/editor\n"))
        {

            l_App.ClickMenu("Tools", "MI_MainMenu_Tools_EditConfigFile");

            Assert.Equal("Specified Editor Not Available,Using Default", l_App.Status("SL_Status"));

        }

    }

    [Fact]
    public void Export_Config_File_To_Chosen_Or_Default_Name()
    {

        using (TestApp l_App = TestApp.Start(TestApp.C_Config))
        {

            string l_Export = Path.Combine(l_App.m_Directory, "Exported");

            // Queued before the click, since the click blocks inside the modal save dialog.
            TestApp.Answer<Form>(l_Dialog => TestApp.ChooseFile(l_Dialog, l_Export));

            l_App.ClickMenu("Tools", "exportConfigFileToolStripMenuItem");

            // The export appends ".ini" to the chosen name: "Exported" becomes "Exported.ini".
            Assert.Equal(TestApp.C_Config, File.ReadAllText(l_Export + ".ini"));

            // Cancelling the file dialog leads to a second question. Its timer is queued inside
            // the first answer because that question only opens after the file dialog closes.
            TestApp.Answer<Form>(l_Dialog =>
            {

                TestApp.ChooseFile(l_Dialog, null);

                TestApp.Answer<Form>(l_Question => ((Button)l_Question.CancelButton).PerformClick());

            });

            l_App.ClickMenu("Tools", "exportConfigFileToolStripMenuItem");

            // Cancelling the question exports nothing, and no .bak file is written beside the
            // config.
            Assert.Equal("Config File NOT EXPORTED", l_App.Status("SL_Status"));
            Assert.False(File.Exists(l_App.m_Config + ".bak"));

            TestApp.Answer<Form>(l_Dialog =>
            {

                TestApp.ChooseFile(l_Dialog, null);

                // Accepting the question exports to the config path plus ".bak", so Test.ini
                // becomes Test.ini.bak.
                TestApp.Answer<Form>(l_Question => ((Button)l_Question.AcceptButton).PerformClick());

            });

            l_App.ClickMenu("Tools", "exportConfigFileToolStripMenuItem");

            Assert.Equal("Config File EXPORTED", l_App.Status("SL_Status"));
            Assert.Equal(TestApp.C_Config, File.ReadAllText(l_App.m_Config + ".bak"));

        }

    }

    [Fact]
    public void Import_Config_File_Replaces_Config_And_Restarts_Or_Is_Cancelled()
    {

        using (TestApp l_App = TestApp.Start(TestApp.C_Config))
        {

            string l_Import = Path.Combine(l_App.m_Directory, "Import.ini");

            File.WriteAllText(l_Import, "[Display]\nID=Imported\n");

            // Import asks for confirmation first. Only after YES does the file dialog open, so its
            // timer is queued from inside the warning's answer.
            TestApp.Answer<Dialog_Warning>(l_Warning =>
            {

                l_Warning.B_YES.PerformClick();

                TestApp.Answer<Form>(l_Dialog => TestApp.ChooseFile(l_Dialog, null));

            });

            l_App.ClickMenu("Tools", "importConfigFileToolStripMenuItem");

            // Cancelling the file dialog leaves the config file exactly as written.
            Assert.Equal("Config File NOT IMPORTED, CANCELLED", l_App.Status("SL_Status"));
            Assert.Equal(TestApp.C_Config, File.ReadAllText(l_App.m_Config));

            TestApp.Answer<Dialog_Warning>(l_Warning =>
            {

                l_Warning.B_YES.PerformClick();

                TestApp.Answer<Form>(l_Dialog => TestApp.ChooseFile(l_Dialog, l_Import));

            });

            l_App.ClickMenu("Tools", "importConfigFileToolStripMenuItem");

            // The chosen file replaces the config, and the app restarts once to load it.
            Assert.Equal("Imported", new IniConfigFile(l_App.m_Config, true).GetParameter("Display", "ID"));
            Assert.Equal(1, l_App.m_Restarts);

        }

    }

    [Fact]
    public void Get_Parameter_Strips_Comment_And_Blanks_Missing_Is_Empty()
    {

        string l_Filename = Path.GetTempFileName();

        // Holds a comment line before any section, a lower-case key with blanks and a trailing
        // comment, an empty value, and a second section.
        File.WriteAllText(l_Filename, "; ID=Comment\n[Display]\nid = Bench 7   ; shown in the title\nEmpty=\n[Options]\nBrowser=dillo\n");

        IniConfigFile l_File = new IniConfigFile(l_Filename, true);

        File.Delete(l_Filename);

        // Lookup ignores the key's case and drops the blanks and the ";" comment: "id = Bench 7
        // ; shown..." gives "Bench 7".
        Assert.Equal("Bench 7", l_File.GetParameter("Display", "ID"));
        Assert.Equal("dillo", l_File.GetParameter("Options", "Browser"));
        // A key from another section, or a missing section, gives an empty string rather than an
        // exception.
        Assert.Equal("", l_File.GetParameter("Display", "Browser"));
        Assert.Equal("", l_File.GetParameter("Missing", "ID"));
        // The file was deleted above, so a fresh read of it has an empty buffer.
        Assert.Equal("", new IniConfigFile(l_Filename, true).Buffer);

    }

    [Fact]
    public void Set_Parameter_Section_Names_And_Backup_Reach_The_Disk()
    {

        string l_Filename = Path.GetTempFileName();

        File.WriteAllText(l_Filename, "[Display]\nID=Old ; old\n\n[Options]\nBrowser=dillo\n");

        IniConfigFile l_File = new IniConfigFile(l_Filename, true);

        // The existing " ; old" comment is replaced. The value part is padded so the new comment
        // starts in column 41: "ID=New" plus 34 blanks is 40 characters.
        l_File.SetParameter("Display", "ID", "New", "ID in GUI Caption Bar", 41);
        // A new key goes at the end of its section, before the blank line, and an empty comment
        // adds no ";".
        l_File.SetParameter("Display", "Color", "Blue", "", 41);
        // A new section is appended after a blank line, and the file then ends without a newline.
        l_File.SetParameter("Logging", "Level", "2", "", 41);

        l_File.Backup(l_Filename + ".copy");
        // An empty name backs up to the file's own path plus ".bak".
        l_File.Backup("");

        string l_Expected = "[Display]\n" + "ID=New".PadRight(40) + "; ID in GUI Caption Bar\nColor=Blue\n\n[Options]\nBrowser=dillo\n\n[Logging]\nLevel=2";

        try
        {

            // Line ends are normalised, since the file is written with Environment.NewLine.
            Assert.Equal(l_Expected, File.ReadAllText(l_Filename).Replace(Environment.NewLine, "\n"));
            Assert.Equal("New", new IniConfigFile(l_Filename, true).GetParameter("Display", "ID"));
            // The pattern is a regex on the section names; matches come back in file order.
            Assert.Equal(new object[] { "Display", "Logging" }, l_File.GetSectionNames("^[DL]").Cast<object>());
            Assert.Equal(File.ReadAllText(l_Filename), File.ReadAllText(l_Filename + ".copy"));
            Assert.Equal(File.ReadAllText(l_Filename), File.ReadAllText(l_Filename + ".bak"));

        }
        finally
        {

            File.Delete(l_Filename);
            File.Delete(l_Filename + ".copy");
            File.Delete(l_Filename + ".bak");

        }

    }
}
