/*
 * Prints the local time once a second from a thread-pool timer, forcing a full garbage collection
 * after each print, until a key is pressed.
 */
using System;
using System.Threading;

namespace ConsoleApplication1
{
    class Program
    {
        static void Main(string[] args)
        {
            // The first tick fires at once, then one every 1000 ms.
            Timer timer = new System.Threading.Timer(ShowCuurentDataTime,null, 0, 1000);
            // Blocks Main so that ticks on pool threads keep running.
            Console.ReadKey();
        }
        public static void ShowCuurentDataTime(object obj)
        {
            Console.WriteLine("当前时间:" + DateTime.Now);
            GC.Collect(GC.MaxGeneration, GCCollectionMode.Forced);
        }
    }

}
