#pragma warning disable 1591

namespace LiteArrayCtrlLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// InterfaceIsIDispatch makes the runtime route each call through IDispatch::Invoke with the
    /// member's DispId. Reordering or renaming members leaves that mapping intact, but changing a
    /// DispId sends the call to a different control method.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("02D5E784-C7AD-485A-B6AF-43DF84DD8057")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport()]
    public interface _DLiteArrayCtrl
    {

        /// <summary>
        /// -552 is the standard dispatch id reserved for the ActiveX AboutBox method.
        /// </summary>
        [DispId(-552)]
        void AboutBox();

        /// <summary>
        /// Device indexes cross the boundary as 16-bit shorts (VT_I2), so values outside short's
        /// range cannot be passed. The short result is handed back as the control returns it.
        /// </summary>
        [DispId(1)]
        short StartPreview(short iDevIndex);

        [DispId(2)]
        void StopPreview(short iDevIndex);

        [DispId(3)]
        short GetCameraCount();

        /// <summary>
        /// The BStr attribute makes the runtime allocate a BSTR for the path for the duration of
        /// the call and free it afterwards. A null string is passed as a null BSTR.
        /// </summary>
        [DispId(4)]
        short Capture(short iDevIndex, [MarshalAs(UnmanagedType.BStr)] string szFilePath);

        [DispId(5)]
        void SetupAutoRotate(short iDevIndex, bool bEnable);

        [DispId(6)]
        void RotateLeft(short iDevIndex);

        [DispId(7)]
        void RotateRight(short iDevIndex);

        [DispId(8)]
        short GetResCount(short iDevIndex);

        /// <summary>
        /// For BStr returns, the runtime copies the control's BSTR into a managed string and frees
        /// the BSTR, so callers hold only the managed copy.
        /// </summary>
        [DispId(9)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetDevName(short iDevIndex);

        [DispId(10)]
        void ZoomIn(short iDevIndex);

        [DispId(11)]
        void ZoomOut(short iDevIndex);

        /// <summary>
        /// Both indexes are passed as VT_I2 shorts, and the result returns as a 32-bit int.
        /// </summary>
        [DispId(12)]
        int GetResWidth(short iDevIndex, short iResIndex);

        [DispId(13)]
        int GetResHeight(short iDevIndex, short iResIndex);

        [DispId(14)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string ReadBarcode(short iDevIndex);

        [DispId(15)]
        void ShowProperty(short iDevIndex);

        [DispId(16)]
        void SetDevRes(short iDevIndex, short iResIndex);

        [DispId(17)]
        void SetDevColor(short iDevIndex, short iClrIndex);

        [DispId(18)]
        void SetWelcomeStr(short iDevIndex, [MarshalAs(UnmanagedType.BStr)] string str);

        [DispId(19)]
        int SetMouseMode(short iDevIndex, short iMode);

        [DispId(20)]
        short SetVisible(short iDevIndex, bool bVisible);

        [DispId(21)]
        short PDFAddImage([MarshalAs(UnmanagedType.BStr)] string sFilePath);

        [DispId(22)]
        short PDFAddBase64([MarshalAs(UnmanagedType.BStr)] string sBase64Code, [MarshalAs(UnmanagedType.BStr)] string sText);

        [DispId(23)]
        short PDFMakePDF([MarshalAs(UnmanagedType.BStr)] string sFilePath);

        [DispId(24)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CaptureAsBase64(short iDevIndex);

        [DispId(25)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string MakePDFAsBase64();

        /// <summary>
        /// The bool parameter travels as a VARIANT_BOOL through the dispatch call, as do the other
        /// bool parameters and results in this interface.
        /// </summary>
        [DispId(26)]
        short StartRecord(short iDev, [MarshalAs(UnmanagedType.BStr)] string szFilePath, bool bAudio);

        [DispId(27)]
        void StopRecord(short iDev);

        [DispId(28)]
        void ResetVideoShow(short iDevIndex);

        [DispId(29)]
        short StartAutoCap(short iDevIndex);

        [DispId(30)]
        short StopAutoCap(short iDevIndex);

        [DispId(31)]
        void SetRotate(short iDevIndex, short iAngleIndex);

        [DispId(32)]
        short StartTimerCap(short iDevIndex, short nTime);

        [DispId(33)]
        void StopTimerCap(short iDevIndex);

        [DispId(34)]
        void SetCaptureMode(short iDevIndex, short iMode);

        [DispId(35)]
        bool ReadIDCard();

        [DispId(36)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetIDName();

        [DispId(37)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetIDSex();

        [DispId(38)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetIDNation();

        [DispId(39)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetIDBirthYear();

        [DispId(40)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetIDBirthMonth();

        [DispId(41)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetIDBirthDay();

        [DispId(42)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetIDNum();

        [DispId(43)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetIDAddress();

        [DispId(44)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetIDDepart();

        [DispId(45)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetIDTermDay();

        [DispId(46)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetIDHeadImagePath();

        [DispId(47)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetIDHeadImageBase64();

        [DispId(48)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string MakeIDCardImage();

        [DispId(49)]
        bool DelFile([MarshalAs(UnmanagedType.BStr)] string sFilePath);

        [DispId(50)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string MakeIDCardImageBase64();

        [DispId(51)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetBase64([MarshalAs(UnmanagedType.BStr)] string szFilePath);
    }

    /// <summary>
    /// A handler's signature must match its source-interface method: AutoCapTrigger passes no
    /// arguments, while TimerCapTrigger passes the device index as a short.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DLiteArrayCtrlEvents_AutoCapTriggerEventHandler();

    [ComVisible(false)]
    public delegate void _DLiteArrayCtrlEvents_TimerCapTriggerEventHandler(short iDevIndex);

    /// <summary>
    /// The event sink implements this interface, not the control. The control invokes DispId 1 to
    /// raise AutoCapTrigger and DispId 2 to raise TimerCapTrigger, so these ids must match the ones
    /// the control fires.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("75874BAA-6C49-4CB0-B376-0514F3B79917")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport()]
    public interface _DLiteArrayCtrlEvents
    {

        [DispId(1)]
        void AutoCapTrigger();

        [DispId(2)]
        void TimerCapTrigger(short iDevIndex);
    }

    /// <summary>
    /// Managed view of the control's outgoing events; the runtime hands each subscription to the
    /// event provider, which advises a sink on the control's connection point.
    /// </summary>
    [ComEventInterface(typeof(_DLiteArrayCtrlEvents), typeof(_DLiteArrayCtrlEvents_EventProvider))]
    [ComVisible(false)]
    public interface _DLiteArrayCtrlEvents_Event
    {

        event _DLiteArrayCtrlEvents_AutoCapTriggerEventHandler AutoCapTrigger;

        event _DLiteArrayCtrlEvents_TimerCapTriggerEventHandler TimerCapTrigger;
    }

    /// <summary>
    /// Coclass interface: the dispatch interface and its events under one type, created as
    /// LiteArrayCtrlClass.
    /// </summary>
    [ComImport()]
    [Guid("02D5E784-C7AD-485A-B6AF-43DF84DD8057")]
    [CoClass(typeof(LiteArrayCtrlClass))]
    public interface LiteArrayCtrl : _DLiteArrayCtrl, _DLiteArrayCtrlEvents_Event
    {
    }
}
#pragma warning restore 1591
