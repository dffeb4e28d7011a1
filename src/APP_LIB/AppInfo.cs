using System;
using System.Reflection;
using System.Text;

namespace APP_LIB
{
    public static class AppInfo
    {
        // Name and Version of the Program's Assembly, e.g. "BasicApp 1.0.0.0"

        public static string GetApplicationConfigInfo()
        {

            AssemblyName l_Name = Assembly.GetExecutingAssembly().GetName();

            return l_Name.Name + " " + l_Name.Version;

        }

        // One Line for each Loaded Module: Name and Version in Columns

        public static string DisplayExecutableInfo()
        {

            StringBuilder l_Info = new StringBuilder();

            foreach (Assembly l_Assembly in AppDomain.CurrentDomain.GetAssemblies())
            {

                AssemblyName l_Name = l_Assembly.GetName();

                l_Info.AppendLine(string.Format("{0,-40} {1}", l_Name.Name, l_Name.Version));

            }

            return l_Info.ToString();

        }
    }
}
