/*
 * Launches aiosmtpd on the port that a default SmtpClient reads from configuration, storing each
 * received mail as a file in a fresh temporary Maildir. It waits until that port accepts
 * connections before the tests run, and Dispose stops the process and deletes the directory.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net.Mail;
using System.Net.Sockets;
using System.Threading;

namespace MIBERA.Tests {
    /// <summary>
    /// Runs aiosmtpd on the port of the tests' App.config, keeping each mail it receives in a Maildir.
    /// </summary>
    public sealed class SmtpServer : IDisposable {
        readonly Process process;

        public SmtpServer() {
            int port = new SmtpClient().Port;
            Maildir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            process = Process.Start(new ProcessStartInfo("aiosmtpd",
                $"-n -l localhost:{port} -c aiosmtpd.handlers.Mailbox {Maildir}") { UseShellExecute = false });
            // Polls every 100 ms. After 100 failed tries, about ten seconds, the filter stops
            // matching and the SocketException escapes the constructor.
            for (int tries = 0; ; tries++) {
                try {
                    using (new TcpClient("localhost", port)) return;
                } catch (SocketException) when (tries < 100) {
                    Thread.Sleep(100);
                }
            }
        }

        public string Maildir { get; }

        public string[] Mails() {
            // A Maildir puts each delivered mail in its new subdirectory, one file per mail.
            return Directory.GetFiles(Path.Combine(Maildir, "new"));
        }

        public void Dispose() {
            process.Kill();
            process.WaitForExit();
            Directory.Delete(Maildir, true);
        }
    }
}
