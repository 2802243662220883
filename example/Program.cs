using System;
using System.Drawing;
using System.Drawing.Imaging;
using ScreenSaver;
using ScreenSaverUtils;

namespace Example
{
    /// <summary>
    /// Starts the two libraries: set KEY [VALUE], get KEY, remove KEY, draw FILE WIDTH HEIGHT, online
    /// </summary>
    class Program
    {
        static void Main(string[] args)
        {
            switch (args[0])
            {
                case "set":
                    Settings.Set(args[1], args.Length > 2 ? args[2] : null);
                    Settings.SaveSettings();
                    break;
                case "get":
                    if (Settings.Contains(args[1]))
                    {
                        Console.WriteLine(args[1] + " = " + (Settings.Get(args[1]) ?? "(null)"));
                    }
                    else
                    {
                        Console.WriteLine(args[1] + " is not set");
                    }
                    break;
                case "remove":
                    Settings.Remove(args[1]);
                    Settings.SaveSettings();
                    break;
                case "draw":
                    Bitmap bitmap = new Bitmap(int.Parse(args[2]), int.Parse(args[3]));
                    Graphics g = Graphics.FromImage(bitmap);
                    OptimizedBitmap optimized = new OptimizedBitmap(g, 0);
                    optimized.get_Graphics().FillEllipse(Brushes.Blue, 0, 0, bitmap.Width, bitmap.Height);
                    optimized.Dispose();
                    g.Dispose();
                    bitmap.Save(args[1], ImageFormat.Png);
                    bitmap.Dispose();
                    break;
                case "online":
                    Internet internet = new Internet();
                    Console.WriteLine(internet.get_Connected() ? "connected" : "offline");
                    internet.Dispose();
                    break;
            }
        }
    }
}
