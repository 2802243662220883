using System.Reflection;
using Microsoft.Win32;
using Xunit;

public class ChooseTests
{
    [Theory]
    [InlineData("ChooseT205ScreenSaver", "\\T205SC~1.SCR")]
    [InlineData("ChooseT206ScreenSaver", "\\T206SC~1.SCR")]
    public void MakesScreenSaverActive(string program, string file)
    {
        // The key that Windows always holds.
        Registry.CurrentUser.CreateSubKey("Control Panel\\Desktop").Close();
        MethodInfo main = Assembly.Load(program).GetType(program + ".Program").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static);
        main.Invoke(null, new object[] { new string[0] });
        using (RegistryKey key = Registry.CurrentUser.OpenSubKey("Control Panel\\Desktop"))
        {
            Assert.Equal(1, key.GetValue("ScreenSaveActive"));
            Assert.EndsWith(file, (string)key.GetValue("SCRNSAVE.EXE"));
        }
    }
}
