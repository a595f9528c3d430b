// Stand-in for the file service, the server side of IFileCore that is another program:
// shares one folder over net.tcp and allows the MAC addresses listed in a file.
// Usage: mono FileServer.exe <shared folder> <file of allowed MAC addresses, one a line>
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Threading;
using PDFAPP.FileService;

namespace FileServer
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    class FileCore : IFileCore
    {
        readonly string root;
        readonly string macFile;

        public FileCore(string root, string macFile)
        {
            this.root = Path.GetFullPath(root).TrimEnd(Path.DirectorySeparatorChar);
            this.macFile = macFile;
        }

        public string GetState(string mac)
        {
            bool allowed = File.ReadAllLines(macFile).Any(line => string.Equals(line.Trim(), mac, StringComparison.OrdinalIgnoreCase));
            return allowed ? "true" : "false";
        }

        public FileModel GetModel()
        {
            List<string> folders = new List<string>();
            AddFolders(root, folders);
            return new FileModel
            {
                FilePaths = folders.Select(ToName).ToArray(),
                FileNames = folders.SelectMany(f => Directory.GetFiles(f).OrderBy(n => n, StringComparer.Ordinal)).Select(ToName).ToArray()
            };
        }

        public Stream DownLoadFile(string fileName)
        {
            return File.OpenRead(Path.Combine(Path.GetDirectoryName(root), fileName.Replace('\\', Path.DirectorySeparatorChar)));
        }

        void AddFolders(string folder, List<string> folders)
        {
            foreach (string sub in Directory.GetDirectories(folder).OrderBy(n => n, StringComparer.Ordinal))
            {
                folders.Add(sub);
                AddFolders(sub, folders);
            }
        }

        // 以共享文件夹自身的名字开头、用 '\' 连接的名字
        string ToName(string path)
        {
            return Path.GetFileName(root) + path.Substring(root.Length).Replace(Path.DirectorySeparatorChar, '\\');
        }
    }

    class Program
    {
        static void Main(string[] args)
        {
            if (args.Length != 2)
            {
                Console.WriteLine("用法: mono FileServer.exe <共享文件夹> <允许的MAC地址文件>");
                return;
            }
            NetTcpBinding binding = new NetTcpBinding();
            binding.Security.Mode = SecurityMode.None;
            binding.ReceiveTimeout = TimeSpan.Parse("00:10");
            binding.SendTimeout = TimeSpan.Parse("00:10");
            binding.MaxBufferPoolSize = 500 * 1024 * 1024;
            binding.MaxBufferSize = 100 * 1024 * 1024;
            binding.MaxConnections = 10000;
            binding.TransferMode = TransferMode.Buffered;
            binding.MaxReceivedMessageSize = 100 * 1024 * 1024;
            string address = ConfigurationManager.AppSettings["nettcp"] + "file";
            ServiceHost host = new ServiceHost(new FileCore(args[0], args[1]));
            host.AddServiceEndpoint(typeof(IFileCore), binding, address);
            host.Open();
            Console.WriteLine("文件服务已启动: " + address);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
