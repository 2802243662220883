using System;
using System.Diagnostics;

namespace ChooseT206ScreenSaver
{
    class Program
    {
        static void Main(string[] args)
        {

            try
            {
                Microsoft.Win32.RegistryKey key=Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"Control Panel\Desktop", true);
                key.SetValue("ScreenSaveActive", 1);
                key.SetValue("SCRNSAVE.EXE", Environment.SystemDirectory + "\\T206SC~1.SCR");
                key.Close();
                key = null;

            }
            catch (Exception)
            {
                //Do nothing:
            }

            try
            {

                Process pr = new Process();
                pr.EnableRaisingEvents = false;
                pr.StartInfo.FileName = "control";
                pr.StartInfo.Arguments = "desk.cpl,,1";

                pr.StartInfo.UseShellExecute = false;
                pr.StartInfo.CreateNoWindow = true;

                pr.Start();
                pr.Dispose();
                pr = null;

            }
            catch (Exception)
            {
                //Do nothing:
            }
            

        }



    }

}
