/*
 * Declares the managed view of a COM interface reached through IUnknown, along with two groups of
 * numeric codes. Strings cross the boundary as BSTRs, and byte buffers pass either as a length
 * plus a reference to one byte or as a raw pointer. Every method returns void, so results come
 * back only through out parameters. The log, driver-statistics and checkpoint groups share one
 * shape: an Open call reports a total record count, a Get call fetches one record by index, and a
 * Close call ends the sequence.
 */
using System.Runtime.InteropServices;
using System;

namespace EvvoLio
{

    /// <summary>
    /// The class is abstract and holds only constants, so it is never instantiated. The nfDisp
    /// values run from 0 to 13 and the errCli values from 1 to 4. These ranges overlap, so a bare
    /// number does not show which group it belongs to.
    /// </summary>
    [ComVisible(true)]
    public abstract class DISP_Constants
    {
    
        public const UInt32 nfDispKeepAlive = 0;
        public const UInt32 nfDispNewError = 1;
        public const UInt32 nfDispOnGGS = 2;
        public const UInt32 nfDispCngConfig = 3;
        public const UInt32 nfDispTypLU = 4;
        public const UInt32 nfDispStatusLU = 5;
        public const UInt32 nfDispNumLvl = 6;
        public const UInt32 nfDispSensors = 7;
        public const UInt32 nfDispValUB = 8;
        public const UInt32 nfDispSuppSrv = 9;
        public const UInt32 nfDispTestGGS = 10;
        public const UInt32 nfDispOffSuspend = 11;
        public const UInt32 nfDispIconLU = 12;
        public const UInt32 nfDispErrClient = 13;

        public const UInt32 errCliDublProfile = 1;
        public const UInt32 errCliSaveProfile = 2;
        public const UInt32 errCliNoProfile = 3;
        public const UInt32 errCliSuccedProfil = 4;

    }

    /// <summary>
    /// With ComImport and InterfaceIsIUnknown, the runtime calls these methods through vtable slots
    /// in declaration order, after the three IUnknown slots. Inserting, removing or reordering a
    /// method sends every later call to the wrong native function. ComConversionLoss marks that
    /// some native type detail, such as the raw IntPtr buffers below, is not described by these
    /// signatures.
    /// </summary>
    [ComImport]
    [ComVisible(true), ComConversionLoss]
    [Guid("32CF3EC1-1DE7-4ABE-88B5-59C1B21FCE80")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ILKDSDsp
    {
        /// <summary>
        /// Connect takes three input strings and returns everything else through out parameters,
        /// including a connection id, three separate access values, flags, a device total and a
        /// CRC.
        /// </summary>
        void Connect([In, MarshalAs(UnmanagedType.BStr)] String NameApp, [In, MarshalAs(UnmanagedType.BStr)] String User, [In, MarshalAs(UnmanagedType.BStr)] String PassWD,
            out UInt32 IdConnect, [MarshalAs(UnmanagedType.BStr)] out String aStruct, out UInt32 AccessRead, out UInt32 AccessModif, out UInt32 AccessAdmin,
            out UInt32 Flags, out UInt32 TotDev, out UInt32 CRC);

        void GetConfig([MarshalAs(UnmanagedType.BStr)] out String aConfig);
        void SetConfig([In, MarshalAs(UnmanagedType.BStr)] String aConfig);
        void GetUsers([MarshalAs(UnmanagedType.BStr)] out String aTabUser);
        void SetUsers([In, MarshalAs(UnmanagedType.BStr)] String aTabUsers);

        void GetStruct([MarshalAs(UnmanagedType.BStr)] out String aStruct);
        void SetStruct([In, MarshalAs(UnmanagedType.BStr)] String aStruct);
        void OnGGS([In] UInt32 aCodLift, [In] UInt32 Number);
        void OffGGS([In] UInt32 aCodLift);
        /// <summary>
        /// Sost is a ref to a single byte, so the native side receives a pointer to it. aLenSost is
        /// the only place the size of the buffer behind that pointer is carried, so it must match
        /// what the caller actually holds.
        /// </summary>
        void Event([In] UInt32 aCodLift, [In] DateTime aDate, [In] UInt32 aLenSost, [In] ref Byte Sost, [In] UInt32 aTbl, [In] UInt32 aKey,
                                    [In] UInt32 aFlags, [In] UInt32 aNum, [In] UInt32 aIcon, [In, MarshalAs(UnmanagedType.BStr)] String aName);
        void Refresh();
        void SubscripDial([In] UInt32 aCodLift, [In] Int32 aIsSubscrip);
        void GetStatusGroup([In] UInt32 aCodLift, out UInt32 aStatusGroup);
        void OpenScanState([In] UInt32 aCodLift);
        /// <summary>
        /// NextState takes no record index, unlike EventLog or GetStatDriv, so which group, name
        /// and bit it returns on each call is decided on the COM side.
        /// </summary>
        void NextState([In] UInt32 aCodLift, [Out] out UInt32 aGroup, [MarshalAs(UnmanagedType.BStr)] out String aName, [Out] out UInt32 aBit);
        void StateCar([In] UInt32 aCodLift, [MarshalAs(UnmanagedType.BStr)] out String aStatus);
        void CleanErr([In] UInt32 aCodLift);
        void MngOutput([In] UInt32 aCodLift, [In] Int32 aIsOn, [In] UInt32 aLenMask, [In] ref Byte aMask);
        void GradOff([In] UInt32 aCodLift);
        void TestGGS([In] UInt32 aCodLift);
        void Suspend([In] UInt32 aCodLift);

        /// <summary>
        /// The DateTime parameters cross the boundary as OLE Automation DATE values, which is the
        /// default COM marshaling for DateTime.
        /// </summary>
        void OpenLog([Out] out UInt32 aTotalRec, [In] DateTime aDatBeg, [In] DateTime aDatEnd, [In] UInt32 aCodLift, [In] UInt32 aNumMes, [In] UInt32 aTbl, [In] UInt32 aKey,
                                    [In] UInt32 aMaskFlags, [In] UInt32 aFlags, [In, MarshalAs(UnmanagedType.BStr)] String Owner, [In, MarshalAs(UnmanagedType.BStr)] String Mehan, [In, MarshalAs(UnmanagedType.BStr)] String SubString);
        /// <summary>
        /// Sost here is a plain IntPtr marked Out, so only the pointer value is passed and the
        /// marshaler copies nothing. Any buffer behind it is allocated and freed by the caller, not
        /// by the interop layer.
        /// </summary>
        void EventLog([In] UInt32 aNumRec, [Out] out UInt64 aCodEvent, [Out] out UInt32 aCodLift, [Out] out DateTime aDate, [Out] out UInt32 aLenSost, [Out] IntPtr Sost,
                                    [Out] out UInt32 aTbl, [Out] out UInt32 aKey, [Out] out UInt32 aFlags, [Out] out UInt32 aNum,
                                    [Out] out UInt32 aIcon, [Out, MarshalAs(UnmanagedType.BStr)] out String aName);
        void CloseLog();
        void GetRemote([Out, MarshalAs(UnmanagedType.BStr)] out String pszConfig);
        void CloseRemote([In] UInt32 ID);
        void TypeLU([In] UInt32 aCodLift, [MarshalAs(UnmanagedType.BStr)] out String aType);

        void ParamStatDriv([In] UInt32 aCodLift, [Out] out DateTime aDatEnd, [Out] out Double aIntervSec);
        void OpenStatDriv([Out] out UInt32 aTotalRec, [In] UInt32 aCodLift, [In] DateTime aDatBeg, [In] DateTime aDatEnd);
        void GetStatDriv([In] UInt32 aNumRec, [Out] out UInt32 aCodLift, [Out] out UInt32 aCodDB, [Out] out DateTime aDate, [Out] out UInt32 aNumOnMain,
                                    [Out] out UInt32 aTimOnMain, [Out] out UInt32 aNumOnDoor, [Out] out UInt32 aTimOnDoor);
        void CloseStatDriv();

        void OpenCheckPoint([Out] out UInt32 aTotalRec, [In] UInt32 aCodLift, [In] DateTime aDatBeg, [In] DateTime aDatEnd);
        /// <summary>
        /// Like EventLog, GetCheckPoint takes its state bytes through a caller-owned IntPtr and
        /// reports their length in aLenSost. The aCodRec it returns has the same type as the record
        /// code that SetFlagsCheckPoint takes.
        /// </summary>
        void GetCheckPoint([In] UInt32 aNumRec, [Out] out UInt32 aCodLift, [Out] out UInt32 aCodRec, [Out] out UInt32 aFlags,
                                    [Out] out DateTime aDate, [Out] out UInt32 aLenSost, [Out] IntPtr Sost);
        void SetFlagsCheckPoint([In] UInt32 aCodRec, [In] UInt32 aMask, [In] UInt32 aFlags);
        void CloseCheckPoint();

        void SendMsg([In] UInt32 aCodLift, [In] UInt32 Prior, [In] UInt32 LenMsg, [In] ref Byte pMsg);
        void SubscripMsg([In] UInt32 aCodLift, [In] Int32 aIsSubscrip);

        void OnRemoteGGS([In] UInt32 aCodLift, [In] UInt32 Number);
        void OffRemoteGGS([In] UInt32 aCodLift);

        void ImportConfig([In, MarshalAs(UnmanagedType.BStr)] String aConfig, [In, MarshalAs(UnmanagedType.BStr)] String aTabUsers);
        void GetPathGGS([MarshalAs(UnmanagedType.BStr)] out String pszPathGGS);
        void ChangeUser([In, MarshalAs(UnmanagedType.BStr)] String User, [In, MarshalAs(UnmanagedType.BStr)] String PassWD, out UInt32 aRetCod);
        void SetStructAndUsers([MarshalAs(UnmanagedType.BStr)] String aStruct, [MarshalAs(UnmanagedType.BStr)] String aTabUsers);

        void StatLUNode([In] UInt32 aCodNode, [In] UInt32 aTypNode, [In] UInt32 aFlags,
                                  out UInt32 aAll, out UInt32 aCntr, out UInt32 aUnknown, out UInt32 aNoLink, out UInt32 aNoMCS, out UInt32 aFault, out UInt32 aCall);

        void RefreshLU([In] UInt32 aCodLift);

        void SendVoice([In] UInt32 aCodLift, [In] UInt32 SubNet, [In] UInt32 LenMsg, [In] ref Byte pMsg);
        void SelectSaveVoice([In] DateTime aDatBeg, [In] DateTime aDatEnd, [In] UInt32 aCodLift, [In] UInt32 aCodUser);
        void GetSaveVoice([In] UInt32 aCodHdrVoice, [In] Int32 aIsForExport);
        void CancelGetSaveVoice([In] UInt32 aCodHdrVoice);

        /// <summary>
        /// ReConnect returns CountAccess and an Access pointer in place of the three separate
        /// access values that Connect returns. As with Sost, the memory behind Access belongs to
        /// the caller, and CountAccess is the only size information that comes back.
        /// </summary>
        void ReConnect([Out, MarshalAs(UnmanagedType.BStr)] out String aStruct, out UInt32 CountAccess, [Out] IntPtr Access, out UInt32 Flags, out UInt32 TotDev, out UInt32 CRC);
    }
}
