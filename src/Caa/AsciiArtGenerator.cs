using System;
using System.Drawing;
using System.Text;
using Conmajia.Drawing.Image;
using System.Drawing.Imaging;

namespace Caa
{
    public class AsciiArtGenerator
    {
        public static string Generate(Bitmap img,int rowSz,int colSz,string zf)
        {
            var criteria = zf;
            var outputSz = img.Width / colSz * img.Height / rowSz;
            var sb = new StringBuilder(outputSz);

            FastBitmap fb = new FastBitmap(img);
            fb.Lock();
            for (int row = 0; row < img.Height / rowSz; row++)
            {
                var yOffset = row * rowSz;
                for (int column = 0; column < img.Width / colSz; column++)
                {
                    var xOffset = column * colSz;
                    int brightSum = 0;
                    for (int y = 0; y < 10; y++)
                    {
                        for (int x = 0; x < 10; x++)
                        {
                            try
                            {
                                // Each cell always reads a fixed 10x10 pixel area starting at its
                                // block origin. Pixels that throw when read count as full
                                // brightness, 10.
                                Color cl = fb.GetPixel(x + xOffset, y + yOffset);
                                brightSum +=(int)Math.Floor(cl.GetBrightness() * 10);
                            }
                            catch {
                                brightSum += 10;
                                
    }
                        }
                    }
                    // Example: 100 pixels at brightness 0.55 give 5 each, so 500 / 10 = 50 and
                    // index 50 / 5 = 10. All-white blocks give index 20, so a ramp shorter than 21
                    // characters turns the brightest cells into spaces.
                    brightSum /= 10;
                    if (brightSum/5 < criteria.Length)
                        sb.Append(criteria[brightSum/5]);
                    else
                        sb.Append(' ');
                }
                // One line per block row; leftover edge pixels smaller than a block are dropped.
                sb.AppendLine();
            }
            fb.Unlock();
            return sb.ToString();
        }
    }
}
