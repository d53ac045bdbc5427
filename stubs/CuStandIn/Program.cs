// A plain stand-in for the device, which can't be had here: it stores what it receives, no more.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace CuStandIn
{
    public static class Program
    {
        static void Main(string[] args)
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, args.Length > 0 ? int.Parse(args[0]) : 50015);
            listener.Start();
            Console.WriteLine("Listening on " + listener.LocalEndpoint);
            Serve(listener, Environment.CurrentDirectory);
        }

        /// <summary>
        /// Serves one connection after another, storing each upload as Start-End.bin in folder.
        /// </summary>
        public static void Serve(TcpListener listener, string folder)
        {
            while (true)
            {
                using (TcpClient client = listener.AcceptTcpClient())
                try
                {
                    NetworkStream stream = client.GetStream();
                    string header;
                    while ((header = ReadLine(stream)) != null)
                    {
                        string[] f = header.Split(' ');
                        int start = int.Parse(f[1]), end = int.Parse(f[2]), length = int.Parse(f[3]);
                        byte[] data = new byte[length];
                        int read = 0, n = 1;
                        while (read < length && (n = stream.Read(data, read, length - read)) > 0)
                        {
                            read += n;
                        }
                        if (n == 0)
                        {
                            break;
                        }
                        string answer = "OK";
                        if (length > (end - start + 1) * 65536)
                        {
                            answer = string.Format("NG {0} bytes do not fit blocks {1}-{2}", length, start, end);
                        }
                        else
                        {
                            File.WriteAllBytes(Path.Combine(folder, start + "-" + end + ".bin"), data);
                            Console.WriteLine("{0} blocks {1}-{2} {3} bytes", f[0], start, end, length);
                        }
                        byte[] reply = Encoding.ASCII.GetBytes(answer + "\n");
                        stream.Write(reply, 0, reply.Length);
                    }
                }
                catch (IOException ex)
                {
                    Console.WriteLine("Connection lost: " + ex.Message);
                }
            }
        }

        static string ReadLine(Stream stream)
        {
            StringBuilder line = new StringBuilder();
            int b;
            while ((b = stream.ReadByte()) != '\n')
            {
                if (b < 0)
                {
                    return null;
                }
                line.Append((char)b);
            }
            return line.ToString();
        }
    }
}
