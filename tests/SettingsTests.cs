using System.IO;
using System.Reflection;
using ScreenSaver;
using Xunit;

public class SettingsTests
{
    // Settings loads once per process; this loads it again from the file.
    static void Reload()
    {
        typeof(Settings).GetMethod("LoadSettings", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
    }

    [Fact]
    public void ValuesSurviveSaveAndReload()
    {
        Settings.Set("speed", "slow");
        Settings.Set("speed", "fast");
        Settings.Add("colour", "blue");
        Settings.Add("empty", null);
        Settings.Set("long", new string('x', 500));
        Settings.SaveSettings();
        Reload();
        Assert.Equal("fast", Settings.Get("speed"));
        Assert.Equal("blue", Settings.Get("colour"));
        Assert.True(Settings.Contains("empty"));
        Assert.Null(Settings.Get("empty"));
        Assert.False(Settings.Contains("missing"));
        Assert.Null(Settings.Get("missing"));

        // The next save writes a shorter file over the longer one.
        Settings.Remove("long");
        Settings.SaveSettings();
        Reload();
        Assert.False(Settings.Contains("long"));
        Assert.Equal("fast", Settings.Get("speed"));
    }

    [Fact]
    public void CorruptFileLoadsAsEmptyTable()
    {
        Settings.Set("speed", "fast");
        Settings.SaveSettings();
        MethodInfo write = typeof(Settings).Assembly.GetType("ScreenSaver.Utils").GetMethod("GetSettingsWriteStream");
        Stream stream = (Stream)write.Invoke(null, null);
        stream.SetLength(0);
        stream.Write(new byte[] { 9, 0, 0, 0, 20, (byte)'k' }, 0, 6);
        stream.Close();
        Reload();
        Assert.False(Settings.Contains("speed"));
    }
}
