/*
 * Declares the managed face of a COM class, so that constructing it creates the registered COM
 * object with the given CLSID and every call runs inside that object rather than in any managed
 * body. Each member is extern with a runtime-supplied implementation: the interop layer converts
 * the arguments (BSTR strings, OLE Automation dates, raw byte addresses), calls the matching COM
 * interface slot and copies the out values back. The same operations are declared three times: as
 * public virtual members, as explicit ILKDSDsp2 members and as explicit ILKDSDsp3 members, and the
 * last set adds Connect2 and SaveProfile. Several groups follow an open, read-by-record-number,
 * close shape: OpenLog/EventLog/CloseLog, OpenStatDriv/GetStatDriv/CloseStatDriv and
 * OpenCheckPoint/GetCheckPoint/CloseCheckPoint. The three connect calls hand back an aStruct
 * string, Flags, TotDev and CRC alongside their other results.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace EvvoLio
{
    /// <summary>
    /// ComImport together with the Guid makes this a proxy for an existing COM class. The runtime
    /// creates the object through COM activation, so if that CLSID is not registered on the
    /// machine, construction throws a COMException. FCanCreate records that the type library allows
    /// creation. ClassInterfaceType.None means no extra class interface is generated, so calls go
    /// through the interfaces in the base list. ComSourceInterfaces takes a null-separated list of
    /// event interface names, and the trailing \0 ends that list. ILKDSDspReceive_Event in the base
    /// list is what exposes those events to managed handlers.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("628D4819-9B62-46B0-8293-DF1566498B5D")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("EvvoLio.ILKDSDspReceive\0")]
    [ComVisible(true)]
    public class ELRAVEXDspClass : ILKDSDsp, ELRAVEXDsp, ILKDSDspReceive_Event, ILKDSDsp2, ILKDSDsp3
    {
        /// <summary>
        /// Logs in with NameApp, User and PassWD, each sent as a temporary BSTR. The server fills
        /// IdConnect, the aStruct string, the three access words AccessRead, AccessModif and
        /// AccessAdmin, and Flags, TotDev and CRC. MethodImplOptions.InternalCall with
        /// MethodCodeType.Runtime means there is no managed body: the runtime forwards the call and
        /// copies each out value back. A caller must supply a local for every out argument even
        /// when it only needs IdConnect.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Connect([In][MarshalAs(UnmanagedType.BStr)] string NameApp, [In][MarshalAs(UnmanagedType.BStr)] string User, [In][MarshalAs(UnmanagedType.BStr)] string PassWD, [Out] out uint IdConnect, [MarshalAs(UnmanagedType.BStr)][Out] out string aStruct, [Out] out uint AccessRead, [Out] out uint AccessModif, [Out] out uint AccessAdmin, [Out] out uint Flags, [Out] out uint TotDev, [Out] out uint CRC);
        /// <summary>
        /// The server allocates the returned BSTR. The marshaler turns it into a .NET string and
        /// frees the native copy, so the caller owns no unmanaged memory afterwards. A null BSTR
        /// arrives as a null string, so code that parses aConfig has to check for null first.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void GetConfig([MarshalAs(UnmanagedType.BStr)][Out] out string aConfig);
        /// <summary>
        /// aConfig is copied into a BSTR that lives only for the duration of the call, so the
        /// caller's string is not touched. Passing null sends a null BSTR, and the server decides
        /// how to treat it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void SetConfig([In][MarshalAs(UnmanagedType.BStr)] string aConfig);
        /// <summary>
        /// Uses the same out-BSTR handling as GetConfig, so a null result comes back as a null
        /// aTabUser string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void GetUsers([MarshalAs(UnmanagedType.BStr)][Out] out string aTabUser);
        /// <summary>
        /// aTabUsers is sent as a temporary BSTR, like every other [In] string in this class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void SetUsers([In][MarshalAs(UnmanagedType.BStr)] string aTabUsers);
        /// <summary>
        /// aStruct here has the same name and string type as the aStruct out value of Connect,
        /// ReConnect and Connect2, and as the input of SetStruct and SetStructAndUsers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void GetStruct([MarshalAs(UnmanagedType.BStr)][Out] out string aStruct);
        /// <summary>
        /// Sends aStruct as a temporary BSTR. SetStructAndUsers takes the same string together with
        /// a user table in a single call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void SetStruct([In][MarshalAs(UnmanagedType.BStr)] string aStruct);
        /// <summary>
        /// Both arguments are unsigned 32-bit values. OffGGS takes only aCodLift, so the off call
        /// is keyed by aCodLift alone, not by Number.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void OnGGS([In] uint aCodLift, [In] uint Number);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void OffGGS([In] uint aCodLift);
        /// <summary>
        /// Sost is passed by ref, so the callee receives only the address of that one byte, and
        /// aLenSost tells it how many bytes to read from there. To send a block, pass a reference
        /// to the first element of a byte array. For example, with byte[] s = new byte[8], call
        /// Event(..., 8, ref s[0], ...); the eight bytes are read from the array in place. An empty
        /// array cannot be passed this way, because s[0] throws IndexOutOfRangeException before the
        /// call is made. aDate travels as an OLE Automation DATE.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Event([In] uint aCodLift, [In] DateTime aDate, [In] uint aLenSost, [In] ref byte Sost, [In] uint aTbl, [In] uint aKey, [In] uint aFlags, [In] uint aNum, [In] uint aIcon, [In][MarshalAs(UnmanagedType.BStr)] string aName);
        /// <summary>
        /// Takes no arguments and returns no values, so the call itself hands nothing back to the
        /// caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Refresh();
        /// <summary>
        /// aIsSubscrip is declared as an int, not a bool, so the caller passes the integer directly
        /// and no bool conversion happens on the way. SubscripMsg has the same shape.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void SubscripDial([In] uint aCodLift, [In] int aIsSubscrip);
        /// <summary>
        /// The group status comes back as a single unsigned 32-bit value in aStatusGroup.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void GetStatusGroup([In] uint aCodLift, [Out] out uint aStatusGroup);
        /// <summary>
        /// NextState takes only aCodLift and no position, so the position of a scan is held by the
        /// COM object for that aCodLift. This call has to come before the NextState calls that read
        /// the scan.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void OpenScanState([In] uint aCodLift);
        /// <summary>
        /// Each call returns one entry of the scan that OpenScanState started, as aGroup, a name
        /// string and aBit. The end of the scan is signalled by the server, not by anything in this
        /// signature.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void NextState([In] uint aCodLift, [Out] out uint aGroup, [MarshalAs(UnmanagedType.BStr)][Out] out string aName, [Out] out uint aBit);
        /// <summary>
        /// Returns the state of aCodLift as one BSTR converted to a string. StateCarEx, at the end
        /// of the class, returns the same status together with two timestamps.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void StateCar([In] uint aCodLift, [MarshalAs(UnmanagedType.BStr)][Out] out string aStatus);
        /// <summary>
        /// Takes only aCodLift and returns nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void CleanErr([In] uint aCodLift);
        /// <summary>
        /// aMask follows the same by-ref rule as Sost in Event. Pass ref to the first byte of an
        /// array and put its length in aLenMask. For example, with byte[] m = { 0x01, 0x00 }, pass
        /// aLenMask = 2 and ref m[0]. A length larger than the array lets the callee read past its
        /// end. aIsOn is an int, not a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void MngOutput([In] uint aCodLift, [In] int aIsOn, [In] uint aLenMask, [In] ref byte aMask);
        /// <summary>
        /// Like TestGGS and Suspend below, this call takes only aCodLift and returns no out values.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void GradOff([In] uint aCodLift);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void TestGGS([In] uint aCodLift);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Suspend([In] uint aCodLift);
        /// <summary>
        /// Opens a log query and reports how many records match in aTotalRec. aDatBeg and aDatEnd
        /// are converted to OLE Automation DATE values, which keep time only to the millisecond, so
        /// finer parts of a DateTime are lost. Owner, Mehan and SubString go as temporary BSTRs.
        /// aMaskFlags and aFlags are passed as two separate words. Neither OpenLog nor EventLog
        /// returns or takes a handle, so the query is identified only by the object it was opened
        /// on.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void OpenLog([Out] out uint aTotalRec, [In] DateTime aDatBeg, [In] DateTime aDatEnd, [In] uint aCodLift, [In] uint aNumMes, [In] uint aTbl, [In] uint aKey, [In] uint aMaskFlags, [In] uint aFlags, [In][MarshalAs(UnmanagedType.BStr)] string Owner, [In][MarshalAs(UnmanagedType.BStr)] string Mehan, [In][MarshalAs(UnmanagedType.BStr)] string SubString);
        /// <summary>
        /// Reads record aNumRec of the query opened by OpenLog; aTotalRec from that call gives the
        /// count. aCodEvent is 64-bit while the other codes are 32-bit. Sost is an IntPtr passed by
        /// value, so the caller must allocate unmanaged memory first, for example with
        /// Marshal.AllocHGlobal. Once the call returns, copy aLenSost bytes out with Marshal.Copy,
        /// then free the memory. The server decides how much it writes, so a buffer smaller than
        /// that is overrun. Unlike Event, no managed array is passed here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void EventLog([In] uint aNumRec, [Out] out ulong aCodEvent, [Out] out uint aCodLift, [Out] out DateTime aDate, [Out] out uint aLenSost, [Out] IntPtr Sost, [Out] out uint aTbl, [Out] out uint aKey, [Out] out uint aFlags, [Out] out uint aNum, [Out] out uint aIcon, [MarshalAs(UnmanagedType.BStr)][Out] out string aName);
        /// <summary>
        /// Takes no handle, so it ends whichever log query this object has open.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void CloseLog();
        /// <summary>
        /// Returns pszConfig as a server-allocated BSTR, converted and freed by the marshaler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void GetRemote([MarshalAs(UnmanagedType.BStr)][Out] out string pszConfig);
        /// <summary>
        /// ID is a plain unsigned 32-bit value that the caller passes in.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void CloseRemote([In] uint ID);
        /// <summary>
        /// aType is returned as an out BSTR. The attribute order here is [Out] then [MarshalAs],
        /// unlike most members, but the order of attributes has no effect on marshaling.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void TypeLU([In] uint aCodLift, [Out][MarshalAs(UnmanagedType.BStr)] out string aType);
        /// <summary>
        /// aDatEnd comes back from an OLE DATE, and aIntervSec arrives as a double rather than an
        /// integer count.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void ParamStatDriv([In] uint aCodLift, [Out] out DateTime aDatEnd, [Out] out double aIntervSec);
        /// <summary>
        /// Opens a query over the range aDatBeg to aDatEnd for aCodLift and reports the number of
        /// records in aTotalRec. GetStatDriv then reads the records by number, and CloseStatDriv
        /// ends the query.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void OpenStatDriv([Out] out uint aTotalRec, [In] uint aCodLift, [In] DateTime aDatBeg, [In] DateTime aDatEnd);
        /// <summary>
        /// Reads record aNumRec of the open query. Every value except aDate comes back as an
        /// unsigned 32-bit integer, including aCodDB and the two time fields aTimOnMain and
        /// aTimOnDoor.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void GetStatDriv([In] uint aNumRec, [Out] out uint aCodLift, [Out] out uint aCodDB, [Out] out DateTime aDate, [Out] out uint aNumOnMain, [Out] out uint aTimOnMain, [Out] out uint aNumOnDoor, [Out] out uint aTimOnDoor);
        /// <summary>
        /// Takes no handle, like CloseLog, so it ends the query this object has open.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void CloseStatDriv();
        /// <summary>
        /// Has the same signature shape as OpenStatDriv, and pairs with GetCheckPoint and
        /// CloseCheckPoint.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void OpenCheckPoint([Out] out uint aTotalRec, [In] uint aCodLift, [In] DateTime aDatBeg, [In] DateTime aDatEnd);
        /// <summary>
        /// Sost works as in EventLog. The caller passes a pointer to memory it has allocated, the
        /// server writes aLenSost bytes there, and the caller copies them out and frees the memory.
        /// aCodRec comes back as an out value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void GetCheckPoint([In] uint aNumRec, [Out] out uint aCodLift, [Out] out uint aCodRec, [Out] out uint aFlags, [Out] out DateTime aDate, [Out] out uint aLenSost, [Out] IntPtr Sost);
        /// <summary>
        /// aCodRec has the same name as the out value of GetCheckPoint. aMask and aFlags are passed
        /// as two separate unsigned words.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void SetFlagsCheckPoint([In] uint aCodRec, [In] uint aMask, [In] uint aFlags);
        /// <summary>
        /// Ends the checkpoint query that OpenCheckPoint started on this object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void CloseCheckPoint();
        /// <summary>
        /// pMsg follows the by-ref byte rule: pass ref to the first element of a byte array and put
        /// its length in LenMsg. Prior is a separate unsigned value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void SendMsg([In] uint aCodLift, [In] uint Prior, [In] uint LenMsg, [In] ref byte pMsg);
        /// <summary>
        /// Has the same int-as-flag shape as SubscripDial, with aIsSubscrip passed through
        /// unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void SubscripMsg([In] uint aCodLift, [In] int aIsSubscrip);
        /// <summary>
        /// Has the same parameter shape as OnGGS, and OffRemoteGGS mirrors OffGGS.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void OnRemoteGGS([In] uint aCodLift, [In] uint Number);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void OffRemoteGGS([In] uint aCodLift);
        /// <summary>
        /// Sends a configuration string and a user table together as two temporary BSTRs in one
        /// call, where SetConfig and SetUsers each send one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void ImportConfig([In][MarshalAs(UnmanagedType.BStr)] string aConfig, [In][MarshalAs(UnmanagedType.BStr)] string aTabUsers);
        /// <summary>
        /// Returns pszPathGGS as an out BSTR, which arrives as a null string if the server returns
        /// a null BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void GetPathGGS([Out][MarshalAs(UnmanagedType.BStr)] out string pszPathGGS);
        /// <summary>
        /// Since the method itself returns void, the result of the user change reaches the caller
        /// only through aRetCod. What each code means is decided by the server, so callers have to
        /// read aRetCod rather than assume the change succeeded.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void ChangeUser([In][MarshalAs(UnmanagedType.BStr)] string User, [In][MarshalAs(UnmanagedType.BStr)] string PassWD, [Out] out uint aRetCod);
        /// <summary>
        /// Neither string has an [In] attribute, but a by-value string is marshaled in one
        /// direction by default, so this behaves like the other setters.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void SetStructAndUsers([MarshalAs(UnmanagedType.BStr)] string aStruct, [MarshalAs(UnmanagedType.BStr)] string aTabUsers);
        /// <summary>
        /// Takes aCodNode, aTypNode and aFlags and fills seven unsigned counters, from aAll to
        /// aCall, in a single call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void StatLUNode([In] uint aCodNode, [In] uint aTypNode, [In] uint aFlags, [Out] out uint aAll, [Out] out uint aCntr, [Out] out uint aUnknown, [Out] out uint aNoLink, [Out] out uint aNoMCS, [Out] out uint aFault, [Out] out uint aCall);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void RefreshLU([In] uint aCodLift);
        /// <summary>
        /// pMsg with LenMsg follows the by-ref byte rule used by SendMsg. SubNet takes the place of
        /// SendMsg's Prior.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void SendVoice([In] uint aCodLift, [In] uint SubNet, [In] uint LenMsg, [In] ref byte pMsg);
        /// <summary>
        /// Returns no out values, so nothing selected by this call is handed back through it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void SelectSaveVoice([In] DateTime aDatBeg, [In] DateTime aDatEnd, [In] uint aCodLift, [In] uint aCodUser);
        /// <summary>
        /// aIsForExport is an int, like the other flag arguments. CancelGetSaveVoice takes the same
        /// aCodHdrVoice, so a request made here is cancelled by that code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void GetSaveVoice([In] uint aCodHdrVoice, [In] int aIsForExport);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void CancelGetSaveVoice([In] uint aCodHdrVoice);
        /// <summary>
        /// Unlike Connect, this takes no credentials and returns no IdConnect. Access rights come
        /// back as CountAccess plus data written to the caller's Access pointer, instead of three
        /// separate words. The caller allocates that memory beforehand and reads the data back
        /// using CountAccess.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void ReConnect([MarshalAs(UnmanagedType.BStr)][Out] out string aStruct, [Out] out uint CountAccess, [Out] IntPtr Access, [Out] out uint Flags, [Out] out uint TotDev, [Out] out uint CRC);
        /// <summary>
        /// From here to ILKDSDsp2.ReConnect, the same operations are declared again as explicit
        /// ILKDSDsp2 members. They cannot be called on an ELRAVEXDspClass reference, only through a
        /// variable typed ILKDSDsp2, and the runtime then dispatches through that interface's slot
        /// on the COM object. Each signature has to match the interface member for the explicit
        /// implementation to compile, and the marshaling attributes mirror those on the public
        /// members above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void ILKDSDsp2.Connect([In][MarshalAs(UnmanagedType.BStr)] string NameApp, [In][MarshalAs(UnmanagedType.BStr)] string User, [In][MarshalAs(UnmanagedType.BStr)] string PassWD, [Out] out uint IdConnect, [MarshalAs(UnmanagedType.BStr)][Out] out string aStruct, [Out] out uint AccessRead, [Out] out uint AccessModif, [Out] out uint AccessAdmin, [Out] out uint Flags, [Out] out uint TotDev, [Out] out uint CRC);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void ILKDSDsp2.GetConfig([MarshalAs(UnmanagedType.BStr)][Out] out string aConfig);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void ILKDSDsp2.SetConfig([In][MarshalAs(UnmanagedType.BStr)] string aConfig);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void ILKDSDsp2.GetUsers([MarshalAs(UnmanagedType.BStr)][Out] out string aTabUser);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void ILKDSDsp2.SetUsers([In][MarshalAs(UnmanagedType.BStr)] string aTabUsers);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void ILKDSDsp2.GetStruct([MarshalAs(UnmanagedType.BStr)][Out] out string aStruct);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void ILKDSDsp2.SetStruct([In][MarshalAs(UnmanagedType.BStr)] string aStruct);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void ILKDSDsp2.OnGGS([In] uint aCodLift, [In] uint Number);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void ILKDSDsp2.OffGGS([In] uint aCodLift);
        /// <summary>
        /// Reached through ILKDSDsp2, but the same rule applies as for the public Event: Sost is
        /// the address of the first byte, and aLenSost gives the count.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void ILKDSDsp2.Event([In] uint aCodLift, [In] DateTime aDate, [In] uint aLenSost, [In] ref byte Sost, [In] uint aTbl, [In] uint aKey, [In] uint aFlags, [In] uint aNum, [In] uint aIcon, [In][MarshalAs(UnmanagedType.BStr)] string aName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void ILKDSDsp2.Refresh();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void ILKDSDsp2.SubscripDial([In] uint aCodLift, [In] int aIsSubscrip);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void ILKDSDsp2.GetStatusGroup([In] uint aCodLift, [Out] out uint aStatusGroup);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void ILKDSDsp2.OpenScanState([In] uint aCodLift);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void ILKDSDsp2.NextState([In] uint aCodLift, [Out] out uint aGroup, [MarshalAs(UnmanagedType.BStr)][Out] out string aName, [Out] out uint aBit);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void ILKDSDsp2.StateCar([In] uint aCodLift, [MarshalAs(UnmanagedType.BStr)][Out] out string aStatus);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void ILKDSDsp2.CleanErr([In] uint aCodLift);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void ILKDSDsp2.MngOutput([In] uint aCodLift, [In] int aIsOn, [In] uint aLenMask, [In] ref byte aMask);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void ILKDSDsp2.GradOff([In] uint aCodLift);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void ILKDSDsp2.TestGGS([In] uint aCodLift);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void ILKDSDsp2.Suspend([In] uint aCodLift);
        /// <summary>
        /// The dates are converted to OLE DATE, as in the public OpenLog, so precision below a
        /// millisecond is dropped.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void ILKDSDsp2.OpenLog([Out] out uint aTotalRec, [In] DateTime aDatBeg, [In] DateTime aDatEnd, [In] uint aCodLift, [In] uint aNumMes, [In] uint aTbl, [In] uint aKey, [In] uint aMaskFlags, [In] uint aFlags, [In][MarshalAs(UnmanagedType.BStr)] string Owner, [In][MarshalAs(UnmanagedType.BStr)] string Mehan, [In][MarshalAs(UnmanagedType.BStr)] string SubString);
        /// <summary>
        /// Through ILKDSDsp2, Sost is still a pointer to memory the caller allocated, which
        /// receives aLenSost bytes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void ILKDSDsp2.EventLog([In] uint aNumRec, [Out] out ulong aCodEvent, [Out] out uint aCodLift, [Out] out DateTime aDate, [Out] out uint aLenSost, [Out] IntPtr Sost, [Out] out uint aTbl, [Out] out uint aKey, [Out] out uint aFlags, [Out] out uint aNum, [Out] out uint aIcon, [MarshalAs(UnmanagedType.BStr)][Out] out string aName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void ILKDSDsp2.CloseLog();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void ILKDSDsp2.GetRemote([MarshalAs(UnmanagedType.BStr)][Out] out string pszConfig);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void ILKDSDsp2.CloseRemote([In] uint ID);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void ILKDSDsp2.TypeLU([In] uint aCodLift, [Out][MarshalAs(UnmanagedType.BStr)] out string aType);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void ILKDSDsp2.ParamStatDriv([In] uint aCodLift, [Out] out DateTime aDatEnd, [Out] out double aIntervSec);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void ILKDSDsp2.OpenStatDriv([Out] out uint aTotalRec, [In] uint aCodLift, [In] DateTime aDatBeg, [In] DateTime aDatEnd);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void ILKDSDsp2.GetStatDriv([In] uint aNumRec, [Out] out uint aCodLift, [Out] out uint aCodDB, [Out] out DateTime aDate, [Out] out uint aNumOnMain, [Out] out uint aTimOnMain, [Out] out uint aNumOnDoor, [Out] out uint aTimOnDoor);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void ILKDSDsp2.CloseStatDriv();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void ILKDSDsp2.OpenCheckPoint([Out] out uint aTotalRec, [In] uint aCodLift, [In] DateTime aDatBeg, [In] DateTime aDatEnd);
        /// <summary>
        /// Uses the same caller-allocated Sost buffer as EventLog.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void ILKDSDsp2.GetCheckPoint([In] uint aNumRec, [Out] out uint aCodLift, [Out] out uint aCodRec, [Out] out uint aFlags, [Out] out DateTime aDate, [Out] out uint aLenSost, [Out] IntPtr Sost);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void ILKDSDsp2.SetFlagsCheckPoint([In] uint aCodRec, [In] uint aMask, [In] uint aFlags);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void ILKDSDsp2.CloseCheckPoint();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void ILKDSDsp2.SendMsg([In] uint aCodLift, [In] uint Prior, [In] uint LenMsg, [In] ref byte pMsg);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void ILKDSDsp2.SubscripMsg([In] uint aCodLift, [In] int aIsSubscrip);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void ILKDSDsp2.OnRemoteGGS([In] uint aCodLift, [In] uint Number);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void ILKDSDsp2.OffRemoteGGS([In] uint aCodLift);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void ILKDSDsp2.ImportConfig([In][MarshalAs(UnmanagedType.BStr)] string aConfig, [In][MarshalAs(UnmanagedType.BStr)] string aTabUsers);
        /// <summary>
        /// The attribute order differs from the public GetPathGGS, but both marshal an out BSTR in
        /// the same way.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void ILKDSDsp2.GetPathGGS([MarshalAs(UnmanagedType.BStr)][Out] out string pszPathGGS);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void ILKDSDsp2.ChangeUser([In][MarshalAs(UnmanagedType.BStr)] string User, [In][MarshalAs(UnmanagedType.BStr)] string PassWD, [Out] out uint aRetCod);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void ILKDSDsp2.SetStructAndUsers([MarshalAs(UnmanagedType.BStr)] string aStruct, [MarshalAs(UnmanagedType.BStr)] string aTabUsers);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void ILKDSDsp2.StatLUNode([In] uint aCodNode, [In] uint aTypNode, [In] uint aFlags, [Out] out uint aAll, [Out] out uint aCntr, [Out] out uint aUnknown, [Out] out uint aNoLink, [Out] out uint aNoMCS, [Out] out uint aFault, [Out] out uint aCall);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void ILKDSDsp2.RefreshLU([In] uint aCodLift);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void ILKDSDsp2.SendVoice([In] uint aCodLift, [In] uint SubNet, [In] uint LenMsg, [In] ref byte pMsg);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void ILKDSDsp2.SelectSaveVoice([In] DateTime aDatBeg, [In] DateTime aDatEnd, [In] uint aCodLift, [In] uint aCodUser);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void ILKDSDsp2.GetSaveVoice([In] uint aCodHdrVoice, [In] int aIsForExport);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void ILKDSDsp2.CancelGetSaveVoice([In] uint aCodHdrVoice);
        /// <summary>
        /// Through this interface too, Access must point to memory allocated before the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void ILKDSDsp2.ReConnect([MarshalAs(UnmanagedType.BStr)][Out] out string aStruct, [Out] out uint CountAccess, [Out] IntPtr Access, [Out] out uint Flags, [Out] out uint TotDev, [Out] out uint CRC);
        /// <summary>
        /// Adds a Profile string to Connect's inputs. Like ReConnect, it returns access rights as
        /// aLenAccess plus data written to the caller's aAccess pointer, instead of three separate
        /// words. Allocate that memory before the call, read back what aLenAccess reports, then
        /// free it. The other out values match Connect.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Connect2([In][MarshalAs(UnmanagedType.BStr)] string NameApp, [In][MarshalAs(UnmanagedType.BStr)] string User, [In][MarshalAs(UnmanagedType.BStr)] string PassWD, [In][MarshalAs(UnmanagedType.BStr)] string Profile, [Out] out uint IdConnect, [MarshalAs(UnmanagedType.BStr)][Out] out string aStruct, [Out] out uint aLenAccess, [Out] IntPtr aAccess, [Out] out uint Flags, [Out] out uint TotDev, [Out] out uint CRC);
        /// <summary>
        /// Profile has the same name as the extra input of Connect2. Struct has the same string
        /// type as the aStruct values used by the connect and set calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void SaveProfile([In][MarshalAs(UnmanagedType.BStr)] string Profile, [In][MarshalAs(UnmanagedType.BStr)] string Struct);
        /// <summary>
        /// From here on, the ILKDSDsp3 members repeat the whole ILKDSDsp2 set, including ReConnect,
        /// and add Connect2 and SaveProfile. A caller holding an ILKDSDsp3 reference reaches only
        /// these explicit members, while one holding the class reference reaches the public virtual
        /// members.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void ILKDSDsp3.Connect([In][MarshalAs(UnmanagedType.BStr)] string NameApp, [In][MarshalAs(UnmanagedType.BStr)] string User, [In][MarshalAs(UnmanagedType.BStr)] string PassWD, [Out] out uint IdConnect, [MarshalAs(UnmanagedType.BStr)][Out] out string aStruct, [Out] out uint AccessRead, [Out] out uint AccessModif, [Out] out uint AccessAdmin, [Out] out uint Flags, [Out] out uint TotDev, [Out] out uint CRC);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void ILKDSDsp3.GetConfig([MarshalAs(UnmanagedType.BStr)][Out] out string aConfig);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void ILKDSDsp3.SetConfig([In][MarshalAs(UnmanagedType.BStr)] string aConfig);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void ILKDSDsp3.GetUsers([MarshalAs(UnmanagedType.BStr)][Out] out string aTabUser);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void ILKDSDsp3.SetUsers([In][MarshalAs(UnmanagedType.BStr)] string aTabUsers);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void ILKDSDsp3.GetStruct([MarshalAs(UnmanagedType.BStr)][Out] out string aStruct);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void ILKDSDsp3.SetStruct([In][MarshalAs(UnmanagedType.BStr)] string aStruct);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void ILKDSDsp3.OnGGS([In] uint aCodLift, [In] uint Number);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void ILKDSDsp3.OffGGS([In] uint aCodLift);
        /// <summary>
        /// Uses the same by-ref Sost and aLenSost pairing as the public Event.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void ILKDSDsp3.Event([In] uint aCodLift, [In] DateTime aDate, [In] uint aLenSost, [In] ref byte Sost, [In] uint aTbl, [In] uint aKey, [In] uint aFlags, [In] uint aNum, [In] uint aIcon, [In][MarshalAs(UnmanagedType.BStr)] string aName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void ILKDSDsp3.Refresh();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void ILKDSDsp3.SubscripDial([In] uint aCodLift, [In] int aIsSubscrip);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void ILKDSDsp3.GetStatusGroup([In] uint aCodLift, [Out] out uint aStatusGroup);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void ILKDSDsp3.OpenScanState([In] uint aCodLift);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void ILKDSDsp3.NextState([In] uint aCodLift, [Out] out uint aGroup, [MarshalAs(UnmanagedType.BStr)][Out] out string aName, [Out] out uint aBit);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void ILKDSDsp3.StateCar([In] uint aCodLift, [MarshalAs(UnmanagedType.BStr)][Out] out string aStatus);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void ILKDSDsp3.CleanErr([In] uint aCodLift);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void ILKDSDsp3.MngOutput([In] uint aCodLift, [In] int aIsOn, [In] uint aLenMask, [In] ref byte aMask);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void ILKDSDsp3.GradOff([In] uint aCodLift);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void ILKDSDsp3.TestGGS([In] uint aCodLift);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void ILKDSDsp3.Suspend([In] uint aCodLift);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void ILKDSDsp3.OpenLog([Out] out uint aTotalRec, [In] DateTime aDatBeg, [In] DateTime aDatEnd, [In] uint aCodLift, [In] uint aNumMes, [In] uint aTbl, [In] uint aKey, [In] uint aMaskFlags, [In] uint aFlags, [In][MarshalAs(UnmanagedType.BStr)] string Owner, [In][MarshalAs(UnmanagedType.BStr)] string Mehan, [In][MarshalAs(UnmanagedType.BStr)] string SubString);
        /// <summary>
        /// Uses the same caller-allocated Sost buffer as the public EventLog, with aLenSost bytes
        /// to copy out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void ILKDSDsp3.EventLog([In] uint aNumRec, [Out] out ulong aCodEvent, [Out] out uint aCodLift, [Out] out DateTime aDate, [Out] out uint aLenSost, [Out] IntPtr Sost, [Out] out uint aTbl, [Out] out uint aKey, [Out] out uint aFlags, [Out] out uint aNum, [Out] out uint aIcon, [MarshalAs(UnmanagedType.BStr)][Out] out string aName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void ILKDSDsp3.CloseLog();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void ILKDSDsp3.GetRemote([MarshalAs(UnmanagedType.BStr)][Out] out string pszConfig);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void ILKDSDsp3.CloseRemote([In] uint ID);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void ILKDSDsp3.TypeLU([In] uint aCodLift, [Out][MarshalAs(UnmanagedType.BStr)] out string aType);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void ILKDSDsp3.ParamStatDriv([In] uint aCodLift, [Out] out DateTime aDatEnd, [Out] out double aIntervSec);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void ILKDSDsp3.OpenStatDriv([Out] out uint aTotalRec, [In] uint aCodLift, [In] DateTime aDatBeg, [In] DateTime aDatEnd);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void ILKDSDsp3.GetStatDriv([In] uint aNumRec, [Out] out uint aCodLift, [Out] out uint aCodDB, [Out] out DateTime aDate, [Out] out uint aNumOnMain, [Out] out uint aTimOnMain, [Out] out uint aNumOnDoor, [Out] out uint aTimOnDoor);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void ILKDSDsp3.CloseStatDriv();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void ILKDSDsp3.OpenCheckPoint([Out] out uint aTotalRec, [In] uint aCodLift, [In] DateTime aDatBeg, [In] DateTime aDatEnd);
        /// <summary>
        /// The Sost pointer is allocated by the caller and filled by the server, as in the public
        /// GetCheckPoint.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void ILKDSDsp3.GetCheckPoint([In] uint aNumRec, [Out] out uint aCodLift, [Out] out uint aCodRec, [Out] out uint aFlags, [Out] out DateTime aDate, [Out] out uint aLenSost, [Out] IntPtr Sost);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void ILKDSDsp3.SetFlagsCheckPoint([In] uint aCodRec, [In] uint aMask, [In] uint aFlags);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void ILKDSDsp3.CloseCheckPoint();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void ILKDSDsp3.SendMsg([In] uint aCodLift, [In] uint Prior, [In] uint LenMsg, [In] ref byte pMsg);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void ILKDSDsp3.SubscripMsg([In] uint aCodLift, [In] int aIsSubscrip);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void ILKDSDsp3.OnRemoteGGS([In] uint aCodLift, [In] uint Number);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void ILKDSDsp3.OffRemoteGGS([In] uint aCodLift);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void ILKDSDsp3.ImportConfig([In][MarshalAs(UnmanagedType.BStr)] string aConfig, [In][MarshalAs(UnmanagedType.BStr)] string aTabUsers);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void ILKDSDsp3.GetPathGGS([MarshalAs(UnmanagedType.BStr)][Out] out string pszPathGGS);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void ILKDSDsp3.ChangeUser([In][MarshalAs(UnmanagedType.BStr)] string User, [In][MarshalAs(UnmanagedType.BStr)] string PassWD, [Out] out uint aRetCod);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void ILKDSDsp3.SetStructAndUsers([MarshalAs(UnmanagedType.BStr)] string aStruct, [MarshalAs(UnmanagedType.BStr)] string aTabUsers);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void ILKDSDsp3.StatLUNode([In] uint aCodNode, [In] uint aTypNode, [In] uint aFlags, [Out] out uint aAll, [Out] out uint aCntr, [Out] out uint aUnknown, [Out] out uint aNoLink, [Out] out uint aNoMCS, [Out] out uint aFault, [Out] out uint aCall);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void ILKDSDsp3.RefreshLU([In] uint aCodLift);
        /// <summary>
        /// pMsg is passed by reference to its first byte, and LenMsg gives the count.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void ILKDSDsp3.SendVoice([In] uint aCodLift, [In] uint SubNet, [In] uint LenMsg, [In] ref byte pMsg);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void ILKDSDsp3.SelectSaveVoice([In] DateTime aDatBeg, [In] DateTime aDatEnd, [In] uint aCodLift, [In] uint aCodUser);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void ILKDSDsp3.GetSaveVoice([In] uint aCodHdrVoice, [In] int aIsForExport);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void ILKDSDsp3.CancelGetSaveVoice([In] uint aCodHdrVoice);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void ILKDSDsp3.ReConnect([MarshalAs(UnmanagedType.BStr)][Out] out string aStruct, [Out] out uint CountAccess, [Out] IntPtr Access, [Out] out uint Flags, [Out] out uint TotDev, [Out] out uint CRC);
        /// <summary>
        /// This is the ILKDSDsp3 route to Connect2. Its aAccess pointer must likewise refer to
        /// memory allocated before the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void ILKDSDsp3.Connect2([In][MarshalAs(UnmanagedType.BStr)] string NameApp, [In][MarshalAs(UnmanagedType.BStr)] string User, [In][MarshalAs(UnmanagedType.BStr)] string PassWD, [In][MarshalAs(UnmanagedType.BStr)] string Profile, [Out] out uint IdConnect, [MarshalAs(UnmanagedType.BStr)][Out] out string aStruct, [Out] out uint aLenAccess, [Out] IntPtr aAccess, [Out] out uint Flags, [Out] out uint TotDev, [Out] out uint CRC);
        /// <summary>
        /// The explicit ILKDSDsp3 counterpart of the public SaveProfile, with the same two BSTR
        /// inputs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        extern void ILKDSDsp3.SaveProfile([In][MarshalAs(UnmanagedType.BStr)] string Profile, [In][MarshalAs(UnmanagedType.BStr)] string Struct);
        /// <summary>
        /// Extends StateCar with two out dates, aLastOnDriv and aLastOnDoor, each converted from an
        /// OLE DATE. A DATE of 0.0 arrives as the OLE base date, not DateTime.MinValue, so an unset
        /// time cannot be detected by comparing against MinValue. It is public virtual and has no
        /// explicit counterpart in this class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void StateCarEx([In] uint aCodLift, [MarshalAs(UnmanagedType.BStr)][Out] out string aStatus, [Out] out DateTime aLastOnDriv, [Out] out DateTime aLastOnDoor);
    }
}
