// Stands in for the COM client: creates the class and calls it through IMyClass.
using System;
using TXTpalyer;

class Program
{
    static void Main(string[] args)
    {
        IMyClass converter = new PictureToTextConverter();
        Console.Write(converter.pic2txt(args[0], int.Parse(args[1]), int.Parse(args[2]), args[3]));
    }
}
