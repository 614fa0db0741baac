/*
 * Implements low-level helpers over raw memory for a 32-bit layout: a wide-character string
 * element of 28 bytes (inline buffer or heap pointer at offset 0, length at 16, capacity at 20), a
 * vector of such elements held as three pointers (first, last, end of storage at offsets 0, 4 and
 * 8), byte text buffers, handle slots and registry key wrappers. The element helpers share one
 * rule: a capacity of 8 or more means offset 0 holds a heap pointer that must be deleted, and an
 * emptied element is left with capacity 7, length 0 and a zero first character. Vector insert,
 * release and move routines build on MoveAssignStringElement and this per-element reset. Cursors
 * are a single element pointer stepped by 28 bytes. The remaining members set groups of static
 * fields to fixed enum values, positive infinity or 32, and forward to the Win32 profile-string
 * API.
 */
using msclr.interop.details;
using NativeStandard;

internal partial class Module1
{
    /// <summary>
    /// Reports whether pointer lies in the half-open range from the element's data start to data
    /// plus length, and a null pointer yields false. Example: a short element (capacity 7) of
    /// length 3 accepts its inline characters at indices 0 to 2 but not index 3, where the
    /// terminator sits.
    /// </summary>
    internal static unsafe bool IsInBuffer(StringElement* text, char* pointer)
    {
        if (pointer != null)
        {
            uint capacity = *(uint*)((byte*)text + 20);
            // A capacity of 8 or more means offset 0 stores a heap pointer, and below that the
            // characters live inline in the element itself.
            char* data = 8u <= capacity ? *(char**)text : (char*)text;
            // The length at offset 16 counts chars, so adding it to a char* scales it by two
            // bytes.
            if (pointer >= data && data + *(int*)((byte*)text + 16) > pointer)
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Sets the byte at offset 0 of state to 1 when the value at offset 4 is zero or fbm returns -1
    /// for it and right, and otherwise leaves state unchanged. The same pointer is returned so
    /// calls can be chained.
    /// </summary>
    internal static unsafe StreamState* MarkFailedOnMismatch(StreamState* state, sbyte right)
    {
        uint current = *(uint*)((byte*)state + 4);
        if (current == 0u || fbm(current, right) == -1)
        {
            *(sbyte*)state = 1;
        }
        return state;
    }

    /// <summary>
    /// Returns its argument unchanged, as AsStateAlias does.
    /// </summary>
    internal static unsafe StreamState* AsStateReference(StreamState* state)
    {
        return state;
    }

    internal static unsafe StreamState* AsStateAlias(StreamState* state)
    {
        return state;
    }

    /// <summary>
    /// Passes the pointers stored at offsets 8, 16 and 20 of handle to jll, in that order, and
    /// leaves the other bytes untouched.
    /// </summary>
    internal static unsafe void ReleaseHandles(ThreeFieldHandle* handle)
    {
        jll(*(void**)((byte*)handle + 8));
        jll(*(void**)((byte*)handle + 16));
        jll(*(void**)((byte*)handle + 20));
    }

    /// <summary>
    /// Clears only the 16-bit value at offset 2, so the first two bytes of holder keep their
    /// contents.
    /// </summary>
    internal static unsafe void ResetFlags(FlagHolder* holder)
    {
        *(short*)((byte*)holder + 2) = 0;
    }

    /// <summary>
    /// Returns value, and the text and conversion arguments are not read.
    /// </summary>
    internal static unsafe sbyte ReturnByteArgument(sbyte value, sbyte* unusedText, _Cvtvec* unusedConversion)
    {
        return value;
    }

    /// <summary>
    /// Scans text up to its zero terminator to get its length, so the terminator itself is not
    /// counted and an empty string gives 0. Text, length and offset then go to fck. Example: "abc"
    /// gives length 3.
    /// </summary>
    internal static unsafe TextBuffer* AppendCString(TextBuffer* buffer, uint offset, sbyte* text)
    {
        sbyte* end = text;
        while (*end != 0)
        {
            end++;
        }
        return fck(buffer, offset, text, (uint)(end - text));
    }

    /// <summary>
    /// ResetPrimaryIndex and the Two, Three and Four variants all zero the same field ate, so any
    /// one of them has the same effect.
    /// </summary>
    internal static unsafe void ResetPrimaryIndex()
    {
        ate = 0;
    }

    /// <summary>
    /// The same holds for atc, which every ResetSecondaryIndex variant zeroes.
    /// </summary>
    internal static unsafe void ResetSecondaryIndex()
    {
        atc = 0;
    }

    /// <summary>
    /// The same holds for ata, which every ResetTertiaryIndex variant zeroes.
    /// </summary>
    internal static unsafe void ResetTertiaryIndex()
    {
        ata = 0;
    }

    internal static unsafe void ResetHandleAlpha()
    {
        bhx = 0;
    }

    internal static unsafe void ResetHandleBeta()
    {
        bht = 0;
    }

    /// <summary>
    /// Copies text including its zero terminator into the block returned by lkf and returns that
    /// block, ignoring the other two parameters. Example: "hi" gives size 3, so 'h', 'i' and 0 are
    /// copied.
    /// </summary>
    internal static unsafe sbyte* DuplicateCString(sbyte* text, sbyte* unusedText, _Cvtvec* unusedConversion)
    {
        sbyte* end = text;
        while (*end != 0)
        {
            end++;
        }
        // Adding 1 counts the terminator, so the copy is itself zero-terminated.
        uint size = (uint)(end - text + 1);
        sbyte* copy = (sbyte*)lkf(size);
        for (uint index = 0; index < size; index++)
        {
            copy[index] = text[index];
        }
        return copy;
    }

    /// <summary>
    /// Calls egr with a count of 1 and ch, the same argument shape ResizeBufferFill uses for its
    /// grown part.
    /// </summary>
    internal static unsafe TextBuffer* AppendChar(TextBuffer* buffer, sbyte ch)
    {
        return egr(buffer, 1u, ch);
    }

    /// <summary>
    /// This method and the next six give seven fields one fixed YesNoMaybe or AccessType value
    /// each, and the Alt, Beta and Gamma groups repeat the pattern on other fields.
    /// </summary>
    internal static void ApplyPrimaryYesNoDefault()
    {
        bkc = vc_attributes.YesNoMaybe.Yes;
    }

    internal static void ApplySecondaryYesNoDefault()
    {
        bka = vc_attributes.YesNoMaybe.No;
    }

    internal static void ApplyTertiaryYesNoDefault()
    {
        bjy = vc_attributes.YesNoMaybe.Maybe;
    }

    internal static void ApplyFirstAccessType()
    {
        bjw = vc_attributes.AccessType.NoAccess;
    }

    internal static void ApplySecondAccessType()
    {
        bju = vc_attributes.AccessType.Read;
    }

    internal static void ApplyThirdAccessType()
    {
        bjs = vc_attributes.AccessType.Write;
    }

    internal static void ApplyFourthAccessType()
    {
        bjq = vc_attributes.AccessType.ReadWrite;
    }

    internal static void ApplyInfinityDefault()
    {
        bjo = double.PositiveInfinity;
    }

    /// <summary>
    /// Copies whatever bjo holds, so bjm ends up positive infinity only if ApplyInfinityDefault has
    /// run first.
    /// </summary>
    internal static void CopyInfinityDefault()
    {
        bjm = bjo;
    }

    /// <summary>
    /// Compares count bytes as unsigned values and returns -1 or 1 at the first difference, so 0x80
    /// ranks above 0x7F even though sbyte would make it negative. A count of 0 returns 0 without
    /// reading either pointer.
    /// </summary>
    internal static unsafe int CompareBytes(sbyte* first1, sbyte* first2, uint count)
    {
        for (uint index = 0; index < count; index++)
        {
            byte left = (byte)first1[index];
            byte right = (byte)first2[index];
            if (left < right)
            {
                return -1;
            }
            if (left > right)
            {
                return 1;
            }
        }
        return 0;
    }

    /// <summary>
    /// Searches the first count bytes of first for the byte ch points to, using memchr, which
    /// returns null when there is no match.
    /// </summary>
    internal static unsafe sbyte* FindByteInRange(sbyte* first, uint count, sbyte* ch)
    {
        return (sbyte*)memchr(first, *ch, count);
    }

    /// <summary>
    /// Returns a copy of the buffer's text in a block from lkf and, when length is non-null, stores
    /// the text length without the terminator there. Example: a buffer of length 5 gives size 6 and
    /// *length 5.
    /// </summary>
    internal static unsafe sbyte* CopyTextToNewBuffer(TextBuffer* buffer, uint* length)
    {
        uint size = *(uint*)((byte*)buffer + 16) + 1;
        if (length != null)
        {
            *length = size - 1;
        }
        sbyte* copy = (sbyte*)lkf(size);
        // Byte buffers switch to a heap pointer at capacity 16, unlike string elements, which
        // switch at 8.
        sbyte* text = 16u <= *(uint*)((byte*)buffer + 20) ? *(sbyte**)buffer : (sbyte*)buffer;
        // Copies size bytes, that is the text plus the byte just after it.
        memcpy_s(copy, size, text, size);
        return copy;
    }

    /// <summary>
    /// Works like AppendCString but without an offset: the measured length and the text go to egq.
    /// </summary>
    internal static unsafe TextBuffer* AppendCStringFast(TextBuffer* buffer, sbyte* text)
    {
        sbyte* end = text;
        while (*end != 0)
        {
            end++;
        }
        return egq(buffer, text, (uint)(end - text));
    }

    internal static unsafe void ResetPrimaryIndexTwo()
    {
        ate = 0;
    }

    internal static unsafe void ResetSecondaryIndexTwo()
    {
        atc = 0;
    }

    internal static unsafe void ResetTertiaryIndexTwo()
    {
        ata = 0;
    }

    internal static void ApplyPrimaryYesNoAlt()
    {
        blt = vc_attributes.YesNoMaybe.Yes;
    }

    internal static void ApplySecondaryYesNoAlt()
    {
        blr = vc_attributes.YesNoMaybe.No;
    }

    internal static void ApplyTertiaryYesNoAlt()
    {
        blp = vc_attributes.YesNoMaybe.Maybe;
    }

    internal static void ApplyFirstAccessAlt()
    {
        bln = vc_attributes.AccessType.NoAccess;
    }

    internal static void ApplySecondAccessAlt()
    {
        bll = vc_attributes.AccessType.Read;
    }

    internal static void ApplyThirdAccessAlt()
    {
        blj = vc_attributes.AccessType.Write;
    }

    internal static void ApplyFourthAccessAlt()
    {
        blh = vc_attributes.AccessType.ReadWrite;
    }

    /// <summary>
    /// Forwards unchanged to the Win32 GetPrivateProfileStringW and returns its result, the number
    /// of characters copied into lpReturnedString not counting the terminator.
    /// </summary>
    internal static unsafe uint GetPrivateProfileString(char* lpAppName, char* lpKeyName, char* lpDefault, char* lpReturnedString, uint nSize, char* lpFileName)
    {
        return GetPrivateProfileStringW(lpAppName, lpKeyName, lpDefault, lpReturnedString, nSize, lpFileName);
    }

    /// <summary>
    /// CopyInfinityAlt copies blf into bld, so it yields positive infinity only after this method
    /// has run.
    /// </summary>
    internal static void ApplyInfinityAlt()
    {
        blf = double.PositiveInfinity;
    }

    internal static void CopyInfinityAlt()
    {
        bld = blf;
    }

    /// <summary>
    /// Sets blb to 32, and SetDefaultCapacityAlt and SetDefaultCapacityBeta do the same for bnh and
    /// boq.
    /// </summary>
    internal static void SetDefaultCapacity()
    {
        blb = 32;
    }

    /// <summary>
    /// Stores the block returned by lkf(size) in the slot's first pointer, overwriting whatever the
    /// slot held, and returns the slot.
    /// </summary>
    internal static unsafe HandleSlot* AllocateHandleSlot(HandleSlot* slot, uint size)
    {
        *(sbyte**)slot = (sbyte*)lkf(size);
        return slot;
    }

    /// <summary>
    /// Passes the stored pointer to jll but leaves it in the slot, so PeekHandleSlot still returns
    /// that value afterwards.
    /// </summary>
    internal static unsafe void FreeHandleSlot(HandleSlot* slot)
    {
        jll(*(void**)slot);
    }

    internal static unsafe sbyte* PeekHandleSlot(HandleSlot* slot)
    {
        return *(sbyte**)slot;
    }

    /// <summary>
    /// Hands the pointer to the caller and nulls the slot, so a later FreeHandleSlot on this slot
    /// passes null to jll, not the handed-over pointer.
    /// </summary>
    internal static unsafe sbyte* TakeHandleSlot(HandleSlot* slot)
    {
        sbyte* value = *(sbyte**)slot;
        *(sbyte**)slot = null;
        return value;
    }

    /// <summary>
    /// Compares newSize with the current length at offset 16, and an equal size also takes the ein
    /// branch. Example: length 5 and newSize 8 calls egr with 3 and fill byte 0, while newSize 2
    /// calls ein with 2 and uint.MaxValue.
    /// </summary>
    internal static unsafe void ResizeBuffer(TextBuffer* buffer, uint newSize)
    {
        uint length = *(uint*)((byte*)buffer + 16);
        if (newSize <= length)
        {
            ein(buffer, newSize, uint.MaxValue);
        }
        else
        {
            egr(buffer, newSize - length, 0);
        }
    }

    /// <summary>
    /// Works like ResizeBuffer except that the grown part uses ch as the fill byte.
    /// </summary>
    internal static unsafe void ResizeBufferFill(TextBuffer* buffer, uint newSize, sbyte ch)
    {
        uint length = *(uint*)((byte*)buffer + 16);
        if (newSize <= length)
        {
            ein(buffer, newSize, uint.MaxValue);
        }
        else
        {
            egr(buffer, newSize - length, ch);
        }
    }

    internal static unsafe void ResetPrimaryIndexThree()
    {
        ate = 0;
    }

    internal static unsafe void ResetSecondaryIndexThree()
    {
        atc = 0;
    }

    internal static unsafe void ResetTertiaryIndexThree()
    {
        ata = 0;
    }

    internal static void ApplyPrimaryYesNoBeta()
    {
        bnz = vc_attributes.YesNoMaybe.Yes;
    }

    internal static void ApplySecondaryYesNoBeta()
    {
        bnx = vc_attributes.YesNoMaybe.No;
    }

    internal static void ApplyTertiaryYesNoBeta()
    {
        bnv = vc_attributes.YesNoMaybe.Maybe;
    }

    internal static void ApplyFirstAccessBeta()
    {
        bnt = vc_attributes.AccessType.NoAccess;
    }

    internal static void ApplySecondAccessBeta()
    {
        bnr = vc_attributes.AccessType.Read;
    }

    internal static void ApplyThirdAccessBeta()
    {
        bnp = vc_attributes.AccessType.Write;
    }

    internal static void ApplyFourthAccessBeta()
    {
        bnn = vc_attributes.AccessType.ReadWrite;
    }

    internal static void ApplyInfinityBeta()
    {
        bnl = double.PositiveInfinity;
    }

    /// <summary>
    /// Copies bnl, so run ApplyInfinityBeta first for bnj to be positive infinity.
    /// </summary>
    internal static void CopyInfinityBeta()
    {
        bnj = bnl;
    }

    /// <summary>
    /// The body is empty, so calling it changes neither container.
    /// </summary>
    internal static unsafe void SwapContainerBases(_Container_base0* left, _Container_base0* right)
    {
    }

    internal static void SetDefaultCapacityAlt()
    {
        bnh = 32;
    }

    /// <summary>
    /// Reinterprets the registry exception pointer as a cppstrmsg_exception and passes it to gfh.
    /// </summary>
    internal static unsafe void ThrowRegistryException(reg_exception* exception)
    {
        gfh((cppstrmsg_exception*)exception);
    }

    /// <summary>
    /// Makes target an empty short element before the move. Without this, MoveAssignStringElement
    /// would read the capacity of possibly uninitialized memory and might delete a garbage pointer.
    /// </summary>
    internal static unsafe StringElement* MoveAssignElement(StringElement* target, StringElement* source)
    {
        *(int*)((byte*)target + 20) = 7;
        *(int*)((byte*)target + 16) = 0;
        *(short*)target = 0;
        MoveAssignStringElement(target, source);
        return target;
    }

    /// <summary>
    /// Passes source to ehu with start 0 and count uint.MaxValue, and MoveElementAlt does the same.
    /// </summary>
    internal static unsafe StringElement* MoveElementFull(StringElement* target, StringElement* source)
    {
        return ehu(target, source, 0u, uint.MaxValue);
    }

    /// <summary>
    /// Zeroes the first, last and end pointers, giving an empty vector with no storage.
    /// </summary>
    internal static unsafe ElementVector* InitializeVector(ElementVector* vector)
    {
        *(int*)vector = 0;
        *(int*)((byte*)vector + 4) = 0;
        *(int*)((byte*)vector + 8) = 0;
        return vector;
    }

    /// <summary>
    /// The new vector's pointers are zeroed first, so the ReleaseVector call below finds a null
    /// first pointer and releases nothing. Source's storage is then taken over and source is left
    /// empty.
    /// </summary>
    internal static unsafe ElementVector* MoveConstructVector(ElementVector* vector, ElementVector* source)
    {
        *(int*)vector = 0;
        *(int*)((byte*)vector + 4) = 0;
        *(int*)((byte*)vector + 8) = 0;
        if (vector != source)
        {
            ReleaseVector(vector);
            *(int*)vector = *(int*)source;
            *(int*)((byte*)vector + 4) = *(int*)((byte*)source + 4);
            *(int*)((byte*)vector + 8) = *(int*)((byte*)source + 8);
            *(int*)source = 0;
            *(int*)((byte*)source + 4) = 0;
            *(int*)((byte*)source + 8) = 0;
        }
        return vector;
    }

    /// <summary>
    /// Moves value into a new element after last, growing storage with gsu when last equals the end
    /// of storage, then advances last by 28 bytes.
    /// </summary>
    internal static unsafe void InsertElement(ElementVector* vector, StringElement* value)
    {
        StringElement* first = *(StringElement**)vector;
        StringElement* last = *(StringElement**)((byte*)vector + 4);
        StringElement* source;
        // When value points into this vector, its position is saved as an index because gsu may
        // move the storage, and the element is found again from the new first pointer. Example:
        // value 56 bytes past first is index 2 and becomes the new first plus 56.
        if (value < last && first <= value)
        {
            long index = ((byte*)value - (byte*)first) / 28;
            if (last == *(StringElement**)((byte*)vector + 8))
            {
                gsu(vector, 1u);
            }
            source = (StringElement*)(*(byte**)vector + index * 28);
        }
        else
        {
            if (last == *(StringElement**)((byte*)vector + 8))
            {
                gsu(vector, 1u);
            }
            source = value;
        }
        // Last is read again after gsu because growth can change it. The slot is made empty before
        // the move so MoveAssignStringElement frees nothing there.
        StringElement* destination = *(StringElement**)((byte*)vector + 4);
        if (destination != null)
        {
            *(int*)((byte*)destination + 20) = 7;
            *(int*)((byte*)destination + 16) = 0;
            *(short*)destination = 0;
            MoveAssignStringElement(destination, source);
        }
        *(int*)((byte*)vector + 4) += 28;
    }

    internal static unsafe void ClearVector(ElementVector* vector)
    {
        ReleaseVector(vector);
    }

    /// <summary>
    /// Moves source into target and returns target, and moving an element onto itself does nothing.
    /// Target's heap buffer is freed first. A short source is copied byte-wise, while a long source
    /// hands over its heap pointer. Either way source is left empty (capacity 7, length 0, zero
    /// first char).
    /// </summary>
    internal static unsafe StringElement* MoveAssignStringElement(StringElement* target, StringElement* source)
    {
        if (target != source)
        {
            if (8u <= *(uint*)((byte*)target + 20))
            {
                delete(*(void**)target);
            }
            *(int*)((byte*)target + 20) = 7;
            *(int*)((byte*)target + 16) = 0;
            *(short*)target = 0;
            if (*(uint*)((byte*)source + 20) < 8u)
            {
                // Copies length chars plus the terminator at two bytes each, so a length of 3
                // copies 8 bytes.
                memmove(target, source, (uint)(*(int*)((byte*)source + 16) * 2 + 2));
            }
            else
            {
                *(void**)target = *(void**)source;
                *(void**)source = null;
            }
            *(int*)((byte*)target + 16) = *(int*)((byte*)source + 16);
            *(int*)((byte*)target + 20) = *(int*)((byte*)source + 20);
            *(int*)((byte*)source + 20) = 7;
            *(int*)((byte*)source + 16) = 0;
            *(short*)source = 0;
        }
        return target;
    }

    internal static unsafe StringElement* MoveElementAlt(StringElement* target, StringElement* source)
    {
        return ehu(target, source, 0u, uint.MaxValue);
    }

    /// <summary>
    /// Performs the same takeover as MoveConstructVector on an existing vector, after releasing its
    /// own elements and storage. Assigning a vector to itself leaves it unchanged.
    /// </summary>
    internal static unsafe void MoveAssignVector(ElementVector* vector, ElementVector* source)
    {
        if (vector != source)
        {
            ReleaseVector(vector);
            *(int*)vector = *(int*)source;
            *(int*)((byte*)vector + 4) = *(int*)((byte*)source + 4);
            *(int*)((byte*)vector + 8) = *(int*)((byte*)source + 8);
            *(int*)source = 0;
            *(int*)((byte*)source + 4) = 0;
            *(int*)((byte*)source + 8) = 0;
        }
    }

    /// <summary>
    /// Returns true only for pointers from first up to but not including last, which are the live
    /// elements and not spare capacity.
    /// </summary>
    internal static unsafe bool IsElementInRange(ElementVector* vector, StringElement* pointer)
    {
        StringElement* first = *(StringElement**)vector;
        StringElement* last = *(StringElement**)((byte*)vector + 4);
        return pointer < last && first <= pointer;
    }

    /// <summary>
    /// Resets each live element from first to last, then deletes the storage block and zeroes all
    /// three pointers. A vector whose first pointer is null skips straight to the zeroing.
    /// </summary>
    internal static unsafe void ReleaseVector(ElementVector* vector)
    {
        StringElement* current = *(StringElement**)vector;
        if (current != null)
        {
            StringElement* last = *(StringElement**)((byte*)vector + 4);
            while (current != last)
            {
                if (8u <= *(uint*)((byte*)current + 20))
                {
                    delete(*(void**)current);
                }
                *(int*)((byte*)current + 20) = 7;
                *(int*)((byte*)current + 16) = 0;
                *(short*)current = 0;
                current = (StringElement*)((byte*)current + 28);
            }
            // The block is deleted after the loop because the loop reads the elements stored in
            // it.
            delete(*(void**)vector);
        }
        *(int*)vector = 0;
        *(int*)((byte*)vector + 4) = 0;
        *(int*)((byte*)vector + 8) = 0;
    }

    internal static unsafe void NoOpVectorRange(ElementVector* vector, StringElement* first, StringElement* last)
    {
    }

    /// <summary>
    /// Zeroes three 32-bit fields of holder, and allocator is not used.
    /// </summary>
    internal static unsafe AllocatorHolder* InitializeAllocatorHolder(AllocatorHolder* holder, AllocatorBase* allocator)
    {
        *(int*)holder = 0;
        *(int*)((byte*)holder + 4) = 0;
        *(int*)((byte*)holder + 8) = 0;
        return holder;
    }

    internal static unsafe void NoOpAllocatorHolder(AllocatorHolder* holder)
    {
    }

    internal static unsafe AllocatorBase* AsAllocatorReference(AllocatorBase* allocator)
    {
        return allocator;
    }

    internal static unsafe AllocatorBase* AsAllocatorReferenceCopy(AllocatorBase* allocator, AllocatorBase* other)
    {
        return allocator;
    }

    internal static unsafe ElementAllocator* GetElementAllocator(StringElement* element, ElementAllocator* allocator)
    {
        return allocator;
    }

    /// <summary>
    /// Divides the byte span from first to end of storage (offset 8) by 28, so it counts allocated
    /// slots including unused ones, while CountElementsAlt uses last. Example: first 0x1000, last
    /// 0x1038 and end 0x1054 give 3 here and 2 in CountElementsAlt.
    /// </summary>
    internal static unsafe uint CountElements(ElementVector* vector)
    {
        return (uint)((*(byte**)((byte*)vector + 8) - *(byte**)vector) / 28);
    }

    /// <summary>
    /// A cursor holds only an element pointer: the begin cursor takes first, and GetEndCursor takes
    /// last.
    /// </summary>
    internal static unsafe ElementCursor* GetBeginCursor(ElementVector* vector, ElementCursor* cursor)
    {
        *(int*)cursor = *(int*)vector;
        return cursor;
    }

    internal static unsafe ElementCursor* GetEndCursor(ElementVector* vector, ElementCursor* cursor)
    {
        *(int*)cursor = *(int*)((byte*)vector + 4);
        return cursor;
    }

    internal static unsafe uint CountElementsAlt(ElementVector* vector)
    {
        return (uint)((*(byte**)((byte*)vector + 4) - *(byte**)vector) / 28);
    }

    /// <summary>
    /// Returns a constant that ignores the vector. 153391689 elements of 28 bytes make 4294967292
    /// bytes, the largest such total that fits in 32 bits. GetAllocatorMaxSize returns the same
    /// bound.
    /// </summary>
    internal static unsafe uint GetMaxElementCount(ElementVector* vector)
    {
        return 153391689u;
    }

    internal static unsafe AllocatorBase* GetVectorAllocator(ElementVector* vector, AllocatorBase* allocator)
    {
        return allocator;
    }

    internal static unsafe void DestroyElementRange(ElementVector* vector, StringElement* first, StringElement* last)
    {
        while (first != last)
        {
            if (8u <= *(uint*)((byte*)first + 20))
            {
                delete(*(void**)first);
            }
            *(int*)((byte*)first + 20) = 7;
            *(int*)((byte*)first + 16) = 0;
            *(short*)first = 0;
            first = (StringElement*)((byte*)first + 28);
        }
    }

    /// <summary>
    /// Proposes 1.5 times the allocated count, or count if that is larger. Example: capacity 10
    /// gives half 5 and 15, and with count 20 the result is 20. If adding half would pass
    /// 153391689, the proposal is 0 and count is returned.
    /// </summary>
    internal static unsafe uint GrowCapacity(ElementVector* vector, uint count)
    {
        uint capacity = (uint)((*(byte**)((byte*)vector + 8) - *(byte**)vector) / 28);
        uint half = capacity >> 1;
        // Testing by subtraction keeps half + capacity from ever being computed beyond the maximum
        // count.
        uint grown = 153391689u - half < capacity ? 0u : half + capacity;
        if (grown < count)
        {
            grown = count;
        }
        return grown;
    }

    /// <summary>
    /// Deletes the block at pointer, ignoring allocator and count. Element heap buffers are not
    /// freed here, since DestroyElementRange and ReleaseVector's loop handle those.
    /// </summary>
    internal static unsafe void DeallocateElements(AllocatorBase* allocator, StringElement* pointer, uint count)
    {
        delete(pointer);
    }

    internal static unsafe StringElement* DerefCursor(ElementCursor* cursor)
    {
        return *(StringElement**)cursor;
    }

    /// <summary>
    /// Steps the cursor by one 28-byte element, and nothing checks it against last.
    /// </summary>
    internal static unsafe ElementCursor* AdvanceCursor(ElementCursor* cursor)
    {
        *(byte**)cursor += 28;
        return cursor;
    }

    /// <summary>
    /// Cursors compare by element pointer only.
    /// </summary>
    internal static unsafe bool IsCursorNotEqual(ForwardCursor* left, ForwardCursor* right)
    {
        return *(StringElement**)left != *(StringElement**)right;
    }

    internal static unsafe uint GetAllocatorMaxSize(AllocatorBase* allocator)
    {
        return 153391689u;
    }

    /// <summary>
    /// The container argument is ignored, and the cursor just stores pointer.
    /// </summary>
    internal static unsafe ElementCursor* InitializeCursor(ElementCursor* cursor, StringElement* pointer, _Container_base0* container)
    {
        *(StringElement**)cursor = pointer;
        return cursor;
    }

    internal static unsafe StringElement* DerefForwardCursor(ForwardCursor* cursor)
    {
        return *(StringElement**)cursor;
    }

    internal static unsafe ForwardCursor* AdvanceForwardCursor(ForwardCursor* cursor)
    {
        *(byte**)cursor += 28;
        return cursor;
    }

    internal static unsafe bool IsCursorEqual(ForwardCursor* left, ForwardCursor* right)
    {
        return *(StringElement**)left == *(StringElement**)right;
    }

    internal static unsafe ForwardCursor* InitializeForwardCursor(ForwardCursor* cursor, StringElement* pointer, _Container_base0* container)
    {
        *(StringElement**)cursor = pointer;
        return cursor;
    }

    internal static unsafe void NoOpCursorPair(ForwardCursor* left, ForwardCursor* right)
    {
    }

    internal static unsafe ElementAllocator* IdentityAllocatorRef(ElementAllocator* allocator)
    {
        return allocator;
    }

    internal static unsafe StringElement* IdentityElement(StringElement* element)
    {
        return element;
    }

    internal static unsafe ElementVector* IdentityVector(ElementVector* vector)
    {
        return vector;
    }

    internal static unsafe StringElement* IdentityValue(StringElement* value)
    {
        return value;
    }

    internal static unsafe void ConstructElementAt(AllocatorBase* allocator, StringElement* destination, StringElement* source)
    {
        if (destination != null)
        {
            *(int*)((byte*)destination + 20) = 7;
            *(int*)((byte*)destination + 16) = 0;
            *(short*)destination = 0;
            MoveAssignStringElement(destination, source);
        }
    }

    /// <summary>
    /// Returns false for any arguments, while AlwaysEqualAllocators returns true for any.
    /// </summary>
    internal static unsafe bool NeverEqualAllocators(ElementAllocator* left, ElementAllocator* right)
    {
        return false;
    }

    internal static unsafe bool NeverEqualAllocatorBases(AllocatorBase* left, AllocatorBase* right)
    {
        return false;
    }

    /// <summary>
    /// Passes the range and the allocator at offset 12 of the vector, just past its three pointers,
    /// to gvc with 0 and a non-scalar tag, and returns gvc's result.
    /// </summary>
    internal static unsafe StringElement* InsertRangeAt(ElementVector* vector, StringElement* first, StringElement* last, StringElement* destination)
    {
        return gvc(first, last, destination, (AllocatorBase*)((byte*)vector + 12), 0, default(_Nonscalar_ptr_iterator_tag));
    }

    /// <summary>
    /// Resets each element from first up to last as ReleaseVector does, freeing heap buffers but
    /// not the range's storage. The allocator is not used.
    /// </summary>
    internal static unsafe void DestroyRange(StringElement* first, StringElement* last, AllocatorBase* allocator)
    {
        while (first != last)
        {
            if (8u <= *(uint*)((byte*)first + 20))
            {
                delete(*(void**)first);
            }
            *(int*)((byte*)first + 20) = 7;
            *(int*)((byte*)first + 16) = 0;
            *(short*)first = 0;
            first = (StringElement*)((byte*)first + 28);
        }
    }

    /// <summary>
    /// Move-assigns each source element onto the matching destination front to back and returns the
    /// position after the last one written, leaving every source empty. Destinations must hold
    /// valid elements because MoveAssignStringElement reads their capacity. Example: a 2-element
    /// range returns destination plus 56 bytes.
    /// </summary>
    internal static unsafe StringElement* CopyRange(StringElement* first, StringElement* last, StringElement* destination)
    {
        while (first != last)
        {
            MoveAssignStringElement(destination, first);
            destination = (StringElement*)((byte*)destination + 28);
            first = (StringElement*)((byte*)first + 28);
        }
        return destination;
    }

    /// <summary>
    /// Skips a null pointer and otherwise empties the slot and moves value into it, as
    /// ConstructElementAt does.
    /// </summary>
    internal static unsafe void ConstructElementChecked(AllocatorBase* allocator, StringElement* pointer, StringElement* value)
    {
        if (pointer != null)
        {
            *(int*)((byte*)pointer + 20) = 7;
            *(int*)((byte*)pointer + 16) = 0;
            *(short*)pointer = 0;
            MoveAssignStringElement(pointer, value);
        }
    }

    internal static unsafe void ResetPrimaryIndexFour()
    {
        ate = 0;
    }

    internal static unsafe void ResetSecondaryIndexFour()
    {
        atc = 0;
    }

    internal static unsafe void ResetTertiaryIndexFour()
    {
        ata = 0;
    }

    internal static unsafe bool AlwaysEqualAllocators(ElementAllocator* left, ElementAllocator* right)
    {
        return true;
    }

    internal static unsafe bool AlwaysEqualAllocatorBases(AllocatorBase* left, AllocatorBase* right)
    {
        return true;
    }

    /// <summary>
    /// Works like InsertRangeAt but takes the allocator as an argument.
    /// </summary>
    internal static unsafe StringElement* CopyRangeWithAllocator(StringElement* first, StringElement* last, StringElement* destination, AllocatorBase* allocator)
    {
        return gvc(first, last, destination, allocator, 0, default(_Nonscalar_ptr_iterator_tag));
    }

    internal static unsafe _Nonscalar_ptr_iterator_tag MakeNonscalarTag(StringElement* first, StringElement* last)
    {
        return default(_Nonscalar_ptr_iterator_tag);
    }

    /// <summary>
    /// Performs the same per-element reset as DestroyRange, and the tag is ignored.
    /// </summary>
    internal static unsafe void DestroyRangeTagged(StringElement* first, StringElement* last, AllocatorBase* allocator, _Nonscalar_ptr_iterator_tag tag)
    {
        while (first != last)
        {
            if (8u <= *(uint*)((byte*)first + 20))
            {
                delete(*(void**)first);
            }
            *(int*)((byte*)first + 20) = 7;
            *(int*)((byte*)first + 16) = 0;
            *(short*)first = 0;
            first = (StringElement*)((byte*)first + 28);
        }
    }

    /// <summary>
    /// Same loop as CopyRange, and the tag is ignored.
    /// </summary>
    internal static unsafe StringElement* CopyRangeTagged(StringElement* first, StringElement* last, StringElement* destination, _Nonscalar_ptr_iterator_tag tag)
    {
        while (first != last)
        {
            MoveAssignStringElement(destination, first);
            destination = (StringElement*)((byte*)destination + 28);
            first = (StringElement*)((byte*)first + 28);
        }
        return destination;
    }

    internal static unsafe StringElement* MoveAssignElementAlt(StringElement* target, StringElement* source)
    {
        return MoveAssignStringElement(target, source);
    }

    /// <summary>
    /// Returns null for any element.
    /// </summary>
    internal static unsafe StringElement* NullElement(StringElement* element)
    {
        return null;
    }

    /// <summary>
    /// Empties destination, deleting its heap buffer when capacity is 8 or more. ResetElementAlloc
    /// and ResetElementPlain do the same.
    /// </summary>
    internal static unsafe void ResetElement(AllocatorBase* allocator, StringElement* destination)
    {
        if (8u <= *(uint*)((byte*)destination + 20))
        {
            delete(*(void**)destination);
        }
        *(int*)((byte*)destination + 20) = 7;
        *(int*)((byte*)destination + 16) = 0;
        *(short*)destination = 0;
    }

    internal static unsafe StringElement* IdentityElementAlt(StringElement* element)
    {
        return element;
    }

    internal static unsafe void ResetElementAlloc(AllocatorBase* allocator, StringElement* pointer)
    {
        if (8u <= *(uint*)((byte*)pointer + 20))
        {
            delete(*(void**)pointer);
        }
        *(int*)((byte*)pointer + 20) = 7;
        *(int*)((byte*)pointer + 16) = 0;
        *(short*)pointer = 0;
    }

    internal static unsafe void ResetElementPlain(StringElement* pointer)
    {
        if (8u <= *(uint*)((byte*)pointer + 20))
        {
            delete(*(void**)pointer);
        }
        *(int*)((byte*)pointer + 20) = 7;
        *(int*)((byte*)pointer + 16) = 0;
        *(short*)pointer = 0;
    }

    /// <summary>
    /// Empties element like ResetElementPlain and, when bit 0 of flags is set, also deletes the
    /// element's own memory. The pointer is returned either way, so with flags 1 the result no
    /// longer points to live memory.
    /// </summary>
    internal static unsafe void* ReleaseElementStorage(StringElement* element, uint flags)
    {
        if (8u <= *(uint*)((byte*)element + 20))
        {
            delete(*(void**)element);
        }
        *(int*)((byte*)element + 20) = 7;
        *(int*)((byte*)element + 16) = 0;
        *(short*)element = 0;
        if ((flags & 1u) != 0u)
        {
            delete(element);
        }
        return element;
    }

    internal static void ApplyPrimaryYesNoGamma()
    {
        bpi = vc_attributes.YesNoMaybe.Yes;
    }

    internal static void ApplySecondaryYesNoGamma()
    {
        bpg = vc_attributes.YesNoMaybe.No;
    }

    internal static void ApplyTertiaryYesNoGamma()
    {
        bpe = vc_attributes.YesNoMaybe.Maybe;
    }

    internal static void ApplyFirstAccessGamma()
    {
        bpc = vc_attributes.AccessType.NoAccess;
    }

    internal static void ApplySecondAccessGamma()
    {
        bpa = vc_attributes.AccessType.Read;
    }

    internal static void ApplyThirdAccessGamma()
    {
        boy = vc_attributes.AccessType.Write;
    }

    internal static void ApplyFourthAccessGamma()
    {
        bow = vc_attributes.AccessType.ReadWrite;
    }

    /// <summary>
    /// Compares count UTF-16 code units as unsigned values, returning -1 or 1 at the first
    /// difference and 0 otherwise. CompareWideCharsResult is identical.
    /// </summary>
    internal static unsafe int CompareWideChars(char* left, char* right, uint count)
    {
        for (; count > 0u; count--, left++, right++)
        {
            if (*left != *right)
            {
                return *left < *right ? -1 : 1;
            }
        }
        return 0;
    }

    internal static unsafe int CompareWideCharsResult(char* first1, char* first2, uint count)
    {
        for (; count > 0u; count--, first1++, first2++)
        {
            if (*first1 != *first2)
            {
                return *first1 < *first2 ? -1 : 1;
            }
        }
        return 0;
    }

    internal static void ApplyInfinityGamma()
    {
        bou = double.PositiveInfinity;
    }

    internal static void CopyInfinityGamma()
    {
        bos = bou;
    }

    internal static void SetDefaultCapacityBeta()
    {
        boq = 32;
    }

    /// <summary>
    /// Sets the stored key handle to null without touching any earlier handle.
    /// </summary>
    internal static unsafe Reg* InitializeRegistryKey(Reg* registry)
    {
        *(HKEY__**)registry = null;
        return registry;
    }

    internal static unsafe Reg* InitializeRegistryKeyHandle(Reg* registry, HKEY__* key)
    {
        *(HKEY__**)registry = key;
        return registry;
    }

    internal static unsafe HKEY__* GetRegistryKeyHandle(Reg* registry)
    {
        return *(HKEY__**)registry;
    }

    /// <summary>
    /// hhy is called on registry before the new key is stored, so it still sees the old handle.
    /// </summary>
    internal static unsafe void SetRegistryKeyHandle(Reg* registry, HKEY__* key)
    {
        hhy(registry);
        *(HKEY__**)registry = key;
    }

    /// <summary>
    /// Empties the string element embedded at offset 36 of info, deleting its heap buffer when
    /// capacity is 8 or more, and leaves the rest of info untouched.
    /// </summary>
    internal static unsafe void ResetRegistryKeyInfo(KeyInfo* info)
    {
        StringElement* name = (StringElement*)((byte*)info + 36);
        if (8u <= *(uint*)((byte*)name + 20))
        {
            delete(*(void**)name);
        }
        *(int*)((byte*)name + 20) = 7;
        *(int*)((byte*)name + 16) = 0;
        *(short*)name = 0;
    }

    /// <summary>
    /// Treats the first 24 bytes of info as a string element and empties it the same way.
    /// </summary>
    internal static unsafe void ResetRegistryValueInfo(ValueInfo* info)
    {
        uint* capacity = (uint*)((byte*)info + 20);
        if (8u <= *capacity)
        {
            delete(*(void**)info);
        }
        *capacity = 7;
        *(int*)((byte*)info + 16) = 0;
        *(short*)info = 0;
    }

    internal static unsafe NodeList* InitializeNodeList(NodeList* list)
    {
        *(int*)list = 0;
        *(int*)((byte*)list + 4) = 0;
        *(int*)((byte*)list + 8) = 0;
        return list;
    }

    /// <summary>
    /// Follows the MoveConstructVector pattern for a NodeList: fields are zeroed, hiw runs on the
    /// empty list, then source's three fields are taken over and zeroed.
    /// </summary>
    internal static unsafe NodeList* MoveInitializeNodeList(NodeList* list, NodeList* source)
    {
        *(int*)list = 0;
        *(int*)((byte*)list + 4) = 0;
        *(int*)((byte*)list + 8) = 0;
        if (list != source)
        {
            hiw(list);
            *(int*)list = *(int*)source;
            *(int*)((byte*)list + 4) = *(int*)((byte*)source + 4);
            *(int*)((byte*)list + 8) = *(int*)((byte*)source + 8);
            *(int*)source = 0;
            *(int*)((byte*)source + 4) = 0;
            *(int*)((byte*)source + 8) = 0;
        }
        return list;
    }

    internal static unsafe void ReleaseNodeList(NodeList* list)
    {
        hiw(list);
    }
}
