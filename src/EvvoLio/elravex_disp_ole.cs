/*
 * Declares a COM interface through which managed code calls a native component's vtable, with no
 * managed implementation behind it. Each method is a runtime-dispatched stub. Strings cross as
 * BSTRs, DateTime values as OLE Automation dates, and byte buffers as raw pointers with a separate
 * count. Several members form Open/Get/Close families: the open call reports a record total
 * through an out parameter, and the get call takes a record number. No member uses PreserveSig, so
 * a failing HRESULT from the native side surfaces as a managed exception instead of a return
 * value.
 */
namespace EvvoLio
{
    using System;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The Guid must match the native interface's IID, or the QueryInterface behind a cast fails
    /// with InvalidCastException. Because the interface is IUnknown-based, its methods take vtable
    /// slots in declaration order after every slot of ILKDSDsp. Adding, removing or reordering a
    /// method here or in the base shifts each later slot, and calls then reach the wrong native
    /// function.
    /// </summary>
    [ComImport, Guid("C359A4B6-B8DF-46E8-9AFF-D2393F6DBFC1"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), ComVisible(true), ComConversionLoss]
    public interface ILKDSDsp2 : ILKDSDsp
    {
        /// <summary>
        /// The native side writes every out uint. Here the three access values come back as
        /// separate words, while ReConnect and Connect2 return access data as a count plus a
        /// caller-supplied buffer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Connect([In, MarshalAs(UnmanagedType.BStr)] string NameApp, [In, MarshalAs(UnmanagedType.BStr)] string User, [In, MarshalAs(UnmanagedType.BStr)] string PassWD, out uint IdConnect, [MarshalAs(UnmanagedType.BStr)] out string aStruct, out uint AccessRead, out uint AccessModif, out uint AccessAdmin, out uint Flags, out uint TotDev, out uint CRC);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetConfig([MarshalAs(UnmanagedType.BStr)] out string aConfig);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetConfig([In, MarshalAs(UnmanagedType.BStr)] string aConfig);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetUsers([MarshalAs(UnmanagedType.BStr)] out string aTabUser);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetUsers([In, MarshalAs(UnmanagedType.BStr)] string aTabUsers);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetStruct([MarshalAs(UnmanagedType.BStr)] out string aStruct);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetStruct([In, MarshalAs(UnmanagedType.BStr)] string aStruct);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnGGS([In] uint aCodLift, [In] uint Number);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OffGGS([In] uint aCodLift);
        /// <summary>
        /// Because Sost is a ref byte, only the address of one byte is passed. To send a buffer,
        /// pass its first element so the native side gets the array's address; aLenSost is the only
        /// length it receives.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Event([In] uint aCodLift, [In] DateTime aDate, [In] uint aLenSost, [In] ref byte Sost, [In] uint aTbl, [In] uint aKey, [In] uint aFlags, [In] uint aNum, [In] uint aIcon, [In, MarshalAs(UnmanagedType.BStr)] string aName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Refresh();
        /// <summary>
        /// aIsSubscrip is a plain 32-bit int, not a marshalled bool, so it passes whatever integer
        /// the caller supplies. SubscripMsg and MngOutput take their flag the same way.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SubscripDial([In] uint aCodLift, [In] int aIsSubscrip);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetStatusGroup([In] uint aCodLift, out uint aStatusGroup);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OpenScanState([In] uint aCodLift);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void NextState([In] uint aCodLift, out uint aGroup, [MarshalAs(UnmanagedType.BStr)] out string aName, out uint aBit);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void StateCar([In] uint aCodLift, [MarshalAs(UnmanagedType.BStr)] out string aStatus);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CleanErr([In] uint aCodLift);
        /// <summary>
        /// aMask follows the same pattern as Sost in Event: pass the first element of the buffer,
        /// with aLenMask as its only length.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MngOutput([In] uint aCodLift, [In] int aIsOn, [In] uint aLenMask, [In] ref byte aMask);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GradOff([In] uint aCodLift);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void TestGGS([In] uint aCodLift);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Suspend([In] uint aCodLift);
        /// <summary>
        /// The begin and end DateTime values are converted to OLE Automation dates on the way in.
        /// The number of matching records comes back through aTotalRec, and EventLog then fetches
        /// records by number.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OpenLog(out uint aTotalRec, [In] DateTime aDatBeg, [In] DateTime aDatEnd, [In] uint aCodLift, [In] uint aNumMes, [In] uint aTbl, [In] uint aKey, [In] uint aMaskFlags, [In] uint aFlags, [In, MarshalAs(UnmanagedType.BStr)] string Owner, [In, MarshalAs(UnmanagedType.BStr)] string Mehan, [In, MarshalAs(UnmanagedType.BStr)] string SubString);
        /// <summary>
        /// Sost is an IntPtr passed by value, so [Out] has no effect on the pointer itself. The
        /// native side writes into memory the caller must already have allocated, and nothing in
        /// this signature states how large that memory must be.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void EventLog([In] uint aNumRec, out ulong aCodEvent, out uint aCodLift, out DateTime aDate, out uint aLenSost, [Out] IntPtr Sost, out uint aTbl, out uint aKey, out uint aFlags, out uint aNum, out uint aIcon, [MarshalAs(UnmanagedType.BStr)] out string aName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CloseLog();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetRemote([MarshalAs(UnmanagedType.BStr)] out string pszConfig);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CloseRemote([In] uint ID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void TypeLU([In] uint aCodLift, [MarshalAs(UnmanagedType.BStr)] out string aType);
        /// <summary>
        /// Both out values are written natively; aDatEnd is converted back from an OLE date into a
        /// DateTime.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ParamStatDriv([In] uint aCodLift, out DateTime aDatEnd, out double aIntervSec);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OpenStatDriv(out uint aTotalRec, [In] uint aCodLift, [In] DateTime aDatBeg, [In] DateTime aDatEnd);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetStatDriv([In] uint aNumRec, out uint aCodLift, out uint aCodDB, out DateTime aDate, out uint aNumOnMain, out uint aTimOnMain, out uint aNumOnDoor, out uint aTimOnDoor);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CloseStatDriv();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OpenCheckPoint(out uint aTotalRec, [In] uint aCodLift, [In] DateTime aDatBeg, [In] DateTime aDatEnd);
        /// <summary>
        /// Sost has the same caller-allocated buffer contract as in EventLog; aLenSost comes back
        /// as an out value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetCheckPoint([In] uint aNumRec, out uint aCodLift, out uint aCodRec, out uint aFlags, out DateTime aDate, out uint aLenSost, [Out] IntPtr Sost);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetFlagsCheckPoint([In] uint aCodRec, [In] uint aMask, [In] uint aFlags);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CloseCheckPoint();
        /// <summary>
        /// pMsg is passed like Sost in Event: hand over the first element of the message bytes,
        /// with LenMsg as the only length the native side sees.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SendMsg([In] uint aCodLift, [In] uint Prior, [In] uint LenMsg, [In] ref byte pMsg);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SubscripMsg([In] uint aCodLift, [In] int aIsSubscrip);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnRemoteGGS([In] uint aCodLift, [In] uint Number);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OffRemoteGGS([In] uint aCodLift);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ImportConfig([In, MarshalAs(UnmanagedType.BStr)] string aConfig, [In, MarshalAs(UnmanagedType.BStr)] string aTabUsers);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetPathGGS([MarshalAs(UnmanagedType.BStr)] out string pszPathGGS);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ChangeUser([In, MarshalAs(UnmanagedType.BStr)] string User, [In, MarshalAs(UnmanagedType.BStr)] string PassWD, out uint aRetCod);
        /// <summary>
        /// Both strings lack [In], but by-value BSTR strings already marshal in only, so this
        /// behaves like the other setters.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetStructAndUsers([MarshalAs(UnmanagedType.BStr)] string aStruct, [MarshalAs(UnmanagedType.BStr)] string aTabUsers);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void StatLUNode([In] uint aCodNode, [In] uint aTypNode, [In] uint aFlags, out uint aAll, out uint aCntr, out uint aUnknown, out uint aNoLink, out uint aNoMCS, out uint aFault, out uint aCall);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RefreshLU([In] uint aCodLift);
        /// <summary>
        /// The pMsg buffer is passed as in SendMsg, with LenMsg as its length; SubNet is an extra
        /// plain value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SendVoice([In] uint aCodLift, [In] uint SubNet, [In] uint LenMsg, [In] ref byte pMsg);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SelectSaveVoice([In] DateTime aDatBeg, [In] DateTime aDatEnd, [In] uint aCodLift, [In] uint aCodUser);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetSaveVoice([In] uint aCodHdrVoice, [In] int aIsForExport);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CancelGetSaveVoice([In] uint aCodHdrVoice);
        /// <summary>
        /// Access is a caller-allocated buffer like Sost in EventLog, and CountAccess comes back as
        /// an out value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ReConnect([MarshalAs(UnmanagedType.BStr)] out string aStruct, out uint CountAccess, [Out] IntPtr Access, out uint Flags, out uint TotDev, out uint CRC);
        /// <summary>
        /// This differs from Connect in taking a Profile string and in returning access data
        /// through aLenAccess and the caller-allocated aAccess buffer instead of three separate
        /// words.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Connect2([In, MarshalAs(UnmanagedType.BStr)] string NameApp, [In, MarshalAs(UnmanagedType.BStr)] string User, [In, MarshalAs(UnmanagedType.BStr)] string PassWD, [In, MarshalAs(UnmanagedType.BStr)] string Profile, out uint IdConnect, [MarshalAs(UnmanagedType.BStr)] out string aStruct, out uint aLenAccess, [Out] IntPtr aAccess, out uint Flags, out uint TotDev, out uint CRC);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SaveProfile([In, MarshalAs(UnmanagedType.BStr)] string Profile, [In, MarshalAs(UnmanagedType.BStr)] string Struct);
    }
}
