using System;
using Microsoft.Dynamics.Nav.APPAPIService;
using Xunit;

public class APPAPIServiceTests
{
    const string Url = "http://127.0.0.1:8092/";

    [Fact]
    public void ConnectionIsTrueForServer()
    {
        using (new CaptureServer(Url))
        {
            Assert.True(new APPAPIService().CheckForInternetConnection(Url));
        }
    }

    [Fact]
    public void ConnectionIsFalseWhereNothingListens()
    {
        Assert.False(new APPAPIService().CheckForInternetConnection("http://127.0.0.1:8093/"));
    }

    [Fact]
    public void XReturnsBodyServerReceived()
    {
        Environment.SetEnvironmentVariable("APPAPI_SERVER_URL", Url);
        using (new CaptureServer(Url))
        {
            Assert.Equal("name=Jane%20Sample", new APPAPIService().x());
        }
    }
}
