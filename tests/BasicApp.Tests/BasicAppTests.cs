/*
 * Drives BasicApp through TestApp, which starts it on a config file of the test's own and shows
 * the form. Each test then clicks menu items and reads back the status strip, the title or the
 * restart count. The exit test instead runs the form under Application.Run on a thread of its own,
 * so the message loop can end the way it does in the program.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

using BASIC_FORM;

using Xunit;

public class BasicAppTests
{
    [Fact]
    public void Start_Title_Is_ID_And_Application_Name()
    {

        using (TestApp l_App = TestApp.Start(TestApp.C_Config))
        {

            // The title is the ID from C_Config's Display section, then the assembly name and
            // version. BaseType is BasicApp, so the version is read from BasicApp's assembly, not
            // from the test assembly.
            Assert.StartsWith("Bench 7 - BasicApp " + typeof(TestApp).BaseType.Assembly.GetName().Version, l_App.Text);

            // Each Menu is Laid Out on the Menu Strip, not Dropped for Want of Room

            Assert.All(new[] { "File", "Edit", "Tools", "Help" }, l_Menu => Assert.Equal(ToolStripItemPlacement.Main, l_App.MainMenu(l_Menu).Placement));

        }

    }

    [Fact]
    public void Start_Without_Config_Argument_Reads_Program_Ini_And_Empty_ID_Keeps_Form_Text()
    {

        // Plain BasicApp, not TestApp, so there is no temporary folder and no config argument.
        // Globals is static and shared between tests, which is why the assembly turns off parallel
        // test runs.
        using (BASIC_APP.BasicApp l_App = new BASIC_APP.BasicApp())
        {

            l_App.Process_Command_Line(new string[0]);

            l_App.Show();

            // With no argument, the config path is the program's folder plus "BasicApp.ini".
            Assert.Equal(Path.Combine(Path.GetDirectoryName(typeof(BasicForm).Assembly.Location), "BasicApp.ini"), Globals.ConfigFile.Fullpath);

            // That ini gives no ID, so the designer's form text stays in front of the application
            // name.
            Assert.StartsWith("Basic App Form - BasicApp ", l_App.Text);

        }

    }

    [Fact]
    public void Items_Left_To_Derived_Apps_Show_NOT_Implemented()
    {

        using (TestApp l_App = TestApp.Start(TestApp.C_Config))
        {

            // Save is left to derived apps: the function label names the handler and the status
            // label reports it as not implemented.
            l_App.ClickMenu("File", "MI_MainMenu_File_Save");

            Assert.Equal("MainMenu_File_Save()", l_App.Status("SL_Function"));
            Assert.Equal("NOT Implemented", l_App.Status("SL_Status"));

            l_App.ClickMenu("Edit", "MI_MainMenu_Edit_Copy");

            Assert.Equal("MainMenu_Edit_Copy()", l_App.Status("SL_Function"));

            // DisplayStatusError fills the status label and the error label in one call.
            l_App.DisplayStatusError("Done", "Failed");

            Assert.Equal("Done", l_App.Status("SL_Status"));
            Assert.Equal("Failed", l_App.Status("SL_Error"));

        }

    }

    [Fact]
    public void Right_Click_On_Help_Toggles_Context_Help()
    {

        using (TestApp l_App = TestApp.Start(TestApp.C_Config))
        {

            ToolStripMenuItem l_Help = l_App.MainMenu("Help");

            // OnMouseDown is protected, so it is reached by reflection. PerformClick only raises
            // Click and carries no mouse button.
            System.Reflection.MethodInfo l_MouseDown = typeof(ToolStripItem).GetMethod("OnMouseDown", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);

            l_MouseDown.Invoke(l_Help, new object[] { new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0) });

            // The form's help button only shows when both the maximize and minimize boxes are off,
            // so the toggle turns them off together.
            Assert.True(l_App.HelpButton && l_Help.Checked && !l_App.MaximizeBox && !l_App.MinimizeBox);
            Assert.Equal(Color.Red, l_Help.ForeColor);

            // A second right click turns context help off again.
            l_MouseDown.Invoke(l_Help, new object[] { new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0) });

            Assert.False(l_App.HelpButton || l_Help.Checked);

            // The Right Button also Opened the Menu

            l_Help.HideDropDown();

        }

    }

    [Fact]
    public void Restart_Application_Shows_Red_Notice_And_Restarts()
    {

        using (TestApp l_App = TestApp.Start(TestApp.C_Config))
        {

            // TestApp overrides SystemRestart to count the call and note the notice form's colour
            // instead of restarting.
            l_App.ClickMenu("Tools", "restartSystemToolStripMenuItem");

            Assert.Equal(1, l_App.m_Restarts);
            Assert.Equal(Color.Red, l_App.m_Restart_Notice);

        }

    }

    [Fact]
    public void Exit_Ends_The_Program()
    {

        // Run as Main Runs it, on a Thread of its Own: the Quit Messages of Application.Exit Stay There

        TestApp l_App = null;

        // Set only by the 5 second fallback timer, so a false value proves Exit ended the loop by
        // itself.
        bool l_Closed_By_Test = false;

        System.Threading.Thread l_Main = new System.Threading.Thread(() =>
        {

            l_App = TestApp.Start(TestApp.C_Config);

            // A Windows Forms timer ticks only once Application.Run below is pumping messages, so
            // the Exit click comes after the loop has started.
            Timer l_Exit = new Timer();

            l_Exit.Tick += (sender, e) => { l_Exit.Dispose(); l_App.ClickMenu("File", "MI_MainMenu_File_Exit"); };

            l_Exit.Start();

            Timer l_Close = new Timer();

            // Fallback that closes the form after 5 seconds, so a failed Exit cannot leave the
            // thread and the test hanging.
            l_Close.Interval = 5000;
            l_Close.Tick += (sender, e) => { l_Close.Dispose(); l_Closed_By_Test = true; l_App.Close(); };

            l_Close.Start();

            Application.Run(l_App);

            l_Close.Dispose();

        });

        l_Main.Start();
        // Join blocks until Application.Run has returned on that thread.
        l_Main.Join();

        Assert.False(l_Closed_By_Test);
        // Closing a form shown this way disposes it, which is why IsDisposed stands in for "the
        // program ended".
        Assert.True(l_App.IsDisposed);

    }
}
