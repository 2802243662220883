using System.Drawing;
using System.Net.NetworkInformation;
using ScreenSaverUtils;
using Xunit;

public class UtilsTests
{
    [Fact]
    public void OptimizedBitmapDrawsIntoTheImage()
    {
        using (Bitmap bitmap = new Bitmap(40, 30))
        using (Graphics g = Graphics.FromImage(bitmap))
        {
            OptimizedBitmap optimized = new OptimizedBitmap(g, 0);
            Graphics drawing = optimized.get_Graphics();
            Assert.Same(drawing, optimized.get_Graphics());
            drawing.FillRectangle(Brushes.Red, 10, 10, 5, 5);
            optimized.Dispose();
            optimized.Dispose();
            Assert.Equal(Color.Red.ToArgb(), bitmap.GetPixel(10, 10).ToArgb());
            Assert.Equal(Color.Red.ToArgb(), bitmap.GetPixel(14, 14).ToArgb());
            Assert.Equal(0, bitmap.GetPixel(15, 15).ToArgb());
            Assert.Equal(0, bitmap.GetPixel(9, 9).ToArgb());
        }
    }

    [Fact]
    public void ConnectedFollowsTheNetworkInterfaces()
    {
        using (Internet internet = new Internet())
        {
            Assert.Equal(NetworkInterface.GetIsNetworkAvailable(), internet.get_Connected());
        }
    }
}
