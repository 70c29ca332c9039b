using System;
using System.Drawing;
using System.Text;
using Conmajia.Drawing.Image;
using System.Drawing.Imaging;

namespace Caa
{
    public class AsciiArtGenerator
    {
        public static string Generate(Bitmap img,int rowSz,int colSz,string characters)
        {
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
                    for (int y = 0; y < rowSz; y++)
                    {
                        for (int x = 0; x < colSz; x++)
                        {
                            try
                            {
                                // Each cell reads its own rowSz x colSz block. Pixels that throw
                                // when read count as full brightness, 10.
                                Color cl = fb.GetPixel(x + xOffset, y + yOffset);
                                brightSum +=(int)Math.Floor(cl.GetBrightness() * 10);
                            }
                            catch {
                                brightSum += 10;
                                
    }
                        }
                    }
                    // The sum is scaled by the block's area to 0..100. Example: a 10x10 block at
                    // brightness 0.55 gives 5 a pixel, so 500 * 10 / 100 = 50 and
                    // index 50 / 5 = 10. All-white blocks give index 20, so a ramp shorter than 21
                    // characters turns the brightest cells into spaces.
                    brightSum = brightSum * 10 / (rowSz * colSz);
                    if (brightSum/5 < characters.Length)
                        sb.Append(characters[brightSum/5]);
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
