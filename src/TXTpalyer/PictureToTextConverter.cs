/*
 * Loads an image file into a Bitmap copy and renders it as ASCII art.
 */
using System.Runtime.InteropServices;
using System.Drawing;
using System.Drawing.Imaging;
using Caa;
namespace TXTpalyer
{
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class PictureToTextConverter : IMyClass // 实现接口
    {
        // 测试方法
        public int outinfo(int a)
        {
            return 1111;
        }
        public string pic2txt(string picfile_name,int h,int w,string c) //实现接口中的方法
        {
            string text = "";
            Image im;
            Bitmap b;
            im = Image.FromFile(picfile_name);
            b = new Bitmap(im);
            // The Bitmap holds its own pixels, so the loaded Image can be released early.
            im.Dispose();
            // h sets block height and w block width; the first character of c marks the darkest
            // blocks.
            text = AsciiArtGenerator.Generate(b, h, w, c);
            b.Dispose();
            return text;
        }
    }

}
