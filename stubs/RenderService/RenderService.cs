// A plain stand-in of the cloud render service that 001_AutodeskRaaSAPI talks to. The real service,
// a renderer, can't be had here. This one serves on a loopback URL, keeps every rendering that it is
// given as a job, and moves a job one step on each time it is queried; it renders nothing.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using System.Web.Script.Serialization;

using Autodesk.RaaS.API;

namespace RenderService
{
    /// <summary>
    /// Render service stand-in: POST the input that RenderServiceAPI.CreateRenderInput makes to the
    /// service URL; GET &lt;service URL&gt;jobs/&lt;id&gt; to query a job.
    /// </summary>
    public class RenderServiceStub
    {
        /// <summary>
        /// Serves HTTP on the one given prefix from a background thread that Start launches. A POST
        /// body is read as a RenderInput, and the non-null renderings of its scenes are stored by
        /// Id as Queued at progress 0 and sent back. A GET under the jobs path looks up one job,
        /// advances it and returns it. Answers are RenderResponse objects written as JSON, with
        /// is_success "T" or "F" and the jobs locked in the shared dictionary; any other request
        /// gets a bare 404. Stop closes the listener, which ends the serving loop.
        /// </summary>
        private readonly HttpListener mListener = new HttpListener();
        private readonly Dictionary<string, JobParams> mJobs = new Dictionary<string, JobParams>();
        private readonly JavaScriptSerializer mSerializer = new JavaScriptSerializer();
        private readonly string mJobsPath;

        public RenderServiceStub(string url)
        {
            mListener.Prefixes.Add(url);
            mJobsPath = new Uri(url).AbsolutePath + "jobs/";
        }

        public void Start()
        {
            mListener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            mListener.Close();
        }

        private void Serve()
        {
            while (true)
            {
                HttpListenerContext context;
                try
                {
                    context = mListener.GetContext();
                }
                catch (Exception)
                {
                    return; // stopped
                }
                HttpListenerRequest request = context.Request;
                string path = request.Url.AbsolutePath;
                RenderResponse answer = null;
                if (request.HttpMethod == "POST")
                {
                    using (StreamReader reader = new StreamReader(request.InputStream, Encoding.UTF8))
                    {
                        answer = Submit(reader.ReadToEnd());
                    }
                }
                else if (request.HttpMethod == "GET" && path.StartsWith(mJobsPath))
                {
                    answer = Query(Uri.UnescapeDataString(path.Substring(mJobsPath.Length)));
                }
                Send(context.Response, answer);
            }
        }

        private RenderResponse Submit(string content)
        {
            RenderInput input;
            try
            {
                input = mSerializer.Deserialize<RenderInput>(content);
            }
            catch (Exception ex)
            {
                return Failure("The input can't be read: " + ex.Message);
            }
            List<JobParams> jobs = new List<JobParams>();
            if (input != null && input.Scenes != null)
            {
                foreach (RenderScene scene in input.Scenes)
                {
                    if (scene != null && scene.Renderings != null)
                    {
                        jobs.AddRange(scene.Renderings.FindAll(job => job != null));
                    }
                }
            }
            if (jobs.Count == 0)
            {
                return Failure("The input holds no rendering.");
            }
            lock (mJobs)
            {
                foreach (JobParams job in jobs)
                {
                    job.Status = RenderingStatus.Queued.ToString();
                    job.Progress = 0f;
                    mJobs[job.Id] = job;
                }
            }
            return Success(jobs.ToArray());
        }

        private RenderResponse Query(string id)
        {
            lock (mJobs)
            {
                JobParams job;
                if (!mJobs.TryGetValue(id, out job))
                {
                    return Failure("There is no job " + id + ".");
                }
                if (job.Status == RenderingStatus.Queued.ToString())
                {
                    job.Status = RenderingStatus.InProgress.ToString();
                    job.Progress = 0.5f;
                }
                else
                {
                    job.Status = RenderingStatus.Complete.ToString();
                    job.Progress = 1f;
                }
                return Success(new JobParams[] { job });
            }
        }

        private static RenderResponse Success(JobParams[] jobs)
        {
            RenderResponse response = new RenderResponse();
            response.is_success = "T";
            response.response = jobs;
            return response;
        }

        private static RenderResponse Failure(string why)
        {
            RenderResponse response = new RenderResponse();
            response.is_success = "F";
            response.error = why;
            response.response = new JobParams[0];
            return response;
        }

        private void Send(HttpListenerResponse response, RenderResponse answer)
        {
            if (answer == null)
            {
                response.StatusCode = 404;
            }
            else
            {
                byte[] body = Encoding.UTF8.GetBytes(mSerializer.Serialize(answer));
                response.ContentType = "application/json";
                response.ContentLength64 = body.Length;
                response.OutputStream.Write(body, 0, body.Length);
            }
            response.Close();
        }

        public static int Main(string[] args)
        {
            if (args.Length != 1)
            {
                Console.Error.WriteLine("Usage: RenderService.exe <loopback URL, e.g. http://127.0.0.1:8765/>");
                return 2;
            }
            new RenderServiceStub(args[0]).Start();
            Console.WriteLine("Render service stand-in listening on " + args[0]);
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}
