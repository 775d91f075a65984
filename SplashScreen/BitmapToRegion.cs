using System.Drawing;

namespace SplashScreen
{
    /// <summary>
    /// Builds a window region from a bitmap: every pixel but those of the key colour belongs to it.
    /// </summary>
    public static class BitmapToRegion
    {
        public static Region Convert(Bitmap bitmap, Color transparent)
        {
            Region region = new Region(Rectangle.Empty);
            int key = transparent.ToArgb();
            for (int y = 0; y < bitmap.Height; y++)
            {
                int x = 0;
                while (x < bitmap.Width)
                {
                    // One rectangle a run of kept pixels on the row.
                    while (x < bitmap.Width && bitmap.GetPixel(x, y).ToArgb() == key) x++;
                    int start = x;
                    while (x < bitmap.Width && bitmap.GetPixel(x, y).ToArgb() != key) x++;
                    if (x > start) region.Union(new Rectangle(start, y, x - start, 1));
                }
            }
            return region;
        }
    }
}
