/*
 * Checks that PubMethod.HasUpdate offers an update only when the served update file's time is
 * later than the configured one, and returns false when nothing answers. Each case finds a free
 * local port and points dirDownPath at it. Unless served is null, it answers exactly one request
 * from a background thread.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using USBHandleKeyBoard_14;
using Xunit;

/// <summary>PubMethod.HasUpdate against a DownXML.xml served on this machine; Config.config's UpdateTime is 2020-01-01.</summary>
public class UpdateTests
{
    [Theory]
    [InlineData("2030-01-01 00:00:00", true)]
    [InlineData("2019-06-01 00:00:00", false)]
    [InlineData(null, false)]
    public void An_update_is_offered_only_when_the_served_time_is_later(string served, bool expected)
    {
        // Port 0 lets the system choose a free port. The listener is stopped at once so
        // HttpListener can bind that port.
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        int port = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        PubMethod.dirDownPath = "http://localhost:" + port + "/Update/";
        using (var server = new HttpListener())
        {
            // With null no server starts, so the request fails and HasUpdate has to return false
            // rather than throw.
            if (served != null)
            {
                server.Prefixes.Add(PubMethod.dirDownPath);
                server.Start();
                new Thread(() =>
                {
                    // GetContext blocks until the single request arrives. IsBackground keeps a
                    // thread that never gets one from holding the test host open.
                    var context = server.GetContext();
                    byte[] body = Encoding.UTF8.GetBytes("<Files><FileHotFix 编辑时间=\"" + served + "\"/></Files>");
                    context.Response.OutputStream.Write(body, 0, body.Length);
                    context.Response.Close();
                }) { IsBackground = true }.Start();
            }

            Assert.Equal(expected, PubMethod.HasUpdate());
        }
    }
}
