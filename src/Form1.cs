/*
 * Starts the Windows Forms application with VerupMainForm as its main window. It also defines
 * Verup15Form, a VerupForm subclass that builds a fixed list of five upload entries from resource
 * strings. Its Start method runs the same code path as a click on button1.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Net.Sockets;
using item;

namespace Verup16
{
    static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Both calls must come before Application.Run creates the first window, because
            // SetCompatibleTextRenderingDefault throws once any window exists.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new VerupMainForm());
        }

    }

    public class Verup15Form : VerupForm
    {
        /// <summary>
        /// The TcpClient goes only to the base constructor, and this class keeps no reference of
        /// its own.
        /// </summary>
        public Verup15Form(TcpClient com) : base(com)
        {
        }

        public override List<UploadFileAttribute> MakeUpdatefileList()
        {
            // Each Name joins base15, a folder resource (baseUpdate or basePreset) and a file
            // resource. The three update-folder files come first, then sys15 and pre15 from the
            // preset folder. The Start/End pairs are 0-1, 14-21, 32-134, 2-7 and 8-10, so they do
            // not rise in list order. Only the firmware entry sets Size.
            UploadFileAttribute[] uFile = new UploadFileAttribute[]{
                new UploadFileAttribute(){Name = Properties.Resources.base15 + Properties.Resources.baseUpdate + Properties.Resources.bootfile, Start = 0, End = 1, Type = "vu"},
                new UploadFileAttribute(){Name = Properties.Resources.base15 + Properties.Resources.baseUpdate + Properties.Resources.updatefile, Start=14 , End = 21, Type = "vu" },
                new UploadFileAttribute(){Name = Properties.Resources.base15 + Properties.Resources.baseUpdate + Properties.Resources.firmwarefile, Start=32 , End = 134, Size = 6750208, Type = "vu"},
                new UploadFileAttribute(){Name = Properties.Resources.base15 + Properties.Resources.basePreset + Properties.Resources.sys15, Start= 2, End = 7, Type = "vu"},
                new UploadFileAttribute(){Name = Properties.Resources.base15 + Properties.Resources.basePreset + Properties.Resources.pre15, Start = 8, End = 10, Type = "vu"}
            };

            // The array is rebuilt on every call, so each caller gets its own list and may change
            // it freely.
            return new List<UploadFileAttribute>(uFile);
        }
        public override void Start()
        {
            // Passes button1 as the sender with empty EventArgs, so the handler behaves exactly as
            // if the user had clicked the button.
            button1_Click(button1, new EventArgs());
        }
    }
}
