/*
 * Declares, on one partial class, a flat set of static native entry points plus a few static
 * fields pinned at fixed addresses, so managed code can call into the HostNative library and hand
 * it stable memory. Every method is extern with no managed body, so no method here calls another,
 * and ordering, lifetime and ownership rules live in the native code behind each pointer. Those
 * with DllImport bind to an export in HostNative, by method name or by the given EntryPoint, using
 * the stated calling convention. Those without DllImport carry only MethodImplOptions flags.
 * Nearly all arguments are raw pointers, and sizes travel as uint, so callers must keep every
 * pointed-to block alive and unmoved for the length of each call.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{
    /// <summary>
    /// FixedAddressValueType keeps this static int at one address for its whole lifetime, so a
    /// pointer taken once can be handed to native code and stay valid even though the garbage
    /// collector moves other objects.
    /// </summary>
    [FixedAddressValueType]
    internal static int ProgressValue;

    /// <summary>
    /// Holds a value of the nested State type at a fixed address, so native code can read or write
    /// it through a saved pointer; like every static value field it starts as the type's default
    /// until assigned.
    /// </summary>
    [FixedAddressValueType]
    internal static d.Progress.State CurrentProgressState;

    /// <summary>
    /// A C# bool field occupies one byte, the same width as the U1-marshaled bool returns further
    /// down, so native code writing 0 or 1 through its address lines up with how managed code reads
    /// it.
    /// </summary>
    [FixedAddressValueType]
    internal static bool IsComplete;

    /// <summary>
    /// Second State value at a fixed address, typed exactly like the current one, so values can be
    /// copied between the two by plain assignment.
    /// </summary>
    [FixedAddressValueType]
    internal static d.Progress.State PreviousProgressState;

    /// <summary>
    /// An int at a fixed address; it starts at 0, and native code may update it in place through a
    /// pointer without any marshaling step.
    /// </summary>
    [FixedAddressValueType]
    internal static int StepCount;

    /// <summary>
    /// Another State-typed slot at a fixed address; its default is the State type's zero value
    /// until something writes to it.
    /// </summary>
    [FixedAddressValueType]
    internal static d.Progress.State StartProgressState;

    /// <summary>
    /// Fourth State-typed slot at a fixed address; all four State fields share one type, so any of
    /// them can receive another's value.
    /// </summary>
    [FixedAddressValueType]
    internal static d.Progress.State FinalProgressState;

    /// <summary>
    /// Unsigned size value kept beside the begin/end pointer pair below; being uint, its floor is
    /// 0, and unchecked arithmetic on it wraps past 4,294,967,295 rather than going negative.
    /// </summary>
    [FixedAddressValueType]
    internal static uint __exit_list_size_app_domain;

    /// <summary>
    /// Points at slots each holding a parameterless unmanaged function pointer
    /// (delegate*&lt;void&gt;), so every slot can be invoked with no arguments and no result.
    /// Together with the end field it bounds a run of slots: subtracting the pointers counts slots,
    /// not bytes, so on a 32-bit process ends 12 bytes apart give 3.
    /// </summary>
    [FixedAddressValueType]
    internal unsafe static delegate*<void>* __onexitbegin_app_domain;

    /// <summary>
    /// Companion to the begin pointer above, with the same element type; both start as null, so any
    /// walk between them must first check that they have been set.
    /// </summary>
    [FixedAddressValueType]
    internal unsafe static delegate*<void>* __onexitend_app_domain;

    /// <summary>
    /// Untyped pointer at a fixed address, null until assigned; whatever it addresses must be cast
    /// to a concrete pointer type before it can be read.
    /// </summary>
    [FixedAddressValueType]
    internal unsafe static void* StatePointer;

    /// <summary>
    /// Plain int at a fixed address, 0 until written; it can be updated through a pointer from
    /// native code without marshaling.
    /// </summary>
    [FixedAddressValueType]
    internal static int StateFlags;


    /// <summary>
    /// ThisCall makes p0 the implicit object pointer (in ECX on 32-bit x86) and pushes p1 on the
    /// stack; on 64-bit the runtime ignores ThisCall and uses the platform convention. SetLastError
    /// makes the runtime save the native last-error value after the call, which
    /// Marshal.GetLastWin32Error then returns. SuppressUnmanagedCodeSecurity drops the per-call
    /// security stack walk. The result is a raw pointer of p0's type, and the signature transfers
    /// no ownership.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe FileVersionNumbers* eim(FileVersionNumbers* p0, int p1);


    /// <summary>
    /// Object pointer plus a second pointer of the same type, returning that type's pointer; both
    /// inputs must point at native or pinned memory for the length of the call.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe PartitionId* ein(PartitionId* p0, PartitionId* p1);


    /// <summary>
    /// Takes only the object pointer, so on 32-bit x86 nothing is pushed on the stack and the
    /// callee gets p0 in ECX alone.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void eio(LinkLoadResult* p0);


    /// <summary>
    /// Single-pointer member call with no result; p0 must stay valid for the whole call.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void eip(TransactionIdentity* p0);


    /// <summary>
    /// Shares its shape with ein and eiz: two pointers of one type in, a pointer of that same type
    /// out.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe TransactionIdentity* eiq(TransactionIdentity* p0, TransactionIdentity* p1);


    /// <summary>
    /// MethodImplOptions.PreserveSig keeps the signature exactly as declared, so the int-like or
    /// pointer return is never turned into an HRESULT check or an exception by the runtime.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe std.eq* eir(std.eq* p0, std.eq* p1);

    /// <summary>
    /// Void member on a std.eq object; it returns nothing to check, so any failure has to surface
    /// on the native side.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void eis(std.eq* p0);

    /// <summary>
    /// Carries no DllImport, so none of the DllImport settings (library name, calling convention,
    /// SetLastError) apply to it; only the Unmanaged and PreserveSig flags describe how it is
    /// called.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe CppValue* eit(CppValue* p0, CppValue* p1);

    /// <summary>
    /// Takes the same std.fo pointer type that ejb accepts and returns, and returns nothing itself.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void eiu(std.fo* p0);

    /// <summary>
    /// Returns a pointer typed like its only argument; a null result cannot be ruled out from the
    /// signature, so test before dereferencing.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe jb* eiv(jb* p0);

    /// <summary>
    /// Void counterpart on the same pointer type as eiv, also ThisCall.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void eiw(jb* p0);

    /// <summary>
    /// Two same-typed pointers in, one out, with no DllImport attached, as with eit.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe eh* eix(eh* p0, eh* p1);

    /// <summary>
    /// The return type matches p1 (DBView*), not the AObject* in p0; elj and eqh follow this same
    /// AObject-plus-target shape for DBDrawing and Viewer.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe DBView* eiy(AObject* p0, DBView* p1);


    /// <summary>
    /// Two LinkLoadResult pointers in, one out; eio takes the same type alone with no result.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe LinkLoadResult* eiz(LinkLoadResult* p0, LinkLoadResult* p1);


    /// <summary>
    /// Void ThisCall member on a std.la object; the la const_iterator imports further down work on
    /// a nested type of the same container.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void eja(std.la* p0);

    /// <summary>
    /// Two std.fo pointers in, one out; eiu is the matching single-pointer void call on this type.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe std.fo* ejb(std.fo* p0, std.fo* p1);

    /// <summary>
    /// Single-pointer void call on a std.mu object.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void ejc(std.mu* p0);


    /// <summary>
    /// Given an AProperties object and an AString, returns an AProperty pointer; the signature
    /// alone does not exclude null, so check the result before reading through it.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe AProperty* ejd(AProperties* p0, AString* p1);


    /// <summary>
    /// Void call on a TreeNodeAllocator.info pointer; both ejf overloads return pointers of this
    /// same type.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void eje(TreeNodeAllocator.info* p0);


    /// <summary>
    /// The two-pointer ejf binds to the export named ejf, because it has no EntryPoint; the
    /// one-pointer ejf further down is routed to ejf_construct instead.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe TreeNodeAllocator.info* ejf(TreeNodeAllocator.info* p0, TreeNodeAllocator.info* p1);


    /// <summary>
    /// Takes and returns the same iterator-base pointer type; els and elt work on it as well.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe std._Iterator_base_aux* ejg(std._Iterator_base_aux* p0);


    /// <summary>
    /// Returns double*, not a double, so the number is read by dereferencing: if the pointer
    /// addresses 2.5, then *ejh(p) is 2.5. A null result must be checked first.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe double* ejh(APropertyDouble1* p0);


    /// <summary>
    /// Accepts the GRenderSettings* that ejk returns; erb takes the same pointer and yields an int.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe RenderingAsset* eji(GRenderSettings* p0);


    /// <summary>
    /// The TempOrPerm enum is passed by value, so its underlying size must match the native enum
    /// for the arguments after the object pointer to line up.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe ViewDisplayMgr* ejj(DBView* p0, TempOrPerm p1);


    /// <summary>
    /// The types chain: ejj turns a DBView* into a ViewDisplayMgr*, this turns that into a
    /// GRenderSettings*, and eji or erb can then take it.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe GRenderSettings* ejk(ViewDisplayMgr* p0);


    /// <summary>
    /// Two Trf4 pointers in and no result; ejm is the same shape on Trf.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void ejl(Trf4* p0, Trf4* p1);


    /// <summary>
    /// Trf counterpart of ejl, taking two Trf pointers with no result.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void ejm(Trf* p0, Trf* p1);


    /// <summary>
    /// Trf4 pointer plus a TrfType enum by value, returning a Trf4 pointer; ejo mirrors it for Trf.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe Trf4* ejn(Trf4* p0, TrfType p1);


    /// <summary>
    /// Trf version of ejn; the enum argument must match the native enum's size, as with every enum
    /// passed by value here.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe Trf* ejo(Trf* p0, TrfType p1);


    /// <summary>
    /// Two ResourceId pointers in, one out; ejx is the single-pointer void call on this type.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe ResourceId* ejp(ResourceId* p0, ResourceId* p1);


    /// <summary>
    /// Void ThisCall on a HostOrLinkElementId pointer; ejr takes the same type and returns one.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void ejq(HostOrLinkElementId* p0);


    /// <summary>
    /// Takes one HostOrLinkElementId pointer and returns one of the same type.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe HostOrLinkElementId* ejr(HostOrLinkElementId* p0);


    /// <summary>
    /// Single ForeignElemRef pointer in, same type out.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe ForeignElemRef* ejs(ForeignElemRef* p0);


    /// <summary>
    /// C# chooses among the ejt overloads by the second argument's type: AString* here, sbyte* or
    /// char* below, or none at all. erw has this exact signature under a different name.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe AString* ejt(AString* p0, AString* p1);


    /// <summary>
    /// Two XYZ pointers in, one out; any XYZ value on the managed stack must be addressed with
    /// &amp; or fixed before being passed.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe XYZ* eju(XYZ* p0, XYZ* p1);


    /// <summary>
    /// Two CoreId pointers in, one out; eom and eon also take CoreId pointers.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe CoreId* ejv(CoreId* p0, CoreId* p1);


    /// <summary>
    /// ElementId travels by value here, not by pointer, so its managed struct layout must match the
    /// native one byte for byte or the callee reads wrong data.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe Element* ejw(ADocument* p0, ElementId p1);


    /// <summary>
    /// Void call on a ResourceId pointer, paired by type with ejp.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void ejx(ResourceId* p0);


    /// <summary>
    /// The sbyte* overload takes 8-bit characters, for example a byte buffer fixed and cast to
    /// sbyte*.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe AString* ejt(AString* p0, sbyte* p1);


    /// <summary>
    /// Void call on a ReferenceCount pointer, marked PreserveSig like the std-typed imports around
    /// it.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void ejy(ReferenceCount* p0);


    /// <summary>
    /// ElementId pointer plus an int, returning an ElementId pointer; unlike ejw, the ElementId
    /// travels by address.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe ElementId* ejz(ElementId* p0, int p1);


    /// <summary>
    /// Void ThisCall on an AString pointer; ejt, emi and erw all take AString pointers too.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void eka(AString* p0);


    [DllImport("HostNative", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void delete(void* p0);


    /// <summary>
    /// Void call on a ViewSheetSetData pointer; elv and eob take the same type.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void ekb(ViewSheetSetData* p0);


    /// <summary>
    /// Takes the ATL.zp* that emd returns, plus a char* (16-bit UTF-16 units in C#), and returns an
    /// int.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int ekc(ATL.zp* p0, char* p1);


    /// <summary>
    /// No DllImport, as with eit; a void call on a cc pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void ekd(cc* p0);

    /// <summary>
    /// cc pointer, ElementId pointer and an int, returning an ElementId pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe ElementId* eke(cc* p0, ElementId* p1, int p2);

    /// <summary>
    /// ekf and ekg have exactly the same signature, so only their names tell them apart at a call
    /// site, and swapping one for the other compiles without complaint.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe std.eq.const_iterator* ekf(crs.bq* p0, std.eq.const_iterator* p1);

    /// <summary>
    /// Same signature as ekf; the const_iterator passed in p1 has the same type as the one
    /// returned.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe std.eq.const_iterator* ekg(crs.bq* p0, std.eq.const_iterator* p1);

    /// <summary>
    /// Takes crs.bq, std.ur and ElementId pointers and returns the std.ur pointer type.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe std.ur* ekh(crs.bq* p0, std.ur* p1, ElementId* p2);

    /// <summary>
    /// Void call on crs.bq with no DllImport.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void eki(crs.bq* p0);


    /// <summary>
    /// Returns crs.bo*, the same type ely returns from an ADocument.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe crs.bo* ekj(ge* p0);


    /// <summary>
    /// acy pointer in, same type out, with no DllImport attached.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe acy* ekk(acy* p0);

    /// <summary>
    /// Void call on an acy pointer; eme is another void call on this type, declared Cdecl with
    /// DllImport.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void ekl(acy* p0);

    /// <summary>
    /// ekm and ekn share one signature, so the compiler cannot catch a mix-up between them.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe std70.acz* ekm(acy* p0, std70.acz* p1);

    /// <summary>
    /// Identical in types to ekm: an acy pointer and an acz pointer in, an acz pointer out.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe std70.acz* ekn(acy* p0, std70.acz* p1);

    /// <summary>
    /// MarshalAs U1 reads the result as a single byte, the width of a C++ bool; the default bool
    /// return marshaling is a four-byte value, which would also take in whatever the other three
    /// bytes held.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    public static extern unsafe bool eko(acy* p0);

    /// <summary>
    /// std70.ada pointer and an acz pointer in, ada pointer out.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe std70.ada* ekp(std70.ada* p0, std70.acz* p1);

    /// <summary>
    /// Returns a pointer to an MFCDoc pointer, so one dereference gives the MFCDoc* itself, which
    /// emc accepts to produce an ADocument*.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe MFCDoc** ekq(std70.ada* p0);

    /// <summary>
    /// Takes and returns the same ada pointer type.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe std70.ada* ekr(std70.ada* p0);

    /// <summary>
    /// Two ada pointers in, one-byte bool out.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    public static extern unsafe bool eks(std70.ada* p0, std70.ada* p1);

    /// <summary>
    /// Takes a pointer to the la container's const_iterator and returns an ElementId pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe ElementId* ekt(std.la.const_iterator* p0);

    /// <summary>
    /// Takes a const_iterator pointer and returns the same pointer type.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe std.la.const_iterator* eku(std.la.const_iterator* p0);

    /// <summary>
    /// Compares nothing visible here beyond two const_iterator pointers, returning a one-byte bool.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    public static extern unsafe bool ekv(std.la.const_iterator* p0, std.la.const_iterator* p1);


    /// <summary>
    /// Takes two int pointers besides the abf object, so the callee can read from or write to both
    /// ints through them; the result is a one-byte bool.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    public static extern unsafe bool ekw(std.abf* p0, int* p1, int* p2);


    /// <summary>
    /// Void ThisCall on a std.adr pointer; elh returns this same type.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void ekx(std.adr* p0);

    /// <summary>
    /// One-argument eky; the two-argument overload below is chosen when a second adk pointer is
    /// passed.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe std.adk* eky(std.adk* p0);

    /// <summary>
    /// std.adb, int and DBViewItem pointers in, the adb pointer out.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe std.adb* ekz(std.adb* p0, int* p1, DBViewItem* p2);

    /// <summary>
    /// Two-argument eky overload; C# selects it purely by argument count.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe std.adk* eky(std.adk* p0, std.adk* p1);

    /// <summary>
    /// The uint count means a value past int.MaxValue can be passed without a cast, and a negative
    /// int would need an explicit unchecked conversion first.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void ela(std.adx* p0, std.adh._Node* p1, uint p2);

    /// <summary>
    /// Takes a pointer to a _Node pointer, so the callee can read or replace the caller's node
    /// pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void elb(std.ady* p0, std.adh._Node** p1);

    /// <summary>
    /// bool* here is a plain pointer to a one-byte managed bool; no MarshalAs applies to pointer
    /// types.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe std.adv* elc(std.adv* p0, std.abd.iterator* p1, bool* p2);

    /// <summary>
    /// Returns a uint computed from an adk object.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe uint eld(std.adk* p0);

    /// <summary>
    /// adx pointer and a uint in, a _Node pointer out; ela and elf also pair adx with _Node.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe std.adh._Node* ele(std.adx* p0, uint p1);

    /// <summary>
    /// Void call taking the adx object and one _Node pointer.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void elf(std.adx* p0, std.adh._Node* p1);

    /// <summary>
    /// Two _Node** arguments let the callee read or rewrite two separate node pointers held by the
    /// caller.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void elg(std.ady* p0, std.adh._Node** p1, std.adh._Node** p2);

    /// <summary>
    /// adr and adk pointers in, adr pointer out.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe std.adr* elh(std.adr* p0, std.adk* p1);

    /// <summary>
    /// double* and two sbyte* arguments plus an int; the sbyte pointers carry 8-bit text or bytes,
    /// and every pointer must stay valid for the call.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe aeb* eli(aeb* p0, double* p1, sbyte* p2, sbyte* p3, int p4);


    /// <summary>
    /// AObject-plus-target shape again, returning the DBDrawing pointer type given in p1.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe DBDrawing* elj(AObject* p0, DBDrawing* p1);


    /// <summary>
    /// Two 8-bit character pointers in, no result.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void elk(sbyte* p0, sbyte* p1);

    /// <summary>
    /// ady and adk pointers in, ady pointer out.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe std.ady* ell(std.ady* p0, std.adk* p1);

    /// <summary>
    /// adx and adk pointers in, adx pointer out; it sits beside ell with the same shape.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe std.adx* elm(std.adx* p0, std.adk* p1);


    /// <summary>
    /// out_of_range pointer plus a NativeStringData pointer, returning out_of_range; dof has this
    /// same shape for length_error.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe std.out_of_range* ehz(std.out_of_range* p0, std.NativeStringData* p1);


    /// <summary>
    /// EntryPoint redirects this one-pointer overload to the export ejf_construct, so it and the
    /// two-pointer ejf share a C# name but reach different exports.
    /// </summary>
    [DllImport("HostNative", EntryPoint = "ejf_construct", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe TreeNodeAllocator.info* ejf(TreeNodeAllocator.info* p0);


    /// <summary>
    /// Iterator-base pointer plus container-base pointer, no result.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void eln(std._Iterator_base_aux* p0, std._Container_base_aux* p1);


    /// <summary>
    /// NativeStringData plus 8-bit text; the other elo overload takes a second NativeStringData
    /// instead.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe std.NativeStringData* elo(std.NativeStringData* p0, sbyte* p1);


    /// <summary>
    /// Two exception pointers in, one out.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe std.exception* elp(std.exception* p0, std.exception* p1);


    /// <summary>
    /// Void call on an exception pointer.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void elq(std.exception* p0);


    /// <summary>
    /// Void call on a NativeStringData pointer.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void elr(std.NativeStringData* p0);


    /// <summary>
    /// length_error counterpart of ehz: the error object plus a NativeStringData pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe std.length_error* dof(std.length_error* p0, std.NativeStringData* p1);


    /// <summary>
    /// abd pointer and int pointer in, a _Node pointer out.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe std.adh._Node* dny(std.abd* p0, int* p1);


    /// <summary>
    /// dou and dot take the same single const_iterator pointer and return nothing, so only the
    /// names tell them apart.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void dou(std.abd.const_iterator* p0);


    /// <summary>
    /// Same signature as dou.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void dot(std.abd.const_iterator* p0);


    /// <summary>
    /// StdCall, so the callee pops the two arguments: an untyped object pointer and a _s__ThrowInfo
    /// pointer.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void _CxxThrowException(void* p0, _s__ThrowInfo* p1);


    /// <summary>
    /// Takes an iterator-base pointer and returns a container-base pointer, the type eln accepts as
    /// p1.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe std._Container_base_aux* els(std._Iterator_base_aux* p0);


    /// <summary>
    /// Cdecl with no arguments and no result.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void _invalid_parameter_noinfo();


    /// <summary>
    /// Two iterator-base pointers in, one-byte bool out.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    public static extern unsafe bool elt(std._Iterator_base_aux* p0, std._Iterator_base_aux* p1);

    /// <summary>
    /// One iterator-base pointer in, one-byte bool out.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    public static extern unsafe bool elu(std._Iterator_base_aux* p0);

    /// <summary>
    /// Two-argument delete with no DllImport; C# picks it over the one-argument delete by argument
    /// count.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void delete(void* p0, void* p1);

    /// <summary>
    /// The @ prefix lets the C# keyword new serve as a method name; this two-argument form takes a
    /// uint size and a void* and carries no DllImport.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void* @new(uint p0, void* p1);


    /// <summary>
    /// ViewSheetSetData and ADocument pointers in, ViewSheetSetData pointer out.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe ViewSheetSetData* elv(ViewSheetSetData* p0, ADocument* p1);


    /// <summary>
    /// The types chain: elw gives a Viewport* from a DBDrawing*, and elx turns that Viewport* into
    /// a DBView*.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe Viewport* elw(DBDrawing* p0);


    /// <summary>
    /// Second link of the DBDrawing-to-DBView chain; the result feeds the many DBView-taking
    /// imports, such as erd, erl and emf.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe DBView* elx(Viewport* p0);


    /// <summary>
    /// Returns crs.bo*, the same type ekj returns from a ge pointer.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe crs.bo* ely(ADocument* p0);


    /// <summary>
    /// Returns an int pointer from an aeb object; read the int only after checking for null.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int* elz(aeb* p0);


    /// <summary>
    /// Cdecl with two bools marshaled as single bytes and a JournalCommentOutput enum by value;
    /// each bool occupies a one-byte slot matching a C++ bool parameter.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void ema(AString* p0, [MarshalAs(UnmanagedType.U1)] bool p1, [MarshalAs(UnmanagedType.U1)] bool p2, JournalCommentOutput p3);


    /// <summary>
    /// Takes an MFCDoc*, such as the one ero returns or the one under ekq's result, and returns an
    /// ADocument*.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe ADocument* emc(MFCDoc* p0);


    /// <summary>
    /// No DllImport; yields the ATL.zp* that ekc consumes.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe ATL.zp* emd(CDocument* p0);


    /// <summary>
    /// Cdecl void call on an acy pointer, unlike the other acy imports, which carry no DllImport.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void eme(acy* p0);


    /// <summary>
    /// DBView and ElementId pointers in, an ElementId pointer out.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe ElementId* emf(DBView* p0, ElementId* p1);


    /// <summary>
    /// Five arguments: an object pointer, an int, two untyped pointers and a trailing int. The
    /// void* result must be checked for null before it is cast or read.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void* __RTDynamicCast(void* p0, int p1, void* p2, void* p3, int p4);


    /// <summary>
    /// Cdecl, taking an untyped pointer and an int, with no result.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void __CxxUnregisterExceptionObject(void* p0, int p1);


    /// <summary>
    /// No arguments, returns an int.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int __CxxQueryExceptionSize();


    /// <summary>
    /// Takes one untyped pointer and returns an int.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int __CxxDetectRethrow(void* p0);


    /// <summary>
    /// Takes two untyped pointers and returns an int.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int __CxxRegisterExceptionObject(void* p0, void* p1);


    /// <summary>
    /// Three untyped pointers and an int in, an int out.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int __CxxExceptionFilter(void* p0, void* p1, int p2, void* p3);


    /// <summary>
    /// Two ElementId pointers in, one-byte bool out.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    public static extern unsafe bool emg(ElementId* p0, ElementId* p1);


    /// <summary>
    /// The char* overload takes 16-bit characters, for example from fixed (char* p = someString).
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe AString* ejt(AString* p0, char* p1);


    /// <summary>
    /// Returns an int from an ElementId pointer.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int emh(ElementId* p0);


    /// <summary>
    /// No DllImport; takes an ElementId pointer and returns one of the same type.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe ElementId* makeInvalidElementId(ElementId* p0);


    /// <summary>
    /// Returns char*, 16-bit units in C#; if the buffer is zero-terminated, new string(ptr) copies
    /// it into a managed string up to the first zero char.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe char* emi(AString* p0);


    /// <summary>
    /// One-argument ejt, selected when only the AString pointer is passed.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe AString* ejt(AString* p0);


    /// <summary>
    /// Takes an MFCApp*, such as the one revitGetApp returns, and yields a RevitApplication*.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe RevitApplication* emj(MFCApp* p0);


    /// <summary>
    /// ControlledConstDocAccess and ADocument pointers in, ControlledConstDocAccess pointer out;
    /// convertDBDrawingListToDBViewList accepts this type as its first argument.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe ControlledConstDocAccess* emk(ControlledConstDocAccess* p0, ADocument* p1);


    /// <summary>
    /// Cdecl with no arguments, returning an HDC__ pointer.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe HDC__* eml();


    /// <summary>
    /// RevitAPIEventArgs pointer plus an AObject pointer, no result.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void emm(RevitAPIEventArgs* p0, AObject* p1);


    /// <summary>
    /// emn and emo both take RevitAPIEventArgs and an int with no result, so only their names keep
    /// them apart.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void emn(RevitAPIEventArgs* p0, int p1);


    /// <summary>
    /// Same signature as emn.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void emo(RevitAPIEventArgs* p0, int p1);


    /// <summary>
    /// Pre-event args pointer plus an AObject pointer.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void emp(RevitAPIPreEventArgs* p0, AObject* p1);


    /// <summary>
    /// Post-event args pointer plus a RevitAPIEventStatus.Enum by value; eny takes the same enum as
    /// its second argument.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void emq(RevitAPIPostEventArgs* p0, RevitAPIEventStatus.Enum p1);


    /// <summary>
    /// Takes an MFCView*, such as the one eoa returns, and yields a Canvas*.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe Canvas* emr(MFCView* p0);


    /// <summary>
    /// One-argument ems with no DllImport; the three-argument overload below is chosen when a
    /// second cc pointer and a void* are passed.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe cc* ems(cc* p0);

    /// <summary>
    /// Three-argument ems overload, with an untyped third pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe cc* ems(cc* p0, cc* p1, void* p2);

    /// <summary>
    /// Void call on a cc pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void emt(cc* p0);

    /// <summary>
    /// emu and emv share one signature, a cc pointer and an agu pointer returning agu.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe std70.agu* emu(cc* p0, std70.agu* p1);

    /// <summary>
    /// Same signature as emu.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe std70.agu* emv(cc* p0, std70.agu* p1);

    /// <summary>
    /// One cc pointer in, one-byte bool out.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    public static extern unsafe bool emw(cc* p0);

    /// <summary>
    /// aij and agu pointers in, aij pointer out.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe std70.aij* emx(std70.aij* p0, std70.agu* p1);

    /// <summary>
    /// Returns an ElementId pointer from an aij object.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe ElementId* emy(std70.aij* p0);

    /// <summary>
    /// Takes and returns an aij pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe std70.aij* emz(std70.aij* p0);

    /// <summary>
    /// Two aij pointers in, one-byte bool out.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    public static extern unsafe bool ena(std70.aij* p0, std70.aij* p1);

    /// <summary>
    /// enb overload taking a second agt pointer; the other takes FileExportingEventArgs instead.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe agt* enb(agt* p0, agt* p1);

    /// <summary>
    /// enb overload taking a FileExportingEventArgs pointer, chosen by argument type.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe agt* enb(agt* p0, FileExportingEventArgs* p1);

    /// <summary>
    /// Void call on an agt pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void enc(agt* p0);

    /// <summary>
    /// end overload with a second ags pointer; end is not a C# keyword, so it needs no @ prefix.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe ags* end(ags* p0, ags* p1);

    /// <summary>
    /// end overload taking a FileExportedEventArgs pointer, the counterpart of the enb overload
    /// above.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe ags* end(ags* p0, FileExportedEventArgs* p1);

    /// <summary>
    /// Void call on an ags pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void ene(ags* p0);

    /// <summary>
    /// Returns a FileExportingEventArgs pointer from an aiq object; enj and enk have the same
    /// signature.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe FileExportingEventArgs* enf(aiq* p0);

    /// <summary>
    /// Returns a FileExportedEventArgs pointer from an air object; enp and enq have the same
    /// signature.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe FileExportedEventArgs* eng(air* p0);

    /// <summary>
    /// aiq and FileExportingEventArgs pointers in, aiq pointer out; enn is the air and
    /// FileExportedEventArgs mirror.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe aiq* enh(aiq* p0, FileExportingEventArgs* p1);

    /// <summary>
    /// Void call on aiq.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void eni(aiq* p0);

    /// <summary>
    /// enj and enk share this signature exactly, so neither the compiler nor the types can catch a
    /// mix-up between them.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe FileExportingEventArgs* enj(aiq* p0);

    /// <summary>
    /// Same signature as enj.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe FileExportingEventArgs* enk(aiq* p0);

    /// <summary>
    /// enl and enm both return a one-byte bool from an aiq pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    public static extern unsafe bool enl(aiq* p0);

    /// <summary>
    /// Same signature as enl.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    public static extern unsafe bool enm(aiq* p0);

    /// <summary>
    /// air and FileExportedEventArgs pointers in, air pointer out.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe air* enn(air* p0, FileExportedEventArgs* p1);

    /// <summary>
    /// Void call on air.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void eno(air* p0);

    /// <summary>
    /// Same signature as enq.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe FileExportedEventArgs* enp(air* p0);

    /// <summary>
    /// Same signature as enp.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe FileExportedEventArgs* enq(air* p0);

    /// <summary>
    /// One-byte bool from air, with no DllImport; ens has the same types but does carry one.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    public static extern unsafe bool enr(air* p0);

    /// <summary>
    /// Same types as enr, but bound through DllImport with ThisCall and SetLastError.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    public static extern unsafe bool ens(air* p0);

    /// <summary>
    /// aiq and agt pointers, no result.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void ent(aiq* p0, agt* p1);

    /// <summary>
    /// air and ags pointers, no result; it mirrors ent.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void enu(air* p0, ags* p1);


    /// <summary>
    /// One-byte bool from a RevitAPIEventArgs pointer.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    public static extern unsafe bool env(RevitAPIEventArgs* p0);


    /// <summary>
    /// Returns Err by value, so the managed Err layout must match the native type's size for the
    /// return to be read correctly.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe Err enw(ViewPublishHelper* p0);


    /// <summary>
    /// Five arguments: the args object, an ADocument, a cc, an AString and a file-format enum by
    /// value; it returns the args pointer type.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe FileExportingEventArgs* enx(FileExportingEventArgs* p0, ADocument* p1, cc* p2, AString* p3, ImportExportFileFormat.Enum p4);


    /// <summary>
    /// Status enum, ADocument, AString and file-format enum after the args pointer; the status
    /// comes before the document here, unlike enx.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe FileExportedEventArgs* eny(FileExportedEventArgs* p0, RevitAPIEventStatus.Enum p1, ADocument* p2, AString* p3, ImportExportFileFormat.Enum p4);


    /// <summary>
    /// uint size in, untyped pointer out, with no DllImport.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void* enz(uint p0);


    /// <summary>
    /// Cdecl with no arguments; its MFCApp* result feeds emj and ero.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe MFCApp* revitGetApp();


    /// <summary>
    /// Cdecl with no arguments; its MFCView* result feeds emr.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe MFCView* eoa();


    /// <summary>
    /// Takes a ControlledConstDocAccess and two cc pointers and returns nothing, so any output must
    /// go through one of the cc objects.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void convertDBDrawingListToDBViewList(ControlledConstDocAccess* p0, cc* p1, cc* p2);


    /// <summary>
    /// ViewSheetSetData and cc pointers plus two one-byte bools.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void eob(ViewSheetSetData* p0, cc* p1, [MarshalAs(UnmanagedType.U1)] bool p2, [MarshalAs(UnmanagedType.U1)] bool p3);


    /// <summary>
    /// eoc, eod and eoi all take one ViewPublishHelper pointer with no result, so only their names
    /// tell them apart.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void eoc(ViewPublishHelper* p0);


    /// <summary>
    /// Same signature as eoc.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void eod(ViewPublishHelper* p0);


    /// <summary>
    /// Returns an int from the IntfExporterSPD pointer that ern returns.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int eoe(IntfExporterSPD* p0);


    /// <summary>
    /// Takes an Err by value and returns one, so both Err values cross by value and rely on
    /// matching layouts.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe Err eof(ViewPublishHelper* p0, CPrintInfo* p1, Err p2);


    /// <summary>
    /// Like eof without the incoming Err.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe Err eog(ViewPublishHelper* p0, CPrintInfo* p1);


    /// <summary>
    /// Cdecl with UseType, ADocument and CPrintInfo in that order; eqy takes the same three types
    /// with the pointers swapped, and since those pointer types differ, the compiler rejects a
    /// mixed-up order.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void eoh(UseType p0, ADocument* p1, CPrintInfo* p2);


    /// <summary>
    /// Same signature as eoc and eod.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void eoi(ViewPublishHelper* p0);


    /// <summary>
    /// ViewPublishHelper, ADocument and a one-byte bool in, ViewPublishHelper pointer out.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe ViewPublishHelper* eoj(ViewPublishHelper* p0, ADocument* p1, [MarshalAs(UnmanagedType.U1)] bool p2);


    /// <summary>
    /// Returns a pointer, while dbgWarn takes DbgWarnSuppressKey by value, so the result must be
    /// dereferenced (and null-checked) before being passed on.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe DbgWarnSuppressKey* getDbgWarnDontSuppress();


    /// <summary>
    /// Ten parameters with four AString pointers in positions one to four; the enum, the key by
    /// value, an int and a one-byte bool come before the last AString, and misplacing any of them
    /// shifts every later argument.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void dbgWarn(int p0, AString* p1, AString* p2, AString* p3, AString* p4, DbgWarnSeverity p5, DbgWarnSuppressKey p6, int p7, [MarshalAs(UnmanagedType.U1)] bool p8, AString* p9);


    /// <summary>
    /// Cdecl, one untyped pointer, no result; eol has the same types with no DllImport.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void eok(void* p0);


    /// <summary>
    /// Same parameter type as eok but with no DllImport attached.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void eol(void* p0);


    /// <summary>
    /// Cdecl, taking and returning a CoreId pointer.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe CoreId* eom(CoreId* p0);


    /// <summary>
    /// Returns a uint from a CoreId pointer.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe uint eon(CoreId* p0);


    /// <summary>
    /// Cdecl with no arguments; its AddInManager* result is what eoo takes.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe AddInManager* getAddInManagerForWrite();


    /// <summary>
    /// AddInManager, AString and CoreId pointers, no result.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void eoo(AddInManager* p0, AString* p1, CoreId* p2);


    /// <summary>
    /// Cdecl, one CoreId pointer and three AString pointers, no result.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void eop(CoreId* p0, AString* p1, AString* p2, AString* p3);


    /// <summary>
    /// No arguments and no DllImport; returns an int.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int _AfxInitManaged();


    /// <summary>
    /// Two UncheckedReferenceCount pointers in, one out.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe UncheckedReferenceCount* eoq(UncheckedReferenceCount* p0, UncheckedReferenceCount* p1);


    /// <summary>
    /// Void call on a FieldLocation pointer with no DllImport.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void eor(FieldLocation* p0);


    /// <summary>
    /// ColorId pointer and an int in, ColorId pointer out.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe ColorId* eos(ColorId* p0, int p1);


    /// <summary>
    /// Void call on an aqf pointer with no DllImport.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void eot(aqf* p0);

    /// <summary>
    /// Two aah pointers in, one out.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe aah* eou(aah* p0, aah* p1);

    /// <summary>
    /// Two std.aqk pointers in, one out, bound by DllImport.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe std.aqk* eov(std.aqk* p0, std.aqk* p1);


    /// <summary>
    /// StdCall like the Win32 routine of the same name; under that routine's meaning, a null return
    /// means success and the original pointer comes back on failure.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void* LocalFree(void* p0);


    /// <summary>
    /// Cdecl, taking a single int sized like an HRESULT.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void _com_issue_error(int p0);


    /// <summary>
    /// Under its OLE Automation meaning, this sets a VARIANT to the empty state; a destination
    /// should be initialised this way before VariantCopy writes into it.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void VariantInit(tagVARIANT* p0);


    /// <summary>
    /// The int result is an HRESULT under the OLE Automation meaning: 0 (S_OK) on success and
    /// negative on failure, so test it rather than ignoring it.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int VariantCopy(tagVARIANT* p0, tagVARIANT* p1);


    /// <summary>
    /// Under the Win32 meaning this raises the pointed-to int by one atomically and returns the new
    /// value: from 4 it returns 5. The int must not move during the call.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int InterlockedIncrement(int* p0);


    /// <summary>
    /// ItfFilter and AString pointers, no result.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void eow(ItfFilter* p0, AString* p1);


    /// <summary>
    /// Outline pointer plus a pointer of the nested ce type, no result.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void eox(Outline* p0, c.ce* p1);


    /// <summary>
    /// Void call on an Outline pointer.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void eoy(Outline* p0);


    /// <summary>
    /// Cdecl, one SheetsType enum by value, no result.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void eoz(SheetsType p0);


    /// <summary>
    /// Cdecl, one one-byte bool argument, no result.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void epa([MarshalAs(UnmanagedType.U1)] bool p0);


    /// <summary>
    /// Returns a ProjectionMethodType enum by value from a Viewer pointer.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe ProjectionMethodType epb(Viewer* p0);


    /// <summary>
    /// One-byte bool from a Viewer pointer.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    public static extern unsafe bool epc(Viewer* p0);


    /// <summary>
    /// Void call on the FileUtil.Split pointer that erm returns.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void epd(FileUtil.Split* p0);


    /// <summary>
    /// Two aqi pointers, no result, no DllImport.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void epe(aqi* p0, aqi* p1);

    /// <summary>
    /// Void call on an ek pointer, bound by DllImport.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void epf(ek* p0);

    /// <summary>
    /// ek pointer plus int in, a c.dn pointer out; erc also takes a c.dn pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe c.dn* epg(ek* p0, int p1);

    /// <summary>
    /// ek pointer plus int, no result.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void eph(ek* p0, int p1);

    /// <summary>
    /// Takes and returns an aol pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe aol* epi(aol* p0);

    /// <summary>
    /// Void call on aol.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void epj(aol* p0);

    /// <summary>
    /// Two aol pointers, no result; epn mirrors it for aok.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void epk(aol* p0, aol* p1);

    /// <summary>
    /// Takes and returns an aok pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe aok* epl(aok* p0);

    /// <summary>
    /// Void call on aok.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void epm(aok* p0);

    /// <summary>
    /// Two aok pointers, no result.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void epn(aok* p0, aok* p1);

    /// <summary>
    /// axw and ItfExporter pointers in, axw pointer out.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe axw* epo(axw* p0, ItfExporter* p1);

    /// <summary>
    /// Void call on axw.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void epp(axw* p0);

    /// <summary>
    /// epq and epr share one signature, returning an ItfExporter pointer from axw.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe ItfExporter* epq(axw* p0);

    /// <summary>
    /// Same signature as epq.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe ItfExporter* epr(axw* p0);

    /// <summary>
    /// Takes and returns an awr pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe awr* eps(awr* p0);

    /// <summary>
    /// Takes and returns a boost.ayy pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe boost.ayy* ept(boost.ayy* p0);

    /// <summary>
    /// Void call on boost.ayy.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void epu(boost.ayy* p0);

    /// <summary>
    /// epv and eud both return void* from a boost.ayy pointer, so only their names tell them apart.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void* epv(boost.ayy* p0);

    /// <summary>
    /// Two std.axx pointers in, one out.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe std.axx* epw(std.axx* p0, std.axx* p1);

    /// <summary>
    /// Void call on std.aza, bound by DllImport; eqe returns this same type.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void epx(std.aza* p0);

    /// <summary>
    /// Two std.ayc pointers in, one out.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe std.ayc* epy(std.ayc* p0, std.ayc* p1);

    /// <summary>
    /// Two std.ayk pointers in, one out.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe std.ayk* epz(std.ayk* p0, std.ayk* p1);

    /// <summary>
    /// Two std.ayp pointers in, one out.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe std.ayp* eqa(std.ayp* p0, std.ayp* p1);

    /// <summary>
    /// Same signature as epv.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void* eud(boost.ayy* p0);

    /// <summary>
    /// ayc and NativeStringData pointers plus a uint count, no result.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void eqb(std.ayc* p0, std.NativeStringData* p1, uint p2);

    /// <summary>
    /// Takes an array-style NativeStringData** with a uint count, so the count has to match the
    /// number of pointers the block holds.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void eqc(std.azt* p0, std.NativeStringData** p1, uint p2);

    /// <summary>
    /// azt pointer plus a NativeStringData** with no count.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void eqd(std.azt* p0, std.NativeStringData** p1);

    /// <summary>
    /// aza and ayc pointers in, aza pointer out.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe std.aza* eqe(std.aza* p0, std.ayc* p1);

    /// <summary>
    /// ayc and NativeStringData pointers, no result.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void eqf(std.ayc* p0, std.NativeStringData* p1);

    /// <summary>
    /// Two NativeStringData pointers in, one-byte bool out.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    public static extern unsafe bool eqg(std.aww* p0, std.NativeStringData* p1, std.NativeStringData* p2);

    /// <summary>
    /// The third AObject-plus-target import, after eiy and elj, here returning the Viewer pointer
    /// type.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe Viewer* eqh(AObject* p0, Viewer* p1);

    /// <summary>
    /// Cdecl with three pointers of one type; argument order is all that tells them apart, and the
    /// compiler cannot catch a swap.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void eqi(std.axb* p0, std.axb* p1, std.axb* p2);

    /// <summary>
    /// Same three-of-a-kind shape as eqi, on std.ayb.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void eqj(std.ayb* p0, std.ayb* p1, std.ayb* p2);

    /// <summary>
    /// azt and ayc pointers in, azt pointer out.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe std.azt* eqk(std.azt* p0, std.ayc* p1);

    /// <summary>
    /// Takes a random_access_iterator_tag pointer and a std.avc pointer, returning the tag pointer
    /// type.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe std.random_access_iterator_tag* eql(std.random_access_iterator_tag* p0, std.avc* p1);

    /// <summary>
    /// ayc pointer and a uint in, NativeStringData pointer out.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe std.NativeStringData* eqm(std.ayc* p0, uint p1);

    /// <summary>
    /// ayc pointer plus two NativeStringData pointers, no result.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void eqn(std.ayc* p0, std.NativeStringData* p1, std.NativeStringData* p2);

    /// <summary>
    /// azt pointer and uint in, NativeStringData** out.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe std.NativeStringData** eqo(std.azt* p0, uint p1);

    /// <summary>
    /// Returns a uint from an ayc pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe uint eqp(std.ayc* p0);

    /// <summary>
    /// Two NativeStringData pointers, no result.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void eqq(std.NativeStringData* p0, std.NativeStringData* p1);

    /// <summary>
    /// Three NativeStringData** arguments and an azt pointer, returning NativeStringData**; the
    /// first three share a type, so their order is not checked by the compiler.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe std.NativeStringData** eqr(std.NativeStringData** p0, std.NativeStringData** p1, std.NativeStringData** p2, std.azt* p3);

    /// <summary>
    /// NativeStringData** with a uint count, a second NativeStringData** and an azt pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void eqs(std.NativeStringData** p0, uint p1, std.NativeStringData** p2, std.azt* p3);

    /// <summary>
    /// Two NativeStringData** and an azt pointer, no result.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void eqt(std.NativeStringData** p0, std.NativeStringData** p1, std.azt* p2);


    /// <summary>
    /// Two NativeVectorData pointers in, one out; erp is the single-pointer void call on this type.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe std.NativeVectorData* equ(std.NativeVectorData* p0, std.NativeVectorData* p1);


    /// <summary>
    /// Named like C ldiv, which returns quotient and remainder together, truncating toward zero:
    /// ldiv(7, 2) gives 3 and 1, ldiv(-7, 2) gives -3 and -1. A zero divisor must be avoided.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern _ldiv_t ldiv(int p0, int p1);


    /// <summary>
    /// Under standard C realloc, a null p0 behaves like malloc, and on failure null comes back with
    /// the old block left intact, so keep the old pointer until the result is checked.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void* realloc(void* p0, uint p1);


    /// <summary>
    /// Cdecl with an int status; under the C meaning it ends the process and does not return.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void exit(int p0);


    /// <summary>
    /// Returns a pointer to _iobuf records.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe _iobuf* __iob_func();


    /// <summary>
    /// Returns 8-bit text (sbyte*) from a NativeStringData pointer.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe sbyte* eqv(std.NativeStringData* p0);


    /// <summary>
    /// Under standard C malloc, a null return means the allocation failed, so check it before
    /// writing; the uint size caps a single request at 4,294,967,295 bytes.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void* malloc(uint p0);


    /// <summary>
    /// Cdecl with no arguments; the Options* it returns is what eqw takes.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe Options* getOptionsForWrite();


    /// <summary>
    /// Options pointer plus a one-byte bool in, one-byte bool out.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    public static extern unsafe bool eqw(Options* p0, [MarshalAs(UnmanagedType.U1)] bool p1);


    /// <summary>
    /// Cdecl, no arguments and no result.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void eqx();


    /// <summary>
    /// Same three types as eoh with CPrintInfo and ADocument swapped.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void eqy(UseType p0, CPrintInfo* p1, ADocument* p2);


    /// <summary>
    /// Void call on a CPrintInfo pointer.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void eqz(CPrintInfo* p0);


    /// <summary>
    /// Takes and returns a CPrintInfo pointer.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe CPrintInfo* era(CPrintInfo* p0);


    /// <summary>
    /// Returns an int from a GRenderSettings pointer, such as the one ejk returns.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int erb(GRenderSettings* p0);


    /// <summary>
    /// BoundedSpace pointer, two ints and a c.dn pointer in, one-byte bool out.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    public static extern unsafe bool erc(BoundedSpace* p0, int p1, int p2, c.dn* p3);


    /// <summary>
    /// Returns a double by value from a DBView pointer.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe double erd(DBView* p0);


    /// <summary>
    /// Returns a double by value from a Viewer pointer, such as the one erl returns.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe double ere(Viewer* p0);


    /// <summary>
    /// DBView and Trf pointers, no result, so any output must go through the Trf object.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void erf(DBView* p0, Trf* p1);


    /// <summary>
    /// Returns a BoundedSpace pointer from a Viewer; erh, erk and erc take that type.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe BoundedSpace* erg(Viewer* p0);


    /// <summary>
    /// Two BoundedSpace pointers, no result.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void erh(BoundedSpace* p0, BoundedSpace* p1);


    /// <summary>
    /// Viewer, Outline and BoundedSpace pointers followed by two one-byte bools whose order the
    /// compiler cannot check.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void eri(Viewer* p0, Outline* p1, BoundedSpace* p2, [MarshalAs(UnmanagedType.U1)] bool p3, [MarshalAs(UnmanagedType.U1)] bool p4);


    /// <summary>
    /// DBView pointer, ObjectType enum by value and Outline pointer in, one-byte bool out.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    public static extern unsafe bool erj(DBView* p0, ObjectType p1, Outline* p2);


    /// <summary>
    /// BoundedSpace pointer and a one-byte bool in, BoundedSpace pointer out.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe BoundedSpace* erk(BoundedSpace* p0, [MarshalAs(UnmanagedType.U1)] bool p1);


    /// <summary>
    /// Returns a Viewer pointer from a DBView pointer.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe Viewer* erl(DBView* p0);


    /// <summary>
    /// Split pointer, AString, two one-byte bools and an int in, Split pointer out.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe FileUtil.Split* erm(FileUtil.Split* p0, AString* p1, [MarshalAs(UnmanagedType.U1)] bool p2, [MarshalAs(UnmanagedType.U1)] bool p3, int p4);


    /// <summary>
    /// IntfExporterSPD pointer, InterfaceFileType enum by value and ADocument pointer in,
    /// IntfExporterSPD pointer out.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe IntfExporterSPD* ern(IntfExporterSPD* p0, InterfaceFileType p1, ADocument* p2);


    /// <summary>
    /// Returns an MFCDoc pointer from an MFCApp pointer.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe MFCDoc* ero(MFCApp* p0);


    /// <summary>
    /// Void call on a NativeVectorData pointer.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void erp(std.NativeVectorData* p0);


    /// <summary>
    /// Void call on aqi with no DllImport.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void erq(aqi* p0);

    /// <summary>
    /// C# is case-sensitive, so this method name err and the type Err used elsewhere do not clash.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe aqi* err(aqi* p0);


    /// <summary>
    /// Returns a uint from a NativeStringData pointer.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe uint ers(std.NativeStringData* p0);


    /// <summary>
    /// elo overload taking a second NativeStringData pointer instead of 8-bit text.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe std.NativeStringData* elo(std.NativeStringData* p0, std.NativeStringData* p1);


    [DllImport("HostNative", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void* @new(uint p0);


    /// <summary>
    /// Trf pointer and a double by value in, Trf pointer out.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe Trf* ert(Trf* p0, double p1);


    /// <summary>
    /// Trf pointer and an Err pointer in, so the callee can write an Err back through p1.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe Trf* eru(Trf* p0, Err* p1);


    /// <summary>
    /// Two-argument erv overload; C# picks it over the one-argument form by count.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe Outline* erv(Outline* p0, Outline* p1);


    /// <summary>
    /// One-argument erv overload.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe Outline* erv(Outline* p0);


    /// <summary>
    /// Same signature as the two-AString ejt, under a different name.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe AString* erw(AString* p0, AString* p1);


    /// <summary>
    /// No arguments and no DllImport; returns an untyped pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void* _getFiberPtrId();


    /// <summary>
    /// Cdecl with one int, no result.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void _amsg_exit(int p0);


    /// <summary>
    /// No arguments, no result, no DllImport.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void __security_init_cookie();


    /// <summary>
    /// StdCall like the Win32 routine; under that meaning p0 is milliseconds and 0 gives up the
    /// rest of the current time slice.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void Sleep(uint p0);


    /// <summary>
    /// A string argument under DllImport's default CharSet is marshaled as a temporary
    /// zero-terminated 8-bit copy that lives only for the call.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void erx(string p0, Exception p1);


    /// <summary>
    /// One-argument erx overload, chosen when no second argument is passed.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void erx(string p0);


    /// <summary>
    /// Cdecl, no arguments and no result.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void ery();


    /// <summary>
    /// Takes two Exception arguments by reference type, with no result.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void erz(Exception p0, Exception p1);


    /// <summary>
    /// A delegate passed this way reaches native code as a function pointer; the delegate object
    /// must be kept referenced for as long as native code may call it, or the collector can reclaim
    /// it.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void esa(EventHandler p0);


    /// <summary>
    /// Cdecl, no arguments and no result.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void _cexit();


    /// <summary>
    /// Takes an _EXCEPTION_POINTERS pointer and returns an int.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe int __FrameUnwindFilter(_EXCEPTION_POINTERS* p0);


    /// <summary>
    /// Under the C runtime meaning, a pointer encoded here comes back unchanged through
    /// _decode_pointer; the two are meant to be used as a pair.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void* _encode_pointer(void* p0);


    /// <summary>
    /// Decodes a pointer produced by _encode_pointer; a pointer not encoded that way does not
    /// decode to anything meaningful.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void* _decode_pointer(void* p0);


    /// <summary>
    /// Returns the encoded form of null, for comparison with other encoded pointers.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void* _encoded_null();


    /// <summary>
    /// Takes and returns a std.locale.facet pointer.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe std.locale.facet* esc(std.locale.facet* p0);


    /// <summary>
    /// Cdecl with one int, no result; ese has the same signature.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void esd(int p0);


    /// <summary>
    /// Same signature as esd.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void ese(int p0);


    /// <summary>
    /// Under its C meaning, this ends the process abnormally without returning.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void abort();


    /// <summary>
    /// Cdecl, no arguments and no result; under the C++ meaning it does not return.
    /// </summary>
    [DllImport("HostNative", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void terminate();
}
