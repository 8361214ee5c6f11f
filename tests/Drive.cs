using System;
using System.Diagnostics;
using System.IO;
using System.Threading;

namespace Tests
{
    // 用 stubs/drive.sh 启动一台驱动器替身（socat 伪终端 + Drive.exe），测试结束时关掉
    sealed class Drive : IDisposable
    {
        public const string Port = "/dev/ttyUSB7";
        readonly Process p;

        public Drive(params string[] args)
        {
            string root = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(typeof(Drive).Assembly.Location), "../../../.."));
            p = Process.Start(new ProcessStartInfo("/bin/sh", root + "/stubs/drive.sh --link " + Port + " " + string.Join(" ", args))
            {
                UseShellExecute = false, RedirectStandardOutput = true
            });
            string line;
            while ((line = p.StandardOutput.ReadLine()) != null && !line.Contains("就绪")) { }
            if (line == null) throw new Exception("驱动器替身没有启动");
        }

        public void Dispose()
        {
            Process.Start("kill", p.Id.ToString()).WaitForExit();
            p.WaitForExit(3000);
            for (int i = 0; i < 50 && File.Exists(Port); i++) Thread.Sleep(20);
        }
    }
}
