/*
 * Client helpers for a remote rendering service. CreateJob builds a JobParams, a CreateRenderInput
 * overload wraps jobs with user and scene data and turns them into JSON with JavaScriptSerializer,
 * a SubmitRenderRequest overload POSTs that text to a service URL, and QueryStatus later GETs a
 * status URL. Every call is static and blocking, shares no state and opens a new HttpWebRequest.
 * Replies are JSON read into RenderResponse, where is_success must equal "T" and the first entry
 * of response carries the job's Id, Status and Progress.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Text;
using System.Net;

using Autodesk.RaaS.API.Exceptions;
using System.Web.Script.Serialization;

namespace Autodesk.RaaS.API
{
    /// <summary>
    /// Render service status type
    /// </summary>
    public enum ServiceStatusType
    {
        Success,
        Invalid_Input,
        Render_Timeout,
        Cancel_Error,
        Query_JobNotExist,
        Unhandled_Exception,
        Server_Busy
    }

    /// <summary>
    /// User Type 
    /// </summary>
    public enum UserType
    {
        /// <summary>
        /// Numbers are explicit because User stores the type as a plain int, defaulting to Neon, 1.
        /// </summary>
        Unknown = 0,
        Neon = 1,   // Car configurator or Commerce Engine
        HS = 2      // HS star render, HS asset gallery thumbnail or other HS rendering
    }

    /// <summary>
    /// User information
    /// </summary>
    public class User
    {
        private string userid;
        private string userMailAddress;
        private string userName;
        private bool emailFlag;
        private string accessToken;
        private string tokenSecret;
        private string storageSourceId;
        private string storageUcdId;
        private string storageManifestId;
        private string storageGalleryId;
        private int type = (int)UserType.Neon;

        /// <summary>
        /// [DataMember] matters to data-contract serializers; JavaScriptSerializer, which this file
        /// uses, writes every public property of User regardless, tokens included.
        /// </summary>
        [DataMember]
        public string UserID
        {
            get { return userid; }
            set { userid = value; }
        }
        [DataMember]
        public string UserMailAddress
        {
            get { return userMailAddress; }
            set { userMailAddress = value; }
        }
        [DataMember]
        public string UserName
        {
            get { return userName; }
            set { userName = value; }
        }
        [DataMember]
        public bool EmailFlag
        {
            get { return emailFlag; }
            set { emailFlag = value; }
        }
        [DataMember]
        public string AccessToken
        {
            get { return accessToken; }
            set { accessToken = value; }
        }
        [DataMember]
        public string TokenSecret
        {
            get { return tokenSecret; }
            set { tokenSecret = value; }
        }
        [DataMember]
        public string StorageSourceId
        {
            get { return storageSourceId; }
            set { storageSourceId = value; }
        }
        [DataMember]
        public string StorageUcdId
        {
            get { return storageUcdId; }
            set { storageUcdId = value; }
        }
        [DataMember]
        public string StorageManifestId
        {
            get { return storageManifestId; }
            set { storageManifestId = value; }
        }
        [DataMember]
        public string StorageGalleryId
        {
            get { return storageGalleryId; }
            set { storageGalleryId = value; }
        }
        /// <summary>
        /// Kept as int rather than UserType, so any number is accepted and it is written to JSON as
        /// a number.
        /// </summary>
        [DataMember]
        public int Type
        {
            get { return type; }
            set { type = value; }
        }
    }

    /// <summary>
    /// Render service input contains  scene informations and user informations
    /// </summary>
    [Serializable]
    public class RenderInput
    {
        /// <summary>
        /// Top-level object of the request; its property names Scenes, UserInfo and Description
        /// become the JSON keys, and Scenes stays null until set.
        /// </summary>
        private List<RenderScene> mScenes;
        private User mUserInfo;
        private string mDescription;

        /// <summary>
        /// Scene list
        /// </summary>
        public List<RenderScene> Scenes
        {
            get { return mScenes; }
            set { mScenes = value; }
        }
        /// <summary>
        /// User information
        /// </summary>
        public User UserInfo
        {
            get { return mUserInfo; }
            set { mUserInfo = value; }
        }
        /// <summary>
        /// Description 
        /// </summary>
        public string Description
        {
            get { return mDescription; }
            set { mDescription = value; }
        }
    }

    /// <summary>
    /// Render service output contains the rendering job info
    /// </summary>
    public class RenderResponse
    {
        /// <summary>
        /// The lower-case property names below match the reply's JSON keys is_success, error and
        /// response, which JavaScriptSerializer fills by name.
        /// </summary>
        private string mSuccessField;
        private object mErrorField;
        private JobParams[] mJobArray;
        /// <summary>
        /// Indicate whether the service succeeded or not
        /// </summary>
        public string is_success
        {
            // The calls in this file treat only the exact string "T" as success.
            get { return mSuccessField; }
            set { mSuccessField = value; }
        }
        /// <summary>
        /// Error message
        /// </summary>
        public object error
        {
            // Typed as object so whatever JSON value the service sends, text or a nested object,
            // can be stored without a fixed shape.
            get { return mErrorField; }
            set { mErrorField = value; }
        }
        /// <summary>
        ///  Jobs list
        /// </summary>
        public JobParams[] response
        {
            // Stays null if the reply omits the key; the callers below read only element 0.
            get { return mJobArray; }
            set { mJobArray = value; }
        }
    }

    /// <summary>
    /// Render service API
    /// </summary>
    public class RenderServiceAPI
    {
        /// <summary>
        /// Create render job
        /// </summary>
        /// <param name="desc">job name</param>
        /// <param name="scene">scene file</param>
        /// <param name="width">rendering width</param>
        /// <param name="height">rendering height</param>
        /// <param name="setting">render setting name</param>
        /// <param name="destFile">result image file name</param>
        /// <param name="imgFormat">output image type</param>
        /// <param name="camera">render from camera</param>
        /// <param name="gallery">input gallery guid</param>
        /// <param name="renderType">work type name</param>
        /// <param name="st">result storage</param>
        /// <returns></returns>
        public static JobParams CreateJob(string desc, string scene, int width, int height, string setting, string destFile, string imgFormat,
            string camera, string gallery, string renderType, ref ResultStorage st)
        {
            // The new JobParams already carries a fresh GUID Id and creation time;
            // RenderSettingName is set before any other quality field, so its preset stands, e.g.
            // "High" gives TraceDepth 5 and Sample 2.
            JobParams job = new JobParams();
            job.Name = desc;
            job.Scene = scene;
            job.RenderResolutionX = width;
            job.RenderResolutionY = height;
            job.RenderSettingName = setting;
            job.ResultFileName = destFile;
            job.GroupId = gallery;
            // The kernel is always RapidRT_PR, passed as its name so the string setter parses it
            // back.
            job.RenderKernel = RenderKernelType.RapidRT_PR.ToString();
            // imgFormat, and renderType below, go through case-insensitive Enum.Parse, so an
            // unknown name throws ArgumentException and no job is returned; a null setting throws
            // earlier, inside RenderSettingName.
            job.RenderImageFormat = imgFormat;

            job.RenderCameraName = camera;
            job.TypeString = renderType;
            // Progressive rendering is switched on for every job made here.
            job.IsRenderProgressive = true;

            // The storage is shared by reference; the ref parameter is read but never reassigned,
            // so the caller's variable is unchanged.
            job.Storage = st;
            return job;
        }

        /// <summary>
        /// Generate render service input
        /// </summary>
        /// <param name="input">render input</param>
        /// <returns></returns>
        public static string CreateRenderInput(RenderInput input)
        {
            try
            {
                // Serializes the whole object graph through public properties; errors of the two
                // caught types become RaaSException with the original message appended straight
                // after the fixed text and no inner exception, while other exception types pass
                // through unchanged.
                JavaScriptSerializer js = new JavaScriptSerializer();
                return js.Serialize(input);
            }
            catch (System.InvalidOperationException ins)
            {
                throw new RaaSException("Render data could not be serialized." + ins.Message);
            }
            catch (ArgumentException ex)
            {
                throw new RaaSException("Render data could not be serialized." + ex.Message);
            }
        }

        /// <summary>
        /// Generate render service input
        /// </summary>
        /// <param name="desc">description</param>
        /// <param name="user">user information</param>
        /// <param name="scene">scene information</param>
        /// <param name="job">render job</param>
        /// <returns></returns>
        public static string CreateRenderInput(string desc, User user, RenderScene scene, JobParams job)  //only 1 scene
        {
            // Changes the caller's scene: its Renderings becomes a new one-element list holding
            // job, replacing any list it had, and that scene is the only entry in Scenes.
            RenderInput input = new RenderInput();
            input.Description = desc;
            input.UserInfo = user;
            // UserInfo is the same object as user, so these two lines copy its values onto itself
            // and change nothing; a null user throws NullReferenceException here.
            input.UserInfo.UserID = user.UserID;
            input.UserInfo.Type = user.Type;
            scene.Renderings = new List<JobParams>();
            scene.Renderings.Add(job);
            input.Scenes = new List<RenderScene>();
            input.Scenes.Add(scene);
            return CreateRenderInput(input);
        }
        
        /// <summary>
        /// Generate render service input
        /// </summary>
        /// <param name="desc">description</param>
        /// <param name="user">user information</param>
        /// <param name="scene">scene information</param>
        /// <param name="jobs">render jobs</param>
        /// <returns></returns>
        public static string CreateRenderInput(string desc, User user, RenderScene scene, List<JobParams> jobs)  //only 1 scene    
        {
            RenderInput input = new RenderInput();
            input.Description = desc;
            input.UserInfo = user;
            input.UserInfo.UserID = user.UserID;
            input.UserInfo.Type = user.Type;

            // Stores the caller's list itself, not a copy, so later changes to jobs are seen
            // through the scene; an empty list yields a scene with no renderings.
            scene.Renderings = jobs;
            input.Scenes = new List<RenderScene>();
            input.Scenes.Add(scene);
            return CreateRenderInput(input);
        }

        /// <summary>
        /// Submit render service request and get render service response
        /// </summary>
        /// <param name="input">input</param>
        /// <param name="serviceUrl">service url</param>
        /// <param name="renderResp">response</param>
        public static void SubmitRenderRequest(string input, string serviceUrl, out RenderResponse renderResp)
        {
            // Both arguments are checked before any network work starts.
            if ((input == null) || (serviceUrl == null))
            {
                throw new ArgumentNullException("Render request input or serviceUrl is null.");
            }
            // The request body is the JSON text encoded as UTF-8 bytes.
            byte[] inputBytes = UTF8Encoding.UTF8.GetBytes(input);
            
            // WebRequest.Create picks a handler from the URL scheme; only http and https give an
            // HttpWebRequest, otherwise the as-cast yields null and the next line throws
            // NullReferenceException.
            HttpWebRequest request = WebRequest.Create(serviceUrl) as HttpWebRequest;
            //45 minutes
            request.Timeout = 45 * 60 * 1000;
            // The timeout above is 45 × 60 × 1000 = 2,700,000 ms and applies to GetRequestStream
            // and GetResponse; POST is used because the JSON travels in the body.
            request.Method = "POST";
            // The finally closes the request stream even if Write fails, and always before
            // GetResponse is called.
            System.IO.Stream requestStream = request.GetRequestStream();
            try
            {
                requestStream.Write(inputBytes, 0, inputBytes.Length);
            }
            finally
            {
                requestStream.Close();
            }
           
            // Declared outside the try so the finally can close whatever was opened before a
            // failure; each stays null until its step succeeds.
            HttpWebResponse response = null;
            System.IO.Stream responseStream = null;
            System.IO.StreamReader sr = null;
            try
            {               
                // GetResponse throws WebException for error status codes and timeouts, so such
                // replies never reach the parsing below.
                response = request.GetResponse() as HttpWebResponse;
                responseStream = response.GetResponseStream();
                sr = new System.IO.StreamReader(responseStream);
                string content = sr.ReadToEnd();

                JavaScriptSerializer js = new JavaScriptSerializer();
                // The reply is handed back as parsed, without checking is_success, so the caller
                // must test it; malformed JSON makes Deserialize throw.
                renderResp = js.Deserialize<RenderResponse>(content);
            }
            catch (Exception ex)
            {
                // Every failure goes back to the caller after the finally block has closed the
                // resources.
                throw ex;
            }

            finally
            {
                // Each close is guarded because the failure may have come before that object was
                // assigned.
                if (responseStream != null)
                {
                    responseStream.Close();
                }
                if (sr != null)
                {
                    sr.Close();
                }
                if (response != null)
                {
                    response.Close();
                }
            }
        }

        /// <summary>
        /// Submit render service request and get job id from render service response
        /// </summary>
        /// <param name="input">input</param>
        /// <param name="serviceUrl">service url</param>
        /// <param name="jobId">result</param>
        public static void SubmitRenderRequest(string input, string serviceUrl, out string jobId)
        {
            if ((input == null) || (serviceUrl == null))
            {
                throw new ArgumentNullException("Render request input or serviceUrl is null.");
            }
            // Preset so that a successful reply with an empty response array hands back null
            // rather than an id.
            jobId = null;
            byte[] inputBytes = UTF8Encoding.UTF8.GetBytes(input);

            HttpWebRequest request = WebRequest.Create(serviceUrl) as HttpWebRequest;
            //45 minutes
            request.Timeout = 45 * 60 * 1000;
            request.Method = "POST";
            System.IO.Stream requestStream = request.GetRequestStream();
            try
            {
                requestStream.Write(inputBytes, 0, inputBytes.Length);
            }
            finally
            {
                requestStream.Close();
            }

            HttpWebResponse response = null;
            System.IO.Stream responseStream = null;
            System.IO.StreamReader sr = null;
            try
            {
                response = request.GetResponse() as HttpWebResponse;
                responseStream = response.GetResponseStream();
                sr = new System.IO.StreamReader(responseStream);
                string content = sr.ReadToEnd();

                JavaScriptSerializer js = new JavaScriptSerializer();                
                RenderResponse renderResp = js.Deserialize<RenderResponse>(content);

                // Example: {"is_success":"T","response":[{"Id":"abc"}]} yields jobId "abc"; a
                // missing response key leaves the array null, and Length then throws
                // NullReferenceException.
                if (renderResp.is_success == "T")
                {
                    if (renderResp.response.Length > 0)
                    {
                        jobId = renderResp.response[0].Id;
                    }
                }
                else
                {
                    // The raw reply text goes into the message; this RaaSException is caught by
                    // the handler below and rethrown, so callers still receive it.
                    throw new RaaSException("Render service response is not success. Response is: " + content);
                }
             }
            catch (Exception ex)
            {
                throw ex;
            }

            finally
            {
                if (responseStream != null)
                {
                    responseStream.Close();
                }
                if (sr != null)
                {
                    sr.Close();
                }
                if (response != null)
                {
                    response.Close();
                }
            }
        }

        /// <summary>
        /// Query render job status
        /// </summary>
        /// <param name="url"></param>
        /// <param name="status"></param>
        /// <param name="progress"></param>
        public static void QueryStatus(string url, out RenderingStatus status, out float progress) 
        {
            // Unlike the submit calls this is a GET with no body and no timeout set here, so
            // HttpWebRequest's default of 100 seconds applies.
            if (url == null)
            {
                throw new ArgumentNullException("Query url is null!");
            }
            // These values are returned when the reply is not "T" or holds no job.
            status = RenderingStatus.Unknown;
            progress = 0f;
            HttpWebRequest request = WebRequest.Create(url) as HttpWebRequest;

            HttpWebResponse response = null;
            System.IO.Stream responseStream = null;
            System.IO.StreamReader sr = null;
            try
            {
                response = request.GetResponse() as HttpWebResponse;
                responseStream = response.GetResponseStream();
                sr = new System.IO.StreamReader(responseStream);
                string content = sr.ReadToEnd();

                JavaScriptSerializer js = new JavaScriptSerializer();
                RenderResponse renderResp = js.Deserialize<RenderResponse>(content);

                if (renderResp.is_success == "T" && renderResp.response.Length > 0)
                {
                    // Enum.Parse is used without ignoreCase, so "InProgress" parses while
                    // "inprogress" throws and is wrapped below; only the first job in the reply is
                    // read.
                    status = (RenderingStatus)Enum.Parse(typeof(RenderingStatus), renderResp.response[0].Status);
                    progress = renderResp.response[0].Progress;
                }
            }
            catch (Exception ex)
            {
                // Every failure, including WebException, JSON errors and unknown status text,
                // becomes RaaSException with the original as its inner exception.
                throw new RaaSException("Fail to query render progress!", ex);
            }
            finally
            {
                if (responseStream != null)
                {
                    responseStream.Close();
                }
                if (sr != null)
                {
                    sr.Close();
                }
                if (response != null)
                {
                    response.Close();
                }
            }
        }
    }
}
