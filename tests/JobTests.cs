/*
 * Checks that KJV.Instance always returns one shared object while each KJV.Create call returns a
 * new one, and that the async request helpers write a body to a temporary file, read it back, and
 * fault with WebException for a missing file.
 */
using System;
using System.IO;
using System.Net;
using System.Threading.Tasks;
using NBitcoin.Crypto;
using Xunit;

public class JobTests
{
    [Fact]
    public void InstanceIsSharedAndCreateIsNew()
    {
        Assert.Same(KJV.Instance, KJV.Instance);
        var created = KJV.Create();
        Assert.NotSame(KJV.Instance, created);
        Assert.NotSame(created, KJV.Create());
    }

    [Fact]
    public async Task BodyWrittenIsReadBackAndFailureFaults()
    {
        var uri = new Uri(Path.GetTempFileName());
        var put = WebRequest.Create(uri);
        put.Method = "PUT";
        // Disposing the writer closes the request stream, so the body is written before the read
        // below.
        using (var writer = new StreamWriter(await HttpWebRequestExtensions.GetRequestStreamAsync(put)))
            writer.Write("body");
        using (var response = await HttpWebRequestExtensions.GetResponseAsync(WebRequest.Create(uri)))
            Assert.Equal("body", new StreamReader(response.GetResponseStream()).ReadToEnd());
        // The suffix names a file that was never created, so the read must fail.
        var missing = WebRequest.Create(new Uri(uri.LocalPath + ".missing"));
        await Assert.ThrowsAsync<WebException>(() => HttpWebRequestExtensions.GetResponseAsync(missing));
    }
}
