/*
 * SMTP stand-in (stubs/): this machine has no mail server, so this small console program takes its
 * place for EZconnection's invitations. It listens on localhost, offers STARTTLS (TLS 1.0 to 1.2,
 * with the certificate given) and AUTH LOGIN/PLAIN, accepts any sender and recipients, and writes
 * every message it receives to the mail folder as a .eml file.
 * Usage: mono SmtpServer.exe PORT CERTIFICATE.pfx PASSWORD MAIL-FOLDER
 */
using System;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Authentication;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;

namespace EzConnection.Stubs
{
    static class SmtpServer
    {
        static X509Certificate2 Certificate;
        static string Folder;

        static void Main(string[] args)
        {
            Certificate = new X509Certificate2(args[1], args[2]);
            Folder = args[3];
            Directory.CreateDirectory(Folder);
            TcpListener listener = new TcpListener(IPAddress.Loopback, int.Parse(args[0]));
            listener.Start();
            Console.WriteLine("SMTP stand-in listening on localhost:" + args[0]);
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                new Thread(() => Serve(client)) { IsBackground = true }.Start();
            }
        }

        static void Serve(TcpClient client)
        {
            using (client)
            {
                try
                {
                    Stream stream = client.GetStream();
                    StreamReader reader = new StreamReader(stream, Encoding.ASCII);
                    Reply(stream, "220 localhost ESMTP EZconnection stand-in");
                    StringBuilder envelope = new StringBuilder();
                    string line;
                    while ((line = reader.ReadLine()) != null)
                    {
                        string verb = line.Split(' ')[0].ToUpperInvariant();
                        if (verb == "EHLO" || verb == "HELO")
                            Reply(stream, "250-localhost\r\n250-STARTTLS\r\n250-AUTH LOGIN PLAIN\r\n250 8BITMIME");
                        else if (verb == "STARTTLS")
                        {
                            Reply(stream, "220 Ready to start TLS");
                            SslStream ssl = new SslStream(stream);
                            ssl.AuthenticateAsServer(Certificate, false, SslProtocols.Tls | SslProtocols.Tls11 | SslProtocols.Tls12, false);
                            stream = ssl;
                            reader = new StreamReader(stream, Encoding.ASCII);
                        }
                        else if (verb == "AUTH")
                        {
                            string[] words = line.Split(' ');
                            if (words[1].ToUpperInvariant() == "LOGIN")
                            {
                                Reply(stream, "334 VXNlcm5hbWU6");
                                reader.ReadLine();
                                Reply(stream, "334 UGFzc3dvcmQ6");
                                reader.ReadLine();
                            }
                            else if (words.Length < 3)
                            {
                                Reply(stream, "334 ");
                                reader.ReadLine();
                            }
                            Reply(stream, "235 Authentication successful");
                        }
                        else if (verb == "MAIL" || verb == "RCPT")
                        {
                            envelope.Append(verb == "MAIL" ? "X-Sender: " : "X-Receiver: ").Append(line.Substring(line.IndexOf(':') + 1).Trim(' ', '<', '>')).Append("\r\n");
                            Reply(stream, "250 OK");
                        }
                        else if (verb == "DATA")
                        {
                            Reply(stream, "354 End data with <CR><LF>.<CR><LF>");
                            StringBuilder message = new StringBuilder(envelope.ToString());
                            while ((line = reader.ReadLine()) != null && line != ".")
                                message.Append(line.StartsWith("..") ? line.Substring(1) : line).Append("\r\n");
                            File.WriteAllText(Path.Combine(Folder, DateTime.Now.ToString("yyyyMMddHHmmssfff") + "-" + Guid.NewGuid().ToString("N") + ".eml"), message.ToString());
                            envelope.Clear();
                            Reply(stream, "250 OK: message kept");
                        }
                        else if (verb == "RSET")
                        {
                            envelope.Clear();
                            Reply(stream, "250 OK");
                        }
                        else if (verb == "QUIT")
                        {
                            Reply(stream, "221 Bye");
                            break;
                        }
                        else Reply(stream, verb == "NOOP" ? "250 OK" : "502 Command not implemented");
                    }
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.Message);
                }
            }
        }

        static void Reply(Stream stream, string text)
        {
            byte[] bytes = Encoding.ASCII.GetBytes(text + "\r\n");
            stream.Write(bytes, 0, bytes.Length);
            stream.Flush();
        }
    }
}
