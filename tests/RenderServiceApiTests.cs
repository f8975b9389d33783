/*
 * Runs the RenderServiceAPI client against an HTTP service started in the same process, shared by
 * every test through a class fixture. Helper methods build a job for a named setting, a user and a
 * scene. The tests check the presets CreateJob fills in, the JSON that CreateRenderInput writes,
 * and what SubmitRenderRequest and QueryStatus return. Null arguments are expected to raise
 * ArgumentNullException, and failed answers or requests RaaSException.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Web.Script.Serialization;
using Autodesk.RaaS.API;
using Autodesk.RaaS.API.Exceptions;
using RenderService;
using Xunit;

// The render service stand-in, started in-process on a free loopback port.
public class RenderServiceFixture : IDisposable
{
    /// <summary>
    /// Base address ending in a slash, so tests can append paths such as "jobs/" plus an id.
    /// </summary>
    public readonly string Url;
    private readonly RenderServiceStub mService;

    public RenderServiceFixture()
    {
        // Port 0 makes the OS pick a free port; the probe is stopped before the service starts so
        // that the service can bind the same port.
        TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        Url = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port + "/";
        probe.Stop();
        mService = new RenderServiceStub(Url);
        mService.Start();
    }

    /// <summary>
    /// xUnit disposes the fixture after the last test of the class, which stops the service.
    /// </summary>
    public void Dispose() => mService.Stop();
}

/// <summary>
/// xUnit builds one fixture for the whole class, so every test talks to the same running service.
/// </summary>
public class RenderServiceApiTests : IClassFixture<RenderServiceFixture>
{
    private readonly string url;

    public RenderServiceApiTests(RenderServiceFixture service) => url = service.Url;

    /// <summary>
    /// Every job uses 800x600, "png" and work type "HS", with S3 storage passed by ref; only the
    /// setting name varies.
    /// </summary>
    static JobParams Job(string setting)
    {
        ResultStorage storage = new ResultStorage(ResultStorageType.S3);
        return RenderServiceAPI.CreateJob("Job", "scene.rcs", 800, 600, setting, "out.jpg", "png", "Camera1", "gallery", "HS", ref storage);
    }

    static User User() => new User { UserID = "u1", UserName = "User" };
    static RenderScene Scene() => new RenderScene { Name = "House", FileUri = "house.rcs" };

    /// <summary>
    /// "LOW" is expected to give the same values as "draft", and "custom" a trace depth of 3 with
    /// no samples; the last value is checked against both GI and GlossyRefraction.
    /// </summary>
    [Theory]
    [InlineData("draft", 2, 0, 0.1f, 0.1f)]
    [InlineData("LOW", 2, 0, 0.1f, 0.1f)]
    [InlineData("standard", 3, 1, 0.2f, 0.2f)]
    [InlineData("high", 5, 2, 0.25f, 0.25f)]
    [InlineData("best", 6, 3, 0.33f, 0.3f)]
    [InlineData("custom", 3, 0, 0.1f, 0.1f)]
    public void CreateJobAppliesTheSettingPreset(string setting, int traceDepth, int sample, float transmission, float gi)
    {
        JobParams job = Job(setting);
        // Values are boxed into object arrays, so each expected literal must have the property's
        // exact type: 0.1f is equal to a float, but 0.1 as a double would not be.
        Assert.Equal(new object[] { setting, traceDepth, sample, transmission, gi, gi },
            new object[] { job.RenderSettingName, job.TraceDepth, job.Sample, job.Transmission, job.GI, job.GlossyRefraction });
        Assert.Equal(new object[] { "PNG", WorkType.HS, "RapidRT_PR", true, 800, "S3" },
            new object[] { job.RenderImageFormat, job.Type, job.RenderKernel, job.IsRenderProgressive, job.RenderResolutionX, job.Storage.Type });
    }

    [Fact]
    public void CreateRenderInputHoldsTheSceneAndEachJob()
    {
        JobParams first = Job("draft"), second = Job("best");
        JavaScriptSerializer js = new JavaScriptSerializer();
        // CreateRenderInput returns JSON text, which is read back here to check its shape.
        RenderInput one = js.Deserialize<RenderInput>(RenderServiceAPI.CreateRenderInput("One", User(), Scene(), first));
        Assert.Equal(new[] { "One", "u1", "house.rcs" }, new[] { one.Description, one.UserInfo.UserID, Assert.Single(one.Scenes).FileUri });
        Assert.Equal(first.Id, Assert.Single(one.Scenes[0].Renderings).Id);

        RenderInput several = js.Deserialize<RenderInput>(RenderServiceAPI.CreateRenderInput("Two", User(), Scene(), new List<JobParams> { first, second }));
        Assert.Equal(new[] { first.Id, second.Id }, Assert.Single(several.Scenes).Renderings.ConvertAll(job => job.Id));
        // Renderings[1] is the "best" job, whose preset trace depth is 6.
        Assert.Equal(6, several.Scenes[0].Renderings[1].TraceDepth);
    }

    [Fact]
    public void SubmitRenderRequestGivesTheJobIdAndTheResponse()
    {
        JobParams first = Job("draft"), second = Job("high");
        RenderServiceAPI.SubmitRenderRequest(RenderServiceAPI.CreateRenderInput("One", User(), Scene(), first), url, out string jobId);
        Assert.Equal(first.Id, jobId);

        string input = RenderServiceAPI.CreateRenderInput("Two", User(), Scene(), new List<JobParams> { first, second });
        // This overload returns the whole answer rather than only a job id.
        RenderServiceAPI.SubmitRenderRequest(input, url, out RenderResponse response);
        Assert.Equal("T", response.is_success);
        Assert.Equal(new[] { first.Id, second.Id }, Array.ConvertAll(response.response, job => job.Id));
        Assert.Equal("Queued", response.response[1].Status);
    }

    [Fact]
    public void QueryStatusFollowsTheJob()
    {
        RenderServiceAPI.SubmitRenderRequest(RenderServiceAPI.CreateRenderInput("Job", User(), Scene(), Job("standard")), url, out string jobId);
        RenderServiceAPI.QueryStatus(url + "jobs/" + jobId, out RenderingStatus status, out float progress);
        // The same job reports InProgress at 0.5 on the first query and Complete at 1 on the
        // second, so these calls must stay in this order.
        Assert.Equal((RenderingStatus.InProgress, 0.5f), (status, progress));
        RenderServiceAPI.QueryStatus(url + "jobs/" + jobId, out status, out progress);
        Assert.Equal((RenderingStatus.Complete, 1f), (status, progress));

        RenderServiceAPI.QueryStatus(url + "jobs/unknown", out status, out progress);
        // An id the service does not know gives Unknown and 0 rather than an exception.
        Assert.Equal((RenderingStatus.Unknown, 0f), (status, progress));
    }

    [Fact]
    public void NullInputOrUrlIsRejected()
    {
        Assert.Throws<ArgumentNullException>(() => RenderServiceAPI.SubmitRenderRequest(null, url, out string _));
        Assert.Throws<ArgumentNullException>(() => RenderServiceAPI.SubmitRenderRequest("{}", null, out RenderResponse _));
        Assert.Throws<ArgumentNullException>(() => RenderServiceAPI.QueryStatus(null, out RenderingStatus _, out float _));
    }

    [Fact]
    public void AnAnswerThatIsNotASuccessIsRaised()
    {
        // An empty job list makes the service answer with a failure whose message mentions "no
        // rendering".
        string input = RenderServiceAPI.CreateRenderInput("None", User(), Scene(), new List<JobParams>());
        RaaSException ex = Assert.Throws<RaaSException>(() => RenderServiceAPI.SubmitRenderRequest(input, url, out string _));
        Assert.Contains("no rendering", ex.Message);
    }

    [Fact]
    public void AFailedQueryIsWrapped()
    {
        // A path the service does not serve makes the request fail, and the WebException is kept
        // as the inner exception.
        RaaSException ex = Assert.Throws<RaaSException>(() => RenderServiceAPI.QueryStatus(url + "elsewhere", out RenderingStatus _, out float _));
        Assert.IsType<WebException>(ex.InnerException);
    }
}
