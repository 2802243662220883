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
        desktopRegSubKey.SetValue("SCRNSAVE.EXE", System.Environment.SystemDirectory.ToString() + "\\T205SC~1.SCR");
        desktopRegSubKey.Close();
        desktopRegSubKey = null;
      }
      catch (Exception)
      {
      }

      try
      {
        // Refresh the screen saver options.
        Process outlookProc = new Process();
        outlookProc.EnableRaisingEvents = false;
        outlookProc.StartInfo.FileName = "control";
        outlookProc.StartInfo.Arguments = "desk.cpl,,1";
        outlookProc.StartInfo.UseShellExecute = false;
        outlookProc.StartInfo.CreateNoWindow = true;
        outlookProc.Start();
        outlookProc.Dispose();
        outlookProc = null;
      }
      catch (Exception)
      {
      }
    }
  }
}
