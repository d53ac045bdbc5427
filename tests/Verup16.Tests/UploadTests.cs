using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Xunit;

namespace Verup16.Tests
{
    /// <summary>
    /// Runs the upload against the stand-in device, in a new working folder for each test.
    /// </summary>
    public class UploadTests
    {
        const string Update = "rwfilename15.txtbase/update/base/", Preset = "rwfilename15.txtbase/preset/";
        /// <summary>
        /// A random folder under the temp path keeps one test's stored block files apart from
        /// another's.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        readonly int port;
        /// <summary>
        /// A fixed seed gives the same file contents on every run.
        /// </summary>
        readonly Random random = new Random(15);

        public UploadTests()
        {
            Directory.CreateDirectory(dir + "/" + Update);
            Directory.CreateDirectory(dir + "/" + Preset);
            Environment.CurrentDirectory = dir;
            // Port 0 lets the system pick a free port, read back on the next line.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            port = ((IPEndPoint)listener.LocalEndpoint).Port;
            // Serve never returns, so it runs on a background thread that does not keep the test
            // process alive.
            new Thread(() => CuStandIn.Program.Serve(listener, dir)) { IsBackground = true }.Start();
            Write(Update + "galileo.bin", 1000);
            Write(Update + "update.updtfile", 2000);
            Write(Update + "firmware.bin", 3000);
            Write(Preset + "System.sys15", 400);
            Write(Preset + "CCUA.pre15", 500);
        }

        void Write(string name, int length)
        {
            var data = new byte[length];
            random.NextBytes(data);
            File.WriteAllBytes(name, data);
        }

        string Upload()
        {
            // Disposing the form also closes its TcpClient, as VerupForm.Dispose shows.
            using (var form = new Verup15Form(new TcpClient("127.0.0.1", port)))
            {
                form.Start();
                return form.label1.Text;
            }
        }

        [Fact]
        public void StartUploadsTheFiveFilesIntoTheirBlocks()
        {
            var status = Upload();

            Assert.StartsWith("Done", status);
            Assert.Equal(File.ReadAllBytes(Update + "galileo.bin"), File.ReadAllBytes("0-1.bin"));
            Assert.Equal(File.ReadAllBytes(Update + "update.updtfile"), File.ReadAllBytes("14-21.bin"));
            Assert.Equal(File.ReadAllBytes(Preset + "System.sys15"), File.ReadAllBytes("2-7.bin"));
            Assert.Equal(File.ReadAllBytes(Preset + "CCUA.pre15"), File.ReadAllBytes("8-10.bin"));
            var firmware = File.ReadAllBytes(Update + "firmware.bin");
            var stored = File.ReadAllBytes("32-134.bin");
            // (134 - 32 + 1) * 65536 = 103 * 65536 = 6750208, so the 3000-byte firmware was padded
            // to fill all its blocks.
            Assert.Equal(6750208, stored.Length);
            Assert.Equal(firmware, stored.Take(firmware.Length));
            // Padding past the file's bytes is 0xFF, as VerupForm fills it.
            Assert.True(stored.Skip(firmware.Length).All(b => b == 0xFF));
        }

        [Fact]
        public void AMissingFileStopsTheUploadThere()
        {
            // ReadAllBytes then throws, and the form stops with the file's name in its status.
            File.Delete(Update + "firmware.bin");

            var status = Upload();

            Assert.Contains("firmware.bin", status);
            // The first two files are stored and the last two are not, so firmware.bin is sent
            // third, after galileo.bin and update.updtfile.
            Assert.True(File.Exists("0-1.bin") && File.Exists("14-21.bin"));
            Assert.False(File.Exists("2-7.bin") || File.Exists("8-10.bin"));
        }

        [Fact]
        public void TheDevicesRefusalStopsTheUpload()
        {
            Write(Update + "galileo.bin", 2 * 65536 + 1);

            var status = Upload();

            Assert.Contains("131073 bytes do not fit blocks 0-1", status);
            // GetFiles searches dir's top level only, so the .bin inputs in the Update folder do
            // not count.
            Assert.Empty(Directory.GetFiles(dir, "*.bin"));
        }

        [Fact]
        public void ConnectOpensTheUploadOnTheDevice()
        {
            using (var form = new VerupMainForm())
            {
                form.textBox1.Text = "127.0.0.1";
                form.textBox2.Text = port.ToString();
                // The handler is called directly because it is internal; the test expects the
                // upload finished when it returns.
                form.button1_Click(null, EventArgs.Empty);
                Assert.True(File.Exists("0-1.bin"));
            }
        }

        [Fact]
        public void ConnectWithoutAnAddressShowsWhyAndStoresNothing()
        {
            using (var form = new VerupMainForm())
            {
                // textBox1 keeps its empty designer text, so the handler throws before connecting.
                form.textBox2.Text = port.ToString();
                form.button1_Click(null, EventArgs.Empty);
                Assert.NotEqual("", form.label1.Text);
                Assert.Empty(Directory.GetFiles(dir, "*.bin"));
            }
        }
    }
}
