/*
 * Tests GNDEdit.GetFastestNISTDate and the ClassCus constructor by pointing the default web proxy
 * at a local fake server. StartProxy answers every request with a fixed status and a Date header
 * of ServerDate. Each test then compares the result with ServerDate in local time, or with the
 * local clock after an error status.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using UnEncrypt;
using Xunit;

// One class: every test sets the static WebRequest.DefaultWebProxy.
public class GNDEditTests
{
    /// <summary>
    /// Fixed in UTC so the tests can convert it with ToLocalTime; the r format writes it as an RFC
    /// 1123 date in GMT.
    /// </summary>
    static readonly DateTime ServerDate = new DateTime(2030, 1, 2, 3, 4, 5, DateTimeKind.Utc);

    // A loopback proxy that answers every request with the given status line and ServerDate in its Date header.
    static TcpListener StartProxy(string status)
    {
        // Port 0 lets the system pick a free port, read back from LocalEndpoint.
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        Task.Run(async () =>
        {
            while (true)
            {
                using var client = await listener.AcceptTcpClientAsync();
                var stream = client.GetStream();
                var request = new StringBuilder();
                var buffer = new byte[4096];
                // Reads only until the blank line that ends the request headers.
                while (!request.ToString().Contains("\r\n\r\n"))
                    request.Append(Encoding.ASCII.GetString(buffer, 0, await stream.ReadAsync(buffer)));
                // Zero length and Connection: close mark the response as complete with no body.
                var reply = $"HTTP/1.1 {status}\r\nDate: {ServerDate:r}\r\nContent-Length: 0\r\nConnection: close\r\n\r\n";
                await stream.WriteAsync(Encoding.ASCII.GetBytes(reply));
            }
        });
        WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port);
        return listener;
    }

    [Fact]
    public void GetFastestNISTDate_ReturnsServerDateHeader()
    {
        using var proxy = StartProxy("200 OK");
        Assert.Equal(ServerDate.ToLocalTime(), GNDEdit.GetFastestNISTDate());
    }

    [Fact]
    public void GetFastestNISTDate_FallsBackToLocalClockOnErrorStatus()
    {
        using var proxy = StartProxy("500 Internal Server Error");
        // Reading the clock before and after the call bounds the fallback value.
        var before = DateTime.Now;
        var date = GNDEdit.GetFastestNISTDate();
        Assert.InRange(date, before, DateTime.Now);
    }

    [Fact]
    public void ClassCus_RegistersAtServerDateForSevenDays()
    {
        using var proxy = StartProxy("200 OK");
        var customer = new ClassCus();
        var local = ServerDate.ToLocalTime();
        Assert.Equal(local, customer.DateRegister);
        Assert.Equal(local, customer.NgayKichHoat);
        // Expiry is registration plus seven days, so 2030-01-02 03:04:05 UTC gives 2030-01-09
        // 03:04:05 UTC.
        Assert.Equal(local.AddDays(7), customer.DateExpired);
        Assert.Equal(local.AddDays(7), customer.NgayHetHan);
        Assert.Equal("tai khoan khach moi tao", customer.Description);
    }
}
