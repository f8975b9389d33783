using NativeStringData = std.NativeStringData;

internal partial class Module1 {
    /// <summary>
    /// Writes type as a raw int into the first four bytes and returns a itself, so the call can be
    /// chained on the same storage.
    /// </summary>
    internal static unsafe EoaType* SetEoaType(EoaType* a, int type) {
        *(int*)a = type;
        return a;
    }

    /// <summary>
    /// CrsHandleBm and CrsHandleBn are handled the same way. Both release through eiu on their
    /// std.fo view, and both assign through ejb further down.
    /// </summary>
    internal static unsafe void ReleaseBm(CrsHandleBm* a) {
        eiu((std.fo*)a);
    }

    internal static unsafe void ReleaseBn(CrsHandleBn* a) {
        eiu((std.fo*)a);
    }

    /// <summary>
    /// CrsHandleBo and CrsHandleBq both assign through eir on their std.eq view. Bq is released
    /// through eis on that same view.
    /// </summary>
    internal static unsafe CrsHandleBo* AssignBo(CrsHandleBo* a, CrsHandleBo* b) {
        eir((std.eq*)a, (std.eq*)b);
        return a;
    }

    internal static unsafe void ReleaseBq(CrsHandleBq* a) {
        eis((std.eq*)a);
    }

    internal static unsafe CrsHandleBq* AssignBq(CrsHandleBq* a, CrsHandleBq* b) {
        eir((std.eq*)a, (std.eq*)b);
        return a;
    }

    /// <summary>
    /// Only the first 32-bit word is copied. Any further bytes of a keep their previous contents.
    /// </summary>
    internal static unsafe ElementIterationOptions* CopyIterationOptions(ElementIterationOptions* a, ElementIterationOptions* rhs) {
        *(int*)a = *(int*)rhs;
        return a;
    }

    /// <summary>
    /// b is ignored and a is returned untouched, so no bytes are copied.
    /// </summary>
    internal static unsafe BaseRef* PassThroughBr(BaseRef* a, BaseRef* b) {
        return a;
    }

    /// <summary>
    /// Assignment and copy are one operation here; both end in CopyColoredPoint.
    /// </summary>
    internal static unsafe GColoredPoint* AssignColoredPoint(GColoredPoint* a, GColoredPoint* other) {
        return CopyColoredPoint(a, other);
    }

    /// <summary>
    /// Three floats are copied, then the fourth 32-bit slot is moved as an int, so its bit pattern
    /// arrives unchanged whatever it holds.
    /// </summary>
    internal static unsafe GColoredPoint* CopyColoredPoint(GColoredPoint* a, GColoredPoint* other) {
        float* target = (float*)a;
        float* source = (float*)other;
        target[0] = source[0];
        target[1] = source[1];
        target[2] = source[2];
        *(int*)(target + 3) = *(int*)(source + 3);
        return a;
    }

    /// <summary>
    /// Every transform block in a is first passed to ejo or ejn with TrfType.Identity, and
    /// CopyTransformData then overwrites the same blocks from other. The offsets here and in
    /// CopyTransformData must stay in step, or a prepared block is never copied.
    /// </summary>
    internal static unsafe GTransformStack.GTransformData* AssignTransformData(GTransformStack.GTransformData* a, GTransformStack.GTransformData* other) {
        ejo((Trf*)a, TrfType.Identity);
        // The loop covers six 128-byte Trf4 blocks at 104, 232, 360, 488, 616 and 744. The last
        // block ends at 872, where the plain doubles begin, so changing <= to < would skip that
        // block.
        for (int offset = 104; offset <= 744; offset += 128) {
            ejn((Trf4*)((nint)a + offset), TrfType.Identity);
        }
        // The three Trf blocks sit 96 bytes apart at 888, 984 and 1080. This is the same size as
        // the Trf at offset 0, which ends where the double at 96 starts.
        ejo((Trf*)((nint)a + 888), TrfType.Identity);
        ejo((Trf*)((nint)a + 984), TrfType.Identity);
        ejo((Trf*)((nint)a + 1080), TrfType.Identity);
        return CopyTransformData(a, other);
    }

    /// <summary>
    /// Walks the layout field by field: a Trf at 0, a double at 96, six Trf4 blocks from 104,
    /// doubles at 872 and 880, then Trf blocks at 888, 984 and 1080. Trf parts go through ejm and
    /// Trf4 parts through ejl, while the doubles are assigned directly.
    /// </summary>
    internal static unsafe GTransformStack.GTransformData* CopyTransformData(GTransformStack.GTransformData* a, GTransformStack.GTransformData* other) {
        ejm((Trf*)a, (Trf*)other);
        *(double*)((nint)a + 96) = *(double*)((nint)other + 96);
        for (int offset = 104; offset <= 744; offset += 128) {
            ejl((Trf4*)((nint)a + offset), (Trf4*)((nint)other + offset));
        }
        *(double*)((nint)a + 872) = *(double*)((nint)other + 872);
        *(double*)((nint)a + 880) = *(double*)((nint)other + 880);
        ejm((Trf*)((nint)a + 888), (Trf*)((nint)other + 888));
        ejm((Trf*)((nint)a + 984), (Trf*)((nint)other + 984));
        ejm((Trf*)((nint)a + 1080), (Trf*)((nint)other + 1080));
        return a;
    }

    /// <summary>
    /// The fill state lives in the top bits of the node's first int. Bit 25 marks a color fill, bit
    /// 30 a stencil, and bit 31 whether that stencil is positive; every other bit is kept as it
    /// was.
    /// </summary>
    internal static unsafe void SetNodeColorFillBits(GRenderNode* pNode, ElementColorFillType fillType, ElementColorFillStencilType stencilType) {
        int flags = *(int*)pNode;
        // With a fill, the mask 0x3DFFFFFF clears bits 25, 30 and 31 before bit 25 is set, so fill
        // and stencil never coexist. For example, 0xC0000001 becomes 0x02000001.
        if (fillType != ElementColorFillType.None) {
            *(int*)pNode = (flags & 0x3DFFFFFF) | 0x02000000;
        } else {
            flags &= ~0x02000000;
            // Trace for no fill with a Positive stencil: 0x02000001 loses bit 25 to give
            // 0x00000001, gains bit 30 to give 0x40000001, then gets bit 31 from positive to give
            // 0xC0000001. A Negative stencil leaves bit 31 clear. With no stencil at all, bits 30
            // and 31 are both cleared.
            if (stencilType != ElementColorFillStencilType.None) {
                flags |= 0x40000000;
                int positive = stencilType == ElementColorFillStencilType.Positive ? 1 : 0;
                *(int*)pNode = (positive << 31) | (flags & int.MaxValue);
            } else {
                *(int*)pNode = flags & 0x3FFFFFFF;
            }
        }
    }

    internal static unsafe GContextFlags* ClearContextFlags(GContextFlags* a) {
        *(int*)a = 0;
        return a;
    }

    /// <summary>
    /// InitStorageList and ReleaseStorageList pass the list through the same jb view, to eiv and
    /// eiw respectively.
    /// </summary>
    internal static unsafe GRenderNodeStorageList* InitStorageList(GRenderNodeStorageList* a) {
        eiv((jb*)a);
        return a;
    }

    internal static unsafe void ReleaseStorageList(GRenderNodeStorageList* a) {
        eiw((jb*)a);
    }

    /// <summary>
    /// The four TreeNodeInfo types (A, Nz, Oh, Oq) all assign through the two-argument ejf on a
    /// TreeNodeAllocator.info view, and the A and Nz types are destroyed through eje.
    /// </summary>
    internal static unsafe TreeNodeInfoA* AssignTreeNodeInfo(TreeNodeInfoA* a, TreeNodeInfoA* b) {
        ejf((TreeNodeAllocator.info*)a, (TreeNodeAllocator.info*)b);
        return a;
    }

    internal static unsafe void DestroyTreeNodeInfo(TreeNodeInfoA* a) {
        eje((TreeNodeAllocator.info*)a);
    }

    internal static unsafe void DestroyNzTreeNodeInfo(TreeNodeInfoNz* a) {
        eje((TreeNodeAllocator.info*)a);
    }

    internal static unsafe TreeNodeInfoNz* AssignNzTreeNodeInfo(TreeNodeInfoNz* a, TreeNodeInfoNz* b) {
        ejf((TreeNodeAllocator.info*)a, (TreeNodeAllocator.info*)b);
        return a;
    }

    internal static unsafe TreeNodeInfoOh* AssignOhTreeNodeInfo(TreeNodeInfoOh* a, TreeNodeInfoOh* b) {
        ejf((TreeNodeAllocator.info*)a, (TreeNodeAllocator.info*)b);
        return a;
    }

    internal static unsafe TreeNodeInfoOq* AssignOqTreeNodeInfo(TreeNodeInfoOq* a, TreeNodeInfoOq* b) {
        ejf((TreeNodeAllocator.info*)a, (TreeNodeAllocator.info*)b);
        return a;
    }

    /// <summary>
    /// Each ResetIterator helper only passes the iterator to ejg on its std._Iterator_base_aux
    /// view. Unlike ResetConstIterator, none of them touches the node slot.
    /// </summary>
    internal static unsafe IteratorPo* ResetIteratorPo(IteratorPo* a) {
        ejg((std._Iterator_base_aux*)a);
        return a;
    }

    internal static unsafe IteratorPp* ResetIteratorPp(IteratorPp* a) {
        ejg((std._Iterator_base_aux*)a);
        return a;
    }

    internal static unsafe IteratorPz* ResetIteratorPz(IteratorPz* a) {
        ejg((std._Iterator_base_aux*)a);
        return a;
    }

    internal static unsafe IteratorQa* ResetIteratorQa(IteratorQa* a) {
        ejg((std._Iterator_base_aux*)a);
        return a;
    }

    /// <summary>
    /// Returns ejd's lookup result for name, reinterpreted as APropertyDouble1*.
    /// </summary>
    internal static unsafe APropertyDouble1* FindPropertyDouble(AProperties* a, AString* name) {
        return (APropertyDouble1*)ejd(a, name);
    }

    /// <summary>
    /// Bit 0 of flags decides whether the block itself is freed with delete after eja runs on it;
    /// other bits are ignored. The pointer is returned either way, so after a freeing call it must
    /// not be dereferenced.
    /// </summary>
    internal static unsafe void* DestroyLaBuffer(std.la* a, uint flags) {
        eja(a);
        if ((flags & 1u) != 0u) {
            delete(a);
        }
        return a;
    }

    /// <summary>
    /// Follows the same delete-on-bit-0 pattern as DestroyLaBuffer, with ejc doing the per-object
    /// work.
    /// </summary>
    internal static unsafe void* DestroyMuBuffer(std.mu* a, uint flags) {
        ejc(a);
        if ((flags & 1u) != 0u) {
            delete(a);
        }
        return a;
    }

    internal static unsafe CrsHandleBm* AssignBm(CrsHandleBm* a, CrsHandleBm* b) {
        ejb((std.fo*)a, (std.fo*)b);
        return a;
    }

    internal static unsafe CrsHandleBn* AssignBn(CrsHandleBn* a, CrsHandleBn* b) {
        ejb((std.fo*)a, (std.fo*)b);
        return a;
    }

    internal static unsafe void ReleaseReferenceCount(ThreadSafeReferenceCount* a) {
        ejy((ReferenceCount*)a);
    }

    /// <summary>
    /// ApplyNodeColorFillBits, UpdateNodeColorFillBits and SetNodeColorFlags only forward to
    /// SetNodeColorFillBits, so all the bit rules live there.
    /// </summary>
    internal static unsafe void ApplyNodeColorFillBits(GRenderNode* pNode, ElementColorFillType fillType, ElementColorFillStencilType stencilType) {
        SetNodeColorFillBits(pNode, fillType, stencilType);
    }

    /// <summary>
    /// Zeroes the first int, then passes the ElementId that starts four bytes in to ejz with -1.
    /// </summary>
    internal static unsafe DBViewItem* ResetViewItem(DBViewItem* a) {
        *(int*)a = 0;
        ejz((ElementId*)((nint)a + 4), -1);
        return a;
    }

    /// <summary>
    /// First reads the container's node pointer at offset 24. The iterator then goes through ejg,
    /// receives that node in its slot at offset 4, and is tied to the container by eln.
    /// FindIteratorByKey and both InitIteratorAtNode variants repeat these steps.
    /// </summary>
    internal static unsafe std.abd.iterator* BeginIterator(std.abd* a, std.abd.iterator* b) {
        std.adh._Node* head = *(std.adh._Node**)((nint)a + 24);
        ejg((std._Iterator_base_aux*)b);
        *(std.adh._Node**)((nint)b + 4) = head;
        eln((std._Iterator_base_aux*)b, (std._Container_base_aux*)a);
        return b;
    }

    /// <summary>
    /// Every checked dereference shares this test. An iterator that fails elu, or whose node equals
    /// the node at offset 24 of the container returned by els, is reported through
    /// _invalid_parameter_noinfo. The value lies 12 bytes into the node, after link slots at 0, 4
    /// and 8.
    /// </summary>
    private static unsafe std.adb* CheckedIteratorValue(std._Iterator_base_aux* iterator) {
        if (!elu(iterator)) {
            _invalid_parameter_noinfo();
        }
        std.adh._Node* node = *(std.adh._Node**)((nint)iterator + 4);
        if (node == *(std.adh._Node**)((nint)els(iterator) + 24)) {
            _invalid_parameter_noinfo();
        }
        return (std.adb*)((nint)node + 12);
    }

    internal static unsafe std.adb* DereferenceConstIterator(std.abd.const_iterator* a) {
        return CheckedIteratorValue((std._Iterator_base_aux*)a);
    }

    /// <summary>
    /// The operands are checked before any comparison: a must pass elu, and the pair must pass elt.
    /// Only then are the node pointers at offset 4 compared. NotEqualsConstIterator repeats the
    /// same check and negates the result.
    /// </summary>
    internal static unsafe bool EqualsConstIterator(std.abd.const_iterator* a, std.abd.const_iterator* right) {
        if (!elu((std._Iterator_base_aux*)a) || !elt((std._Iterator_base_aux*)a, (std._Iterator_base_aux*)right)) {
            _invalid_parameter_noinfo();
        }
        return *(std.adh._Node**)((nint)a + 4) == *(std.adh._Node**)((nint)right + 4);
    }

    internal static unsafe std.adc* ResetIteratorAdc(std.adc* a) {
        ejg((std._Iterator_base_aux*)a);
        return a;
    }

    internal static unsafe void ReleaseAde(std.ade* a) {
        ekx((std.adr*)a);
    }

    internal static unsafe std.adf* ResetIteratorAdf(std.adf* a) {
        ejg((std._Iterator_base_aux*)a);
        return a;
    }

    internal static unsafe void ReleaseAdg(std.adg* a) {
        ekx((std.adr*)a);
    }

    internal static unsafe void ReleaseAdh(std.adh* a) {
        ekx((std.adr*)a);
    }

    internal static unsafe void ReleaseAdi(std.adi* a) {
        ekx((std.adr*)a);
    }

    /// <summary>
    /// Offset 12 is the same value slot that CheckedIteratorValue and GetNodeValueSlot use. Here it
    /// is typed as int* and no checks are made.
    /// </summary>
    internal static unsafe int* GetNodeValuePointer(std.adh._Node* node) {
        return (int*)((nint)node + 12);
    }

    /// <summary>
    /// The node that dny finds for keyValue becomes the iterator's node. A null container is
    /// reported through _invalid_parameter_noinfo ahead of eln.
    /// </summary>
    internal static unsafe std.abd.iterator* FindIteratorByKey(std.abd* a, std.abd.iterator* b, int* keyValue) {
        std.adh._Node* node = dny(a, keyValue);
        ejg((std._Iterator_base_aux*)b);
        *(std.adh._Node**)((nint)b + 4) = node;
        if (a == null) {
            _invalid_parameter_noinfo();
        }
        eln((std._Iterator_base_aux*)b, (std._Container_base_aux*)a);
        return b;
    }

    internal static unsafe std.adb* GetConstIteratorPointer(std.abd.const_iterator* a) {
        return CheckedIteratorValue((std._Iterator_base_aux*)a);
    }

    /// <summary>
    /// Reads the node slot at offset 4 directly, skipping the elu and head-node checks that
    /// GetConstIteratorPointer makes.
    /// </summary>
    internal static unsafe std.adh._Node* GetConstIteratorNode(std.abd.const_iterator* a) {
        return *(std.adh._Node**)((nint)a + 4);
    }

    internal static unsafe std.abd.iterator* InitIteratorAtNode(std.abd.iterator* a, std.adh._Node* node, std.abd* list) {
        ejg((std._Iterator_base_aux*)a);
        *(std.adh._Node**)((nint)a + 4) = node;
        if (list == null) {
            _invalid_parameter_noinfo();
        }
        eln((std._Iterator_base_aux*)a, (std._Container_base_aux*)list);
        return a;
    }

    internal static unsafe std.adb* GetIteratorValue(std.abd.iterator* a) {
        return CheckedIteratorValue((std._Iterator_base_aux*)a);
    }

    internal static unsafe std.adt* ResetIteratorAdt(std.adt* a) {
        ejg((std._Iterator_base_aux*)a);
        return a;
    }

    /// <summary>
    /// These accessors read the node as link slots at 0, 4 and 8, a value at 12, and single bytes
    /// at 24 and 25. DestroyTreeRecursive stops at any node whose byte at 25 is nonzero.
    /// </summary>
    internal static unsafe sbyte* GetNodeIsNilFlag(std.adh._Node* node) {
        return (sbyte*)((nint)node + 25);
    }

    internal static unsafe std.adh._Node** GetNodeLinkSlot0(std.adh._Node* node) {
        return (std.adh._Node**)node;
    }

    internal static unsafe std.adh._Node** GetNodeLinkSlot1(std.adh._Node* node) {
        return (std.adh._Node**)((nint)node + 4);
    }

    internal static unsafe std.adh._Node** GetNodeLinkSlot2(std.adh._Node* node) {
        return (std.adh._Node**)((nint)node + 8);
    }

    internal static unsafe std.adb* GetNodeValueSlot(std.adh._Node* node) {
        return (std.adb*)((nint)node + 12);
    }

    /// <summary>
    /// Reads the int at offset 28 directly, whereas GetContainerCount asks eld about the field at
    /// offset 20.
    /// </summary>
    internal static unsafe uint GetContainerSize(std.abd* a) {
        return (uint)(*(int*)((nint)a + 28));
    }

    /// <summary>
    /// Follows the node pointer at offset 24 and returns the address of that node's slot 8.
    /// GetContainerHeadPointer and GetContainerSentinelLink give slots 0 and 4 of the same node,
    /// and all three require that pointer to be set.
    /// </summary>
    internal static unsafe std.adh._Node** GetContainerHeadLink(std.abd* a) {
        return (std.adh._Node**)((nint)(*(std.adh._Node**)((nint)a + 24)) + 8);
    }

    internal static unsafe int* GetValueAsIntPointer(std.adb* value) {
        return (int*)value;
    }

    /// <summary>
    /// Unlike the other reset helpers, this also nulls the node slot at offset 4, leaving the
    /// iterator on no node.
    /// </summary>
    internal static unsafe std.abd.const_iterator* ResetConstIterator(std.abd.const_iterator* a) {
        ejg((std._Iterator_base_aux*)a);
        *(std.adh._Node**)((nint)a + 4) = null;
        return a;
    }

    internal static unsafe std.abd.const_iterator* InitConstIteratorAtNode(std.abd.const_iterator* a, std.adh._Node* node, std.abd* list) {
        ejg((std._Iterator_base_aux*)a);
        *(std.adh._Node**)((nint)a + 4) = node;
        if (list == null) {
            _invalid_parameter_noinfo();
        }
        eln((std._Iterator_base_aux*)a, (std._Container_base_aux*)list);
        return a;
    }

    /// <summary>
    /// Increment goes through dou and decrement through dot. Both change the iterator in place and
    /// return it.
    /// </summary>
    internal static unsafe std.abd.const_iterator* IncrementConstIterator(std.abd.const_iterator* a) {
        dou(a);
        return a;
    }

    internal static unsafe std.abd.const_iterator* DecrementConstIterator(std.abd.const_iterator* a) {
        dot(a);
        return a;
    }

    /// <summary>
    /// Calls the one-argument ejf, unlike the two-argument form used by the TreeNodeInfo
    /// assignments.
    /// </summary>
    internal static unsafe TreeNodeInfoA* ConstructTreeNodeInfo(TreeNodeInfoA* a) {
        ejf((TreeNodeAllocator.info*)a);
        return a;
    }

    internal static unsafe std.adz* ResetIteratorAdz(std.adz* a) {
        ejg((std._Iterator_base_aux*)a);
        return a;
    }

    internal static unsafe std.aea* ResetIteratorAea(std.aea* a) {
        ejg((std._Iterator_base_aux*)a);
        return a;
    }

    internal static unsafe sbyte* GetNodeColorFlag(std.adh._Node* node) {
        return (sbyte*)((nint)node + 24);
    }

    internal static unsafe uint GetContainerCount(std.abd* a) {
        return eld((std.adk*)((nint)a + 20));
    }

    internal static unsafe std.adh._Node** GetContainerHeadPointer(std.abd* a) {
        return (std.adh._Node**)(*(std.adh._Node**)((nint)a + 24));
    }

    internal static unsafe std.adh._Node** GetContainerSentinelLink(std.abd* a) {
        return (std.adh._Node**)((nint)(*(std.adh._Node**)((nint)a + 24)) + 4);
    }

    internal static unsafe bool NotEqualsConstIterator(std.abd.const_iterator* a, std.abd.const_iterator* right) {
        if (!elu((std._Iterator_base_aux*)a) || !elt((std._Iterator_base_aux*)a, (std._Iterator_base_aux*)right)) {
            _invalid_parameter_noinfo();
        }
        return *(std.adh._Node**)((nint)a + 4) != *(std.adh._Node**)((nint)right + 4);
    }

    internal static unsafe std.abd.iterator* IncrementIterator(std.abd.iterator* a) {
        dou((std.abd.const_iterator*)a);
        return a;
    }

    /// <summary>
    /// Frees a subtree as a loop along slot 0 links with recursion into each slot 8 child. For
    /// every node, the slot 8 subtree is handled first, then the slot 0 link is read, and only
    /// after that is the old node passed to elf and ela (count 1) through the allocator at offset
    /// 12. The link is therefore taken before elf and ela see the node.
    /// </summary>
    internal static unsafe void DestroyTreeRecursive(std.abd* a, std.adh._Node* rootNode) {
        std.adh._Node* node = rootNode;
        std.adx* allocator = (std.adx*)((nint)a + 12);
        while (*(sbyte*)((nint)node + 25) == 0) {
            DestroyTreeRecursive(a, *(std.adh._Node**)((nint)node + 8));
            node = *(std.adh._Node**)node;
            elf(allocator, rootNode);
            ela(allocator, rootNode, 1u);
            rootNode = node;
        }
    }

    internal static unsafe void UpdateNodeColorFillBits(GRenderNode* pNode, ElementColorFillType fillType, ElementColorFillStencilType stencilType) {
        SetNodeColorFillBits(pNode, fillType, stencilType);
    }

    /// <summary>
    /// Returns the exporter pointer stored 28 bytes into the helper.
    /// </summary>
    internal static unsafe ItfExporter* GetSpdExporter(ViewPublishSPDHelper* a) {
        return *(ItfExporter**)((nint)a + 28);
    }

    /// <summary>
    /// Calls eod for its effect and returns Success regardless of what eod did.
    /// </summary>
    internal static unsafe Err GetViewPublishStatus(ViewPublishSPDHelper* a) {
        eod((ViewPublishHelper*)a);
        return Err.Success;
    }

    internal static unsafe void ReleaseViewPublishHelper(ViewPublishSPDHelper* a) {
        eoc((ViewPublishHelper*)a);
    }

    /// <summary>
    /// Always returns Publish; a is never read.
    /// </summary>
    internal static unsafe UseType GetViewPublishUseType(ViewPublishSPDHelper* a) {
        return UseType.Publish;
    }

    /// <summary>
    /// The exporting and exported event arguments sit at offsets 4 and 8 of aii, reached through
    /// enf and eng respectively.
    /// </summary>
    internal static unsafe FileExportingEventArgs* GetFileExportingEventArgs(aii* a) {
        return enf((aiq*)((nint)a + 4));
    }

    internal static unsafe FileExportedEventArgs* GetFileExportedEventArgs(aii* a) {
        return eng((air*)((nint)a + 8));
    }

    internal static unsafe std.aik* ResetIteratorAik(std.aik* a) {
        ejg((std._Iterator_base_aux*)a);
        return a;
    }

    internal static unsafe std.ail* ResetIteratorAil(std.ail* a) {
        ejg((std._Iterator_base_aux*)a);
        return a;
    }

    internal static unsafe std.ajh* ResetIteratorAjh(std.ajh* a) {
        ejg((std._Iterator_base_aux*)a);
        return a;
    }

    /// <summary>
    /// The int at offset 16 holds the status. MarkExportCompleted stores 1 and IsExportCompleted
    /// tests for exactly 1, while SetExportStatus can write any RevitAPIEventStatus value there. A
    /// status whose integer is not 1 therefore reads as not completed.
    /// </summary>
    internal static unsafe void MarkExportCompleted(aii* a) {
        *(int*)((nint)a + 16) = 1;
    }

    internal static unsafe bool IsExportCompleted(aii* a) {
        return *(int*)((nint)a + 16) == 1;
    }

    /// <summary>
    /// The byte at offset 21 is tested first. Because &amp;&amp; short-circuits, ens is never
    /// called on the object at offset 8 while that byte is zero.
    /// </summary>
    internal static unsafe bool HasPendingExport(aii* a) {
        return *(byte*)((nint)a + 21) != 0 && ens((air*)((nint)a + 8));
    }

    internal static unsafe void SetExportStatus(aii* a, RevitAPIEventStatus.Enum status) {
        *(int*)((nint)a + 16) = (int)status;
    }

    /// <summary>
    /// A negative HRESULT has its severity bit set and means failure. E_FAIL (0x80004005) therefore
    /// goes to _com_issue_error, which throws a _com_error, while S_OK (0) and S_FALSE (1) return
    /// normally.
    /// </summary>
    internal static void ThrowIfComFailed(int hr) {
        if (hr < 0) {
            _com_issue_error(hr);
        }
    }

    /// <summary>
    /// The Data_t block is shared rather than duplicated. Its count at offset 8 is raised
    /// atomically, and a null pointer is copied without touching any count.
    /// </summary>
    internal static unsafe _bstr_t* AssignBstr(_bstr_t* a, _bstr_t* s) {
        _bstr_t.Data_t* data = *(_bstr_t.Data_t**)s;
        *(_bstr_t.Data_t**)a = data;
        if (data != null) {
            InterlockedIncrement((int*)((nint)data + 8));
        }
        return a;
    }

    internal static unsafe void AddRefBstr(_bstr_t* a) {
        _bstr_t.Data_t* data = *(_bstr_t.Data_t**)a;
        if (data != null) {
            InterlockedIncrement((int*)((nint)data + 8));
        }
    }

    /// <summary>
    /// Returns the count read after the increment; for example, a count of 1 becomes 2 and 2 is
    /// returned.
    /// </summary>
    internal static unsafe uint IncrementBstrRefCount(_bstr_t.Data_t* a) {
        int* refCount = (int*)((nint)a + 8);
        InterlockedIncrement(refCount);
        return (uint)(*refCount);
    }

    /// <summary>
    /// VariantInit makes a VT_EMPTY first, so VariantCopy, which clears its destination before
    /// copying, finds nothing stale to free. A failing HRESULT is thrown through ThrowIfComFailed.
    /// </summary>
    internal static unsafe _variant_t* AssignVariant(_variant_t* a, _variant_t* varSrc) {
        VariantInit((tagVARIANT*)a);
        ThrowIfComFailed(VariantCopy((tagVARIANT*)a, (tagVARIANT*)varSrc));
        return a;
    }

    internal static unsafe long GetInt64Value(Int64Wrapper* a) {
        return *(long*)a;
    }

    internal static unsafe ProjPt* AssignProjPt(ProjPt* a, ProjPt* from) {
        CopyProjPt(a, from);
        return a;
    }

    /// <summary>
    /// Copies four doubles in order: X at 0, Y at 8, Z at 16 and W at 24. AssignProjPt wraps this
    /// to return a.
    /// </summary>
    internal static unsafe void CopyProjPt(ProjPt* a, ProjPt* from) {
        double* target = (double*)a;
        double* source = (double*)from;
        for (int i = 0; i < 4; i++) {
            target[i] = source[i];
        }
    }

    internal static unsafe double* GetProjPtX(ProjPt* a) {
        return (double*)a;
    }

    internal static unsafe double* GetProjPtY(ProjPt* a) {
        return (double*)((nint)a + 8);
    }

    internal static unsafe double* GetProjPtZ(ProjPt* a) {
        return (double*)((nint)a + 16);
    }

    internal static unsafe double* GetProjPtW(ProjPt* a) {
        return (double*)((nint)a + 24);
    }

    /// <summary>
    /// The Ref getters return the same addresses as the plain getters above, so a write through
    /// either reaches the same field.
    /// </summary>
    internal static unsafe double* GetProjPtXRef(ProjPt* a) {
        return (double*)a;
    }

    internal static unsafe double* GetProjPtYRef(ProjPt* a) {
        return (double*)((nint)a + 8);
    }

    internal static unsafe double* GetProjPtZRef(ProjPt* a) {
        return (double*)((nint)a + 16);
    }

    internal static unsafe double* GetProjPtWRef(ProjPt* a) {
        return (double*)((nint)a + 24);
    }

    internal static unsafe void SetNodeColorFlags(GRenderNode* pNode, ElementColorFillType fillType, ElementColorFillStencilType stencilType) {
        SetNodeColorFillBits(pNode, fillType, stencilType);
    }

    internal static void DoNothing() {
    }

    internal static unsafe boost.detail.variant.copy_into* SetVariantStorage(boost.detail.variant.copy_into* a, void* storage) {
        *(void**)a = storage;
        return a;
    }

    internal static unsafe void ReleaseBadWeakPtr(boost.bad_weak_ptr* a) {
        elq((std.exception*)a);
    }

    /// <summary>
    /// Two lookups must succeed in turn: ero on the application from revitGetApp, then emc on the
    /// result. A null at either step throws InvalidOperationException with the same message, so
    /// callers never receive null.
    /// </summary>
    internal static unsafe ADocument* GetActiveDocument() {
        MFCDoc* mfcDocument = ero(revitGetApp());
        if (mfcDocument == null) {
            throw new System.InvalidOperationException("No active document!");
        }
        ADocument* document = emc(mfcDocument);
        if (document == null) {
            throw new System.InvalidOperationException("No active document!");
        }
        return document;
    }

    internal static unsafe void ReleaseAwr(awr* a) {
        epf((ek*)a);
    }

    internal static unsafe boost.awt* IdentityAwt(boost.awt* a) {
        return a;
    }

    internal static unsafe void NoOpAwt(boost.awt* a) {
    }

    internal static unsafe void NoOpAwx(google.awx* a) {
    }

    /// <summary>
    /// Compares only the int at offset 4 of each iterator; no other bytes take part.
    /// </summary>
    internal static unsafe bool IteratorsDiffer(google.axc* a, google.axc* it) {
        return *(int*)((nint)a + 4) != *(int*)((nint)it + 4);
    }

    internal static unsafe void NoOpAxe(google.axe* a) {
    }

    /// <summary>
    /// In KeyInfo the key string sits 4 bytes in, while ValInfo and std.ayb hold their string at
    /// offset 0. Each is passed to elr.
    /// </summary>
    internal static unsafe void ReleaseAwzKeyInfoKey(google.awz.KeyInfo* a) {
        elr((NativeStringData*)((nint)a + 4));
    }

    internal static unsafe void ReleaseAyb(std.ayb* a) {
        elr((NativeStringData*)a);
    }

    internal static unsafe void ReleaseAxgKeyInfoKey(google.axg.KeyInfo* a) {
        elr((NativeStringData*)((nint)a + 4));
    }

    internal static unsafe void ReleaseAxgValInfo(google.axg.ValInfo* a) {
        elr((NativeStringData*)a);
    }

    internal static unsafe void ReleaseAyj(std.ayj* a) {
        epx((std.aza*)a);
    }

    internal static unsafe void NoOpAwzAxa(google.awz.axa* a) {
    }

    internal static unsafe void NoOpAxgAxh(google.axg.axh* a) {
    }

    internal static unsafe void ReleaseAyu(std.ayu* a) {
        epx((std.aza*)a);
    }

    /// <summary>
    /// Writes which exactly as given, negative values included. GetVariantIndex and
    /// IsVariantNegative read this same int.
    /// </summary>
    internal static unsafe void SetVariantWhich(boost.avd* a, int which) {
        *(int*)a = which;
    }

    /// <summary>
    /// Walks the table found at offset 104 in 32-byte entries, passing each to elr from first up to
    /// but not including last. For example, first 2 and last 5 handle bytes 64, 96 and 128. Because
    /// the loop runs until equality, first must not exceed last.
    /// </summary>
    internal static unsafe void DestroyAxgRange(google.axg* a, uint first, uint last) {
        byte* table = *(byte**)((nint)a + 104);
        for (uint index = first; index != last; index++) {
            elr((NativeStringData*)(table + (int)(index * 32u)));
        }
    }

    internal static unsafe boost.detail.variant.destroyer* IdentityDestroyer(boost.detail.variant.destroyer* a) {
        return a;
    }

    internal static unsafe void NoOpDestroyer(boost.detail.variant.destroyer* a) {
    }

    /// <summary>
    /// Follows the same delete-on-bit-0 pattern as DestroyLaBuffer, with elr run on the string
    /// first.
    /// </summary>
    internal static unsafe void* DestroyAybBuffer(std.ayb* a, uint flags) {
        elr((NativeStringData*)a);
        if ((flags & 1u) != 0u) {
            delete(a);
        }
        return a;
    }

    /// <summary>
    /// A negative stored value maps through -1 - which, so -1 gives 0 and -3 gives 2. Values of
    /// zero or more are returned unchanged.
    /// </summary>
    internal static unsafe int GetVariantIndex(boost.avd* a) {
        int which = *(int*)a;
        return which < 0 ? -1 - which : which;
    }

    /// <summary>
    /// Passes the tableStart to tableEnd range, together with the field at offset 72, to eqi.
    /// </summary>
    internal static unsafe void AssignAwzTableRange(google.awz* a, std.axb* tableStart, std.axb* tableEnd) {
        eqi(tableStart, tableEnd, (std.axb*)((nint)a + 72));
    }

    /// <summary>
    /// Subtracts the int at offset 60 from the int at offset 64 and returns the difference as uint;
    /// for example, 10 and 3 give 7. If offset 60 holds the larger value, the result wraps to a
    /// large unsigned number.
    /// </summary>
    internal static unsafe uint GetAwzCount(google.awz* a) {
        return (uint)(*(int*)((nint)a + 64) - *(int*)((nint)a + 60));
    }

    internal static unsafe uint GetAwzBucketCount(google.awz* a) {
        return (uint)(*(int*)((nint)a + 68));
    }

    /// <summary>
    /// Allocates 112 bytes per bucket with malloc, so 4 buckets take 448 bytes. hint is ignored and
    /// the memory is left uninitialized. ContainsBucket steps through the table with this same
    /// 112-byte stride.
    /// </summary>
    internal static unsafe std.axb* AllocateAwxBuckets(google.awx* a, uint n, std.axb* hint) {
        return (std.axb*)malloc(n * 112u);
    }

    internal static unsafe void SetAzsFlag(azs* a, bool t) {
        *(bool*)((nint)a + 20) = t;
    }

    /// <summary>
    /// Each threshold is the bucket count times a float factor, computed in double and truncated.
    /// With 32 buckets, a factor of 0.5 at offset 12 stores 16 at offset 4, and 0.2 at offset 16
    /// stores 6 at offset 8 (6.4 truncated). The flag byte at offset 20, also written by
    /// SetAzsFlag, is then cleared.
    /// </summary>
    internal static unsafe void RehashAzsBuckets(azs* a, uint numBuckets) {
        float buckets = numBuckets;
        *(uint*)((nint)a + 4) = (uint)((double)(*(float*)((nint)a + 12)) * buckets);
        *(uint*)((nint)a + 8) = (uint)((double)(*(float*)((nint)a + 16)) * buckets);
        *(sbyte*)((nint)a + 20) = 0;
    }

    /// <summary>
    /// Does the same as AssignAwzTableRange, with eqj in place of eqi.
    /// </summary>
    internal static unsafe void AssignAxgTableRange(google.axg* a, std.ayb* tableStart, std.ayb* tableEnd) {
        eqj(tableStart, tableEnd, (std.ayb*)((nint)a + 72));
    }

    internal static unsafe uint GetAxgBucketCount(google.axg* a) {
        return (uint)(*(int*)((nint)a + 68));
    }

    /// <summary>
    /// Uses 32 bytes per bucket, the same stride DestroyAxgRange uses to walk the table.
    /// </summary>
    internal static unsafe std.ayb* AllocateAxeBuckets(google.axe* a, uint n, std.ayb* hint) {
        return (std.ayb*)malloc(n * 32u);
    }

    internal static unsafe bool IsAxiEmpty(std.axi* a) {
        return *(int*)((nint)a + 28) == 0;
    }

    internal static unsafe void NoOpCopyInto(boost.detail.variant.copy_into* a) {
    }

    /// <summary>
    /// b is ignored and nothing is copied; the same holds for AssignAxgAxh.
    /// </summary>
    internal static unsafe google.awz.axa* AssignAwzAxa(google.awz.axa* a, google.awz.axa* b) {
        return a;
    }

    internal static unsafe google.axg.axh* AssignAxgAxh(google.axg.axh* a, google.axg.axh* b) {
        return a;
    }

    internal static unsafe bool IsVariantNegative(boost.avd* a) {
        return *(int*)a < 0;
    }

    /// <summary>
    /// Only a zero int at offset 60 returns false without calling eqg; because the value is cast to
    /// uint, a negative one counts as nonzero. Otherwise eqg compares key with the field at offset
    /// 32.
    /// </summary>
    internal static unsafe bool ContainsKey(google.awz* a, NativeStringData* key) {
        return (uint)(*(int*)((nint)a + 60)) > 0u
            && eqg((std.aww*)((nint)a + 30), (NativeStringData*)((nint)a + 32), key);
    }

    /// <summary>
    /// Makes the same test as ContainsKey, with the key pointer read from offset 4 of the iterator.
    /// </summary>
    internal static unsafe bool ContainsIterator(google.awz* a, google.axc* it) {
        NativeStringData* key = *(NativeStringData**)((nint)it + 4);
        return (uint)(*(int*)((nint)a + 60)) > 0u
            && eqg((std.aww*)((nint)a + 30), (NativeStringData*)((nint)a + 32), key);
    }

    /// <summary>
    /// The entry lies bucketNumber times 112 bytes into the table at offset 184, so bucket 3 starts
    /// at byte 336. eqg compares it with the field at offset 72, and no count test is made here.
    /// </summary>
    internal static unsafe bool ContainsBucket(google.awz* a, uint bucketNumber) {
        byte* table = *(byte**)((nint)a + 184);
        NativeStringData* entry = (NativeStringData*)(table + (int)(bucketNumber * 112u));
        return eqg((std.aww*)((nint)a + 30), (NativeStringData*)((nint)a + 72), entry);
    }
}
