/*
 * Plain data types describe a rendering request and its reply. A JobParams carries one job's
 * scene, output size, camera, quality, storage and status, and sits in a RenderScene's Renderings
 * list; GeometryAssembly and MaterialOverride entries describe the files and materials a job uses.
 * Several enum-valued fields are exposed as string properties that parse names case-insensitively
 * with Enum.Parse and return the member name, so callers and serializers deal only in text.
 * Setting RenderSettingName overwrites a job's quality fields with a named preset, so it has to be
 * set before any individual quality value that should survive. Every class here has public setters
 * and is marked [Serializable].
 */
using System;
using System.Collections.Generic;
namespace Autodesk.RaaS.API
{
    /// <summary>
    /// Rendering Kernel Type
    /// </summary>
    public enum RenderKernelType
    {
        /// <summary>
        /// The explicit start at 2 makes RapidRT_PR 3 and Unknown 4; JobParams stores this type but
        /// exposes only the member name through its RenderKernel string property.
        /// </summary>
        RapidRT_Native = 2,
        RapidRT_PR,
        Unknown
    }

    /// <summary>
    /// Rendering Output Image Format Type
    /// </summary>
    public enum RenderOutputFormat
    {
        /// <summary>
        /// Members number from 0, so PNG is 0; JobParams defaults to JPEG and reads or writes this
        /// type through its RenderImageFormat string.
        /// </summary>
        PNG,
        JPEG,
        TIFF,
        Unknown
    }

    /// <summary>
    /// Work Type: Specify different rendering process 
    /// </summary>
    public enum WorkType : int
    {
        /// <summary>
        /// Values are fixed explicitly, so the numbers stay stable; JobParams.TypeString accepts
        /// these names in any letter case, e.g. "hs_thumb" becomes HS_Thumb, 2.
        /// </summary>
        Neon = 0,           //Car Configuration
        HS = 1,           //Arch Gallery
        HS_Thumb = 2,      //Arch Gallery for thumbnail
    }

    /// <summary>
    /// Job Parameters contains all necessary information for rendering.
    /// </summary>
    [Serializable]
    public class JobParams
    {
        /// <summary>
        /// Fields without initializers start at their type default: the two lists, storage and auth
        /// info are null, the resolutions and Sample are 0, and AO, GI and both glossy on-flags
        /// start false, while Transmission_On below starts true.
        /// </summary>
        private string mScene;
        private string mSceneUrl;
        private string mName;
        private DateTime mCreateTime;
        private int mQueuedTime;
        private float mRenderTime = 0;   
        private DateTime mLastModifiedTime;
        private bool mRenderProgressive;
        private int mRenderResolutionX;
        private int mRenderResolutionY;
        private string mRenderCameraName;
        private string mRenderResultFileName;
        /// <summary>
        /// Both lists stay null until assigned and nothing in this class creates them, so code that
        /// walks MaterialOverrides or Assemblies on a fresh job must handle null.
        /// </summary>
        private List<MaterialOverride> mMaterialOverride;
        private List<GeometryAssembly> mAssemblies;
        private ResultStorage mStorage;
        private Authentication mAuthInfo;
        private WorkType mWorkType;
        private int mSample;
        private bool mAoOn;
        private float mAo;
        private bool mGiOn;
        private bool mGlossyReflOn;
        private bool mGlossyRefrOn;
        private float mRenderProgress;
        private string mGuid;
        private string mRenderingType;
 
        private string mMessage = "";
    
        /// <summary>
        /// Held as the enum but surfaced only as text; RapidRT_PR is what a new job reports until
        /// RenderKernel is set.
        /// </summary>
        RenderKernelType mRenderKernel = RenderKernelType.RapidRT_PR;
        private RenderOutputFormat mRenderImageFormat = RenderOutputFormat.JPEG;
        string mUserId = "";
        string mGroupId = "";
        /// <summary>
        /// Starts as "default" without going through the RenderSettingName setter, so a new job
        /// keeps the field values below (TraceDepth 3, accuracies 0.1f, Sample 0) rather than any
        /// preset.
        /// </summary>
        private string mRenderSettingName = "default";
        private int mTraceDepth = 3;
        private bool mTransmissionOn = true;
        private float mTransmission = 0.1f;
        private float mGi = 0.1f;
        private float mGlossyReflAccuracy = 0.1f;
        private float mGlossyRefrAccuracy = 0.1f;
        /// <summary>
        /// Free text rather than RenderingStatus; QueryStatus parses the first returned job's
        /// Status with case-sensitive Enum.Parse, so a reply must use exact member names such as
        /// "InProgress".
        /// </summary>
        private string mStatus = "Queued";

        /// <summary>
        /// Each instance gets a fresh random GUID string as its Id and the local creation time; a
        /// deserializer that calls this constructor and then the Id and CreateTime setters replaces
        /// both with the values in the data.
        /// </summary>
        public JobParams()
        {          
            mGuid = Guid.NewGuid().ToString();
            mCreateTime = DateTime.Now;           
        }

        /// <summary>
        /// Rendering time in second
        /// </summary>
        public float RenderTime
        {
            get { return mRenderTime; }
            set { mRenderTime = value; }
        }

        /// <summary>
        /// Debug information when fail to render
        /// </summary>
        public string Message
        {
            get { return mMessage; }
            set { mMessage = value; }
        }
        /// <summary>
        /// Scene file name
        /// </summary>
        public string Scene
        {
            get { return mScene; }
            set { mScene = value; }
        }
        /// <summary>
        /// Scene file URL, for neon case
        /// </summary>
        public string SceneUrl
        {
            get { return mSceneUrl; }
            set { mSceneUrl = value; }
        }
        /// <summary>
        /// Rendering job name 
        /// </summary>
        public string Name
        {
            get { return mName; }
            set { mName = value; }
        }
        /// <summary>
        /// Render kernel 
        /// </summary>
        public string RenderKernel
        {
            // Returns the member name, e.g. "RapidRT_PR". The setter ignores case; an unknown or
            // empty name throws ArgumentException and null throws ArgumentNullException, leaving
            // the old kernel in place, while a numeric string such as "2" is accepted and gives
            // RapidRT_Native.
            get { return mRenderKernel.ToString(); }
            set { mRenderKernel = (RenderKernelType)Enum.Parse(typeof(RenderKernelType), value, true); }
        }
        /// <summary>
        /// Rendering type: e.g: png, metal etc
        /// </summary>
        public string RenderingType
        {
            get { return mRenderingType; }
            set { mRenderingType = value; }
        }
        /// <summary>
        /// rendering Type
        /// </summary>
        public WorkType Type
        {
            // Type and TypeString read and write the same mWorkType, so whichever is set last
            // wins; both are public, so a serializer that writes public properties emits this
            // value twice.
            get { return mWorkType; }
            set { mWorkType = value; }
        }

        public string TypeString
        {
            get { return mWorkType.ToString(); }
            // Parses case-insensitively, e.g. "neon" gives Neon (0); Enum.Parse also accepts a
            // numeric string such as "7" even though no member has that value, while an unknown
            // name throws ArgumentException.
            set { mWorkType = (WorkType)Enum.Parse(typeof(WorkType), value, true); }
        }

        /// <summary>
        /// Indicate whether rendering is progressive or not. 
        /// </summary>
        public bool IsRenderProgressive
        {
            get { return mRenderProgressive; }
            set { mRenderProgressive = value; }
        }
        /// <summary>
        /// Rendering image width
        /// </summary>
        public int RenderResolutionX
        {
            get { return mRenderResolutionX; }
            set { mRenderResolutionX = value; }
        }
        /// <summary>
        /// Rendering image height
        /// </summary>
        public int RenderResolutionY
        {
            get { return mRenderResolutionY; }
            set { mRenderResolutionY = value; }
        }
        /// <summary>
        /// Rendering camera name
        /// </summary>
        public string RenderCameraName
        {
            get { return mRenderCameraName; }
            set { mRenderCameraName = value; }
        }
        /// <summary>
        /// Rendering output image type
        /// </summary>
        public string RenderImageFormat
        {
            // Case-insensitive: "png" stores PNG and the getter then returns "PNG"; an
            // unrecognized name throws and leaves JPEG or the previous format unchanged.
            get { return mRenderImageFormat.ToString(); }
            set { mRenderImageFormat = (RenderOutputFormat)Enum.Parse(typeof(RenderOutputFormat), value, true); }
        }

        //Render progress, value in range of [0,1]
        public float Progress
        {
            // The setter stores any float exactly as given; nothing here clamps it to that range.
            get { return this.mRenderProgress; }
            set { this.mRenderProgress = value; }
        }

        /// <summary>
        /// Rendering job status
        /// </summary>
        public string Status
        {
            get { return mStatus; }
            set { mStatus = value; }
        }

        public string Id
        {
            // Defaults to the GUID string made in the constructor; SubmitRenderRequest takes the
            // first returned job's Id as the job id it hands back.
            get { return mGuid; }
            set { mGuid = value; }
        }

        /// <summary>
        /// Material overrides
        /// </summary>
        public List<MaterialOverride> MaterialOverrides
        {
            get { return mMaterialOverride; }
            set { mMaterialOverride = value; }
        }

        /// <summary>
        /// Geometry assemblies
        /// </summary>
        public List<GeometryAssembly> Assemblies
        {
            get { return mAssemblies; }
            set { mAssemblies = value; }
        }

        /// <summary>
        /// Result output folder of rendering image
        /// </summary>
        public ResultStorage Storage
        {
            // Holds the caller's ResultStorage object itself, not a copy; CreateJob passes in the
            // same instance it receives.
            get { return mStorage; }
            set { mStorage = value; }
        }

        /// <summary>
        /// The max level of pathtracing that we allow when rendering!
        /// </summary>
        public int TraceDepth
        {
            get { return mTraceDepth; }
            set { mTraceDepth = value; }
        }

        /// <summary>
        /// the number of sample rays per pixel !  actually the actual samples = Sample * Sample
        /// </summary>
        public int Sample
        {
            // The presets set this between 0 and 3; with Sample 2 the squaring rule in the summary
            // gives 2 × 2 = 4 samples per pixel.
            get { return mSample; }
            set { mSample = value; }
        }

        public  bool Transmission_On
        {
            get { return mTransmissionOn; }
            set { mTransmissionOn = value; }
        }

        public float Transmission
        {
            get { return mTransmission; }
            set { mTransmission = value; }
        }

        public bool AO_On
        {
            get { return mAoOn; }
            set { mAoOn = value; }
        }

        public float AO
        {
            get { return mAo; }
            set { mAo = value; }
        }

        public bool GI_On
        {
            get { return mGiOn; }
            set { mGiOn = value; }
        }
        public float GI
        {
            get { return mGi; }
            set { mGi = value; }
        }

        public bool GlossyReflection_On
        {
            get { return mGlossyReflOn; }
            set { mGlossyReflOn = value; }
        }
        public float GlossyReflection
        {
            get { return mGlossyReflAccuracy; }
            set { mGlossyReflAccuracy = value; }
        }
        public bool GlossyRefraction_On
        {
            get { return mGlossyRefrOn; }
            set { mGlossyRefrOn = value; }
        }
        public float GlossyRefraction
        {
            get { return mGlossyRefrAccuracy; }
            set { mGlossyRefrAccuracy = value; }
        }

        public string RenderSettingName
        {
            get { return mRenderSettingName; }
            set
            {
                // The name is stored first and then lower-cased for each comparison, so "High" and
                // "HIGH" select the same preset; a null value is stored and then makes ToLower
                // throw NullReferenceException.
                mRenderSettingName = value;
                // Any other name, "default" included, is stored without touching the quality
                // fields, and no preset sets AO_On or AO, so those keep whatever values they
                // already had.
                if (mRenderSettingName.ToLower() == "draft")
                {
                    // draft and low assign identical values: depth 2, Sample 0, every on-flag true
                    // and every accuracy 0.1f.
                    TraceDepth = 2;
                    Sample = 0;
                    Transmission_On = true;
                    Transmission = 0.1f;
                    GI_On = true;
                    GI = 0.1f;
                    GlossyReflection_On = true;
                    GlossyReflection = 0.1f;
                    GlossyRefraction_On = true;
                    GlossyRefraction = 0.1f;
                }
                else if (mRenderSettingName.ToLower() == "low")
                {
                    TraceDepth = 2;
                    Sample = 0;
                    Transmission_On = true;
                    Transmission = 0.1f;
                    GI_On = true;
                    GI = 0.1f;
                    GlossyReflection_On = true;
                    GlossyReflection = 0.1f;
                    GlossyRefraction_On = true;
                    GlossyRefraction = 0.1f;
                }
                else if (mRenderSettingName.ToLower() == "standard")
                {
                    // standard: depth 3, Sample 1 (1 × 1 = 1 sample per pixel), and all four
                    // accuracies 0.2f.
                    TraceDepth = 3;
                    Sample = 1;
                    Transmission_On = true;
                    Transmission = 0.2f;
                    GI_On = true;
                    GI = 0.2f;
                    GlossyReflection_On = true;
                    GlossyReflection = 0.2f;
                    GlossyRefraction_On = true;
                    GlossyRefraction = 0.2f;
                }
                else if (mRenderSettingName.ToLower() == "high")
                {
                    // high: depth 5, Sample 2 (4 samples per pixel), and all four accuracies
                    // 0.25f.
                    TraceDepth = 5;
                    Sample = 2;
                    Transmission_On = true;
                    Transmission = 0.25f;
                    GI_On = true;
                    GI = 0.25f;
                    GlossyReflection_On = true;
                    GlossyReflection = 0.25f;
                    GlossyRefraction_On = true;
                    GlossyRefraction = 0.25f;
                }
                else if (mRenderSettingName.ToLower() == "best")
                {
                    // best: depth 6, Sample 3 (9 samples per pixel); Transmission is 0.33f while
                    // GI and both glossy values are 0.3f.
                    TraceDepth = 6;
                    Sample = 3;
                    Transmission_On = true;
                    Transmission = 0.33f;
                    GI_On = true;
                    GI = 0.3f;
                    GlossyReflection_On = true;
                    GlossyReflection = 0.3f;
                    GlossyRefraction_On = true;
                    GlossyRefraction = 0.3f;
                }
            }
        }

        /// <summary>
        /// Starts empty rather than null and is passed through unchanged.
        /// </summary>
        public string UserId
        {
            get { return mUserId; }
            set { mUserId = value; }
        }

        /// <summary>
        /// Starts empty rather than null; CreateJob stores its gallery argument here.
        /// </summary>
        public string GroupId
        {
            get { return mGroupId; }
            set { mGroupId = value; }
        }

        /// <summary>
        /// Token and consumer credentials travel as plain properties and are serialized along with
        /// the rest of the job.
        /// </summary>
        public Authentication AuthInfo
        {
            get { return mAuthInfo; }
            set { mAuthInfo = value; }
        }

        public string ResultFileName
        {
            get { return mRenderResultFileName; }
            set { mRenderResultFileName = value; }
        }

        /// <summary>
        /// Set to local time by the constructor; the setter lets deserialized data overwrite it.
        /// </summary>
        public DateTime CreateTime
        {
            get { return mCreateTime; }
            set { mCreateTime = value; }
        }
        /// <summary>
        /// Not set anywhere in this code, so it stays DateTime.MinValue until assigned.
        /// </summary>
        public DateTime LastModifiedTime
        {
            get { return mLastModifiedTime; }
            set { mLastModifiedTime = value; }
        }
        public int QueuedTime
        {
            get { return mQueuedTime; }
            set { mQueuedTime = value; }
        }
    }

    /// <summary>
    /// Geometry assemble information
    /// </summary>
    [Serializable]
    public class GeometryAssembly
    {
        /// <summary>
        /// Both values are opaque strings passed through unchanged; nothing here checks the URL or
        /// the transform format.
        /// </summary>
        private string mFileUrl;
        private string mTransform;

        /// <summary>
        /// Assembly file URL
        /// </summary>
        public string FileUrl
        {
            get { return mFileUrl; }
            set { mFileUrl = value; }
        }

        /// <summary>
        /// Transform information of scene object. 
        /// </summary>
        public string Transform
        {
            get { return mTransform; }
            set { mTransform = value; }
        }
    }

    /// <summary>
    /// Material Override
    /// </summary>
    [Serializable]
    public class MaterialOverride
    {
        /// <summary>
        /// For internal use!
        /// </summary>
        public enum Type : int
        {
            /// <summary>
            /// Numbered explicitly; an override starts as Unknown (3) until OverrideType is set.
            /// </summary>
            InstanceOverride = 0,
            PropertyOverride = 1,
            Both = 2,
            Unknown = 3
        }
        private string mMtlsrc;
        private string mMtldest;
        /// <summary>
        /// Stays null until assigned; nothing here creates the dictionary.
        /// </summary>
        private Dictionary<string, string> mProperties;
        private string mFileUrl;

        Type mType = Type.Unknown;

        public string OverrideType
        {
            // Case-insensitive parse into the nested Type enum, e.g. "both" gives Both; an unknown
            // name throws ArgumentException and the getter returns the member name.
            set { mType = (Type)Enum.Parse(typeof(Type), value, true); }
            get { return mType.ToString(); }
        }

        /// <summary>
        /// Original material name
        /// </summary>
        public string MtlSrc
        {
            get { return mMtlsrc; }
            set { mMtlsrc = value; }
        }
        /// <summary>
        /// Override material name
        /// </summary>
        public string MtlDest
        {
            get { return mMtldest; }
            set { mMtldest = value; }
        }
        /// <summary>
        /// Property map
        /// </summary>
        public Dictionary<string, string> Properties
        {
            get { return mProperties; }
            set { mProperties = value; }
        }
        /// <summary>
        /// File path of material graph file
        /// </summary>
        public string FileUrl
        {
            get { return mFileUrl; }
            set { mFileUrl = value; }
        }
    }
    /// <summary>
    /// Render job status
    /// </summary>
    public enum RenderingStatus
    {
        /// <summary>
        /// Unknown is 0 and is what QueryStatus reports when a reply is not successful or carries
        /// no job; the other names must match the Status text exactly for its parse to succeed.
        /// </summary>
        Unknown,
        Queued,
        InProgress,
        Complete,
        Canceled,
        Error
    }

    /// <summary>
    /// Render scene information
    /// </summary>
    [Serializable]
    public class RenderScene
    {
        private string mName;
        private string mFileUri;
        /// <summary>
        /// Jobs to run against this scene; both multi-argument CreateRenderInput overloads
        /// overwrite this list.
        /// </summary>
        private List<JobParams> mRenderings;

        /// <summary>
        /// Scene name
        /// </summary>
        public string Name
        {
            get { return mName; }
            set { mName = value; }
        }
        /// <summary>
        /// Scene file name
        /// </summary>
        public string FileUri
        {
            get { return mFileUri; }
            set { mFileUri = value; }
        }
        public List<JobParams> Renderings
        {
            get { return mRenderings; }
            set { mRenderings = value; }
        }
    }
    /// <summary>
    /// Authentication to asset gallery
    /// </summary>
    [Serializable]
    public class Authentication
    {
        private string mAccessToken;
        private string mTokenSecret;
        private string mConsumerKey;
        private string mConsumerSecret;

        public string AccessToken
        {
            get { return this.mAccessToken; }
            set { this.mAccessToken = value; }
        }
        public string TokenSecret
        {
            get { return this.mTokenSecret; }
            set { this.mTokenSecret = value; }
        }
        public string ConsumerKey
        {
            get { return this.mConsumerKey; }
            set { this.mConsumerKey = value; }
        }
        public string ConsumerSecret
        {
            get{ return this.mConsumerSecret; }
            set { this.mConsumerSecret = value; }
        }
    }

    /// <summary>
    /// Render result storage type
    /// </summary>    
    public enum ResultStorageType
    {
        /// <summary>
        /// Unknown is what a ResultStorage reports until a type is given.
        /// </summary>
        Nitrogen,
        S3,
        NFS,
        Unknown
    }

    /// <summary>
    /// Storage information for rendering result
    /// </summary>
    [Serializable]
    public class ResultStorage
    {
        ResultStorageType mStorageType = ResultStorageType.Unknown;
        Dictionary<string, string> mStoragePaths;

        /// <summary>
        /// Leaves the type Unknown and Paths null, giving a deserializer an empty object to fill
        /// through the setters.
        /// </summary>
        public ResultStorage()
        {
        }

        /// <summary>
        /// Starts Paths as an empty dictionary so keys can be added straight away.
        /// </summary>
        public ResultStorage(ResultStorageType type)
        {
            mStorageType = type;
            mStoragePaths = new Dictionary<string, string>();
        }
        /// <summary>
        /// Property Type to get/set the storage Type
        /// Set operation uses string type as parameters, for example "Nitrogen"
        /// Get operation returns string type.
        /// </summary>
        public string Type
        {
            get {return mStorageType.ToString(); }
            // Case-insensitive, e.g. "s3" stores S3; an unknown name throws ArgumentException and
            // keeps the previous type.
            set {mStorageType = (ResultStorageType)Enum.Parse(typeof(ResultStorageType), value, true); }
        }
        /// <summary>
        /// Property paths is a dictionary with keys and corresponding  storage path 
        /// </summary>
        public Dictionary<string, string> Paths
        {
             get { return mStoragePaths; }
            set { mStoragePaths = value; }
        }
    }

}
