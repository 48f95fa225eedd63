/*
 * Declares managed views of two dual COM interfaces and five delegates so .NET code can call a COM
 * object and take its callbacks; no logic lives here, so all behaviour comes from the COM object
 * behind the GUIDs. ILKDSDsp3 carries outgoing calls: login, whole-value BSTR exchanges, commands
 * keyed by aCodLift, and query groups that report a total through an out uint and then fetch by
 * record number. ILKDSDspReceive has only input parameters, and each delegate copies the parameter
 * list of one of its five methods.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace EvvoLio
{
	  /// <summary>
	  /// ComImport with a fixed Guid binds this declaration to an existing COM interface, and calls
	  /// go through vtable slots in declaration order after the IUnknown and IDispatch slots of a
	  /// dual interface. Reordering, inserting or removing a method here shifts every later slot. A
	  /// failing HRESULT surfaces as a COMException.
	  /// </summary>
	  [ComImport]
	  [Guid("2DD6C5E6-E9E6-47C0-BEEA-1D3998275170")]
	  [InterfaceType(ComInterfaceType.InterfaceIsDual)]
	  [ComVisible(true)]
	  public interface ILKDSDsp3 : ILKDSDsp2
	  {
	    /// <summary>
	    /// The three BSTR inputs go in; every other parameter is written by the COM object. The out
	    /// BSTR is converted to a managed string and its native copy freed by the marshaler.
	    /// </summary>
	    [MethodImpl(MethodImplOptions.InternalCall)]
	    void Connect([In] [MarshalAs(UnmanagedType.BStr)] string NameApp, [In] [MarshalAs(UnmanagedType.BStr)] string User, [In] [MarshalAs(UnmanagedType.BStr)] string PassWD, out uint IdConnect, [MarshalAs(UnmanagedType.BStr)] out string aStruct, out uint AccessRead, out uint AccessModif, out uint AccessAdmin, out uint Flags, out uint TotDev, out uint CRC);

	    /// <summary>
	    /// Each Get/Set pair here moves the whole value as one BSTR; nothing in this declaration
	    /// parses or checks it.
	    /// </summary>
	    [MethodImpl(MethodImplOptions.InternalCall)]
	    void GetConfig([MarshalAs(UnmanagedType.BStr)] out string aConfig);

	    [MethodImpl(MethodImplOptions.InternalCall)]
	    void SetConfig([In] [MarshalAs(UnmanagedType.BStr)] string aConfig);

	    [MethodImpl(MethodImplOptions.InternalCall)]
	    void GetUsers([MarshalAs(UnmanagedType.BStr)] out string aTabUser);

	    [MethodImpl(MethodImplOptions.InternalCall)]
	    void SetUsers([In] [MarshalAs(UnmanagedType.BStr)] string aTabUsers);

	    [MethodImpl(MethodImplOptions.InternalCall)]
	    void GetStruct([MarshalAs(UnmanagedType.BStr)] out string aStruct);

	    [MethodImpl(MethodImplOptions.InternalCall)]
	    void SetStruct([In] [MarshalAs(UnmanagedType.BStr)] string aStruct);

	    [MethodImpl(MethodImplOptions.InternalCall)]
	    void OnGGS([In] uint aCodLift, [In] uint Number);

	    [MethodImpl(MethodImplOptions.InternalCall)]
	    void OffGGS([In] uint aCodLift);

	    /// <summary>
	    /// Sost is a single byte passed by reference, so the COM side gets a pointer to it, pinned
	    /// for the call. To send aLenSost bytes, pass ref buf[0] of an array at least that long;
	    /// with aLenSost = 4, buf.Length must be 4 or more. aDate crosses as an OLE Automation
	    /// DATE.
	    /// </summary>
	    [MethodImpl(MethodImplOptions.InternalCall)]
	    void Event([In] uint aCodLift, [In] DateTime aDate, [In] uint aLenSost, [In] ref byte Sost, [In] uint aTbl, [In] uint aKey, [In] uint aFlags, [In] uint aNum, [In] uint aIcon, [In] [MarshalAs(UnmanagedType.BStr)] string aName);

	    [MethodImpl(MethodImplOptions.InternalCall)]
	    void Refresh();

	    [MethodImpl(MethodImplOptions.InternalCall)]
	    void SubscripDial([In] uint aCodLift, [In] int aIsSubscrip);

	    [MethodImpl(MethodImplOptions.InternalCall)]
	    void GetStatusGroup([In] uint aCodLift, out uint aStatusGroup);

	    [MethodImpl(MethodImplOptions.InternalCall)]
	    void OpenScanState([In] uint aCodLift);

	    /// <summary>
	    /// NextState has no record-number parameter, unlike EventLog, so successive calls for the
	    /// same aCodLift can differ only through state held by the COM object.
	    /// </summary>
	    [MethodImpl(MethodImplOptions.InternalCall)]
	    void NextState([In] uint aCodLift, out uint aGroup, [MarshalAs(UnmanagedType.BStr)] out string aName, out uint aBit);

	    [MethodImpl(MethodImplOptions.InternalCall)]
	    void StateCar([In] uint aCodLift, [MarshalAs(UnmanagedType.BStr)] out string aStatus);

	    [MethodImpl(MethodImplOptions.InternalCall)]
	    void CleanErr([In] uint aCodLift);

	    /// <summary>
	    /// The same buffer rule as Event applies: aMask must be the first element of at least
	    /// aLenMask bytes.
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
	    /// aTotalRec is an out value listed first; argument position follows the declaration, not
	    /// direction, so callers must keep this order. The remaining filters are passed through
	    /// unchanged.
	    /// </summary>
	    [MethodImpl(MethodImplOptions.InternalCall)]
	    void OpenLog(out uint aTotalRec, [In] DateTime aDatBeg, [In] DateTime aDatEnd, [In] uint aCodLift, [In] uint aNumMes, [In] uint aTbl, [In] uint aKey, [In] uint aMaskFlags, [In] uint aFlags, [In] [MarshalAs(UnmanagedType.BStr)] string Owner, [In] [MarshalAs(UnmanagedType.BStr)] string Mehan, [In] [MarshalAs(UnmanagedType.BStr)] string SubString);

	    /// <summary>
	    /// Sost is an [Out] IntPtr passed by value, so the caller must supply unmanaged memory, for
	    /// example from Marshal.AllocHGlobal, read aLenSost bytes back with Marshal.Copy, and free
	    /// it. The signature gives the COM side no buffer size. aCodEvent is 64-bit, matching the
	    /// first parameter of ILKDSDspReceive.Event.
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

	    [MethodImpl(MethodImplOptions.InternalCall)]
	    void ParamStatDriv([In] uint aCodLift, out DateTime aDatEnd, out double aIntervSec);

	    [MethodImpl(MethodImplOptions.InternalCall)]
	    void OpenStatDriv(out uint aTotalRec, [In] uint aCodLift, [In] DateTime aDatBeg, [In] DateTime aDatEnd);

	    /// <summary>
	    /// Same shape as the log calls: OpenStatDriv reports aTotalRec, and this getter takes
	    /// aNumRec and returns every field as an out value.
	    /// </summary>
	    [MethodImpl(MethodImplOptions.InternalCall)]
	    void GetStatDriv([In] uint aNumRec, out uint aCodLift, out uint aCodDB, out DateTime aDate, out uint aNumOnMain, out uint aTimOnMain, out uint aNumOnDoor, out uint aTimOnDoor);

	    [MethodImpl(MethodImplOptions.InternalCall)]
	    void CloseStatDriv();

	    [MethodImpl(MethodImplOptions.InternalCall)]
	    void OpenCheckPoint(out uint aTotalRec, [In] uint aCodLift, [In] DateTime aDatBeg, [In] DateTime aDatEnd);

	    /// <summary>
	    /// Sost follows the EventLog rule: a caller-allocated unmanaged buffer whose written length
	    /// comes back in aLenSost.
	    /// </summary>
	    [MethodImpl(MethodImplOptions.InternalCall)]
	    void GetCheckPoint([In] uint aNumRec, out uint aCodLift, out uint aCodRec, out uint aFlags, out DateTime aDate, out uint aLenSost, [Out] IntPtr Sost);

	    [MethodImpl(MethodImplOptions.InternalCall)]
	    void SetFlagsCheckPoint([In] uint aCodRec, [In] uint aMask, [In] uint aFlags);

	    [MethodImpl(MethodImplOptions.InternalCall)]
	    void CloseCheckPoint();

	    /// <summary>
	    /// pMsg must be the first element of at least LenMsg bytes, as in Event.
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
	    void ImportConfig([In] [MarshalAs(UnmanagedType.BStr)] string aConfig, [In] [MarshalAs(UnmanagedType.BStr)] string aTabUsers);

	    [MethodImpl(MethodImplOptions.InternalCall)]
	    void GetPathGGS([MarshalAs(UnmanagedType.BStr)] out string pszPathGGS);

	    /// <summary>
	    /// The outcome comes back in aRetCod besides the HRESULT, so callers should read aRetCod
	    /// even when no exception is thrown.
	    /// </summary>
	    [MethodImpl(MethodImplOptions.InternalCall)]
	    void ChangeUser([In] [MarshalAs(UnmanagedType.BStr)] string User, [In] [MarshalAs(UnmanagedType.BStr)] string PassWD, out uint aRetCod);

	    /// <summary>
	    /// Leaving out [In] changes nothing here: a string passed by value is already in-only.
	    /// </summary>
	    [MethodImpl(MethodImplOptions.InternalCall)]
	    void SetStructAndUsers([MarshalAs(UnmanagedType.BStr)] string aStruct, [MarshalAs(UnmanagedType.BStr)] string aTabUsers);

	    [MethodImpl(MethodImplOptions.InternalCall)]
	    void StatLUNode([In] uint aCodNode, [In] uint aTypNode, [In] uint aFlags, out uint aAll, out uint aCntr, out uint aUnknown, out uint aNoLink, out uint aNoMCS, out uint aFault, out uint aCall);

	    [MethodImpl(MethodImplOptions.InternalCall)]
	    void RefreshLU([In] uint aCodLift);

	    /// <summary>
	    /// pMsg must be the first element of at least LenMsg bytes.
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
	    /// Unlike Connect, access data comes back through the caller-supplied buffer Access with
	    /// CountAccess beside it, not in three fixed uints. The allocation rule of EventLog's Sost
	    /// applies.
	    /// </summary>
	    [MethodImpl(MethodImplOptions.InternalCall)]
	    void ReConnect([MarshalAs(UnmanagedType.BStr)] out string aStruct, out uint CountAccess, [Out] IntPtr Access, out uint Flags, out uint TotDev, out uint CRC);

	    /// <summary>
	    /// Connect2 adds a Profile BSTR to Connect's inputs and returns access data the ReConnect
	    /// way, through aAccess with aLenAccess.
	    /// </summary>
	    [MethodImpl(MethodImplOptions.InternalCall)]
	    void Connect2([In] [MarshalAs(UnmanagedType.BStr)] string NameApp, [In] [MarshalAs(UnmanagedType.BStr)] string User, [In] [MarshalAs(UnmanagedType.BStr)] string PassWD, [In] [MarshalAs(UnmanagedType.BStr)] string Profile, out uint IdConnect, [MarshalAs(UnmanagedType.BStr)] out string aStruct, out uint aLenAccess, [Out] IntPtr aAccess, out uint Flags, out uint TotDev, out uint CRC);

	    [MethodImpl(MethodImplOptions.InternalCall)]
	    void SaveProfile([In] [MarshalAs(UnmanagedType.BStr)] string Profile, [In] [MarshalAs(UnmanagedType.BStr)] string Struct);

	    /// <summary>
	    /// aLastOnDriv and aLastOnDoor arrive as OLE Automation DATEs and are converted to
	    /// DateTime.
	    /// </summary>
	    [MethodImpl(MethodImplOptions.InternalCall)]
	    void StateCarEx([In] uint aCodLift, [MarshalAs(UnmanagedType.BStr)] out string aStatus, out DateTime aLastOnDriv, out DateTime aLastOnDoor);
	  }

 	/// <summary>
 	/// Every method takes only input parameters, so an implementation returns nothing but an
 	/// HRESULT. For a managed implementation the runtime turns a thrown exception into a failing
 	/// HRESULT.
 	/// </summary>
 	[ComImport]
	  [Guid("9138E7DB-C87E-426F-BC27-871E5804AD4F")]
	  [InterfaceType(ComInterfaceType.InterfaceIsDual)]
	  [ComVisible(true)]
	  public interface ILKDSDspReceive
	  {
	    [MethodImpl(MethodImplOptions.InternalCall)]
	    void Notification([In] uint Cod, [In] uint Option, [In] uint LenOption2, [In] ref byte Option2);

	    /// <summary>
	    /// Sost arrives as a reference to the first of aLenSost bytes in native memory; copy them
	    /// during the call using unsafe pointer access from that reference.
	    /// </summary>
	    [MethodImpl(MethodImplOptions.InternalCall)]
	    void Event([In] ulong aCodEvent, [In] uint aCodLift, [In] DateTime aDate, [In] uint aLenSost, [In] ref byte Sost, [In] uint aTbl, [In] uint aKey, [In] uint aFlags, [In] uint aNum, [In] uint aIcon, [In] [MarshalAs(UnmanagedType.BStr)] string aName, [In] uint aIconDev);

	    [MethodImpl(MethodImplOptions.InternalCall)]
	    void ReceiveMsg([In] uint aCodLift, [In] uint LenMsg, [In] ref byte pMsg);

	    [MethodImpl(MethodImplOptions.InternalCall)]
	    void ReceiveVoice([In] uint aCodLift, [In] uint LenMsg, [In] ref byte pMsg);

	    [MethodImpl(MethodImplOptions.InternalCall)]
	    void ParamSaveVoice([In] uint aCodHdrVoice, [In] DateTime aDate, [In] uint aCodLift, [In] uint aCodUser, [In] uint aTotFrame);
	  }

	  /// <summary>
	  /// ComVisible(false) keeps these delegates out of COM. Each mirrors one ILKDSDspReceive
	  /// method parameter for parameter, so a handler can forward its arguments unchanged,
	  /// including the ref byte buffers.
	  /// </summary>
	  [ComVisible(false)]
	  public delegate void ILKDSDspReceive_NotificationEventHandler([In] uint Cod, [In] uint Option, [In] uint LenOption2, [In] ref byte Option2);

	  [ComVisible(false)]
	  public delegate void ILKDSDspReceive_EventEventHandler([In] ulong aCodEvent, [In] uint aCodLift, [In] DateTime aDate, [In] uint aLenSost, [In] ref byte Sost, [In] uint aTbl, [In] uint aKey, [In] uint aFlags, [In] uint aNum, [In] uint aIcon, [In] [MarshalAs(UnmanagedType.BStr)] string aName, [In] uint aIconDev);

	  [ComVisible(false)]
	  public delegate void ILKDSDspReceive_ReceiveMsgEventHandler([In] uint aCodLift, [In] uint LenMsg, [In] ref byte pMsg);

	  [ComVisible(false)]
	  public delegate void ILKDSDspReceive_ReceiveVoiceEventHandler([In] uint aCodLift, [In] uint LenMsg, [In] ref byte pMsg);

 	  /// <summary>
 	  /// Matches ParamSaveVoice, the last of the five ILKDSDspReceive methods; adding a callback
 	  /// there needs a matching delegate here.
 	  /// </summary>
 	  [ComVisible(false)]
	  public delegate void ILKDSDspReceive_ParamSaveVoiceEventHandler([In] uint aCodHdrVoice, [In] DateTime aDate, [In] uint aCodLift, [In] uint aCodUser, [In] uint aTotFrame);

}
