/*
 * Exercises the Tools menu's ID change, config reset and section editor through TestApp. Each
 * change is checked by rereading the config from disk and by the restart or reload that TestApp
 * records. Modal dialogs are answered by timers queued before the click.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;

using BASIC_APP;
using BASIC_FORM;
using DIALOGS;
using INICFG_LIB;

using Xunit;

public class ToolsTests
{
    [Fact]
    public void Change_ID_Writes_New_ID_And_Restarts_Empty_ID_Or_Cancel_Changes_Nothing()
    {

        using (TestApp l_App = TestApp.Start(TestApp.C_Config))
        {

            TestApp.Answer<Dialog_Change_ID>(l_Dialog =>
            {

                // The dialog opens filled with the current ID from the config.
                Assert.Equal("Bench 7", l_Dialog.ID);

                l_Dialog.Controls["TB_ID"].Text = "Bench 8";

                ((Button)l_Dialog.AcceptButton).PerformClick();

            });

            l_App.ClickMenu("Tools", "MI_MainMenu_Tools_ChangeID");

            Assert.Equal("Bench 8", new IniConfigFile(l_App.m_Config, true).GetParameter("Display", "ID"));
            Assert.Equal(1, l_App.m_Restarts);

            // An empty ID is accepted by the dialog but writes nothing and does not restart, as
            // the count still being 1 shows below.
            TestApp.Answer<Dialog_Change_ID>(l_Dialog =>
            {

                l_Dialog.Controls["TB_ID"].Text = "";

                ((Button)l_Dialog.AcceptButton).PerformClick();

            });

            l_App.ClickMenu("Tools", "MI_MainMenu_Tools_ChangeID");

            // Cancel throws away the typed "Bench 9".
            TestApp.Answer<Dialog_Change_ID>(l_Dialog =>
            {

                l_Dialog.Controls["TB_ID"].Text = "Bench 9";

                ((Button)l_Dialog.CancelButton).PerformClick();

            });

            l_App.ClickMenu("Tools", "MI_MainMenu_Tools_ChangeID");

            Assert.Equal("Bench 8", new IniConfigFile(l_App.m_Config, true).GetParameter("Display", "ID"));
            Assert.Equal(1, l_App.m_Restarts);

        }

    }

    [Fact]
    public void Reset_Config_File_Cancelled_Missing_Defaults_And_Replaced()
    {

        using (TestApp l_App = TestApp.Start(TestApp.C_Config))
        {

            TestApp.Answer<Dialog_Warning>(l_Dialog => l_Dialog.B_NO.PerformClick());

            l_App.ClickMenu("Tools", "MI_MainMenu_Tools_ResetConfigFile");

            Assert.Equal("Config File RESET CANCELLED", l_App.Status("SL_Status"));

            TestApp.Answer<Dialog_Warning>(l_Dialog => l_Dialog.B_YES.PerformClick());

            l_App.ClickMenu("Tools", "MI_MainMenu_Tools_ResetConfigFile");

            // The default config is the config path plus ".ini": "Test.ini" becomes
            // "Test.ini.ini". While it is missing, the reset reports an error and does not
            // restart.
            Assert.Equal("Test.ini.ini Does Not Exist", l_App.Status("SL_Error"));
            Assert.Equal(0, l_App.m_Restarts);

            File.WriteAllText(l_App.m_Config + ".ini", "[Display]\nID=Default\n");

            TestApp.Answer<Dialog_Warning>(l_Dialog => l_Dialog.B_YES.PerformClick());

            l_App.ClickMenu("Tools", "MI_MainMenu_Tools_ResetConfigFile");

            // The default replaces the config, the old config is kept as .bak, and the app
            // restarts once.
            Assert.Equal("[Display]\nID=Default\n", File.ReadAllText(l_App.m_Config));
            Assert.Equal(TestApp.C_Config, File.ReadAllText(l_App.m_Config + ".bak"));
            Assert.Equal(1, l_App.m_Restarts);

        }

    }

    [Fact]
    public void Edit_Config_Section_Saves_Section_And_Reloads_It()
    {

        using (TestApp l_App = TestApp.Start(TestApp.C_Config))
        {

            // The section editor is modeless, so ClickMenu returns with it open.
            l_App.ClickMenu("Tools", "MI_MainMenu_Tools_EditConfigSection");

            Form l_Form = Application.OpenForms.OfType<Config_Section_Select_Form>().Single();

            ListBox l_Sections = (ListBox)l_Form.Controls["LB_Sections"];

            // Sections are listed in file order.
            Assert.Equal(new object[] { "Display", "Options" }, l_Sections.Items.Cast<object>());

            // Selecting a section loads its lines into the text box.
            l_Sections.SelectedItem = "Options";

            TextBox l_Lines = (TextBox)l_Form.Controls["TB_Section"];

            l_Lines.Text = l_Lines.Text.Replace("Editor=", "Editor=vi");

            ((Button)l_Form.Controls["B_Save"]).PerformClick();

            Assert.Equal("vi", new IniConfigFile(l_App.m_Config, true).GetParameter("Options", "Editor"));
            // Saving reloads only the edited section.
            Assert.Equal(new[] { "Options" }, l_App.m_Reloads);

            l_App.Close();

            // Closing the main form also disposes the section editor.
            Assert.True(l_Form.IsDisposed);

        }

    }
}
