/*
 * Declares the managed side of the native library CH367DLL.DLL for a PCI card: record layouts for
 * the card's PCI configuration header and expansion-ROM data, a command record, and static extern
 * entry points. A device is opened with CH367mOpenDevice and closed with CH367mCloseDevice. Every
 * call except the two version queries names the device by the same index. StructLayout and
 * MarshalAs fix the byte order and sizes, so fields land where the native side expects them.
 */
using System;
using System.Runtime.InteropServices;



namespace DEBUG367
{
    /// <summary>
    /// Mirrors the 64-byte standard PCI configuration header. Each field comment gives its address,
    /// which is 0x80 plus its header offset. For example, mPcBaseAddr0 is at header offset 0x10,
    /// shown as 0x90. The fields sum to exactly 64 bytes with every UInt32 on a 4-byte boundary, so
    /// Pack = 2 adds no padding.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 2)]
    public struct mPCI_CONFIG
    {
        ///'0x80
        public UInt16 mPcVendorId;

        ///'0x82
        public UInt16 mPcDeviceId;

        ///'0x84
        public UInt16 mPcCommandReg;

        ///'0x86
        public UInt16 mPcStatusReg;

        ///'0x88
        public Byte mPcRevisionId;

        ///'0x89
        public Byte mPcProgramIf;

        ///'0x8A
        public Byte mPcSubClass;

        ///'0x8B
        public Byte mPcBaseClass;

        ///'0x8C
        public Byte mPcCacheLine;

        ///'0x8D
        public Byte mPcLatenTimer;

        ///'0x8E
        public Byte mPcHeaderType;

        ///'0x8F
        public Byte mPcBistReg;

        ///'0x90
        public UInt32 mPcBaseAddr0;

        ///'0x94
        public UInt32 mPcBaseAddr1;

        ///'0x98
        public UInt32 mPcBaseAddr2;

        ///'0x9C
        public UInt32 mPcBaseAddr3;

        ///'0xA0
        public UInt32 mPcBaseAddr4;

        ///'0xA4
        public UInt32 mPcBaseAddr5;

        ///'0xA8
        public UInt32 mPcCardCis;

        ///'0xAC
        public UInt16 mPcSubSysVen;

        ///'0xAE
        public UInt16 mPcSubSysDev;

        ///'0xB0
        public UInt32 mPcExpansRom;

        ///'0xB4
        public Byte mPcCapPtr;

        ///'0xB5 3 Bytes
        [MarshalAs(UnmanagedType.ByValArray, ArraySubType = UnmanagedType.U1,
                   SizeConst = 3)]
        public byte[] mPcReserved1;

        ///'0xB8
        public UInt32 mPcReserved2;

        ///'0xBC
        public Byte mPcInterLine;

        ///'0xBD
        public Byte mPcInterPin;

        ///'0xBE
        public Byte mPcMinGrant;

        ///'0xBF
        public Byte mPcMaxLatency;
    }

    /// <summary>
    /// Mirrors the 24-byte expansion-ROM data structure, offsets 0x00 to 0x17. Pack = 1 keeps each
    /// UInt16 right after the preceding bytes with no alignment gap.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct mPCI_EXP_ROM
    {
        /// Byte[0-3] - Signature
        [MarshalAs(UnmanagedType.ByValArray, ArraySubType = UnmanagedType.U1,
                   SizeConst = 4)]
        public byte[] mPerRomSig;

        /// Byte[0x04] - ChipID #1

        public UInt16 mPerVendorId;
        /// Byte[0x06] - ChipID #2

        public UInt16 mPerDeviceId;
        /// Byte[0x08] - PCIR-VPD

        public UInt16 mPerVpdPtr;
        /// Byte[0x0A] - PCIR-LEN

        public UInt16 mPerStrucLen;
        /// Byte[0x0C] - PCIR-REV

        public Byte mPerRevision;

        /// Byte[0x0D] - Program-IF

        public Byte mPerProgramIf;
        /// Byte[0x0E] - Subclass 

        public Byte mPerSubClass;
        /// Byte[0x0F] - Base Class

        public Byte mPerBaseClass;


        /// Byte[0x10] - Image Length

        public UInt16 mPerImageLen;
        /// Byte[0x12] - Revision

        public UInt16 mPerImageRev;

        /// Byte[0x14] - Code Type

        public Byte mPerCodeType;

        /// Byte[0x15] - Indicator

        public Byte mPerIndicator;

        /// Byte[0x16] short Reserved

        public UInt16 mPerReserved;
    }


    /// <summary>
    /// Pack = 1 lays the fields out back to back with no padding between them.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct mWIN32_COMMAND 
    {
        /// <summary>
        /// FunctionOrStatus has no fields, so this member adds only the marshaled size of an empty
        /// struct.
        /// </summary>
        public FunctionOrStatus FunOrSta;


        // Lengh in Bytes

        public UInt32  mLength;


        /// <summary>
        /// Address is also an empty struct and is used here only as a field type.
        /// </summary>
        public Address Add;

        /// <summary>
        /// ByValArray places 8 bytes inline in the record instead of a pointer to a managed array.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, ArraySubType = UnmanagedType.U1,
                   SizeConst = 8)]
        public byte[] mBuffer;
    }

    /// <summary>
    /// The card's I/O registers, reached through the base address that CH367mGetIoBaseAddr
    /// gives; the program uses it only as a pointer type.
    /// </summary>
    public struct CH367_IO_REG
    {
    }

    public struct FunctionOrStatus
    {
    }

    public struct Address
    {
    }

    /// <summary>
    /// The functions of the card's library CH367DLL.DLL that the program calls.
    /// </summary>
    public unsafe class CH367DLL
    {
        /// <summary>
        /// The native function pointer made from this delegate does not keep it alive. The delegate
        /// passed to CH367mSetIntRoutine must stay reachable for as long as the library may call
        /// it.
        /// </summary>
        public delegate void mPCH367_INT_ROUTINE();

        /// <summary>
        /// The flags are marshaled as 4-byte Win32 BOOL values, the default for bool.
        /// iInterruptMode is passed as one byte.
        /// </summary>
        [DllImport("CH367DLL.DLL")]
        public static extern IntPtr CH367mOpenDevice(UInt32 iIndex, bool iEnableMemory, bool iEnableInterrupt, byte iInterruptMode);

        [DllImport("CH367DLL.DLL")]
        public static extern void CH367mCloseDevice(UInt32 iIndex);

        [DllImport("CH367DLL.DLL")]
        public static extern UInt32 CH367GetVersion();

        [DllImport("CH367DLL.DLL")]
        public static extern UInt32 CH367GetDrvVersion();

        /// <summary>
        /// ref lets the library write the card's interrupt line into the caller's variable.
        /// </summary>
        [DllImport("CH367DLL.DLL")]
        public static extern bool CH367mGetIntLine(UInt32 iIndex, ref UInt32 oIntLine);

        /// <summary>
        /// This overload and the next bind the same entry point. This one yields the base as a
        /// typed pointer for unsafe register access.
        /// </summary>
        [DllImport("CH367DLL.DLL")]
        public static extern bool CH367mGetIoBaseAddr(UInt32 iIndex, out CH367_IO_REG* oIoBaseAddr);

        /// <summary>
        /// This overload yields the same base as an IntPtr, for callers that avoid pointer types.
        /// </summary>
        [DllImport("CH367DLL.DLL")]
        public static extern bool CH367mGetIoBaseAddr(UInt32 iIndex, out IntPtr oIoBaseAddr);

        [DllImport("CH367DLL.DLL")]
        public static extern bool CH367mSetIntRoutine(UInt32 iIndex, mPCH367_INT_ROUTINE iIntRoutine);

        /// <summary>
        /// iAddr is an address in the card's I/O space, such as the base from CH367mGetIoBaseAddr
        /// plus a register offset.
        /// </summary>
        [DllImport("CH367DLL.DLL")]
        public static extern bool CH367mReadIoByte(UInt32 iIndex, byte* iAddr, ref byte oByte);

        [DllImport("CH367DLL.DLL")]
        public static extern bool CH367mReadIoWord(UInt32 iIndex, byte* iAddr, ref UInt16 oWord);

        [DllImport("CH367DLL.DLL")]
        public static extern bool CH367mReadIoDword(UInt32 iIndex, byte* iAddr, ref UInt32 oDword);

        [DllImport("CH367DLL.DLL")]
        public static extern bool CH367mWriteIoByte(UInt32 iIndex, byte* iAddr, byte iByte);

        [DllImport("CH367DLL.DLL")]
        public static extern bool CH367mWriteIoWord(UInt32 iIndex, byte* iAddr, UInt16 iWord);

        [DllImport("CH367DLL.DLL")]
        public static extern bool CH367mWriteIoDword(UInt32 iIndex, byte* iAddr, UInt32 iDword);

        /// <summary>
        /// The configuration-space offset is passed as a pointer-sized value, and the library reads
        /// one byte per call.
        /// </summary>
        [DllImport("CH367DLL.DLL")]
        public static extern bool CH367mReadConfig(UInt32 iIndex, IntPtr iOffset, ref byte oByte);

        [DllImport("CH367DLL.DLL")]
        public static extern bool CH367mWriteConfig(UInt32 iIndex, IntPtr iOffset, byte iByte);

        [DllImport("CH367DLL.DLL")]
        public static extern bool CH367mReadI2C(UInt32 iIndex, byte iDevice, byte iAddr, ref byte oByte);

        [DllImport("CH367DLL.DLL")]
        public static extern bool CH367mWriteI2C(UInt32 iIndex, byte iDevice, byte iAddr, byte iByte);

        [DllImport("CH367DLL.DLL")]
        public static extern bool CH367SetStream(UInt32 iIndex, UInt32 iMode);

        /// <summary>
        /// Both arrays are passed as pointers to their first element. oReadBuffer must be allocated
        /// by the caller, and ref lets the library update oReadLength.
        /// </summary>
        [DllImport("CH367DLL.DLL")]
        public static extern bool CH367StreamSPI(UInt32 iIndex, UInt32 iWriteLength, byte[] iWriteBuffer, ref UInt32 oReadLength, byte[] oReadBuffer);
    }
}
