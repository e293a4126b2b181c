/*
 * Two timers each print their label and the current time every 1000 ms, starting at once, and each
 * callback forces a full garbage collection; Main waits for a key, then disposes the second timer.
 */
using System;
using System.Threading;

namespace ConsoleApplication1
{
    class Program
    {
        /// <summary>
        /// The static field keeps this timer reachable through the forced collections.
        /// </summary>
        static Timer timer;//定义一个timer
        static void Main(string[] args)
        {
            timer = new Timer(ShowCuurentDataTime, "Field Timer", 0, 1000);

            //实例化timer，第一个参数为回调函数
            Timer timer2 = new Timer(ShowCuurentDataTime, "Dispose Timer", 0, 1000);

            Console.ReadKey();//只有当用户输入了一些东西的时候，函数才会结束运作

            // This later use keeps timer2 referenced until a key is pressed.
            timer2.Dispose();//显式释放托管和非托管资源
        }
        /// <summary>
        /// 执行回调函数的时候自动将我们传进去的参数传进来。
        /// </summary>
        public static void ShowCuurentDataTime(object obj)
        {
            Console.WriteLine(obj.ToString() + "当前时间:" + DateTime.Now);
            GC.Collect(GC.MaxGeneration, GCCollectionMode.Forced); 
        }

    }
}
