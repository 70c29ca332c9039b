using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using Caa;
using TXTpalyer;
using Xunit;

public class PictureToTextConverterTests
{
    static readonly string nl = Environment.NewLine;
    readonly IMyClass converter = new PictureToTextConverter();

    static Bitmap Filled(int width, int height, Color color)
    {
        var bitmap = new Bitmap(width, height);
        using (var g = Graphics.FromImage(bitmap)) g.Clear(color);
        return bitmap;
    }

    [Fact]
    public void Pic2txtTurnsPictureFileIntoTextArt()
    {
        var file = Path.GetTempFileName();
        using (var picture = Filled(20, 10, Color.White))
        {
            using (var g = Graphics.FromImage(picture)) g.FillRectangle(Brushes.Black, 0, 0, 10, 10);
            picture.Save(file, ImageFormat.Png);
        }
        Assert.Equal("@ " + nl, converter.pic2txt(file, 10, 10, "@"));
        File.Delete(file);
    }

    [Fact]
    public void OutinfoAnswers1111()
    {
        Assert.Equal(1111, converter.outinfo(0));
    }

    [Fact]
    public void GeneratePicksEachBlocksCharacterByBrightnessStep()
    {
        const string steps = "0123456789ABCDEFGHIJK";
        Assert.Equal("A" + nl, AsciiArtGenerator.Generate(Filled(10, 10, Color.FromArgb(141, 141, 141)), 10, 10, steps));
        Assert.Equal("K" + nl, AsciiArtGenerator.Generate(Filled(10, 10, Color.White), 10, 10, steps));
        Assert.Equal(" " + nl, AsciiArtGenerator.Generate(Filled(10, 10, Color.White), 10, 10, "@"));
        var black = "@@@@" + nl;
        Assert.Equal(black + black + black + black, AsciiArtGenerator.Generate(Filled(20, 20, Color.Black), 5, 5, "@"));
    }
}
