/*
 * Declares the COM-visible contract for a test call and picture-to-text conversion.
 */
using System.Runtime.InteropServices;


namespace TXTpalyer
{
    [ComVisible(true)] //必须写共享接口否则无法调用
    public interface IMyClass //定义一个接口
    {
        // 定义一个对外调用的接口
        int outinfo(int a);
        string pic2txt(string picfile_name,int h,int w,string c);
    }
    
}
