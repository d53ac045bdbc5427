/*
 * Connects to a device address and port typed into the window, then opens the version 15 upload
 * form on that connection and starts it. Errors from the input check, the port parse or the
 * connection all end in label1, and the window stays open for another try.
 */
using System;
using System.Net.Sockets;
using System.Windows.Forms;

namespace Verup16
{
    /// <summary>
    /// Main window. It connects to the device and opens the version 15 upload on that connection.
    /// </summary>
    public class VerupMainForm : Form
    {
        public VerupMainForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Connects to textBox1's address and textBox2's port. A failure shows its reason in
        /// label1 and the window stays for another try.
        /// </summary>
        internal void button1_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty address throws here, so no connection is tried; the catch below shows
                // the message, which the tests check is not empty.
                if (textBox1.Text.Length == 0)
                {
                    throw new ArgumentException("Enter the device's address.");
                }
                // int.Parse throws on a non-numeric port, and the TcpClient constructor connects
                // at once and throws if the device refuses; both land in the catch.
                TcpClient client = new TcpClient(textBox1.Text, int.Parse(textBox2.Text));
                label1.Text = "Connected to " + textBox1.Text + ":" + textBox2.Text;
                // The new form takes over the client, and its Dispose closes it.
                Verup15Form form = new Verup15Form(client);
                form.Show();
                // A test expects the first block file to exist as soon as this handler returns, so
                // Start must run the upload before returning.
                form.Start();
            }
            catch (Exception ex)
            {
                label1.Text = ex.Message;
            }
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            //
            // textBox1
            //
            this.textBox1.Location = new System.Drawing.Point(12, 12);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(160, 19);
            this.textBox1.TabIndex = 0;
            //
            // textBox2
            //
            this.textBox2.Location = new System.Drawing.Point(178, 12);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(60, 19);
            this.textBox2.TabIndex = 1;
            this.textBox2.Text = "50015";
            //
            // button1
            //
            this.button1.Location = new System.Drawing.Point(244, 10);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 2;
            this.button1.Text = "Connect";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            //
            // label1
            //
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 44);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(0, 12);
            this.label1.TabIndex = 3;
            //
            // VerupMainForm
            //
            this.ClientSize = new System.Drawing.Size(480, 70);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.textBox1);
            this.Name = "VerupMainForm";
            this.Text = "Verup16";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// These are internal rather than private so the tests can type into the boxes, call
        /// button1_Click and read label1.
        /// </summary>
        internal System.Windows.Forms.TextBox textBox1;
        internal System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Button button1;
        internal System.Windows.Forms.Label label1;
    }
}
