using INICFG_LIB;

using APP_LIB;

namespace BASIC_FORM
{
    // Start-up Settings, set by BasicForm.Process_Command_Line

    public static class Globals
    {
        public static IniConfigFile ConfigFile;

        public static HelpFile HelpFile;

        // The Program's Folder

        public static string Directory;
    }
}
