using Microsoft.Win32;
using System;
using System.Diagnostics;

namespace ChooseT205ScreenSaver
{
  class Program
  {
    static void Main(string[] args)
    {
      try
      {
        // Open the specified key for write access.
        RegistryKey desktopRegSubKey = Registry.CurrentUser.OpenSubKey("Control Panel\\Desktop", true);

        // Update the SCRNSAVE.EXE entry with the new value and clean up.
        desktopRegSubKey.SetValue("ScreenSaveActive", 1);
        desktopRegSubKey.SetValue("SCRNSAVE.EXE", System.Environment.SystemDirectory + "\\T205SC~1.SCR");
        desktopRegSubKey.Close();
        desktopRegSubKey = null;
      }
      catch (Exception)
      {
      }

      try
      {
        // Refresh the screen saver options.
        Process controlProcess = new Process();
        controlProcess.EnableRaisingEvents = false;
        controlProcess.StartInfo.FileName = "control";
        controlProcess.StartInfo.Arguments = "desk.cpl,,1";
        controlProcess.StartInfo.UseShellExecute = false;
        controlProcess.StartInfo.CreateNoWindow = true;
        controlProcess.Start();
        controlProcess.Dispose();
        controlProcess = null;
      }
      catch (Exception)
      {
      }
    }
  }
}
