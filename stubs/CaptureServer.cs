// Stand-in for the request-capture server that x() posts to: answers every request with 200 and the body it received.
using System;
using System.Net;
using System.Threading;

public sealed class CaptureServer : IDisposable
{
    readonly HttpListener listener = new HttpListener();

    public CaptureServer(string prefix)
    {
        listener.Prefixes.Add(prefix);
        listener.Start();
        new Thread(Serve) { IsBackground = true }.Start();
    }

    void Serve()
    {
        while (listener.IsListening)
        {
            try
            {
                HttpListenerContext context = listener.GetContext();
                using (HttpListenerResponse response = context.Response)
                {
                    context.Request.InputStream.CopyTo(response.OutputStream);
                }
            }
            catch (HttpListenerException)
            {
            }
        }
    }

    public void Dispose()
    {
        listener.Close();
    }

    static void Main(string[] args)
    {
        new CaptureServer(args[0]);
        Thread.Sleep(Timeout.Infinite);
    }
}
