using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;

namespace item
{
    /// <summary>
    /// Upload form shared by every version. It sends each file of MakeUpdatefileList() over the
    /// connection as one header line, `Type Start End length`, then length bytes, and goes on only
    /// when the device answers OK.
    /// </summary>
    public abstract class VerupForm : Form
    {
        private TcpClient com;

        public VerupForm(TcpClient com)
        {
            this.com = com;
            InitializeComponent();
        }

        /// <summary>
        /// One file to upload and the flash blocks it goes to.
        /// </summary>
        public class UploadFileAttribute
        {
            public string Name { get; set; }
            public int Start { get; set; }
            public int End { get; set; }
            /// <summary>
            /// Bytes to send when larger than the file; the rest is sent as 0xFF.
            /// </summary>
            public int Size { get; set; }
            public string Type { get; set; }
        }

        public abstract List<UploadFileAttribute> MakeUpdatefileList();

        public abstract void Start();

        /// <summary>
        /// Sends the files in list order and stops at the first one that fails.
        /// </summary>
        protected void button1_Click(object sender, EventArgs e)
        {
            NetworkStream stream = com.GetStream();
            List<UploadFileAttribute> list = MakeUpdatefileList();
            foreach (UploadFileAttribute file in list)
            {
                label1.Text = "Sending " + file.Name;
                label1.Refresh();
                string answer;
                try
                {
                    byte[] body = File.ReadAllBytes(file.Name);
                    byte[] data = new byte[Math.Max(body.Length, file.Size)];
                    for (int i = body.Length; i < data.Length; i++)
                    {
                        data[i] = 0xFF;
                    }
                    body.CopyTo(data, 0);
                    byte[] header = Encoding.ASCII.GetBytes(string.Format("{0} {1} {2} {3}\n", file.Type, file.Start, file.End, data.Length));
                    stream.Write(header, 0, header.Length);
                    stream.Write(data, 0, data.Length);
                    answer = ReadLine(stream) ?? "the connection was closed";
                }
                catch (Exception ex)
                {
                    answer = ex.Message;
                }
                if (answer != "OK")
                {
                    label1.Text = "Stopped at " + file.Name + ": " + answer;
                    return;
                }
            }
            label1.Text = "Done: " + list.Count + " files sent";
        }

        /// <summary>
        /// Reads one line without its newline; null when the connection closed first.
        /// </summary>
        private static string ReadLine(Stream stream)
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

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
                com.Close();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.button1 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            //
            // button1
            //
            this.button1.Location = new System.Drawing.Point(12, 12);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 0;
            this.button1.Text = "Start";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            //
            // label1
            //
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 48);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(0, 12);
            this.label1.TabIndex = 1;
            //
            // VerupForm
            //
            this.ClientSize = new System.Drawing.Size(480, 80);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.button1);
            this.Name = "VerupForm";
            this.Text = "Verup";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        protected System.Windows.Forms.Button button1;
        internal System.Windows.Forms.Label label1;
    }
}
