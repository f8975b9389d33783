// Stand-in declarations of the CAD host's and the C/C++ runtime's native types that Module1
// (002_Revit2RaaS) names. The real types live in the host's native code, which can't be had here.
// Each is declared once, as plainly as Module1 needs: an empty struct for a type used only through
// pointers, the fields that a by-value use needs, and the enum members that the code names.
public struct ADocument { }
public struct AObject { }
public struct AProperties { }
public struct AProperty { }
public struct APropertyDouble1 { }
public struct AString { }
public struct AddInManager { }
public struct BaseRef { }
public struct BoundedSpace { }
public struct CDocument { }
public struct CPrintInfo { }
public struct Canvas { }
public struct ColorId { }
public struct ControlledConstDocAccess { }
public struct CoreId { }
public struct CppValue { }
public struct CrsHandleBm { }
public struct CrsHandleBn { }
public struct CrsHandleBo { }
public struct CrsHandleBq { }
public struct DBDrawing { }
public struct DBView { }
public struct DBViewItem { }
public struct DbgWarnSuppressKey { }
public struct Element { }
public struct ElementId { public int Value; }
public struct ElementIterationOptions { }
public struct EoaType { }
public struct FieldLocation { }
public struct FileExportedEventArgs { }
public struct FileExportingEventArgs { }
public struct FileUtil { public struct Split { } }
public struct FileVersionNumbers { }
public struct ForeignElemRef { }
public struct GColoredPoint { }
public struct GContextFlags { }
public struct GRenderNode { }
public struct GRenderNodeStorageList { }
public struct GRenderSettings { }
public struct GTransformStack { public struct GTransformData { } }
public struct HDC__ { }
public struct HostOrLinkElementId { }
public struct ImportExportFileFormat { public enum Enum { } }
public struct Int64Wrapper { }
public struct IntfExporterSPD { }
public struct IteratorPo { }
public struct IteratorPp { }
public struct IteratorPz { }
public struct IteratorQa { }
public struct ItfExporter { }
public struct ItfFilter { }
public struct LinkLoadResult { }
public struct MFCApp { }
public struct MFCDoc { }
public struct MFCView { }
public struct Options { }
public struct Outline { }
public struct PartitionId { }
public struct ProjPt { }
public struct ReferenceCount { }
public struct RenderingAsset { }
public struct ResourceId { }
public struct RevitAPIEventArgs { }
public struct RevitAPIEventStatus { public enum Enum { } }
public struct RevitAPIPostEventArgs { }
public struct RevitAPIPreEventArgs { }
public struct RevitApplication { }
public struct ThreadSafeReferenceCount { }
public struct TransactionIdentity { }
public struct TreeNodeAllocator { public struct info { } }
public struct TreeNodeInfoA { }
public struct TreeNodeInfoNz { }
public struct TreeNodeInfoOh { }
public struct TreeNodeInfoOq { }
public struct Trf { }
public struct Trf4 { }
public struct UncheckedReferenceCount { }
public struct ViewDisplayMgr { }
public struct ViewPublishHelper { }
public struct ViewPublishSPDHelper { }
public struct ViewSheetSetData { }
public struct Viewer { }
public struct Viewport { }
public struct XYZ { }
public struct _EXCEPTION_POINTERS { }
/// <summary>
/// Empty here, unlike the COM support class _bstr_t, which holds a single pointer to its shared
/// Data_t block.
/// </summary>
public struct _bstr_t { public struct Data_t { } }
public struct _iobuf { }
public struct _ldiv_t { public int quot; public int rem; }
public struct _s__ThrowInfo { }
/// <summary>
/// Empty and standalone here, unlike the COM support class _variant_t, which derives from
/// tagVARIANT.
/// </summary>
public struct _variant_t { }
public struct aah { }
public struct acy { }
public struct aeb { }
public struct ags { }
public struct agt { }
public struct aii { }
public struct aiq { }
public struct air { }
public struct aok { }
public struct aol { }
public struct aqf { }
public struct aqi { }
public struct awr { }
public struct axw { }
public struct azs { }
public struct cc { }
public struct eh { }
public struct ek { }
public struct ge { }
public struct jb { }
/// <summary>
/// Empty here, unlike the Windows VARIANT, which keeps a two-byte type tag at offset 0 and its
/// value from offset 8.
/// </summary>
public struct tagVARIANT { }

public enum DbgWarnSeverity { }
public enum ElementColorFillStencilType { None, Positive, Negative }
public enum ElementColorFillType { None }
public enum Err { Success }
public enum InterfaceFileType { }
public enum JournalCommentOutput { }
public enum ObjectType { }
public enum ProjectionMethodType { }
public enum SheetsType { }
public enum TempOrPerm { }
public enum TrfType { Identity }
public enum UseType { Publish }

namespace std
{
    public struct NativeStringData { }
    public struct NativeVectorData { }
    public struct _Container_base_aux { }
    public struct _Iterator_base_aux { }
    public struct abd { public struct iterator { } public struct const_iterator { } }
    public struct abf { }
    public struct adb { }
    public struct adc { }
    public struct ade { }
    public struct adf { }
    public struct adg { }
    public struct adh { public struct _Node { } }
    public struct adi { }
    public struct adk { }
    public struct adr { }
    public struct adt { }
    public struct adv { }
    public struct adx { }
    public struct ady { }
    public struct adz { }
    public struct aea { }
    public struct aik { }
    public struct ail { }
    public struct ajh { }
    public struct aqk { }
    public struct avc { }
    public struct aww { }
    public struct axb { }
    public struct axi { }
    public struct axx { }
    public struct ayb { }
    public struct ayc { }
    public struct ayj { }
    public struct ayk { }
    public struct ayp { }
    public struct ayu { }
    public struct aza { }
    public struct azt { }
    public struct eq { public struct const_iterator { } }
    /// <summary>
    /// Empty here, unlike the C++ standard library class, which has a virtual destructor and a
    /// virtual what().
    /// </summary>
    public struct exception { }
    public struct fo { }
    public struct la { public struct const_iterator { } }
    public struct length_error { }
    public struct locale { public struct facet { } }
    public struct mu { }
    public struct out_of_range { }
    public struct random_access_iterator_tag { }
    public struct ur { }
}

namespace std70
{
    public struct acz { }
    public struct ada { }
    public struct agu { }
    public struct aij { }
}

namespace boost
{
    public struct avd { }
    public struct awt { }
    public struct ayy { }
    public struct bad_weak_ptr { }
}

namespace boost.detail.variant
{
    public struct copy_into { }
    public struct destroyer { }
}

namespace google
{
    public struct awx { }
    public struct awz { public struct KeyInfo { } public struct axa { } }
    public struct axc { }
    public struct axe { }
    public struct axg { public struct KeyInfo { } public struct ValInfo { } public struct axh { } }
}

namespace crs
{
    public struct bo { }
    public struct bq { }
}

namespace c
{
    public struct ce { }
    public struct dn { }
}

namespace ATL
{
    public struct zp { }
}

namespace d
{
    public struct Progress { public enum State { } }
}
