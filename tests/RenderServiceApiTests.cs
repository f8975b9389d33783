using Autodesk.RaaS.API;
using Xunit;

public class RenderServiceApiTests
{
    [Fact]
    public void CreateJobAppliesTheSettingPreset()
    {
        ResultStorage storage = new ResultStorage(ResultStorageType.S3);
        JobParams job = RenderServiceAPI.CreateJob("Job", "scene.rcs", 800, 600, "High", "out.jpg", "png", "Camera1", "gallery", "HS", ref storage);

        Assert.Equal(5, job.TraceDepth);
        Assert.Equal(2, job.Sample);
        Assert.Equal(0.25f, job.GI);
        Assert.Equal("PNG", job.RenderImageFormat);
        Assert.Equal(WorkType.HS, job.Type);
        Assert.Same(storage, job.Storage);
    }
}
