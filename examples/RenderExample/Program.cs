/*
 * Parses the command line, builds one JPEG render job for a scene file with RenderServiceAPI,
 * submits it to the service at the given URL and then polls that job's status until it reports
 * Complete or the query limit runs out. Exit code 0 means the job completed. Code 1 means a
 * service error or a job still unfinished after the last query. Code 2 means a bad command line.
 */
using System;
using System.IO;
using System.Threading;

using Autodesk.RaaS.API;
using Autodesk.RaaS.API.Exceptions;

namespace RenderExample
{
    /// <summary>
    /// Describes one render job, submits it to the render service and follows its status.
    /// Usage: RenderExample.exe serviceUrl sceneFile width height settingName
    /// </summary>
    public class Program
    {
        /// <summary>
        /// With the 500 ms pause after each unfinished query, the program waits about five seconds
        /// in all before giving up.
        /// </summary>
        private const int MaxQueries = 10;

        public static int Main(string[] args)
        {
            int width, height;
            Uri url;
            // A URL passes only when it is absolute and its scheme begins with "http", which also
            // lets https through; width and height must parse as ints, but zero or negative sizes
            // are not turned away here.
            if (args.Length != 5 || !Uri.TryCreate(args[0], UriKind.Absolute, out url) || !url.Scheme.StartsWith("http")
                || !int.TryParse(args[2], out width) || !int.TryParse(args[3], out height))
            {
                Console.Error.WriteLine("Error: expected serviceUrl sceneFile width height settingName, e.g. http://127.0.0.1:8765/ house.rcs 800 600 standard");
                return 2;
            }
            string serviceUrl = args[0].EndsWith("/") ? args[0] : args[0] + "/";
            string sceneFile = args[1];
            // The file name without extension names the job, the scene and the output, so
            // house.rcs gives a job and scene named house and the output house.jpg.
            string name = Path.GetFileNameWithoutExtension(sceneFile);
            try
            {
                ResultStorage storage = new ResultStorage(ResultStorageType.NFS);
                JobParams job = RenderServiceAPI.CreateJob(name, sceneFile, width, height, args[4], name + ".jpg", "JPEG",
                    null, "", WorkType.HS.ToString(), ref storage);

                User user = new User();
                user.UserID = Environment.UserName;
                user.UserName = Environment.UserName;
                RenderScene scene = new RenderScene();
                scene.Name = name;
                scene.FileUri = sceneFile;

                string input = RenderServiceAPI.CreateRenderInput("Render of " + sceneFile, user, scene, job);
                string jobId;
                // The id comes back through the out argument and is the only link to the job in
                // the status queries below.
                RenderServiceAPI.SubmitRenderRequest(input, serviceUrl, out jobId);
                Console.WriteLine("Submitted job " + jobId);

                for (int query = 0; query < MaxQueries; query++)
                {
                    RenderingStatus status;
                    float progress;
                    RenderServiceAPI.QueryStatus(serviceUrl + "jobs/" + jobId, out status, out progress);
                    Console.WriteLine("Status: " + status + ", progress: " + progress);
                    if (status == RenderingStatus.Complete)
                    {
                        return 0;
                    }
                    Thread.Sleep(500);
                }
                Console.Error.WriteLine("Error: the job did not complete after " + MaxQueries + " queries.");
                return 1;
            }
            catch (RaaSException ex)
            {
                // Only RaaSException is caught; any other exception leaves Main unhandled.
                Console.Error.WriteLine("Error: " + ex.Message);
                return 1;
            }
        }
    }
}
