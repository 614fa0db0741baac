// Stand-in for the native part that src/Module1.cs was decompiled from: the MSVC C runtime, the
// C++ standard library and the Win32 calls it links against. None of it exists outside Windows, so
// this file gives Module1 what it names: opaque structs (Module1 reads them only through byte
// offsets), the static fields it assigns, and the functions it calls, doing their work on the
// layouts Module1's comments give. No job of the program calls Module1.
using System;
using System.Runtime.InteropServices;
using NativeStandard;

namespace msclr.interop.details
{
    internal struct HandleSlot { }
}

namespace vc_attributes
{
    internal enum YesNoMaybe { Yes, No, Maybe }
    internal enum AccessType { NoAccess, Read, Write, ReadWrite }
}

namespace NativeStandard
{
    internal struct StringElement { }
    internal struct ElementVector { }
    internal struct ElementCursor { }
    internal struct ForwardCursor { }
    internal struct ElementAllocator { }
    internal struct AllocatorBase { }
    internal struct AllocatorHolder { }
    internal struct TextBuffer { }
    internal struct StreamState { }
    internal struct NodeList { }
    internal struct Reg { }
    internal struct HKEY__ { }
    internal struct KeyInfo { }
    internal struct ValueInfo { }
    internal struct ThreeFieldHandle { }
    internal struct FlagHolder { }
    internal struct reg_exception { }
    internal struct cppstrmsg_exception { }
    internal struct _Container_base0 { }
    internal struct _Nonscalar_ptr_iterator_tag { }
    internal struct _Cvtvec { }
}

internal partial class Module1
{
    internal static int ate, atc, ata, bhx, bht, blb, bnh, boq;
    internal static vc_attributes.YesNoMaybe bkc, bka, bjy, blt, blr, blp, bnz, bnx, bnv, bpi, bpg, bpe;
    internal static vc_attributes.AccessType bjw, bju, bjs, bjq, bln, bll, blj, blh, bnt, bnr, bnp, bnn, bpc, bpa, boy, bow;
    internal static double bjo, bjm, blf, bld, bnl, bnj, bou, bos;

    internal static unsafe void* lkf(uint size)
    {
        return (void*)Marshal.AllocHGlobal((int)size);
    }

    internal static unsafe void jll(void* block)
    {
        Marshal.FreeHGlobal((IntPtr)block);
    }

    internal static unsafe void delete(void* block)
    {
        Marshal.FreeHGlobal((IntPtr)block);
    }

    internal static unsafe void* memchr(sbyte* first, sbyte ch, uint count)
    {
        for (uint index = 0; index < count; index++)
        {
            if (first[index] == ch)
            {
                return first + index;
            }
        }
        return null;
    }

    internal static unsafe void* memmove(void* destination, void* source, uint count)
    {
        Buffer.MemoryCopy(source, destination, count, count);
        return destination;
    }

    internal static unsafe int memcpy_s(void* destination, uint size, void* source, uint count)
    {
        Buffer.MemoryCopy(source, destination, size, count);
        return 0;
    }

    /// <summary>
    /// Replaces erase characters of the narrow string at offset by insert. The text sits inline
    /// while the capacity at offset 20 is below 16, else behind the pointer at offset 0; the
    /// length is at offset 16 and the terminator is kept.
    /// </summary>
    static unsafe TextBuffer* splice_text(TextBuffer* buffer, uint offset, uint erase, byte[] insert)
    {
        uint length = *(uint*)((byte*)buffer + 16);
        uint capacity = *(uint*)((byte*)buffer + 20);
        byte* text = 16u <= capacity ? *(byte**)buffer : (byte*)buffer;
        uint new_length = length - erase + (uint)insert.Length;
        byte[] result = new byte[new_length + 1];
        Marshal.Copy((IntPtr)text, result, 0, (int)offset);
        insert.CopyTo(result, (int)offset);
        Marshal.Copy((IntPtr)(text + offset + erase), result, (int)offset + insert.Length, (int)(length - offset - erase));
        if (16u <= new_length && capacity < new_length)
        {
            byte* block = (byte*)lkf(new_length + 1);
            if (16u <= capacity)
            {
                delete(text);
            }
            *(byte**)buffer = block;
            *(uint*)((byte*)buffer + 20) = new_length;
            text = block;
        }
        Marshal.Copy(result, 0, (IntPtr)text, result.Length);
        *(uint*)((byte*)buffer + 16) = new_length;
        return buffer;
    }

    static unsafe byte[] copy_bytes(sbyte* text, uint count)
    {
        byte[] bytes = new byte[count];
        Marshal.Copy((IntPtr)text, bytes, 0, (int)count);
        return bytes;
    }

    internal static unsafe TextBuffer* egq(TextBuffer* buffer, sbyte* text, uint count)
    {
        return splice_text(buffer, *(uint*)((byte*)buffer + 16), 0, copy_bytes(text, count));
    }

    internal static unsafe TextBuffer* egr(TextBuffer* buffer, uint count, sbyte ch)
    {
        byte[] chars = new byte[count];
        for (uint index = 0; index < count; index++)
        {
            chars[index] = (byte)ch;
        }
        return splice_text(buffer, *(uint*)((byte*)buffer + 16), 0, chars);
    }

    internal static unsafe TextBuffer* fck(TextBuffer* buffer, uint offset, sbyte* text, uint count)
    {
        return splice_text(buffer, offset, 0, copy_bytes(text, count));
    }

    internal static unsafe TextBuffer* ein(TextBuffer* buffer, uint offset, uint count)
    {
        return splice_text(buffer, offset, Math.Min(count, *(uint*)((byte*)buffer + 16) - offset), new byte[0]);
    }

    /// <summary>
    /// Assigns count characters of the wide string source, from pos, to target (count clipped).
    /// Wide text sits inline while the capacity at offset 20 is below 8.
    /// </summary>
    internal static unsafe StringElement* ehu(StringElement* target, StringElement* source, uint pos, uint count)
    {
        uint length = Math.Min(count, *(uint*)((byte*)source + 16) - pos);
        char* from = 8u <= *(uint*)((byte*)source + 20) ? *(char**)source : (char*)source;
        string text = new string(from, (int)pos, (int)length);
        uint capacity = *(uint*)((byte*)target + 20);
        char* to = 8u <= capacity ? *(char**)target : (char*)target;
        if (8u <= length && capacity < length)
        {
            if (8u <= capacity)
            {
                delete(to);
            }
            to = (char*)lkf((length + 1) * 2);
            *(char**)target = to;
            *(uint*)((byte*)target + 20) = length;
        }
        for (int index = 0; index < text.Length; index++)
        {
            to[index] = text[index];
        }
        to[length] = '\0';
        *(uint*)((byte*)target + 16) = length;
        return target;
    }

    /// <summary>
    /// Makes room for count more 28-byte elements behind the vector's begin, end and capacity
    /// pointers (offsets 0, 4 and 8), moving the elements into a new block when needed.
    /// </summary>
    internal static unsafe void gsu(ElementVector* vector, uint count)
    {
        byte* first = *(byte**)vector;
        byte* last = *(byte**)((byte*)vector + 4);
        if ((*(byte**)((byte*)vector + 8) - last) / 28 >= count)
        {
            return;
        }
        uint size = (uint)((last - first) / 28);
        uint capacity = GrowCapacity(vector, size + count);
        byte* block = (byte*)lkf(capacity * 28);
        gvc((StringElement*)first, (StringElement*)last, (StringElement*)block, null, 0, default(_Nonscalar_ptr_iterator_tag));
        delete(first);
        *(byte**)vector = block;
        *(byte**)((byte*)vector + 4) = block + size * 28;
        *(byte**)((byte*)vector + 8) = block + capacity * 28;
    }

    /// <summary>
    /// Move-constructs first..last into the raw slots from destination on; returns one past the
    /// last slot written.
    /// </summary>
    internal static unsafe StringElement* gvc(StringElement* first, StringElement* last, StringElement* destination, AllocatorBase* allocator, int unused, _Nonscalar_ptr_iterator_tag tag)
    {
        for (; first != last; first = (StringElement*)((byte*)first + 28))
        {
            ConstructElementAt(allocator, destination, first);
            destination = (StringElement*)((byte*)destination + 28);
        }
        return destination;
    }

    internal static unsafe void hiw(NodeList* list)
    {
        delete(*(void**)list);
        *(int*)list = 0;
        *(int*)((byte*)list + 4) = 0;
        *(int*)((byte*)list + 8) = 0;
    }

    // Stream buffers, C++ exceptions and registry keys are never made by this program: plain
    // stand-ins.
    internal static int fbm(uint buffer, sbyte ch)
    {
        return -1;
    }

    internal static unsafe void gfh(cppstrmsg_exception* exception)
    {
        throw new SEHException();
    }

    internal static unsafe void hhy(Reg* registry)
    {
        *(HKEY__**)registry = null;
    }

    [DllImport("kernel32.dll", CharSet = CharSet.Unicode)]
    internal static extern unsafe uint GetPrivateProfileStringW(char* lpAppName, char* lpKeyName, char* lpDefault, char* lpReturnedString, uint nSize, char* lpFileName);
}
