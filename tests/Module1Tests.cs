/*
 * Drives Module1's native helpers through raw unmanaged memory. Each test allocates zeroed blocks
 * shaped like the host's objects, writes only the fields at the byte offsets a helper reads, calls
 * the helper, then checks the bytes it wrote or the value it returned. Where an effect leaves
 * nothing in memory, such as a report, a COM failure, a delete or a freed node, the test reads a
 * counter through HostNativeCount before and after and checks the difference.
 * GetActiveDocumentNeedsBothSteps changes state held in the object from revitGetApp and sets it
 * back to null at the end.
 */
using System;
using System.Runtime.InteropServices;
using Xunit;

// Module1's helpers on libHostNative.so. The helpers keep the host's 32-bit layout (pointer slots 4
// bytes apart); here a pointer takes 8 bytes, so each object gets only the fields that the path
// under test reads, and no two written fields overlap.
public unsafe class Module1Tests
{
    /// <summary>
    /// Selectors for HostNativeCount; the counters keep counting across tests, so each test
    /// compares against a value it read first rather than against zero.
    /// </summary>
    const int Reports = 0, ComErrors = 1, LastHResult = 2, Deletes = 3, Deallocations = 4, Publishes = 5;

    [DllImport("HostNative")]
    static extern int HostNativeCount(int which);

    /// <summary>
    /// Zeroing matters: every field a test does not write reads as 0 or null, which gives unset
    /// links, flags and counts a known value.
    /// </summary>
    static byte* Alloc(int size)
    {
        byte* p = (byte*)Marshal.AllocHGlobal(size);
        // Zeroing each byte by hand is what leaves unset fields at 0.
        for (int i = 0; i < size; i++) p[i] = 0;
        return p;
    }

    /// <summary>
    /// Reads an 8-byte pointer at a byte offset; the offsets are the host's, not multiples of 8.
    /// </summary>
    static void* Word(void* p, int offset = 0) => *(void**)((byte*)p + offset);
    /// <summary>
    /// Writes an 8-byte pointer, so it covers the eight bytes from offset through offset + 7.
    /// </summary>
    static void SetWord(void* p, void* value, int offset = 0) => *(void**)((byte*)p + offset) = value;
    /// <summary>
    /// A 16-byte block whose first word is the given pointer, cast to whatever handle type the
    /// helper expects.
    /// </summary>
    static T* Handle<T>(void* word) where T : unmanaged { byte* h = Alloc(16); SetWord(h, word); return (T*)h; }
    /// <summary>
    /// An ANSI copy of s; two calls with the same text give separate blocks, so a helper that finds
    /// them equal compares contents.
    /// </summary>
    static void* Str(string s) => (void*)Marshal.StringToHGlobalAnsi(s);

    // A map node: links at 0 (left), 4 (parent) and 8 (right), the key at 12, the is-nil byte at 25.
    static std.adh._Node* Node(bool nil = false) { byte* n = Alloc(32); n[25] = (byte)(nil ? 1 : 0); return (std.adh._Node*)n; }

    [Fact]
    public void CopiesNativeValues()
    {
        float* point = (float*)Alloc(16), copy = (float*)Alloc(16);
        // The fourth slot is written and checked as an int, so the copy has to keep that bit
        // pattern exactly.
        point[0] = 1.5f; point[1] = -2f; point[2] = 3f; *(int*)(point + 3) = 0x7FA00001;
        Module1.AssignColoredPoint((GColoredPoint*)copy, (GColoredPoint*)point);
        Assert.Equal(new[] { 1.5f, -2f, 3f }, new[] { copy[0], copy[1], copy[2] });
        Assert.Equal(0x7FA00001, *(int*)(copy + 3));

        double* pt = (double*)Alloc(32), ptCopy = (double*)Alloc(32);
        for (int i = 0; i < 4; i++) pt[i] = i + 0.5;
        // AssignProjPt must copy all four doubles, checked through the last one, and return its
        // destination.
        Assert.True(Module1.AssignProjPt((ProjPt*)ptCopy, (ProjPt*)pt) == (ProjPt*)ptCopy);
        Assert.Equal(3.5, ptCopy[3]);
        // Source comes first here. Three doubles go from pt into ptCopy[1..3] while ptCopy[0]
        // keeps 0.5, so {0.5, 1.5, 2.5, 3.5} becomes {0.5, 0.5, 1.5, 2.5}.
        Assert.True(Module1.vecCopy(pt, ptCopy + 1) == ptCopy + 1);
        Assert.Equal(new[] { 0.5, 0.5, 1.5, 2.5 }, new[] { ptCopy[0], ptCopy[1], ptCopy[2], ptCopy[3] });

        int* options = (int*)Alloc(8), other = (int*)Alloc(8);
        options[1] = 9; other[0] = 5; other[1] = 6;
        // Only the first int is copied: options {0, 9} and other {5, 6} give {5, 9}.
        Module1.CopyIterationOptions((ElementIterationOptions*)options, (ElementIterationOptions*)other);
        Assert.Equal(new[] { 5, 9 }, new[] { options[0], options[1] });
        // SetEoaType writes the first int and ClearContextFlags zeroes it; the test reads nothing
        // beyond that int.
        Module1.SetEoaType((EoaType*)options, 3);
        Assert.Equal(3, options[0]);
        Module1.ClearContextFlags((GContextFlags*)options);
        Assert.Equal(0, options[0]);
    }

    [Fact]
    public void AssignTransformDataCopiesEveryBlockAtItsOffset()
    {
        // 1176 bytes are 147 doubles.
        const int doubles = 1176 / 8;
        double* data = (double*)Alloc(1176), other = (double*)Alloc(1176);
        // Each target double starts at -1 and each source double holds its own index plus one. A
        // block that is skipped or written at the wrong offset therefore fails the check below.
        for (int i = 0; i < doubles; i++) { data[i] = -1; other[i] = i + 1; }
        Module1.AssignTransformData((GTransformStack.GTransformData*)data, (GTransformStack.GTransformData*)other);
        for (int i = 0; i < doubles; i++) Assert.Equal(i + 1, data[i]);
    }

    /// <summary>
    /// The low bit is kept, bit 25 follows the fill value and the top two bits follow the stencil:
    /// 00 for None, 11 for Positive, 01 for Negative. For example, 0x82000001 with stencil Negative
    /// gives 0x40000001.
    /// </summary>
    [Theory]
    [InlineData(0xC0000001u, 1, 0, 0x02000001u)]
    [InlineData(0x02000001u, 0, 1, 0xC0000001u)]
    [InlineData(0x82000001u, 0, 2, 0x40000001u)]
    [InlineData(0xC2000001u, 0, 0, 0x00000001u)]
    public void SetsNodeColorFillAndStencilBits(uint before, int fill, int stencil, uint after)
    {
        var fillType = (ElementColorFillType)fill;
        var stencilType = (ElementColorFillStencilType)stencil;
        // All four helpers must give the same word, and each starts from a fresh copy of before.
        for (int helper = 0; helper < 4; helper++)
        {
            uint node = before;
            // The node is a single 32-bit value on the stack, so a helper here can only touch its
            // first word.
            var pNode = (GRenderNode*)&node;
            if (helper == 0) Module1.SetNodeColorFillBits(pNode, fillType, stencilType);
            if (helper == 1) Module1.ApplyNodeColorFillBits(pNode, fillType, stencilType);
            if (helper == 2) Module1.UpdateNodeColorFillBits(pNode, fillType, stencilType);
            if (helper == 3) Module1.SetNodeColorFlags(pNode, fillType, stencilType);
            Assert.Equal(after, node);
        }
    }

    [Fact]
    public void MapIteratorsBeginFindAndCheckTheirValue()
    {
        // The map's head pointer sits at offset 24. The head's parent link, at offset 4, names the
        // single root, and the root's left link names the head. The root's key, 7, sits at offset
        // 12.
        std.abd* map = (std.abd*)Alloc(32);
        std.adh._Node* head = Node(nil: true), root = Node();
        SetWord(map, head, 24);
        SetWord(head, root, 4);
        SetWord(root, head);
        *(int*)((byte*)root + 12) = 7;

        var it = (std.abd.iterator*)Alloc(16);
        // An iterator keeps its node at offset 4; with the head's left link left zero, the test
        // expects BeginIterator to leave the head there.
        Module1.BeginIterator(map, it);
        Assert.True(Word(it, 4) == head);
        // After BeginIterator, els on the iterator gives the map back.
        Assert.True(Module1.els((std._Iterator_base_aux*)it) == map);

        // Found key 7 lands on the root, and both value getters return the address of its key, at
        // root + 12, without any report.
        int key = 7, missing = 5, reports = HostNativeCount(Reports);
        Module1.FindIteratorByKey(map, it, &key);
        Assert.True(Word(it, 4) == root);
        Assert.True(Module1.GetIteratorValue(it) == (byte*)root + 12);
        Assert.True(Module1.DereferenceConstIterator((std.abd.const_iterator*)it) == (byte*)root + 12);
        Assert.Equal(reports, HostNativeCount(Reports));

        var other = (std.abd.const_iterator*)Alloc(16);
        // A key that is absent leaves the iterator on the head; comparing that with a found
        // iterator gives no report, but GetConstIteratorPointer on it adds one.
        Module1.FindIteratorByKey(map, (std.abd.iterator*)other, &missing);
        Assert.True(Word(other, 4) == head);
        Assert.False(Module1.EqualsConstIterator((std.abd.const_iterator*)it, other));
        Assert.True(Module1.NotEqualsConstIterator((std.abd.const_iterator*)it, other));
        Assert.Equal(reports, HostNativeCount(Reports));
        Module1.GetConstIteratorPointer(other);
        Assert.Equal(reports + 1, HostNativeCount(Reports));

        std.abd* otherMap = (std.abd*)Alloc(32);
        SetWord(otherMap, head, 24);
        // Both iterators now sit on the root, so they compare equal, yet other belongs to
        // otherMap, and this comparison adds one report.
        Module1.InitConstIteratorAtNode(other, root, otherMap);
        Assert.True(Module1.EqualsConstIterator((std.abd.const_iterator*)it, other));
        Assert.Equal(reports + 2, HostNativeCount(Reports));
        // Each Init call with a null map adds a report, which brings the total to four over the
        // start.
        Module1.InitIteratorAtNode(it, root, null);
        Module1.InitConstIteratorAtNode(other, root, null);
        Assert.Equal(reports + 4, HostNativeCount(Reports));
    }

    [Fact]
    public void MapIteratorsStepInOrder()
    {
        // head <- left <- node -> right, each child's far link on the head.
        std.adh._Node* head = Node(nil: true), node = Node(), left = Node(), right = Node();
        SetWord(node, left);
        SetWord(node, right, 8);
        SetWord(left, head, 8);
        SetWord(right, head);
        // The head's right link names the rightmost node, which is where a decrement from the head
        // must land.
        SetWord(head, right, 8);

        var it = (std.abd.const_iterator*)Alloc(16);
        SetWord(it, node, 4);
        Module1.IncrementConstIterator(it);
        Assert.True(Word(it, 4) == right);
        SetWord(it, node, 4);
        Module1.DecrementConstIterator(it);
        Assert.True(Word(it, 4) == left);
        // Stepping back from the head, like the end of a map, reaches the right node through that
        // link.
        SetWord(it, head, 4);
        Module1.DecrementConstIterator(it);
        Assert.True(Word(it, 4) == right);
        SetWord(it, node, 4);
        Module1.IncrementIterator((std.abd.iterator*)it);
        Assert.True(Word(it, 4) == right);
    }

    [Fact]
    public void DestroyTreeRecursiveFreesEveryNode()
    {
        std.adh._Node* nil = Node(nil: true), root = Node(), left = Node(), right = Node();
        SetWord(root, left);
        SetWord(root, right, 8);
        // Both links of each leaf lead to the nil node, so the walk stops under the leaves.
        foreach (var leaf in new[] { (IntPtr)left, (IntPtr)right }) { SetWord((void*)leaf, nil); SetWord((void*)leaf, nil, 8); }
        int freed = HostNativeCount(Deallocations);
        Module1.DestroyTreeRecursive((std.abd*)Alloc(32), root);
        // Three frees, for the root and its two leaves; the nil node is not counted.
        Assert.Equal(freed + 3, HostNativeCount(Deallocations));
    }

    [Fact]
    public void HandleForwardersReachTheirNative()
    {
        void* value = Alloc(8);
        // Seventeen handles all start with the same nonzero word. Every release, destroy,
        // construct or init call below must leave its handle's word null.
        var released = new IntPtr[] {
            (IntPtr)Handle<CrsHandleBm>(value), (IntPtr)Handle<CrsHandleBn>(value), (IntPtr)Handle<CrsHandleBq>(value),
            (IntPtr)Handle<GRenderNodeStorageList>(value), (IntPtr)Handle<TreeNodeInfoA>(value), (IntPtr)Handle<TreeNodeInfoNz>(value),
            (IntPtr)Handle<std.ade>(value), (IntPtr)Handle<std.adg>(value), (IntPtr)Handle<std.adh>(value), (IntPtr)Handle<std.adi>(value),
            (IntPtr)Handle<awr>(value), (IntPtr)Handle<std.ayj>(value), (IntPtr)Handle<std.ayu>(value), (IntPtr)Handle<boost.bad_weak_ptr>(value),
            (IntPtr)Handle<ViewPublishSPDHelper>(value), (IntPtr)Handle<TreeNodeInfoA>(value), (IntPtr)Handle<GRenderNodeStorageList>(value) };
        void* h(int i) => (void*)released[i];
        Module1.ReleaseBm((CrsHandleBm*)h(0)); Module1.ReleaseBn((CrsHandleBn*)h(1)); Module1.ReleaseBq((CrsHandleBq*)h(2));
        Module1.ReleaseStorageList((GRenderNodeStorageList*)h(3));
        Module1.DestroyTreeNodeInfo((TreeNodeInfoA*)h(4)); Module1.DestroyNzTreeNodeInfo((TreeNodeInfoNz*)h(5));
        Module1.ReleaseAde((std.ade*)h(6)); Module1.ReleaseAdg((std.adg*)h(7)); Module1.ReleaseAdh((std.adh*)h(8)); Module1.ReleaseAdi((std.adi*)h(9));
        Module1.ReleaseAwr((awr*)h(10)); Module1.ReleaseAyj((std.ayj*)h(11)); Module1.ReleaseAyu((std.ayu*)h(12));
        Module1.ReleaseBadWeakPtr((boost.bad_weak_ptr*)h(13)); Module1.ReleaseViewPublishHelper((ViewPublishSPDHelper*)h(14));
        Assert.True(Module1.ConstructTreeNodeInfo((TreeNodeInfoA*)h(15)) == h(15));
        Assert.True(Module1.InitStorageList((GRenderNodeStorageList*)h(16)) == h(16));
        // The message names the failing handle's index in released.
        for (int i = 0; i < released.Length; i++) Assert.True(Word(h(i)) == null, "handle " + i);

        // Each Assign must copy the source handle's word into the target and return the target.
        Assert.True(Word(Module1.AssignBm(Handle<CrsHandleBm>(null), Handle<CrsHandleBm>(value))) == value);
        Assert.True(Word(Module1.AssignBn(Handle<CrsHandleBn>(null), Handle<CrsHandleBn>(value))) == value);
        Assert.True(Word(Module1.AssignBo(Handle<CrsHandleBo>(null), Handle<CrsHandleBo>(value))) == value);
        Assert.True(Word(Module1.AssignBq(Handle<CrsHandleBq>(null), Handle<CrsHandleBq>(value))) == value);
        Assert.True(Word(Module1.AssignTreeNodeInfo(Handle<TreeNodeInfoA>(null), Handle<TreeNodeInfoA>(value))) == value);
        Assert.True(Word(Module1.AssignNzTreeNodeInfo(Handle<TreeNodeInfoNz>(null), Handle<TreeNodeInfoNz>(value))) == value);
        Assert.True(Word(Module1.AssignOhTreeNodeInfo(Handle<TreeNodeInfoOh>(null), Handle<TreeNodeInfoOh>(value))) == value);
        Assert.True(Word(Module1.AssignOqTreeNodeInfo(Handle<TreeNodeInfoOq>(null), Handle<TreeNodeInfoOq>(value))) == value);

        var iterators = new IntPtr[] { (IntPtr)Alloc(16), (IntPtr)Alloc(16), (IntPtr)Alloc(16), (IntPtr)Alloc(16), (IntPtr)Alloc(16), (IntPtr)Alloc(16),
            (IntPtr)Alloc(16), (IntPtr)Alloc(16), (IntPtr)Alloc(16), (IntPtr)Alloc(16), (IntPtr)Alloc(16), (IntPtr)Alloc(16) };
        // Each of the twelve iterators is first tied to value through eln; after its Reset, elu
        // must be false.
        foreach (var it in iterators) Module1.eln((std._Iterator_base_aux*)it, (std._Container_base_aux*)value);
        void* i_(int i) => (void*)iterators[i];
        Module1.ResetIteratorPo((IteratorPo*)i_(0)); Module1.ResetIteratorPp((IteratorPp*)i_(1));
        Module1.ResetIteratorPz((IteratorPz*)i_(2)); Module1.ResetIteratorQa((IteratorQa*)i_(3));
        Module1.ResetIteratorAdc((std.adc*)i_(4)); Module1.ResetIteratorAdf((std.adf*)i_(5)); Module1.ResetIteratorAdt((std.adt*)i_(6));
        Module1.ResetIteratorAdz((std.adz*)i_(7)); Module1.ResetIteratorAea((std.aea*)i_(8)); Module1.ResetIteratorAik((std.aik*)i_(9));
        Module1.ResetIteratorAil((std.ail*)i_(10)); Module1.ResetIteratorAjh((std.ajh*)i_(11));
        foreach (var it in iterators) Assert.False(Module1.elu((std._Iterator_base_aux*)it));
        var constIt = (std.abd.const_iterator*)Alloc(16);
        // Besides the eln tie, the const iterator holds a node at offset 4, and ResetConstIterator
        // must clear both.
        SetWord(constIt, value, 4);
        Module1.eln((std._Iterator_base_aux*)constIt, (std._Container_base_aux*)value);
        Module1.ResetConstIterator(constIt);
        Assert.False(Module1.elu((std._Iterator_base_aux*)constIt));
        Assert.True(Word(constIt, 4) == null);

        // The count is a plain int, so one release takes 3 to 2.
        int count = 3;
        Module1.ReleaseReferenceCount((ThreadSafeReferenceCount*)&count);
        Assert.Equal(2, count);
        int* item = (int*)Alloc(8);
        item[0] = 5;
        // The view item {5, 0} must become {0, -1}.
        Module1.ResetViewItem((DBViewItem*)item);
        Assert.Equal(new[] { 0, -1 }, new[] { item[0], item[1] });

        // The awz and axg key infos hold their string at offset 4, while the ayb and value info
        // hold theirs at offset 0. Each release must null that word.
        byte* awzKey = Alloc(16), axgKey = Alloc(16), ayb = Alloc(8), valInfo = Alloc(8);
        SetWord(awzKey, Str("a"), 4); SetWord(axgKey, Str("b"), 4); SetWord(ayb, Str("c")); SetWord(valInfo, Str("d"));
        Module1.ReleaseAwzKeyInfoKey((google.awz.KeyInfo*)awzKey);
        Module1.ReleaseAxgKeyInfoKey((google.axg.KeyInfo*)axgKey);
        Module1.ReleaseAyb((std.ayb*)ayb);
        Module1.ReleaseAxgValInfo((google.axg.ValInfo*)valInfo);
        Assert.True(Word(awzKey, 4) == null && Word(axgKey, 4) == null && Word(ayb) == null && Word(valInfo) == null);
    }

    [Fact]
    public void BuffersAreDeletedOnlyWhenBitZeroIsSet()
    {
        int deletes = HostNativeCount(Deletes);
        byte* kept = Alloc(8);
        SetWord(kept, Alloc(8));
        // Flag 2 has bit 0 clear. The buffer word is still cleared and the object returned, but
        // nothing is deleted; DestroyAybBuffer with flag 0 does the same.
        Assert.True(Module1.DestroyLaBuffer((std.la*)kept, 2) == kept);
        Assert.True(Word(kept) == null);
        SetWord(kept, Str("kept"));
        Module1.DestroyAybBuffer((std.ayb*)kept, 0);
        Assert.True(Word(kept) == null);
        Assert.Equal(deletes, HostNativeCount(Deletes));

        // Flags 3, 1 and 1 all have bit 0 set, so the delete counter rises by three.
        Module1.DestroyLaBuffer((std.la*)Handle<std.la>(Alloc(8)), 3);
        Module1.DestroyMuBuffer((std.mu*)Handle<std.mu>(Alloc(8)), 1);
        Module1.DestroyAybBuffer((std.ayb*)Handle<std.ayb>(Str("freed")), 1);
        Assert.Equal(deletes + 3, HostNativeCount(Deletes));
    }

    [Fact]
    public void ComHelpersIssueFailuresAndShareBstrBlocks()
    {
        int errors = HostNativeCount(ComErrors);
        // Zero and a positive code are not failures and leave the error counter alone.
        Module1.ThrowIfComFailed(0);
        Module1.ThrowIfComFailed(1);
        Assert.Equal(errors, HostNativeCount(ComErrors));
        // A negative code adds one error and is kept as the last HRESULT, and the call returns.
        Module1.ThrowIfComFailed(unchecked((int)0x80004005));
        Assert.Equal(errors + 1, HostNativeCount(ComErrors));
        Assert.Equal(unchecked((int)0x80004005), HostNativeCount(LastHResult));

        // The shared block's count sits at offset 8 and starts at 1.
        byte* data = Alloc(16);
        *(int*)(data + 8) = 1;
        var source = Handle<_bstr_t>(data);
        var target = Handle<_bstr_t>(null);
        // The target shares the source's block rather than a copy, and the count goes from 1 to 2.
        Module1.AssignBstr(target, source);
        Assert.True(Word(target) == data);
        Assert.Equal(2, *(int*)(data + 8));
        Module1.AddRefBstr(target);
        // AddRefBstr takes the count to 3, and IncrementBstrRefCount returns the raised value, 4.
        Assert.Equal(4u, Module1.IncrementBstrRefCount((_bstr_t.Data_t*)data));
        // Once target holds a null block, AddRefBstr changes nothing, and the old block reads 4.
        Module1.AssignBstr(target, Handle<_bstr_t>(null));
        Module1.AddRefBstr(target);
        Assert.True(Word(target) == null);
        Assert.Equal(4, *(int*)(data + 8));

        // The type tag is the first two bytes and the value starts at offset 8.
        byte* variant = Alloc(16), copy = Alloc(16);
        *(ushort*)variant = 3;
        *(int*)(variant + 8) = 42;
        Module1.AssignVariant((_variant_t*)copy, (_variant_t*)variant);
        Assert.Equal(3, *(ushort*)copy);
        Assert.Equal(42, *(int*)(copy + 8));
        *(ushort*)variant = 8;
        // With type tag 8 the copy's tag ends at 0, and one more COM error is counted with its own
        // HRESULT.
        Module1.AssignVariant((_variant_t*)copy, (_variant_t*)variant);
        Assert.Equal(0, *(ushort*)copy);
        Assert.Equal(errors + 2, HostNativeCount(ComErrors));
        Assert.Equal(unchecked((int)0x80020008), HostNativeCount(LastHResult));
    }

    [Fact]
    public void ExportEventState()
    {
        // The exporting args pointer sits at offset 4 and the exported args pointer at offset 8.
        void* exporting = Alloc(8), exported = Alloc(8);
        byte* events = Alloc(24);
        SetWord(events, exporting, 4);
        Assert.True(Module1.GetFileExportingEventArgs((aii*)events) == exporting);
        SetWord(events, exported, 8);
        Assert.True(Module1.GetFileExportedEventArgs((aii*)events) == exported);

        Assert.False(Module1.IsExportCompleted((aii*)events));
        Module1.MarkExportCompleted((aii*)events);
        Assert.True(Module1.IsExportCompleted((aii*)events));
        // Setting status 2 clears the completed state that MarkExportCompleted set.
        Module1.SetExportStatus((aii*)events, (RevitAPIEventStatus.Enum)2);
        Assert.False(Module1.IsExportCompleted((aii*)events));

        Assert.False(Module1.HasPendingExport((aii*)events));
        // A pending export needs byte 21 set and a non-null exported args pointer.
        events[21] = 1;
        Assert.True(Module1.HasPendingExport((aii*)events));
        SetWord(events, null, 8);
        Assert.False(Module1.HasPendingExport((aii*)events));
    }

    [Fact]
    public void ViewPublishHelper()
    {
        byte* helper = Alloc(40);
        void* exporter = Alloc(8);
        // The SPD exporter pointer sits at offset 28.
        SetWord(helper, exporter, 28);
        Assert.True(Module1.GetSpdExporter((ViewPublishSPDHelper*)helper) == exporter);
        int published = HostNativeCount(Publishes);
        // Reading the status counts one publish and gives Success.
        Assert.Equal(Err.Success, Module1.GetViewPublishStatus((ViewPublishSPDHelper*)helper));
        Assert.Equal(published + 1, HostNativeCount(Publishes));
        Assert.Equal(UseType.Publish, Module1.GetViewPublishUseType((ViewPublishSPDHelper*)helper));
    }

    [Fact]
    public void GetActiveDocumentNeedsBothSteps()
    {
        // The app object is shared by every caller, so the test changes its first word and
        // restores it in finally.
        MFCApp* app = Module1.revitGetApp();
        void* document = Alloc(8);
        byte* mfcDocument = Alloc(8);
        try
        {
            // Both a null document pointer in the app and a document object whose own first word
            // is null must throw the same message.
            SetWord(app, null);
            Assert.Equal("No active document!", Assert.Throws<InvalidOperationException>(() => { Module1.GetActiveDocument(); }).Message);
            SetWord(app, mfcDocument);
            Assert.Equal("No active document!", Assert.Throws<InvalidOperationException>(() => { Module1.GetActiveDocument(); }).Message);
            SetWord(mfcDocument, document);
            Assert.True(Module1.GetActiveDocument() == document);
        }
        finally { SetWord(app, null); }
    }

    [Fact]
    public void VariantIndex()
    {
        int which;
        // -3 reads back as index 2 and as negative; 4 reads back as 4 and not negative.
        Module1.SetVariantWhich((boost.avd*)&which, -3);
        Assert.Equal(2, Module1.GetVariantIndex((boost.avd*)&which));
        Assert.True(Module1.IsVariantNegative((boost.avd*)&which));
        Module1.SetVariantWhich((boost.avd*)&which, 4);
        Assert.Equal(4, Module1.GetVariantIndex((boost.avd*)&which));
        Assert.False(Module1.IsVariantNegative((boost.avd*)&which));
    }

    [Fact]
    public void HashTables()
    {
        byte* awz = Alloc(200);
        *(int*)(awz + 64) = 10;
        *(int*)(awz + 60) = 3;
        // The count is the int at 64 minus the int at 60: 10 - 3 = 7.
        Assert.Equal(7u, Module1.GetAwzCount((google.awz*)awz));

        byte* azs = Alloc(24);
        *(float*)(azs + 12) = 0.5f;
        *(float*)(azs + 16) = 0.2f;
        Module1.SetAzsFlag((azs*)azs, true);
        // The expected values are 32 × 0.5 = 16 and 32 × 0.2 = 6.4 cut to 6, and after the rehash
        // byte 20 reads 0 although SetAzsFlag was given true.
        Module1.RehashAzsBuckets((azs*)azs, 32);
        Assert.Equal(new uint[] { 16, 6 }, new[] { *(uint*)(azs + 4), *(uint*)(azs + 8) });
        Assert.Equal(0, azs[20]);

        // The 112 bytes from offset 72 hold 0 to 111, and each of the four allocated buckets must
        // end as a copy of them; the axg case below does the same with 32-byte entries holding 1
        // to 32.
        for (int i = 0; i < 112; i++) awz[72 + i] = (byte)i;
        std.axb* buckets = Module1.AllocateAwxBuckets(null, 4, null);
        Module1.AssignAwzTableRange((google.awz*)awz, buckets, (std.axb*)((byte*)buckets + 4 * 112));
        for (int i = 0; i < 4 * 112; i++) Assert.Equal(i % 112, ((byte*)buckets)[i]);
        byte* axg = Alloc(112);
        for (int i = 0; i < 32; i++) axg[72 + i] = (byte)(i + 1);
        std.ayb* entries = Module1.AllocateAxeBuckets(null, 3, null);
        Module1.AssignAxgTableRange((google.axg*)axg, entries, (std.ayb*)((byte*)entries + 3 * 32));
        for (int i = 0; i < 3 * 32; i++) Assert.Equal(i % 32 + 1, ((byte*)entries)[i]);

        // The iterator's word at offset 4 names the key object, whose first word is a "key" string
        // separate from the one at awz offset 32.
        byte* key = Alloc(8), iterator = Alloc(16);
        SetWord(key, Str("key"));
        SetWord(iterator, key, 4);
        SetWord(awz, Str("key"), 32);
        // With the int at 60 nonzero, both lookups match by content.
        Assert.True(Module1.ContainsKey((google.awz*)awz, (std.NativeStringData*)key));
        Assert.True(Module1.ContainsIterator((google.awz*)awz, (google.axc*)iterator));
        *(int*)(awz + 60) = 0;
        // When the int at 60 is 0, neither lookup finds the key, although the key string at 32 is
        // unchanged.
        Assert.False(Module1.ContainsKey((google.awz*)awz, (std.NativeStringData*)key));
        Assert.False(Module1.ContainsIterator((google.awz*)awz, (google.axc*)iterator));
        *(int*)(awz + 60) = 1;
        // With a nonzero count again but different text at offset 32, the key is not found.
        SetWord(awz, Str("other"), 32);
        Assert.False(Module1.ContainsKey((google.awz*)awz, (std.NativeStringData*)key));

        // The table pointer sits at offset 184 and the bucket text at offset 72. Only slot 3, 336
        // bytes in, holds matching text.
        byte* table = Alloc(4 * 112);
        SetWord(awz, table, 184);
        SetWord(awz, Str("bucket"), 72);
        SetWord(table, Str("bucket"), 3 * 112);
        Assert.True(Module1.ContainsBucket((google.awz*)awz, 3));
        Assert.False(Module1.ContainsBucket((google.awz*)awz, 2));

        // Four 32-byte entries, each starting with a string, reached through the pointer at axg
        // offset 104.
        byte* strings = Alloc(4 * 32);
        for (int i = 0; i < 4; i++) SetWord(strings, Str("s" + i), i * 32);
        SetWord(axg, strings, 104);
        // The range 1 to 3 clears entries 1 and 2 only, so the end index is not included.
        Module1.DestroyAxgRange((google.axg*)axg, 1, 3);
        Assert.Equal(new[] { false, true, true, false }, new[] { Word(strings) == null, Word(strings, 32) == null, Word(strings, 64) == null, Word(strings, 96) == null });

        int* axi = (int*)Alloc(32);
        Assert.True(Module1.IsAxiEmpty((std.axi*)axi));
        // The int at index 7, byte 28, decides emptiness.
        axi[7] = 2;
        Assert.False(Module1.IsAxiEmpty((std.axi*)axi));

        int* a = (int*)Alloc(8), b = (int*)Alloc(8);
        a[1] = b[1] = 4;
        a[0] = 1;
        // Only the second int is compared; first ints of 1 and 0 still count as the same.
        Assert.False(Module1.IteratorsDiffer((google.axc*)a, (google.axc*)b));
        b[1] = 5;
        Assert.True(Module1.IteratorsDiffer((google.axc*)a, (google.axc*)b));
    }

    [Fact]
    public void FindPropertyDoubleFindsByName()
    {
        void* exposure = Alloc(8), contrast = Alloc(8);
        // Names and values alternate in pointer slots, and the last pair of the 48-byte block
        // stays zero.
        void** props = (void**)Alloc(48);
        props[0] = Str("Contrast"); props[1] = contrast;
        props[2] = Str("Exposure"); props[3] = exposure;
        void* name = Str("Exposure"), missing = Str("Missing");
        // The name is passed as a pointer to a word holding a separate copy of the text, so the
        // match is by content; a name not in the list gives null.
        Assert.True(Module1.FindPropertyDouble((AProperties*)props, (AString*)&name) == exposure);
        Assert.True(Module1.FindPropertyDouble((AProperties*)props, (AString*)&missing) == null);
    }
}
