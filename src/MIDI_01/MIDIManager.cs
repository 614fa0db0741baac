/*
 * Wraps the winmm MIDI output calls for the program: counting devices, reading capabilities,
 * opening an output, sending short and SysEx messages, volume, reset, close and error text. An
 * accessor made by open_device lives in unmanaged memory and is passed by pointer to every later
 * call. To release it, call close_device first, because it reads the handle from the accessor, and
 * then delete. send_long owns all its unmanaged buffers for the length of the call and blocks
 * until the device is done.
 */
using System;
using System.Runtime.InteropServices;

namespace MIDI_01
{
    /// <summary>
    /// One open MIDI output: the handle winmm gave and the id of the device it belongs to. Form1
    /// holds it by pointer; a null pointer means no device is open.
    /// </summary>
    public struct MIDI_accessor
    {
        /// <summary>
        /// Written in place by midiOutOpen through an out reference into the unmanaged block.
        /// </summary>
        public IntPtr handle;
        public uint device_id;
    }

    /// <summary>
    /// The capabilities of one MIDI output as winmm describes them (MIDIOUTCAPSW).
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
    public struct MIDIOUTCAPS
    {
        public ushort wMid;
        public ushort wPid;
        public uint vDriverVersion;
        /// <summary>
        /// The name is a fixed inline buffer of 32 wide characters, matching the Unicode (W) call
        /// that fills it.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public String szPname;
        public ushort wTechnology;
        public ushort wVoices;
        public ushort wNotes;
        public ushort wChannelMask;
        public uint dwSupport;
    }

    /// <summary>
    /// The MIDI output calls of winmm. Every call that can fail returns winmm's result code, 0 on
    /// success; get_error_text turns a code into its text.
    /// </summary>
    public static class MIDIManager
    {
        public const uint MMSYSERR_NOERROR = 0;
        public const int MAXERRORLENGTH = 256;
        /// <summary>
        /// Bit flags tested against dwSupport and combinable: 1 | 2 = 3 means volume plus separate
        /// left and right volume.
        /// </summary>
        public const uint MIDICAPS_VOLUME = 1;
        public const uint MIDICAPS_LRVOLUME = 2;
        public const uint MIDICAPS_CACHE = 4;
        public const uint MIDICAPS_STREAM = 8;
        /// <summary>
        /// winmm sets this bit in a header's dwFlags once the device has finished with its buffer.
        /// </summary>
        const uint MHDR_DONE = 1;

        /// <summary>
        /// Managed mirror of the native header; its field order and sizes fix both its offsets and
        /// the size passed as cbmh.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        struct MIDIHDR
        {
            public IntPtr lpData;
            public uint dwBufferLength;
            public uint dwBytesRecorded;
            public IntPtr dwUser;
            public uint dwFlags;
            public IntPtr lpNext;
            public IntPtr reserved;
            public uint dwOffset;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public IntPtr[] dwReserved;
        }

        [DllImport("winmm.dll")]
        static extern uint midiOutGetNumDevs();
        [DllImport("winmm.dll", CharSet = CharSet.Unicode)]
        static extern uint midiOutGetDevCapsW(UIntPtr uDeviceID, out MIDIOUTCAPS caps, uint cbmoc);
        [DllImport("winmm.dll")]
        static extern uint midiOutOpen(out IntPtr phmo, uint uDeviceID, IntPtr dwCallback, IntPtr dwInstance, uint fdwOpen);
        [DllImport("winmm.dll")]
        static extern uint midiOutClose(IntPtr hmo);
        [DllImport("winmm.dll")]
        static extern uint midiOutReset(IntPtr hmo);
        [DllImport("winmm.dll")]
        static extern uint midiOutShortMsg(IntPtr hmo, uint dwMsg);
        [DllImport("winmm.dll")]
        static extern uint midiOutPrepareHeader(IntPtr hmo, IntPtr pmh, uint cbmh);
        [DllImport("winmm.dll")]
        static extern uint midiOutUnprepareHeader(IntPtr hmo, IntPtr pmh, uint cbmh);
        [DllImport("winmm.dll")]
        static extern uint midiOutLongMsg(IntPtr hmo, IntPtr pmh, uint cbmh);
        [DllImport("winmm.dll")]
        static extern uint midiOutSetVolume(IntPtr hmo, uint dwVolume);
        [DllImport("winmm.dll", CharSet = CharSet.Unicode)]
        static extern unsafe uint midiOutGetErrorTextW(uint mmrError, char* pszText, uint cchText);

        public static uint device_count()
        {
            return midiOutGetNumDevs();
        }

        public static uint get_caps(uint device_id, out MIDIOUTCAPS caps)
        {
            // winmm takes the caller's structure size, so the marshaled size of MIDIOUTCAPS goes
            // along with the out parameter.
            return midiOutGetDevCapsW(new UIntPtr(device_id), out caps, (uint)Marshal.SizeOf(typeof(MIDIOUTCAPS)));
        }

        /// <summary>
        /// Opens the device into a new accessor. On failure nothing stays allocated and mac is null.
        /// </summary>
        public static unsafe uint open_device(uint device_id, out MIDI_accessor* mac)
        {
            // Allocated before opening because midiOutOpen writes the handle straight into
            // mac->handle.
            mac = (MIDI_accessor*)Marshal.AllocHGlobal(sizeof(MIDI_accessor));
            mac->device_id = device_id;
            uint res = midiOutOpen(out mac->handle, device_id, IntPtr.Zero, IntPtr.Zero, 0);
            if (res != MMSYSERR_NOERROR)
            {
                // No handle was opened, so freeing the block is all that is needed.
                delete(mac);
                mac = null;
            }
            return res;
        }

        public static unsafe uint stop_clear(MIDI_accessor* mac)
        {
            return midiOutReset(mac->handle);
        }

        public static unsafe uint close_device(MIDI_accessor* mac)
        {
            // Leaves the accessor allocated; delete it only after this call.
            return midiOutClose(mac->handle);
        }

        public static unsafe void delete(MIDI_accessor* mac)
        {
            Marshal.FreeHGlobal((IntPtr)mac);
        }

        public static unsafe uint send_short(MIDI_accessor* mac, byte status, byte data1, byte data2)
        {
            // Status goes in the low byte, then data1 and data2: 0x90, 0x3C, 0x64 gives
            // 0x00643C90.
            return midiOutShortMsg(mac->handle, (uint)(status | data1 << 8 | data2 << 16));
        }

        /// <summary>
        /// Sends a whole SysEx (F0 ... F7) and waits until the device is done with it.
        /// </summary>
        public static unsafe uint send_long(MIDI_accessor* mac, byte[] data)
        {
            MIDIHDR hdr = new MIDIHDR();
            int hdr_size = Marshal.SizeOf(typeof(MIDIHDR));
            // The bytes go into unmanaged memory so winmm can read them until the header is done.
            hdr.lpData = Marshal.AllocHGlobal(data.Length);
            hdr.dwBufferLength = (uint)data.Length;
            hdr.dwBytesRecorded = (uint)data.Length;
            hdr.dwReserved = new IntPtr[8];
            Marshal.Copy(data, 0, hdr.lpData, data.Length);
            IntPtr phdr = Marshal.AllocHGlobal(hdr_size);
            // winmm updates dwFlags in this unmanaged copy, so the loop below reads it back from
            // phdr rather than from hdr.
            Marshal.StructureToPtr(hdr, phdr, false);
            uint res = midiOutPrepareHeader(mac->handle, phdr, (uint)hdr_size);
            if (res == MMSYSERR_NOERROR)
            {
                res = midiOutLongMsg(mac->handle, phdr, (uint)hdr_size);
                if (res == MMSYSERR_NOERROR)
                {
                    // Polls every millisecond until MHDR_DONE is set.
                    while ((((MIDIHDR)Marshal.PtrToStructure(phdr, typeof(MIDIHDR))).dwFlags & MHDR_DONE) == 0)
                    {
                        System.Threading.Thread.Sleep(1);
                    }
                }
                // Runs whenever preparing succeeded, even after a failed send, and before either
                // buffer is freed; res keeps the earlier code.
                midiOutUnprepareHeader(mac->handle, phdr, (uint)hdr_size);
            }
            Marshal.FreeHGlobal(phdr);
            Marshal.FreeHGlobal(hdr.lpData);
            return res;
        }

        public static unsafe uint set_volume(MIDI_accessor* mac, ushort left, ushort right)
        {
            // Left goes in the low word and right in the high word: left 0xFFFF and right 0 give
            // 0x0000FFFF.
            return midiOutSetVolume(mac->handle, (uint)(left | right << 16));
        }

        public static unsafe uint get_error_text(uint res, char* text, uint length)
        {
            // Writes the text for res into the caller's buffer of length characters.
            return midiOutGetErrorTextW(res, text, length);
        }
    }
}
