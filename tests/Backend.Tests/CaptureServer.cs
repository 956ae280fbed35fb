/*
 * A small HTTPS server on the loopback address that lets a test see the exact SOAP body a client
 * sends. The constructor starts the listener on a port the system picks and runs Serve on a
 * background thread, so Address is usable as soon as the object exists. Serve takes one connection
 * at a time: it completes the TLS handshake, reads the headers and then exactly Content-Length
 * bytes of body, and stores that body in Requests. Only then does it write the fixed reply, so by
 * the time the client's call returns, its request is already in Requests. Dispose stops the
 * listener, which makes the pending accept throw and ends the loop.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;

namespace Backend.Tests
{
    /// <summary>
    /// A one-shot HTTPS listener on localhost (the stand-in server's certificate) that keeps the SOAP
    /// requests it is sent and answers each with the given body, so a test can read what a client sends.
    /// </summary>
    sealed class CaptureServer : IDisposable
    {
        /// <summary>
        /// Port 0 lets the system choose a free port, so several of these servers can run at once
        /// without clashing.
        /// </summary>
        readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        readonly X509Certificate2 certificate = new X509Certificate2(Path.Combine(TestSupport.Root, "stubs", "certs", "server.pfx"), "changeit");
        /// <summary>
        /// Holds request bodies in arrival order and is locked while one is added; tests read it
        /// only after their client call has returned.
        /// </summary>
        public readonly List<string> Requests = new List<string>();

        public CaptureServer(string replyBody)
        {
            // Start must come before the thread and before Address is read, because LocalEndpoint
            // only holds the assigned port once the listener is started.
            listener.Start();
            new Thread(() => Serve(replyBody)) { IsBackground = true }.Start();
        }

        /// <summary>
        /// The port is read back from the started listener, so the URL always points at this
        /// instance.
        /// </summary>
        public string Address => "https://localhost:" + ((IPEndPoint)listener.LocalEndpoint).Port + "/ecole";

        void Serve(string replyBody)
        {
            try
            {
                while (true)
                    using (var client = listener.AcceptTcpClient())
                    using (var tls = new SslStream(client.GetStream()))
                    {
                        // The handshake presents the certificate loaded above; a client that does
                        // not accept it fails here, and the exception ends Serve.
                        tls.AuthenticateAsServer(certificate);
                        string head = "";
                        // Reads byte by byte until the blank line that ends the headers, so no
                        // body bytes are read too early; each byte is taken as one character,
                        // which assumes ASCII headers.
                        while (!head.EndsWith("\r\n\r\n"))
                            head += (char)tls.ReadByte();
                        // A client that sent an Expect: 100-continue header waits for this interim
                        // answer before it sends the body; without it the body read below would
                        // stall.
                        if (head.IndexOf("100-continue", StringComparison.OrdinalIgnoreCase) >= 0)
                            tls.Write(Encoding.ASCII.GetBytes("HTTP/1.1 100 Continue\r\n\r\n"), 0, 25);
                        // Adding 15, the length of "Content-Length:", moves past the header name.
                        // For "Content-Length: 312\r\n" the value between there and the next
                        // carriage return is " 312", and Trim makes it 312.
                        int at = head.IndexOf("Content-Length:", StringComparison.OrdinalIgnoreCase) + 15;
                        var body = new byte[int.Parse(head.Substring(at, head.IndexOf('\r', at) - at).Trim())];
                        // Read may return fewer bytes than asked for, so the loop keeps going
                        // until the whole declared length has arrived.
                        for (int read = 0; read < body.Length;)
                            read += tls.Read(body, read, body.Length - read);
                        lock (Requests)
                            Requests.Add(Encoding.UTF8.GetString(body));
                        // The caller passes only the inner element; it is wrapped in a SOAP 1.1
                        // envelope and Body here.
                        byte[] reply = Encoding.UTF8.GetBytes("<s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\"><s:Body>" + replyBody + "</s:Body></s:Envelope>");
                        // Content-Length and Connection: close tell the client where the reply
                        // ends; the using blocks then close the connection before the next accept.
                        byte[] status = Encoding.ASCII.GetBytes("HTTP/1.1 200 OK\r\nContent-Type: text/xml; charset=utf-8\r\nConnection: close\r\nContent-Length: " + reply.Length + "\r\n\r\n");
                        tls.Write(status, 0, status.Length);
                        tls.Write(reply, 0, reply.Length);
                    }
            }
            catch (Exception)
            {
                // Dispose stopped the listener, or a client broke off: the test reads what was kept.
            }
        }

        /// <summary>
        /// Stopping the listener makes the blocked AcceptTcpClient throw, and the catch in Serve
        /// ends the background thread quietly.
        /// </summary>
        public void Dispose() => listener.Stop();
    }
}
