/*
 * Bridges callbacks from native objects to managed objects and re-implements a set of native
 * container helpers over raw memory. Most callbacks read a 32-bit GCHandle value stored at a fixed
 * byte offset inside the native object. When that handle is allocated, they recover the managed
 * target, wrap native pointers and structs in managed types, forward the call, and turn the result
 * back into a native integer or pointer. The container helpers treat a container as three 32-bit
 * pointer words at offsets 4, 8 and 12: first element, end of used elements, and end of storage.
 * An iterator is a container word followed by an element pointer at offset 4. Elements are 16
 * bytes for SoLDMTileID (shift by 4) and 8 bytes for Int64 (shift by 3).
 */
using System;
using System.Runtime.InteropServices;

internal unsafe partial class Module1
{
    /// <summary>
    /// Byte offset inside the native tile manager where the 32-bit GCHandle value of its managed
    /// tile manager is stored; every TileManager method below reads it.
    /// </summary>
    private const int TileManagerHandleOffset = 8;
    /// <summary>
    /// Slice accessor layout: offset 4 holds the handle of the managed accessor, and offset 8 holds
    /// an optional handle of a managed byte-array wrapper that is reset to 0 after each buffer
    /// release.
    /// </summary>
    private const int SliceAccessorHandleOffset = 4;
    private const int SliceAccessorBufferOffset = 8;
    /// <summary>
    /// Handle offset inside the native volume reader, read by every VolumeReader method except
    /// GetStaticFlag and Destroy.
    /// </summary>
    private const int VolumeReaderHandleOffset = 312;
    /// <summary>
    /// Handle offset inside the native data compositor, read only by DataCompositorCompose.
    /// </summary>
    private const int DataCompositorHandleOffset = 384;

    /// <summary>
    /// Container words: offset 4 is the first element, 8 is one past the last used element, and 12
    /// is one past the allocated storage; size uses 8 and capacity uses 12.
    /// </summary>
    private const int VectorFirstOffset = 4;
    private const int VectorLastOffset = 8;
    private const int VectorEndOffset = 12;
    /// <summary>
    /// Iterators keep the container address in their first word and the element pointer at this
    /// offset; the difference helpers compare the first words before subtracting these pointers.
    /// </summary>
    private const int IteratorPtrOffset = 4;

    /// <summary>
    /// Largest Int64 element count accepted by hz_allocate and reported by the max_size helpers;
    /// 536870911 × 8 bytes is 4,294,967,288, which still fits in a 32-bit unsigned byte count.
    /// </summary>
    private const uint MaxInt64VectorSize = 536870911u;

    #region LDM Tile Manager Functions for Custom Managed Object

    /// <summary>
    /// Recovers the managed tile manager from the handle stored in the native object and forwards a
    /// data-available notification; if the handle is not allocated, nothing happens.
    /// </summary>
    internal static void TileManagerNotifyDataAvailable(CYNOVIA.LDM.SoLDMTileManager.SoCustomLDMTileManager* a)
    {
        // Reads the handle as a 32-bit int at TileManagerHandleOffset and widens it to an IntPtr
        // so it can be converted back into a GCHandle.
        IntPtr gcHandlePtr = new IntPtr(*(int*)((byte*)a + TileManagerHandleOffset));
        GCHandle tileManagerGC = new GCHandle();
        tileManagerGC = (System.Runtime.InteropServices.GCHandle)gcHandlePtr;
        if (tileManagerGC.IsAllocated == true)
        {
            CYNOVIA.LDM.SoLDMTileManager tileManager = (CYNOVIA.LDM.SoLDMTileManager)tileManagerGC.Target;
            tileManager.NotifyDataAvailable(); //SoLDMTileManager::notifyDataAvailable(void)
        }
    }

    /// <summary>
    /// Returns the native pointer behind the managed slice accessor for the given volume data id,
    /// or null when the handle is not allocated or the managed manager returns no accessor.
    /// </summary>
    internal static SoLDMTileManager.LDMSliceAccessor* TileManagerGetLdmSliceAccessor(CYNOVIA.LDM.SoLDMTileManager.SoCustomLDMTileManager* a, UInt16 volumeDataId)
    {
        CYNOVIA.LDM.SoLDMTileManager.LDMSliceAccessor sliceAccessor;
        IntPtr gcHandlePtr = new IntPtr(*(int*)((byte*)a + TileManagerHandleOffset));
        GCHandle tileManagerGC = new GCHandle();
        tileManagerGC = (System.Runtime.InteropServices.GCHandle)gcHandlePtr;
        if (tileManagerGC.IsAllocated == true)
        {
            CYNOVIA.LDM.SoLDMTileManager tileManager = (CYNOVIA.LDM.SoLDMTileManager)tileManagerGC.Target;


            sliceAccessor = tileManager.GetLdmSliceAccessor(volumeDataId); //SoLDMTileManager::getLdmSliceAccessor(ushort)
            if (sliceAccessor != null)
            {
                // The native pointer comes from the accessor's UnmanagedHandle, so the native side
                // gets the object that the managed wrapper already owns rather than a new one.
                IntPtr output = sliceAccessor.UnmanagedHandle;
                return (SoLDMTileManager.LDMSliceAccessor*)output.ToPointer();
            }
        }
        return null;
    }

    /// <summary>
    /// Forwards a resource-change notification to the managed tile manager; it is dropped when the
    /// handle is not allocated.
    /// </summary>
    internal static void TileManagerResourceChangeNotify(CYNOVIA.LDM.SoLDMTileManager.SoCustomLDMTileManager* a)
    {
        IntPtr gcHandlePtr = new IntPtr(*(int*)((byte*)a + TileManagerHandleOffset));
        GCHandle tileManagerGC = new GCHandle();
        tileManagerGC = (System.Runtime.InteropServices.GCHandle)gcHandlePtr;
        if (tileManagerGC.IsAllocated == true)
        {
            CYNOVIA.LDM.SoLDMTileManager tileManager = (CYNOVIA.LDM.SoLDMTileManager)tileManagerGC.Target;
            tileManager.ResourceChangeNotify(); //SoLDMTileManager::ResourceChangeNotify(void)
        }
    }

    /// <summary>
    /// Forwards the allow-loading flag; the U1 marshalling means the native caller passes a
    /// one-byte boolean.
    /// </summary>
    internal static void TileManagerSetAllowLoading(CYNOVIA.LDM.SoLDMTileManager.SoCustomLDMTileManager* a, [MarshalAs(UnmanagedType.U1)] bool allowLoad)
    {
        IntPtr gcHandlePtr = new IntPtr(*(int*)((byte*)a + TileManagerHandleOffset));
        GCHandle tileManagerGC = new GCHandle();
        tileManagerGC = (System.Runtime.InteropServices.GCHandle)gcHandlePtr;
        if (tileManagerGC.IsAllocated == true)
        {
            CYNOVIA.LDM.SoLDMTileManager tileManager = (CYNOVIA.LDM.SoLDMTileManager)tileManagerGC.Target;
            tileManager.SetAllowLoading(allowLoad); //SoLDMTileManager::setAllowLoading(bool)
        }
    }

    /// <summary>
    /// Forwards a weight reset to the managed tile manager when its handle is allocated.
    /// </summary>
    internal static void TileManagerResetWeights(CYNOVIA.LDM.SoLDMTileManager.SoCustomLDMTileManager* a)
    {
        IntPtr gcHandlePtr = new IntPtr(*(int*)((byte*)a + TileManagerHandleOffset));
        GCHandle tileManagerGC = new GCHandle();
        tileManagerGC = (System.Runtime.InteropServices.GCHandle)gcHandlePtr;
        if (tileManagerGC.IsAllocated == true)
        {
            CYNOVIA.LDM.SoLDMTileManager tileManager = (CYNOVIA.LDM.SoLDMTileManager)tileManagerGC.Target;
            tileManager.ResetWeights(); //SoLDMTileManager::resetWeights(void)
        }

    }

    /// <summary>
    /// Copies numRegions native boxes, starting at region, into a managed array and passes the
    /// whole array in one UpdateRegions call.
    /// </summary>
    internal static void TileManagerUpdateRegions(CYNOVIA.LDM.SoLDMTileManager.SoCustomLDMTileManager* a, SbBox3i32* region, Int32 numRegions)
    {
        IntPtr gcHandlePtr = new IntPtr(*(int*)((byte*)a + TileManagerHandleOffset));
        GCHandle tileManagerGC = new GCHandle();
        tileManagerGC = (System.Runtime.InteropServices.GCHandle)gcHandlePtr;
        if (tileManagerGC.IsAllocated == true)
        {
            CYNOVIA.LDM.SoLDMTileManager tileManager = (CYNOVIA.LDM.SoLDMTileManager)tileManagerGC.Target;

            // numRegions must not be negative, because array creation throws for a negative
            // length; with 0 the loop is skipped and an empty array is still passed on.
            CYNOVIA.Inventor.SbBox3i32[] regions = new CYNOVIA.Inventor.SbBox3i32[numRegions];
            regions.Initialize();

            int uj;
            uj = 0;
            if (0 < numRegions)
            {
                SbBox3i32* inRegion;
                inRegion = region;
                // Each pass marshals the box at the current pointer and then advances the pointer
                // by sizeof(SbBox3i32). For 3 regions, boxes 0, 1 and 2 are read from consecutive
                // native boxes.
                do
                {
                    IntPtr ptr = new IntPtr((void*)inRegion);
                    CYNOVIA.Inventor.SbBox3i32 tregion = CYNOVIA.Inventor.SbBox3i32.marshall(ptr);
                    regions[uj] = tregion;
                    ++uj;
                    ++inRegion;
                }
                while (uj < numRegions);
            }
            tileManager.UpdateRegions(regions);
        }

    }

    /// <summary>
    /// Returns the managed manager's memory usage, or 0 when the handle is not allocated, so the
    /// native caller cannot tell "unavailable" from "nothing used".
    /// </summary>
    internal static Int32 TileManagerGetMemoryUsed(CYNOVIA.LDM.SoLDMTileManager.SoCustomLDMTileManager* a)
    {
        IntPtr gcHandlePtr = new IntPtr(*(int*)((byte*)a + TileManagerHandleOffset));
        GCHandle tileManagerGC = new GCHandle();
        tileManagerGC = (System.Runtime.InteropServices.GCHandle)gcHandlePtr;
        if (tileManagerGC.IsAllocated == true)
        {
            CYNOVIA.LDM.SoLDMTileManager tileManager = (CYNOVIA.LDM.SoLDMTileManager)tileManagerGC.Target;
            return tileManager.GetMemoryUsed(); //SoLDMTileManager::getMemoryUsed(void)
        }
        return 0;
    }

    /// <summary>
    /// Forwards a flush for one resolution level to the managed tile manager.
    /// </summary>
    internal static void TileManagerFlushTilesOfRes(CYNOVIA.LDM.SoLDMTileManager.SoCustomLDMTileManager* a, Int32 resolution)
    {
        IntPtr gcHandlePtr = new IntPtr(*(int*)((byte*)a + TileManagerHandleOffset));
        GCHandle tileManagerGC = new GCHandle();
        tileManagerGC = (System.Runtime.InteropServices.GCHandle)gcHandlePtr;
        if (tileManagerGC.IsAllocated == true)
        {
            CYNOVIA.LDM.SoLDMTileManager tileManager = (CYNOVIA.LDM.SoLDMTileManager)tileManagerGC.Target;
            tileManager.FlushTilesOfRes((int)resolution); //SoLDMTileManager::flushTilesOfRes(int)
        }
    }

    #endregion

    #region LDM Slice Accessor Functions for Custom Managed Object
    /// <summary>
    /// Hands the accessor to ajpn after reinterpreting it as the base accessor pointer; no managed
    /// handle is read here.
    /// </summary>
    internal static void SliceAccessorDestroy(CYNOVIA.LDM.SoLDMTileManager.LDMSliceAccessor.CustomLDMSliceAccessor* a)
    {
        ajpn((SoLDMTileManager.LDMSliceAccessor*)a);
    }


    /// <summary>
    /// Releases an ortho slice buffer through the managed accessor. It reuses a managed byte-array
    /// wrapper when one is recorded at SliceAccessorBufferOffset, and otherwise wraps the raw
    /// buffer pointer.
    /// </summary>
    internal static void SliceAccessorReleaseOrthoSliceBuffer(CYNOVIA.LDM.SoLDMTileManager.LDMSliceAccessor.CustomLDMSliceAccessor* a, byte* buffer)
    {
        IntPtr gcHandlePtr = new IntPtr(*(int*)((byte*)a + SliceAccessorHandleOffset));
        GCHandle sliceAccessorGC = new GCHandle();

        sliceAccessorGC = (System.Runtime.InteropServices.GCHandle)gcHandlePtr;

        if (sliceAccessorGC.IsAllocated == true)
        {
            CYNOVIA.LDM.SoLDMTileManager.LDMSliceAccessor sliceAccessor = (CYNOVIA.LDM.SoLDMTileManager.LDMSliceAccessor)sliceAccessorGC.Target;

            // A nonzero word here is itself a GCHandle value whose target is the SbNativeByteArray
            // that goes with this buffer.
            UInt32 bufferHandle = (UInt32)(*(int*)((byte*)a + SliceAccessorBufferOffset));

            CYNOVIA.Inventor.SbNativeByteArray newBuffer;

            if (bufferHandle != 0)
            {
                IntPtr handlePtr = new IntPtr((int)bufferHandle);
                GCHandle gch2 = (GCHandle)(handlePtr);
                newBuffer = (CYNOVIA.Inventor.SbNativeByteArray)gch2.Target;
            }
            else
            {
                // With no recorded wrapper, a new wrapper is built around buffer, so the managed
                // accessor receives the same native memory either way.
                newBuffer = new CYNOVIA.Inventor.SbNativeByteArray(buffer);
            }
            // The buffer word is zeroed only after the release call, so a later release will not
            // pick up the same wrapper again.
            sliceAccessor.ReleaseOrthoSliceBuffer(newBuffer);

            *(int*)((byte*)a + SliceAccessorBufferOffset) = 0;
        }

    }

    #endregion

    #region Native Vector Helper Functions

    /// <summary>
    /// Returns a pointer to the 16-byte element at _Pos after checking that storage exists and _Pos
    /// is below the element count. For first 0x1000 and last 0x1030, the count is 0x30 &gt;&gt; 4 =
    /// 3, so _Pos 3 or more triggers _invalid_parameter_noinfo.
    /// </summary>
    internal static SoLDMTileID* dl_const_it_get_array_ptr(std.dl* self, uint _Pos)
    {
        uint first = (uint)(*(int*)((byte*)self + VectorFirstOffset));

        if (first == 0 ||
            (uint)(*(int*)((byte*)self + VectorLastOffset) - (int)first >> 4) <= _Pos)
            _invalid_parameter_noinfo();

        // The address is computed in 32-bit unsigned arithmetic: first + _Pos × 16 bytes.
        return (SoLDMTileID*)(first + _Pos * 16);
    }

    /// <summary>
    /// Puts the container into the empty state by zeroing all three pointer words, and returns the
    /// same pointer so calls can be chained.
    /// </summary>
    internal static std.hz* hz_construct(std.hz* vect)
    {
        *(int*)((byte*)vect + VectorFirstOffset) = 0;
        *(int*)((byte*)vect + VectorLastOffset) = 0;
        *(int*)((byte*)vect + VectorEndOffset) = 0;

        return vect;
    }

    /// <summary>
    /// Frees the storage through delete when a first pointer exists, then zeroes all three words so
    /// later size and capacity calls report 0.
    /// </summary>
    internal static void Deallocate(std.hz* vect)
    {
        uint* vectorData = (uint*)(*(int*)((byte*)vect + VectorFirstOffset));

        if (vectorData != null)
            delete(vectorData);

        *(int*)((byte*)vect + VectorFirstOffset) = 0;
        *(int*)((byte*)vect + VectorLastOffset) = 0;
        *(int*)((byte*)vect + VectorEndOffset) = 0;
    }

    /// <summary>
    /// Element count is (last − first) &gt;&gt; 3, and 0 when no storage exists. For first 0x2000
    /// and last 0x2028, that is 40 &gt;&gt; 3 = 5 elements.
    /// </summary>
    internal static UInt32 hz_size(std.hz* vect)
    {
        uint* vectorData = (uint*)(*(int*)((byte*)vect + VectorFirstOffset));
        int count = 0;

        if (vectorData != null)
            count = *(int*)((byte*)vect + VectorLastOffset) - (int)vectorData >> 3;

        return (UInt32)count;
    }

    /// <summary>
    /// Checked element access for 8-byte elements; it works like dl_const_it_get_array_ptr with a
    /// shift of 3 and a stride of 8.
    /// </summary>
    internal static Int64* const_it_get_array_ptr(std.hz* vect, uint _Pos)
    {
        uint first = (uint)(*(int*)((byte*)vect + VectorFirstOffset));

        if (first == 0
            || (uint)(*(int*)((byte*)vect + VectorLastOffset) - (int)first >> 3) <= _Pos)

            _invalid_parameter_noinfo();

        return (Int64*)(first + _Pos * 8);
    }

    /// <summary>
    /// Capacity in 16-byte elements, measured from first to the storage end word at offset 12
    /// rather than to the last-used word.
    /// </summary>
    internal static UInt32 dl_capacity(std.dl* vect)
    {
        uint* vectorData = (uint*)(*(int*)((byte*)vect + VectorFirstOffset));
        int count = 0;

        if (vectorData != null)
            count = *(int*)((byte*)vect + VectorEndOffset) - (int)vectorData >> 4;

        return (UInt32)count;
    }

    /// <summary>
    /// Builds an end iterator: container address in word 0, and the last-used pointer at
    /// IteratorPtrOffset.
    /// </summary>
    internal static std.qyp* dl_init_iterator_to_get_iter_end(std.dl* vect, std.qyp* _Iterator)
    {
        SoLDMTileID* _End = (SoLDMTileID*)(*(int*)((byte*)vect + VectorLastOffset));

        *(int*)_Iterator = 0;

        // An end pointer below the first pointer means the container words are inconsistent, and
        // the invalid-parameter routine is called.
        if ((uint)(*(int*)((byte*)vect + VectorFirstOffset)) > (uint)_End)
            _invalid_parameter_noinfo();

        *(int*)_Iterator = (int)vect;
        *(int*)((byte*)_Iterator + IteratorPtrOffset) = (int)_End;

        return _Iterator;
    }

    /// <summary>
    /// Returns _This unchanged; nothing in the pointed-to memory is written.
    /// </summary>
    internal static std.yh* std_allocator_std_do_nothing(std.yh* _This)
    {
        return _This;
    }

    /// <summary>
    /// _Right is not read; the result is the unchanged _This.
    /// </summary>
    internal static std.yh* std_allocator_std_copy(std.yh* _This, std.yh* _Right)
    {
        return _This;
    }

    /// <summary>
    /// Capacity in 8-byte elements: (end − first) &gt;&gt; 3, or 0 without storage. For 64 bytes of
    /// storage, the result is 8 even if fewer elements are in use.
    /// </summary>
    internal static UInt32 hz_capacity(std.hz* vect)
    {
        uint* vectorData = (uint*)(*(int*)((byte*)vect + VectorFirstOffset));
        int count = 0;

        if (vectorData != null)
            count = *(int*)((byte*)vect + VectorEndOffset) - (int)vectorData >> 3;

        return (UInt32)count;
    }

    /// <summary>
    /// End-iterator construction for the 8-byte-element container, with the same steps as
    /// dl_init_iterator_to_get_iter_end.
    /// </summary>
    internal static std.qyq* hz_init_iterator_to_get_iter_end(std.hz* vect, std.qyq* _Iterator)
    {
        Int64* _End = (Int64*)(*(int*)((byte*)vect + VectorLastOffset));

        *(int*)_Iterator = 0;

        if ((uint)(*(int*)((byte*)vect + VectorFirstOffset)) > (uint)_End)
            _invalid_parameter_noinfo();

        *(int*)_Iterator = (int)vect;
        *(int*)((byte*)_Iterator + IteratorPtrOffset) = (int)_End;

        return _Iterator;
    }

    /// <summary>
    /// Resets the container and reserves room for _Newcapacity Int64 elements. Returns true when
    /// storage was requested and false for a capacity of 0, which leaves all three words at 0.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool hz_allocate
        (std.hz* tileCoordsVect,
        uint _Newcapacity)
    {
        Int64* vectorStart;

        //initialize all values to 0 before allocating
        *(int*)((byte*)tileCoordsVect + VectorFirstOffset) = 0;
        *(int*)((byte*)tileCoordsVect + VectorLastOffset) = 0;
        *(int*)((byte*)tileCoordsVect + VectorEndOffset) = 0;

        if (_Newcapacity != 0)
        {
            // Counts above MaxInt64VectorSize go to aboh before allocation is attempted.
            if (MaxInt64VectorSize < _Newcapacity)
                aboh();

            // aboc supplies the storage. first and last both point to its start, so the container
            // holds zero elements, and end is start + _Newcapacity elements (8 bytes each).
            vectorStart = aboc((std.yh*)tileCoordsVect, _Newcapacity);

            *(int*)((byte*)tileCoordsVect + VectorFirstOffset) = (int)vectorStart;

            *(int*)((byte*)tileCoordsVect + VectorLastOffset) = (int)vectorStart;

            *(int*)((byte*)tileCoordsVect + VectorEndOffset) = (int)(vectorStart + _Newcapacity);

            return true;
        }
        return false;
    }

    /// <summary>
    /// Does the same as Deallocate: frees existing storage and zeroes the three words.
    /// </summary>
    internal static void hz_tidy(std.hz* vect)
    {
        uint* vectorData = (uint*)(*(int*)((byte*)vect + VectorFirstOffset));

        if (vectorData != null)
            delete(vectorData);

        *(int*)((byte*)vect + VectorFirstOffset) = 0;
        *(int*)((byte*)vect + VectorLastOffset) = 0;
        *(int*)((byte*)vect + VectorEndOffset) = 0;
    }

    /// <summary>
    /// Writes *_Val into _Count consecutive slots from _Ptr and returns one past the last slot
    /// written. With _Count 3, it writes _Ptr[0..2] and returns _Ptr + 3; with _Count 0, it writes
    /// nothing and returns _Ptr.
    /// </summary>
    internal static Int64* hz_uninitialized_fill(std.hz* vect, Int64* _Ptr, uint _Count, Int64* _Val)
    {
        Int64* _First_Iter;
        uint _Count_Iter;

        _First_Iter = _Ptr;
        _Count_Iter = _Count;
        // The guard is needed because the loop below is do-while and would otherwise write once
        // and then wrap the unsigned counter when _Count is 0.
        if (0 < _Count)
            do
            {
                *_First_Iter = *_Val;
                _Count_Iter = _Count_Iter - 1;
                _First_Iter = _First_Iter + 1;
            }
            while (_Count_Iter > 0);

        return _Ptr + _Count;
    }

    /// <summary>
    /// Returns _This without touching it or _Al.
    /// </summary>
    internal static std.qyu* construct_with_allocator(std.qyu* _This, std.yh* _Al)
    {
        return _This;
    }

    /// <summary>
    /// Builds a begin iterator holding the container address and the first-element pointer. A first
    /// pointer above the last-used pointer triggers the invalid-parameter routine.
    /// </summary>
    internal static std.qyp* dl_init_iterator_to_get_iter_begin
        (std.dl* vect, std.qyp* _Iterator)
    {
        SoLDMTileID* _Begin;

        _Begin = (SoLDMTileID*)(*(int*)((byte*)vect + VectorFirstOffset));
        *(int*)_Iterator = 0;

        if ((uint)_Begin > (uint)(*(int*)((byte*)vect + VectorLastOffset)))
            _invalid_parameter_noinfo();

        *(int*)_Iterator = (int)vect;
        *(int*)((byte*)_Iterator + IteratorPtrOffset) = (int)_Begin;

        return _Iterator;
    }

    /// <summary>
    /// The element count is not read; the pointer is simply passed to delete.
    /// </summary>
    internal static void std_allocator_std_deallocate(std.yh* _This, Int64* _Ptr, uint __unnamed001)
    {
        delete((void*)_Ptr);
    }

    /// <summary>
    /// Begin-iterator construction for the 8-byte-element container, mirroring
    /// dl_init_iterator_to_get_iter_begin.
    /// </summary>
    internal static std.qyq* hz_init_iterator_to_get_iter_begin(std.hz* vect, std.qyq* _Iterator)
    {
        Int64* _Begin = (Int64*)(*(int*)((byte*)vect + VectorFirstOffset));

        *(int*)_Iterator = 0;

        if ((uint)_Begin > (uint)(*(int*)((byte*)vect + VectorLastOffset)))
            _invalid_parameter_noinfo();

        *(int*)_Iterator = (int)vect;
        *(int*)((byte*)_Iterator + IteratorPtrOffset) = (int)_Begin;

        return _Iterator;
    }

    /// <summary>
    /// Ignores vect and returns the fixed limit that hz_allocate also enforces.
    /// </summary>
    internal static uint hz_max_size(std.hz* vect)
    {
        return MaxInt64VectorSize;
    }

    /// <summary>
    /// Has no body; storage for the range is released only through hz_tidy, Deallocate or
    /// std_allocator_std_deallocate.
    /// </summary>
    internal static void hz_destroy(std.hz* vect, Int64* _First, Int64* _Last)
    {
    }

    /// <summary>
    /// Initialises an iterator over _Pvector at _Ptr. The pointer must lie between first and last
    /// used inclusive, so a past-the-end pointer is accepted, while a null container or a pointer
    /// outside that span triggers the invalid-parameter routine.
    /// </summary>
    internal static std.qyp* dl_iterator_construct(std.qyp* _this, SoLDMTileID* _Ptr, std._Container_base* _Pvector)
    {
        *(int*)_this = 0;

        if (_Pvector == null ||
            (uint)(*(int*)((byte*)_Pvector + VectorFirstOffset)) > (uint)_Ptr ||
            (uint)_Ptr > (uint)(*(int*)((byte*)_Pvector + VectorLastOffset)))

            _invalid_parameter_noinfo();

        *(int*)_this = (int)_Pvector;
        *(int*)((byte*)_this + IteratorPtrOffset) = (int)_Ptr;

        return _this;
    }

    /// <summary>
    /// Distance in 16-byte elements between two iterators over the same container. Iterators at
    /// 0x1040 and 0x1010 give 0x30 &gt;&gt; 4 = 3. A zero container word, or a different container
    /// word in _Right, triggers the invalid-parameter routine.
    /// </summary>
    internal static int dl_iterator_difference(std.qyp* _this, std.qyv* _Right)
    {
        uint myContainerProxy = (uint)(*(int*)_this);

        if (myContainerProxy == 0 || (int)myContainerProxy != *(int*)_Right)
            _invalid_parameter_noinfo();

        // The shift is arithmetic on a signed int, so when _this lies before _Right the distance
        // comes out negative.
        return *(int*)((byte*)_this + IteratorPtrOffset) - *(int*)((byte*)_Right + IteratorPtrOffset) >> 4;
    }

    /// <summary>
    /// Same range check and layout as dl_iterator_construct, for 8-byte elements.
    /// </summary>
    internal static std.qyq* hz_iterator_construct(std.qyq* _this, Int64* _Ptr, std._Container_base* _Pvector)
    {
        *(int*)_this = 0;

        if (_Pvector == null ||
            (uint)(*(int*)((byte*)_Pvector + VectorFirstOffset)) > (uint)_Ptr ||
            (uint)_Ptr > (uint)(*(int*)((byte*)_Pvector + VectorLastOffset)))
            _invalid_parameter_noinfo();

        *(int*)_this = (int)_Pvector;
        *(int*)((byte*)_this + IteratorPtrOffset) = (int)_Ptr;

        return _this;
    }

    /// <summary>
    /// Distance in 8-byte elements; for pointers 0x2020 and 0x2008 it returns 0x18 &gt;&gt; 3 = 3.
    /// </summary>
    internal static int hz_iterator_difference(std.qyq* _this, std.qyw* _Right)
    {
        uint myContainerProxy = (uint)(*(int*)_this);

        if (myContainerProxy == 0 || (int)myContainerProxy != *(int*)_Right)
            _invalid_parameter_noinfo();

        return *(int*)((byte*)_this + IteratorPtrOffset) - *(int*)((byte*)_Right + IteratorPtrOffset) >> 3;
    }

    /// <summary>
    /// Returns the same limit as hz_max_size, whatever _This points to.
    /// </summary>
    internal static uint std_allocator_std_max_size(std.yh* _This)
    {
        return MaxInt64VectorSize;
    }

    /// <summary>
    /// Const-iterator variant of dl_iterator_construct with identical checks and stored words.
    /// </summary>
    internal static std.qyv* dl_const_iterator_construct(std.qyv* _this, SoLDMTileID* _Ptr, std._Container_base* _Pvector)
    {
        *(int*)_this = 0;

        if (_Pvector == null ||
            (uint)(*(int*)((byte*)_Pvector + VectorFirstOffset)) > (uint)_Ptr ||
            (uint)_Ptr > (uint)(*(int*)((byte*)_Pvector + VectorLastOffset)))
            _invalid_parameter_noinfo();

        *(int*)_this = (int)_Pvector;
        *(int*)((byte*)_this + IteratorPtrOffset) = (int)_Ptr;

        return _this;
    }

    /// <summary>
    /// Const-iterator distance in 16-byte elements, with the same container-match requirement.
    /// </summary>
    internal static int dl_const_iterator_difference(std.qyv* _this, std.qyv* _Right)
    {
        uint myContainerProxy = (uint)(*(int*)_this);

        if (myContainerProxy == 0 ||
            (int)myContainerProxy != *(int*)_Right)
            _invalid_parameter_noinfo();

        return *(int*)((byte*)_this + IteratorPtrOffset) - *(int*)((byte*)_Right + IteratorPtrOffset) >> 4;
    }

    /// <summary>
    /// Const-iterator construction for 8-byte elements, with the same inclusive range check as the
    /// others.
    /// </summary>
    internal static std.qyw* hz_const_iterator_construct(std.qyw* _this, Int64* _Ptr, std._Container_base* _Pvector)
    {
        *(int*)_this = 0;

        if (_Pvector == null ||
            (uint)(*(int*)((byte*)_Pvector + VectorFirstOffset)) > (uint)_Ptr ||
            (uint)_Ptr > (uint)(*(int*)((byte*)_Pvector + VectorLastOffset)))
            _invalid_parameter_noinfo();

        *(int*)_this = (int)_Pvector;
        *(int*)((byte*)_this + IteratorPtrOffset) = (int)_Ptr;

        return _this;
    }

    /// <summary>
    /// Const-iterator distance in 8-byte elements.
    /// </summary>
    internal static int hz_const_iterator_difference(std.qyw* _this, std.qyw* _Right)
    {
        uint myContainerProxy = (uint)(*(int*)_this);

        if (myContainerProxy == 0 ||
            (int)myContainerProxy != *(int*)_Right)
            _invalid_parameter_noinfo();

        return *(int*)((byte*)_this + IteratorPtrOffset) - *(int*)((byte*)_Right + IteratorPtrOffset) >> 3;
    }

    /// <summary>
    /// Clears only the first word, detaching the iterator from any container; the pointer word is
    /// left as it was.
    /// </summary>
    internal static std.qyx* clear_iterator_base(std.qyx* _this)
    {
        *(int*)_this = 0;
        return _this;
    }

    internal static std.qyy* clear_iterator_base(std.qyy* _this)
    {
        *(int*)_this = 0;
        return _this;
    }

    /// <summary>
    /// Fills _Count slots with *_Val. The allocator is not used, and a count of 0 writes nothing
    /// because of the guard before the do-while.
    /// </summary>
    internal static void fill_n(Int64* _First, uint _Count, Int64* _Val, std.yh* _Al)
    {
        Int64* _First_Iter;
        uint _Count_Iter;

        _First_Iter = _First;
        _Count_Iter = _Count;
        if (0 < _Count)
            do
            {
                *_First_Iter = *_Val;
                _Count_Iter = _Count_Iter - 1;
                _First_Iter = _First_Iter + 1;
            }
            while (_Count_Iter > 0);
    }

    internal static void destroy_range(Int64* _First, Int64* _Last, std.yh* _Al)
    {
    }

    internal static Int64* hz_uninitialized_copy(std.hz* vect, Int64* _First, Int64* _Last, Int64* _Ptr)
    {
        int _Count;

        // Casting the byte difference to uint before shifting drops any partial element. A 20-byte
        // span gives n = 2 and a 16-byte copy.
        uint n = (uint)((int)_Last - (int)_First) >> 3;
        _Count = (int)(n * 8);

        // The return value is _Ptr advanced by the copied byte count, which is one past the last
        // destination element.
        Int64* ptr = (Int64*)(_Count + (int)_Ptr);

        if (n > 0)
            memmove_s((void*)_Ptr, (uint)_Count, (void*)_First, (uint)_Count);

        return ptr;
    }

    /// <summary>
    /// Writes *_Val into every slot in the half-open range [_First, _Last). The loop stops on
    /// pointer equality, so _Last must be reachable from _First in 8-byte steps.
    /// </summary>
    internal static void fill_range(Int64* _First, Int64* _Last, Int64* _Val)
    {
        Int64* _First_Iter;

        _First_Iter = _First;

        if (_First != _Last)
            do
            {
                *_First_Iter = *_Val;
                _First_Iter = _First_Iter + 1;
            }
            while (_First_Iter != _Last);
    }

    /// <summary>
    /// Copies [_First, _Last) so that it ends just before _Dest, and returns the start of the
    /// destination block. For 3 elements and _Dest 0x3020, it copies 24 bytes to 0x3008 and returns
    /// 0x3008.
    /// </summary>
    internal static Int64* copy_backward(Int64* _First, Int64* _Last, Int64* _Dest)
    {
        Int64* dest;
        int numBytes;

        int n = (int)_Last - (int)_First >> 3;
        numBytes = n * 8;

        // The destination start is computed before the length check, so an empty range returns
        // _Dest itself.
        dest = (Int64*)((int)_Dest - numBytes);
        if (n > 0)
            memmove_s((void*)dest, (uint)numBytes, (void*)_First, (uint)numBytes);

        return dest;
    }

    /// <summary>
    /// Returns a default tag value; neither pointer argument is read.
    /// </summary>
    internal static std._Scalar_ptr_iterator_tag ptr_category(Int64** _First, Int64** _Dest)
    {
        return default(std._Scalar_ptr_iterator_tag);
    }

    /// <summary>
    /// Tag-taking overload; the three trailing parameters are not read, and the fill matches the
    /// other fill_n overloads.
    /// </summary>
    internal static void fill_n(
        Int64* _First, uint _Count, Int64* _Val,
        std.yh* __unnamed003, std._Scalar_ptr_iterator_tag __unnamed004, std._Range_checked_iterator_tag __unnamed005)
    {
        Int64* _First_Iter;
        uint _Count_Iter;

        _First_Iter = _First;
        _Count_Iter = _Count;
        if (0 < _Count)
            do
            {
                *_First_Iter = *_Val;
                _Count_Iter = _Count_Iter - 1;
                _First_Iter = _First_Iter + 1;
            }
            while (_Count_Iter > 0);
    }

    /// <summary>
    /// Returns the raw pointer stored at _It.
    /// </summary>
    internal static SoLDMTileID* unchecked_ptr(SoLDMTileID** _It)
    {
        return *_It;
    }

    /// <summary>
    /// Returns the tag pointer it was given; the element pointers are not read.
    /// </summary>
    internal static std.random_access_iterator_tag* iter_category(std.random_access_iterator_tag* __unnamed001,
                                                                  SoLDMTileID** _First,
                                                                  SoLDMTileID** __unnamed003)
    { return __unnamed001; }

    /// <summary>
    /// Produces a default move tag without reading _Func.
    /// </summary>
    internal static std._Undefined_move_tag move_category(SoLDMTileID** _Func)
    {
        return default(std._Undefined_move_tag);
    }

    /// <summary>
    /// Empty like the other destroy helpers; the tag is ignored.
    /// </summary>
    internal static void destroy_range(Int64* _First, Int64* _Last, std.yh* _Al, std._Scalar_ptr_iterator_tag __unnamed003)
    {
    }

    /// <summary>
    /// Copies whole 8-byte elements from [_First, _Last) to _Dest and returns _Dest advanced by the
    /// copied bytes. The allocator is not used.
    /// </summary>
    internal static Int64* uninitialized_copy(
        Int64* _First, Int64* _Last, Int64* _Dest, std.yh* _Al)
    {
        int _Count;

        uint n = (uint)((int)_Last - (int)_First) >> 3;
        _Count = (int)(n * 8);

        Int64* ptr = (Int64*)(_Count + (int)_Dest);

        if (n > 0)
            memmove_s((void*)_Dest, (uint)_Count, (void*)_First, (uint)_Count);

        return ptr;
    }

    /// <summary>
    /// Int64 overload of unchecked_ptr; it returns the pointer stored at _It.
    /// </summary>
    internal static Int64* unchecked_ptr(Int64** _It)
    {
        return *_It;
    }

    /// <summary>
    /// Writes *_Val from _First up to but not including _Last, moving the parameter itself; with
    /// equal pointers, nothing is written.
    /// </summary>
    internal static void fill_range_unchecked(Int64* _First,
                                              Int64* _Last,
                                              Int64* _Val)
    {
        if (_First != _Last)
            do
            {
                *_First = *_Val;
                _First = _First + 1;
            }
            while (_First != _Last);

    }

    /// <summary>
    /// Returns its first argument unchanged.
    /// </summary>
    internal static std.random_access_iterator_tag* iter_category(std.random_access_iterator_tag* __unnamed001,
       Int64** _First,
       Int64** __unnamed003)
    { return __unnamed001; }

    /// <summary>
    /// Default move tag for Int64 pointers; the argument is not read.
    /// </summary>
    internal static std._Undefined_move_tag move_category(Int64** _Func)
    {
        return default(std._Undefined_move_tag);
    }

    /// <summary>
    /// Tag-taking overload of copy_backward. The category parameters are ignored, and the
    /// destination start _Dest − bytes is returned.
    /// </summary>
    internal static Int64* copy_backward(
    Int64* _First, Int64* _Last, Int64* _Dest,
    std.random_access_iterator_tag _First_dest_cat, std._Undefined_move_tag __unnamed004, std._Range_checked_iterator_tag __unnamed005)
    {
        int _Count;
        Int64* dest;

        int n = (int)_Last - (int)_First >> 3;
        _Count = n * 8;

        dest = (Int64*)((int)_Dest - _Count);

        if (n > 0)
            memmove_s((void*)dest, (uint)_Count, (void*)_First, (uint)_Count);

        return dest;
    }

    /// <summary>
    /// Three-argument fill; it writes *_Val into _Count consecutive slots starting at _First.
    /// </summary>
    internal static void fill_n(Int64* _First, uint _Count, Int64* _Val)
    {
        Int64* _First_Iter;
        uint _Count_Iter;

        _First_Iter = _First;
        _Count_Iter = _Count;
        if (0 < _Count)
            do
            {
                *_First_Iter = *_Val;
                _Count_Iter = _Count_Iter - 1;
                _First_Iter = _First_Iter + 1;
            }
            while (_Count_Iter > 0);
    }

    /// <summary>
    /// Returns *_It; the tag parameter is not read.
    /// </summary>
    internal static SoLDMTileID* unchecked_ptr(SoLDMTileID** _It, std._Unchanged_checked_iterator_base_type_tag __unnamed001)
    {
        return *_It;
    }

    /// <summary>
    /// Tag-taking overload of uninitialized_copy; the result is the same as the four-argument form.
    /// </summary>
    internal static Int64* uninitialized_copy(
       Int64* _First, Int64* _Last, Int64* _Dest, std.yh* _Al,
       std._Undefined_move_tag __unnamed004, std._Range_checked_iterator_tag __unnamed005)
    {
        int _Count;

        uint n = (uint)((int)_Last - (int)_First) >> 3;
        _Count = (int)(n * 8);

        Int64* ptr = (Int64*)(_Count + (int)_Dest);

        if (n > 0)
            memmove_s((void*)_Dest, (uint)_Count, (void*)_First, (uint)_Count);

        return ptr;
    }

    /// <summary>
    /// Returns *_It; the tag is ignored.
    /// </summary>
    internal static Int64* unchecked_ptr(Int64** _It, std._Unchanged_checked_iterator_base_type_tag __unnamed001)
    {
        return *_It;
    }

    /// <summary>
    /// Another tag-taking copy_backward overload with the same arithmetic: n = (_Last − _First)
    /// &gt;&gt; 3, and the destination begins n × 8 bytes before _Dest.
    /// </summary>
    internal static Int64* copy_backward(
       Int64* _First, Int64* _Last, Int64* _Dest,
       std.random_access_iterator_tag __unnamed003, std._Scalar_ptr_iterator_tag __unnamed004, std._Range_checked_iterator_tag __unnamed005)
    {
        int _Count;
        Int64* dest;

        int n = (int)_Last - (int)_First >> 3;
        _Count = n * 8;

        dest = (Int64*)((int)_Dest - _Count);

        if (n > 0)
            memmove_s((void*)dest, (uint)_Count, (void*)_First, (uint)_Count);

        return dest;
    }

    /// <summary>
    /// Returns the tag pointer it was given without reading _First.
    /// </summary>
    internal static std.random_access_iterator_tag* iter_category(std.random_access_iterator_tag* __unnamed001,
                                                                  Int64** _First)
    { return __unnamed001; }

    /// <summary>
    /// Tag-taking fill with the same guard-then-do-while loop as the other fill_n overloads.
    /// </summary>
    internal static void fill_n(Int64* _First, uint _Count, Int64* _Val,
                    std.random_access_iterator_tag __unnamed003, std._Range_checked_iterator_tag __unnamed004)
    {
        Int64* _First_Iter;
        uint _Count_Iter;

        _First_Iter = _First;
        _Count_Iter = _Count;
        if (0 < _Count)
            do
            {
                *_First_Iter = *_Val;
                _Count_Iter = _Count_Iter - 1;
                _First_Iter = _First_Iter + 1;
            }
            while (_Count_Iter > 0);
        return;
    }

    /// <summary>
    /// Copies whole elements like uninitialized_copy and returns the end of the destination.
    /// Nothing is checked beyond the n &gt; 0 test.
    /// </summary>
    internal static Int64* uninitialized_copy_unchecked(
        Int64* _First, Int64* _Last, Int64* _Dest, std.yh* _Al)
    {
        int _Count;

        uint n = (uint)((int)_Last - (int)_First) >> 3;
        _Count = (int)(n * 8);

        Int64* ptr = (Int64*)(_Count + (int)_Dest);

        if (n > 0)
            memmove_s((void*)_Dest, (uint)_Count, (void*)_First, (uint)_Count);

        return ptr;
    }

    /// <summary>
    /// This overload counts down _Count and moves _First directly instead of using local copies,
    /// and it writes the same values.
    /// </summary>
    internal static void fill_n(Int64* _First, uint _Count, Int64* _Val, std._Range_checked_iterator_tag __unnamed003)
    {
        if (0 < _Count)
            do
            {
                *_First = *_Val;

                _Count = _Count - 1;
                _First = _First + 1;
            }
            while (_Count > 0);
    }

    /// <summary>
    /// Tag-taking uninitialized_copy; the three trailing parameters are not read.
    /// </summary>
    internal static Int64* uninitialized_copy(
        Int64* _First, Int64* _Last, Int64* _Dest, std.yh* __unnamed003,
        std._Scalar_ptr_iterator_tag __unnamed004, std._Range_checked_iterator_tag __unnamed005)
    {
        int _Count;

        uint n = (uint)((int)_Last - (int)_First) >> 3;
        _Count = (int)(n * 8);

        Int64* ptr = (Int64*)(_Count + (int)_Dest);

        if (n > 0)
            memmove_s((void*)_Dest, (uint)_Count, (void*)_First, (uint)_Count);

        return ptr;
    }

    #endregion

    #region LDM Volume Reader Functions

    /// <summary>
    /// Returns the value of aawc without reading the reader pointer.
    /// </summary>
    internal static Int32 VolumeReaderGetStaticFlag(CYNOVIA.LDM.Readers.SoVolumeReader.SoCustomVolumeReader* a)
    {
        return aawc;
    }

    /// <summary>
    /// Reinterprets the pointer as the base reader type and passes it to ajqv; no managed handle is
    /// touched.
    /// </summary>
    internal static void VolumeReaderDestroy(CYNOVIA.LDM.Readers.SoVolumeReader.SoCustomVolumeReader* a)
    {
        ajqv((SoVolumeReader*)a);
    }

    /// <summary>
    /// Forwards an output data type change to the managed reader and returns 1 or 0 from its
    /// result. Returns 0 as well when the handle is not allocated.
    /// </summary>
    internal static Int32 VolumeReaderSetOutputDataType(CYNOVIA.LDM.Readers.SoVolumeReader.SoCustomVolumeReader* a, Int32 doChange, Int32 outputType)
    {
        bool doChangeBool;
        IntPtr gcHandlePtr = new IntPtr(*(int*)((byte*)a + VolumeReaderHandleOffset));
        GCHandle volumeReaderGC = new GCHandle();
        volumeReaderGC = (System.Runtime.InteropServices.GCHandle)gcHandlePtr;
        if (volumeReaderGC.IsAllocated == true)
        {
            CYNOVIA.LDM.Readers.SoVolumeReader volumeReader = (CYNOVIA.LDM.Readers.SoVolumeReader)volumeReaderGC.Target;

            // Any nonzero doChange counts as true, so 2 and −1 both request a change.
            if (doChange == 0)
                doChangeBool = false;
            else
                doChangeBool = true;

            // outputType is cast straight to the DataTypes enum, so the native integer must match
            // the enum's values.
            if (volumeReader.SetOutputDataType(doChangeBool, (CYNOVIA.LDM.Nodes.SoDataSet.DataTypes)outputType) == true)
                return 1;
            else
                return 0;
        }
        return 0;
    }

    /// <summary>
    /// Marshals the native 2D box, wraps data as a byte array over the same memory, and lets the
    /// managed reader fill it for sliceNumber. Nothing is read when the handle is not allocated.
    /// </summary>
    internal static void VolumeReaderGetSubSlice(CYNOVIA.LDM.Readers.SoVolumeReader.SoCustomVolumeReader* a, SbBox2i32* subSlice,
                                                      Int32 sliceNumber, void* data)
    {
        IntPtr inPtr = new IntPtr(*(int*)((byte*)a + VolumeReaderHandleOffset));
        GCHandle volumeReaderGC = new GCHandle();
        volumeReaderGC = (System.Runtime.InteropServices.GCHandle)inPtr;
        if (volumeReaderGC.IsAllocated == true)
        {
            CYNOVIA.LDM.Readers.SoVolumeReader volumeReader = (CYNOVIA.LDM.Readers.SoVolumeReader)volumeReaderGC.Target;

            IntPtr sliceptr = new IntPtr((void*)subSlice);
            CYNOVIA.Inventor.SbBox2i32 newbox = CYNOVIA.Inventor.SbBox2i32.marshall(sliceptr);
            // The wrapper refers to the caller's buffer, so the reader writes straight into native
            // memory that the caller must have sized for the sub-slice.
            CYNOVIA.Inventor.SbNativeByteArray dataptr = new CYNOVIA.Inventor.SbNativeByteArray((byte*)data);

            volumeReader.GetSubSlice(newbox, sliceNumber, dataptr);
        }
    }

    /// <summary>
    /// Calls the managed reader's GetDataChar and writes its three outputs back through the native
    /// pointers. An unallocated handle raises ApplicationException instead of returning a code.
    /// </summary>
    internal static Int32 VolumeReaderGetDataChar(CYNOVIA.LDM.Readers.SoVolumeReader.SoCustomVolumeReader* a, global::SbBox3f* size, Int32* type, global::SbVec3i32* dim)
    {
        IntPtr gcHandlePtr = new IntPtr(*(int*)((byte*)a + VolumeReaderHandleOffset));
        GCHandle volumeReaderGC = new GCHandle();
        volumeReaderGC = (System.Runtime.InteropServices.GCHandle)gcHandlePtr;
        if (volumeReaderGC.IsAllocated == true)
        {
            CYNOVIA.LDM.Readers.SoVolumeReader volumeReader = (CYNOVIA.LDM.Readers.SoVolumeReader)volumeReaderGC.Target;
            CYNOVIA.Inventor.SbBox3f managedSize;
            CYNOVIA.LDM.Nodes.SoDataSet.DataTypes managedType;
            CYNOVIA.Inventor.SbVec3i32 managedDim;

            Int32 result = (Int32)volumeReader.GetDataChar(out managedSize, out managedType, out managedDim);
            *(CYNOVIA.Inventor.SbBox3f*)size = managedSize;
            *type = (Int32)managedType;
            *(CYNOVIA.Inventor.SbVec3i32*)dim = managedDim;
            return result;
        }

        throw new System.ApplicationException();
    }

    /// <summary>
    /// Returns the reader's significant-bit count, or throws ApplicationException when the handle
    /// is not allocated.
    /// </summary>
    internal static Int32 VolumeReaderGetNumSignificantBits(CYNOVIA.LDM.Readers.SoVolumeReader.SoCustomVolumeReader* a)
    {
        IntPtr gcHandlePtr = new IntPtr(*(int*)((byte*)a + VolumeReaderHandleOffset));
        GCHandle volumeReaderGC = new GCHandle();
        volumeReaderGC = (System.Runtime.InteropServices.GCHandle)gcHandlePtr;
        if (volumeReaderGC.IsAllocated == true)
        {
            CYNOVIA.LDM.Readers.SoVolumeReader volumeReader = (CYNOVIA.LDM.Readers.SoVolumeReader)volumeReaderGC.Target;
            return volumeReader.GetNumSignificantBits();
        }
        throw new System.ApplicationException();
    }

    /// <summary>
    /// Reads tile index into the memory that *buffer points to, using the marshalled tile position.
    /// Returns 1 on success and 0 otherwise.
    /// </summary>
    internal static Int32 VolumeReaderReadTile(CYNOVIA.LDM.Readers.SoVolumeReader.SoCustomVolumeReader* a, Int32 index, byte** buffer, SbBox3i32* tilePosition)
    {
        IntPtr gcHandlePtr = new IntPtr(*(int*)((byte*)a + VolumeReaderHandleOffset));
        GCHandle volumeReaderGC = new GCHandle();
        volumeReaderGC = (System.Runtime.InteropServices.GCHandle)gcHandlePtr;

        if (volumeReaderGC.IsAllocated == true)
        {
            CYNOVIA.LDM.Readers.SoVolumeReader volumeReader = (CYNOVIA.LDM.Readers.SoVolumeReader)volumeReaderGC.Target;

            // The wrapper is built from *buffer, the pointer stored at buffer, not from the
            // address of that pointer.
            CYNOVIA.Inventor.SbNativeByteArray ptrarray = new CYNOVIA.Inventor.SbNativeByteArray(*buffer);

            IntPtr inPtrnewBox = new IntPtr((void*)tilePosition);
            CYNOVIA.Inventor.SbBox3i32 tilePos = CYNOVIA.Inventor.SbBox3i32.marshall(inPtrnewBox);
            return volumeReader.ReadTile(index, ptrarray, tilePos) ? 1 : 0;

        }
        throw new System.ApplicationException();
    }

    /// <summary>
    /// Returns the reader's border flag, or throws when the handle is not allocated.
    /// </summary>
    internal static Int32 VolumeReaderGetBorderFlag(CYNOVIA.LDM.Readers.SoVolumeReader.SoCustomVolumeReader* a)
    {
        IntPtr gcHandlePtr = new IntPtr(*(int*)((byte*)a + VolumeReaderHandleOffset));
        GCHandle volumeReaderGC = new GCHandle();
        volumeReaderGC = (System.Runtime.InteropServices.GCHandle)gcHandlePtr;
        if (volumeReaderGC.IsAllocated == true)
        {
            CYNOVIA.LDM.Readers.SoVolumeReader volumeReader = (CYNOVIA.LDM.Readers.SoVolumeReader)volumeReaderGC.Target;
            return volumeReader.GetBorderFlag();
        }
        throw new System.ApplicationException();
    }

    /// <summary>
    /// 32-bit integer min/max query. Both outputs are written even when the reader reports no
    /// support, and the return value carries that support as 1 or 0.
    /// </summary>
    internal static Int32 VolumeReaderGetMinMax(CYNOVIA.LDM.Readers.SoVolumeReader.SoCustomVolumeReader* a, Int32* min, Int32* max)
    {
        bool isMinMaxSupported;
        int localmax, localmin;
        IntPtr gcHandlePtr = new IntPtr(*(int*)((byte*)a + VolumeReaderHandleOffset));
        GCHandle volumeReaderGC = new GCHandle();
        volumeReaderGC = (System.Runtime.InteropServices.GCHandle)gcHandlePtr;
        if (volumeReaderGC.IsAllocated == true)
        {
            CYNOVIA.LDM.Readers.SoVolumeReader volumeReader = (CYNOVIA.LDM.Readers.SoVolumeReader)volumeReaderGC.Target;

            isMinMaxSupported = volumeReader.GetMinMax(out localmin, out localmax);

            *min = Convert.ToInt32(localmin);
            *max = Convert.ToInt32(localmax);

            if (isMinMaxSupported == true)
                return 1;
            else
                return 0;
        }
        throw new System.ApplicationException();
    }

    /// <summary>
    /// 64-bit integer overload with the same write-always behaviour.
    /// </summary>
    internal static Int32 VolumeReaderGetMinMax(CYNOVIA.LDM.Readers.SoVolumeReader.SoCustomVolumeReader* a, Int64* min, Int64* max)
    {
        bool isMinMaxSupported;
        Int64 localmax, localmin;
        IntPtr gcHandlePtr = new IntPtr(*(int*)((byte*)a + VolumeReaderHandleOffset));
        GCHandle volumeReaderGC = new GCHandle();
        volumeReaderGC = (System.Runtime.InteropServices.GCHandle)gcHandlePtr;
        if (volumeReaderGC.IsAllocated == true)
        {
            CYNOVIA.LDM.Readers.SoVolumeReader volumeReader = (CYNOVIA.LDM.Readers.SoVolumeReader)volumeReaderGC.Target;

            isMinMaxSupported = volumeReader.GetMinMax(out localmin, out localmax);

            *min = Convert.ToInt64(localmin);
            *max = Convert.ToInt64(localmax);

            if (isMinMaxSupported == true)
                return 1;
            else
                return 0;
        }
        throw new System.ApplicationException();
    }

    /// <summary>
    /// Floating-point overload; the min and max are written before the support flag is turned into
    /// 1 or 0.
    /// </summary>
    internal static Int32 VolumeReaderGetMinMax(CYNOVIA.LDM.Readers.SoVolumeReader.SoCustomVolumeReader* a, double* min, double* max)
    {
        bool isMinMaxSupported;
        double localmax, localmin;
        IntPtr gcHandlePtr = new IntPtr(*(int*)((byte*)a + VolumeReaderHandleOffset));
        GCHandle volumeReaderGC = new GCHandle();
        volumeReaderGC = (System.Runtime.InteropServices.GCHandle)gcHandlePtr;
        if (volumeReaderGC.IsAllocated == true)
        {
            CYNOVIA.LDM.Readers.SoVolumeReader volumeReader = (CYNOVIA.LDM.Readers.SoVolumeReader)volumeReaderGC.Target;

            isMinMaxSupported = volumeReader.GetMinMax(out localmin, out localmax);

            *min = Convert.ToDouble(localmin);
            *max = Convert.ToDouble(localmax);

            if (isMinMaxSupported == true)
                return 1;
            else
                return 0;
        }
        throw new System.ApplicationException();
    }

    /// <summary>
    /// Returns the reader type enum as its integer value.
    /// </summary>
    internal static Int32 VolumeReaderGetReaderType(CYNOVIA.LDM.Readers.SoVolumeReader.SoCustomVolumeReader* a)
    {
        IntPtr gcHandlePtr = new IntPtr(*(int*)((byte*)a + VolumeReaderHandleOffset));
        GCHandle volumeReaderGC = new GCHandle();
        volumeReaderGC = (System.Runtime.InteropServices.GCHandle)gcHandlePtr;
        if (volumeReaderGC.IsAllocated == true)
        {
            CYNOVIA.LDM.Readers.SoVolumeReader volumeReader = (CYNOVIA.LDM.Readers.SoVolumeReader)volumeReaderGC.Target;
            return (Int32)volumeReader.GetReaderType();
        }
        throw new System.ApplicationException();
    }

    /// <summary>
    /// Returns a freshly allocated unmanaged ANSI copy of the managed filename. This method does
    /// not free it, so the memory outlives the call.
    /// </summary>
    internal static SByte* VolumeReaderGetOriginalFilename(CYNOVIA.LDM.Readers.SoVolumeReader.SoCustomVolumeReader* a)
    {
        IntPtr anytype;
        IntPtr gcHandlePtr = new IntPtr(*(int*)((byte*)a + VolumeReaderHandleOffset));
        GCHandle volumeReaderGC = new GCHandle();
        volumeReaderGC = (System.Runtime.InteropServices.GCHandle)gcHandlePtr;
        if (volumeReaderGC.IsAllocated == true)
        {
            CYNOVIA.LDM.Readers.SoVolumeReader volumeReader = (CYNOVIA.LDM.Readers.SoVolumeReader)volumeReaderGC.Target;
            // StringToHGlobalAnsi converts to the system ANSI code page, so characters outside it
            // do not survive.
            anytype = Marshal.StringToHGlobalAnsi(volumeReader.GetOriginalFilename());
            return (SByte*)anytype.ToPointer();
        }

        throw new System.ApplicationException();
    }

    /// <summary>
    /// Treats data as a null-terminated signed-byte string, builds a managed string from it, and
    /// passes that to the reader.
    /// </summary>
    internal static void VolumeReaderSetUserData(CYNOVIA.LDM.Readers.SoVolumeReader.SoCustomVolumeReader* a, void* data)
    {
        IntPtr gcHandlePtr = new IntPtr(*(int*)((byte*)a + VolumeReaderHandleOffset));
        GCHandle volumeReaderGC = new GCHandle();
        volumeReaderGC = (System.Runtime.InteropServices.GCHandle)gcHandlePtr;
        if (volumeReaderGC.IsAllocated == true)
        {
            CYNOVIA.LDM.Readers.SoVolumeReader volumeReader = (CYNOVIA.LDM.Readers.SoVolumeReader)volumeReaderGC.Target;

            volumeReader.SetUserData(new string((SByte*)data));
            return;
        }

        throw new System.ApplicationException();

    }

    /// <summary>
    /// Converts the reader's IsThreadSafe property to 1 or 0.
    /// </summary>
    internal static Int32 VolumeReaderIsThreadSafe(CYNOVIA.LDM.Readers.SoVolumeReader.SoCustomVolumeReader* a)
    {
        IntPtr gcHandlePtr = new IntPtr(*(int*)((byte*)a + VolumeReaderHandleOffset));
        GCHandle volumeReaderGC = new GCHandle();
        volumeReaderGC = (System.Runtime.InteropServices.GCHandle)gcHandlePtr;
        if (volumeReaderGC.IsAllocated == true)
        {
            CYNOVIA.LDM.Readers.SoVolumeReader volumeReader = (CYNOVIA.LDM.Readers.SoVolumeReader)volumeReaderGC.Target;
            return volumeReader.IsThreadSafe == true ? 1 : 0;
        }

        throw new System.ApplicationException();
    }

    /// <summary>
    /// Maps any nonzero autoValue to true, forwards it, and returns the reader's answer as 1 or 0.
    /// </summary>
    internal static Int32 VolumeReaderSetDirectCoordSysAutoDetection(CYNOVIA.LDM.Readers.SoVolumeReader.SoCustomVolumeReader* a, Int32 autoValue)
    {
        bool autoValueBool;
        IntPtr gcHandlePtr = new IntPtr(*(int*)((byte*)a + VolumeReaderHandleOffset));
        GCHandle volumeReaderGC = new GCHandle();
        volumeReaderGC = (System.Runtime.InteropServices.GCHandle)gcHandlePtr;
        if (volumeReaderGC.IsAllocated == true)
        {
            CYNOVIA.LDM.Readers.SoVolumeReader volumeReader = (CYNOVIA.LDM.Readers.SoVolumeReader)volumeReaderGC.Target;

            if (autoValue == 0)
                autoValueBool = false;
            else
                autoValueBool = true;

            return volumeReader.SetDirectCoordSysAutoDetection(autoValueBool) == true ? 1 : 0;
        }
        throw new System.ApplicationException();
    }


    #endregion

    #region LDM Data Compositor Functions for Custom Managed Object

    /// <summary>
    /// Gathers numDataSet ids and input buffers into managed arrays and wraps the output buffer. It
    /// then calls the Compose overload that takes types only when dataTypes is non-null.
    /// </summary>
    internal static void DataCompositorCompose(SoCustomDataCompositor* a, SbVec3i32* tileDimension, Int32 numDataSet, Int32* vdid,
                                               void** inputBuffer, Int32* dataTypes, void* outputBuffer)
    {
        IntPtr gcHandlePtr = new IntPtr(*(int*)((byte*)a + DataCompositorHandleOffset));
        GCHandle dataCompositorGC = new GCHandle();
        dataCompositorGC = (System.Runtime.InteropServices.GCHandle)gcHandlePtr;
        if (dataCompositorGC.IsAllocated == true)
        {
            CYNOVIA.LDM.Nodes.SoDataCompositor dataCompositor = (CYNOVIA.LDM.Nodes.SoDataCompositor)dataCompositorGC.Target;
            int[] ids = new int[numDataSet];
            CYNOVIA.Inventor.SbNativeArray[] inputs = new CYNOVIA.Inventor.SbNativeArray[numDataSet];
            CYNOVIA.LDM.Nodes.SoDataCompositor.DataTypes[] types = new CYNOVIA.LDM.Nodes.SoDataCompositor.DataTypes[numDataSet];
            // vdid and inputBuffer must each hold numDataSet entries. Each input pointer is
            // wrapped without copying, so the compositor reads the native tiles in place.
            for (int i = 0; i < numDataSet; i++)
            {
                ids[i] = vdid[i];
                inputs[i] = new CYNOVIA.Inventor.SbNativeByteArray((byte*)inputBuffer[i]);
                // Without a dataTypes array, types stays at its default values and is not passed
                // to Compose.
                if (dataTypes != null)
                    types[i] = (CYNOVIA.LDM.Nodes.SoDataCompositor.DataTypes)dataTypes[i];
            }
            // The native tile dimension is reinterpreted as the managed vector type, which relies
            // on the same three-int layout.
            CYNOVIA.Inventor.SbVec3i32 dimension = *(CYNOVIA.Inventor.SbVec3i32*)tileDimension;
            CYNOVIA.Inventor.SbNativeByteArray output = new CYNOVIA.Inventor.SbNativeByteArray((byte*)outputBuffer);

            if (dataTypes == null)
                dataCompositor.Compose(dimension, ids, inputs, output); //SoDataCompositor::compose(...)
            else
                dataCompositor.Compose(dimension, ids, inputs, types, output);
            // The early return keeps a successful call from reaching the ApplicationException that
            // marks an unallocated compositor handle.
            return;
        }

        throw new System.ApplicationException();
    }

    #endregion
}
