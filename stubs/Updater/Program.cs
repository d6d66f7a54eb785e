// Stand-in of the updater program (RallelixUpdater.exe): the real one is not part of this project.
// It only records in RallelixUpdater.log, beside itself, that the browser started it.
using System;
using System.IO;

static class Program
{
    static void Main(string[] args)
    {
        string log = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "RallelixUpdater.log");
        File.AppendAllText(log, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " RallelixUpdater stand-in started " + string.Join(" ", args) + Environment.NewLine);
        Console.WriteLine("RallelixUpdater stand-in: update requested");
    }
}
