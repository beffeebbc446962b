/*
 * Lets .NET code create a COM control object, call its dispatch members and subscribe to its two
 * events. LiteArrayCtrlClass declares every member as an extern method tagged with a DispId, so
 * each call goes to the COM object and nothing is computed on the managed side. For events, adding
 * a handler makes _DLiteArrayCtrlEvents_EventProvider build a _DLiteArrayCtrlEvents_SinkHelper
 * that holds the delegate. It advises that sink on the control's connection point, and the control
 * then calls the sink, which invokes the delegate. Removing the handler or disposing the provider
 * unadvises by the cookie kept on each sink, with the sink list locked on itself throughout.
 */
#pragma warning disable 1591

namespace LiteArrayCtrlLib
{
    /// <summary>
    /// With ClassInterface None no class interface is exposed, so COM reaches this object only
    /// through _DLiteArrayCtrlEvents, the interface the connection point calls. FHidden keeps the
    /// type out of type-library browsers.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _DLiteArrayCtrlEvents_SinkHelper : LiteArrayCtrlLib._DLiteArrayCtrlEvents
    {
        
        /// <summary>
        /// Starts at 0 and is filled in by IConnectionPoint.Advise through its out parameter. The
        /// provider passes this same value back to Unadvise, so it must not change while the sink
        /// is advised.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Set only for sinks made by the provider's AutoCapTrigger add accessor; null in every
        /// other sink.
        /// </summary>
        public _DLiteArrayCtrlEvents_AutoCapTriggerEventHandler m_AutoCapTriggerDelegate;
        
        /// <summary>
        /// Set only for sinks made by the provider's TimerCapTrigger add accessor; null in every
        /// other sink.
        /// </summary>
        public _DLiteArrayCtrlEvents_TimerCapTriggerEventHandler m_TimerCapTriggerDelegate;
        
        /// <summary>
        /// Called by the control through the connection point with no arguments, and forwards to
        /// the stored delegate if there is one.
        /// </summary>
        public void AutoCapTrigger()
        {
            // Each sink is advised for the whole event interface, so the control may call this
            // method on a sink that was built for TimerCapTrigger. The null check makes such a
            // sink ignore the call.
            if ((this.m_AutoCapTriggerDelegate != null))
            {
                this.m_AutoCapTriggerDelegate();
            }
        }
        
        /// <summary>
        /// Raised on each timed-capture tick. The device index from the control is passed on
        /// unchanged.
        /// </summary>
        public void TimerCapTrigger(short iDevIndex)
        {
            // A sink built for AutoCapTrigger has no timer delegate, so this check makes it ignore
            // timer events instead of throwing on a null delegate.
            if ((this.m_TimerCapTriggerDelegate != null))
            {
                this.m_TimerCapTriggerDelegate(iDevIndex);
            }
        }
        
        /// <summary>
        /// Internal, so only code in this assembly, such as the provider's add accessors, can make
        /// sinks.
        /// </summary>
        internal _DLiteArrayCtrlEvents_SinkHelper()
        {
            // The cookie stays 0 until the provider's Advise overwrites it.
            this.m_dwCookie = 0;
            this.m_AutoCapTriggerDelegate = null;
            this.m_TimerCapTriggerDelegate = null;
        }
    }

    /// <summary>
    /// Event provider named by _DLiteArrayCtrlEvents_Event, created with the control object. Each
    /// handler added gets its own sink, advised on the control's connection point; removing the
    /// handler unadvises that sink. The control raises events from its own thread, so the sink list
    /// is only touched under its lock.
    /// </summary>
    internal sealed class _DLiteArrayCtrlEvents_EventProvider : LiteArrayCtrlLib._DLiteArrayCtrlEvents_Event, System.IDisposable
    {
        
        /// <summary>
        /// Set once by the constructor and never replaced. It is the only route to the connection
        /// point.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Stays null until the first handler is added. Dispose does not reset it, so adds made
        /// after Dispose reuse the same connection point.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Holds exactly the sinks that are currently advised, each with its cookie. The list
        /// object also serves as the lock for Advise, Unadvise and Dispose.
        /// </summary>
        private System.Collections.Generic.List<_DLiteArrayCtrlEvents_SinkHelper> m_aEventSinkHelpers;
        
        /// <summary>
        /// No COM call happens here beyond the cast. The connection point lookup waits until a
        /// handler is added, so a provider that never gets a handler never touches it.
        /// </summary>
        public _DLiteArrayCtrlEvents_EventProvider(object obj)
        {
            // For a COM object this cast queries the object for IConnectionPointContainer. An
            // object that lacks it makes the cast throw InvalidCastException.
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(obj));
            this.m_aEventSinkHelpers = new System.Collections.Generic.List<_DLiteArrayCtrlEvents_SinkHelper>();
        }
        
        /// <summary>
        /// Every add makes a new sink, even for a delegate already added. Adding the same handler
        /// twice therefore yields two advised sinks, and the handler runs twice per event.
        /// </summary>
        public event _DLiteArrayCtrlEvents_AutoCapTriggerEventHandler AutoCapTrigger
        {
            add
            {
                _DLiteArrayCtrlEvents_SinkHelper sink = new _DLiteArrayCtrlEvents_SinkHelper();
                sink.m_AutoCapTriggerDelegate = value;
                // Advise finds the connection point on first use, gets a cookie for the sink and
                // records it. If Advise throws, the handler is not registered.
                this.Advise(sink);
            }
            remove
            {
                // Unadvise removes only the first sink whose delegate equals value, so a handler
                // added twice needs two removes. The null test skips sinks built for
                // TimerCapTrigger before Equals is called. Removing a handler that was never added
                // does nothing. A null handler passed to add still gets an advised sink that
                // ignores events, and remove with null matches no sink, because Equals on a
                // non-null delegate returns false for null.
                this.Unadvise(sink => ((sink.m_AutoCapTriggerDelegate != null) && sink.m_AutoCapTriggerDelegate.Equals(value)));
            }
        }
        
        /// <summary>
        /// Same pattern as AutoCapTrigger: one new sink per add. The delegate receives the device
        /// index that the control passes to the sink.
        /// </summary>
        public event _DLiteArrayCtrlEvents_TimerCapTriggerEventHandler TimerCapTrigger
        {
            add
            {
                _DLiteArrayCtrlEvents_SinkHelper sink = new _DLiteArrayCtrlEvents_SinkHelper();
                sink.m_TimerCapTriggerDelegate = value;
                this.Advise(sink);
            }
            remove
            {
                // Matches by delegate equality on the timer delegate and removes at most one sink
                // per call. Sinks built for AutoCapTrigger are skipped by the null test.
                this.Unadvise(sink => ((sink.m_TimerCapTriggerDelegate != null) && sink.m_TimerCapTriggerDelegate.Equals(value)));
            }
        }
        
        /// <summary>
        /// The connection point is looked up once, on the first handler added.
        /// </summary>
        private void Advise(_DLiteArrayCtrlEvents_SinkHelper sink)
        {
            // Advise, Unadvise and Dispose share this lock, so the lazy lookup, the advising and
            // the list changes never interleave between threads.
            lock (this.m_aEventSinkHelpers)
            {
                // Once set, the field is never cleared, so a non-empty list always implies a
                // connection point exists. Unadvise and Dispose rely on that before calling it.
                if ((this.m_ConnectionPoint == null))
                {
                    // The interface id requested from the container is the GUID of the managed
                    // _DLiteArrayCtrlEvents type. It must match the event interface the control
                    // exposes.
                    System.Guid iid = typeof(LiteArrayCtrlLib._DLiteArrayCtrlEvents).GUID;
                    // If the control has no such connection point, the call throws and the
                    // exception leaves Advise before the sink is advised or stored. The next add
                    // tries the lookup again.
                    this.m_ConnectionPointContainer.FindConnectionPoint(ref iid, out this.m_ConnectionPoint);
                }
                // The cookie is written straight into the sink's field. Advising before adding
                // keeps unadvised sinks out of the list, so every listed sink has a valid cookie.
                this.m_ConnectionPoint.Advise(sink, out sink.m_dwCookie);
                this.m_aEventSinkHelpers.Add(sink);
            }
        }
        
        /// <summary>
        /// Takes a predicate rather than a delegate so each event's remove accessor can match on
        /// its own delegate field.
        /// </summary>
        private void Unadvise(System.Predicate<_DLiteArrayCtrlEvents_SinkHelper> holdsHandler)
        {
            lock (this.m_aEventSinkHelpers)
            {
                // Find returns the first matching sink in insertion order, or null when none
                // matches. A null result turns the call into a no-op and avoids touching the
                // connection point.
                _DLiteArrayCtrlEvents_SinkHelper sink = this.m_aEventSinkHelpers.Find(holdsHandler);
                if ((sink != null))
                {
                    // Unadvise runs before the removal, so if it throws, the sink stays listed and
                    // the handler stays registered.
                    this.m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                    this.m_aEventSinkHelpers.Remove(sink);
                }
            }
        }
        
        /// <summary>
        /// Unadvises every listed sink at once, ending all subscriptions. With no sinks, the loop
        /// is empty and the connection point is never used, even if it is still null.
        /// </summary>
        public void Dispose()
        {
            lock (this.m_aEventSinkHelpers)
            {
                // The loop only reads the list while holding the lock, so the enumeration is not
                // invalidated.
                foreach (_DLiteArrayCtrlEvents_SinkHelper sink in this.m_aEventSinkHelpers)
                {
                    // If any Unadvise throws, the exception ends Dispose. Later sinks stay advised
                    // and the list is not cleared.
                    this.m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                }
                // Clearing only after every sink is unadvised keeps the list equal to the advised
                // set. After this, remove calls find nothing to do.
                this.m_aEventSinkHelpers.Clear();
            }
        }
    }

    /// <summary>
    /// With ComImport, creating this class with new makes the runtime create the COM object
    /// registered under the Guid below. Every method body is supplied by the runtime rather than
    /// written here.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("88638632-1B2B-4BD8-AB32-8159092E9F51")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ComSourceInterfaces("LiteArrayCtrlLib._DLiteArrayCtrlEvents\0\0")]
    public class LiteArrayCtrlClass : _DLiteArrayCtrl, LiteArrayCtrl, _DLiteArrayCtrlEvents_Event
    {
        
        /// <summary>
        /// Like every member below, this has an extern body marked InternalCall, so the runtime
        /// forwards the call to the COM object by DispId. AboutBox's DispId is outside the 1 to 51
        /// run the other methods use.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(-552)]
        public virtual extern void AboutBox();
        
        /// <summary>
        /// The short result is whatever the control returns. Nothing here checks it, so callers
        /// must read it themselves, and the device index is passed through unchecked.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public virtual extern short StartPreview(short iDevIndex);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public virtual extern void StopPreview(short iDevIndex);
        
        /// <summary>
        /// Unlike most methods, this takes no device index. The count comes entirely from the
        /// control.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public virtual extern short GetCameraCount();
        
        /// <summary>
        /// The path is marshaled as a BSTR that the marshaller allocates and frees around the call.
        /// Capture, CaptureAsBase64, StartRecord and GetBase64 all pass or return strings this way.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public virtual extern short Capture(short iDevIndex, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szFilePath);
        
        /// <summary>
        /// A bool passed to a COM member is marshaled by default as a VARIANT_BOOL, both here and
        /// in StartRecord and SetVisible.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public virtual extern void SetupAutoRotate(short iDevIndex, bool bEnable);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public virtual extern void RotateLeft(short iDevIndex);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public virtual extern void RotateRight(short iDevIndex);
        
        /// <summary>
        /// GetResCount gives the number of resolution entries for a device. GetResWidth,
        /// GetResHeight and SetDevRes take an index into those entries, and each index is passed
        /// through unchecked.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public virtual extern short GetResCount(short iDevIndex);
        
        /// <summary>
        /// The returned BSTR is turned into a managed string, and the marshaller frees the native
        /// copy. Every string-returning method in the class works the same way.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetDevName(short iDevIndex);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public virtual extern void ZoomIn(short iDevIndex);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public virtual extern void ZoomOut(short iDevIndex);
        
        /// <summary>
        /// The width and height are looked up separately, so reading one resolution takes two calls
        /// that share the same pair of indexes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public virtual extern int GetResWidth(short iDevIndex, short iResIndex);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public virtual extern int GetResHeight(short iDevIndex, short iResIndex);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string ReadBarcode(short iDevIndex);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public virtual extern void ShowProperty(short iDevIndex);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public virtual extern void SetDevRes(short iDevIndex, short iResIndex);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        public virtual extern void SetDevColor(short iDevIndex, short iClrIndex);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        public virtual extern void SetWelcomeStr(short iDevIndex, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string str);
        
        /// <summary>
        /// Returns an int, while the other Set methods return void or short.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        public virtual extern int SetMouseMode(short iDevIndex, short iMode);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        public virtual extern short SetVisible(short iDevIndex, bool bVisible);
        
        /// <summary>
        /// Takes only a file path, with no device index. It passes the path to the control, and
        /// what is added to the PDF depends on state held inside the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        public virtual extern short PDFAddImage([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sFilePath);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        public virtual extern short PDFAddBase64([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sBase64Code, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sText);
        
        /// <summary>
        /// Takes only an output path, so the content of the PDF can only come from state built up
        /// inside the control, for example by PDFAddImage and PDFAddBase64.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        public virtual extern short PDFMakePDF([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sFilePath);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string CaptureAsBase64(short iDevIndex);
        
        /// <summary>
        /// Takes no arguments. The result is produced from state inside the control and returned as
        /// a marshaled string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string MakePDFAsBase64();
        
        /// <summary>
        /// Takes a device index, an output path and an audio flag, all passed through as they
        /// stand.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        public virtual extern short StartRecord(short iDev, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szFilePath, bool bAudio);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        public virtual extern void StopRecord(short iDev);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        public virtual extern void ResetVideoShow(short iDevIndex);
        
        /// <summary>
        /// Returns the control's short result, which nothing here checks.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        public virtual extern short StartAutoCap(short iDevIndex);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        public virtual extern short StopAutoCap(short iDevIndex);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(31)]
        public virtual extern void SetRotate(short iDevIndex, short iAngleIndex);
        
        /// <summary>
        /// nTime is passed through unchecked as a short.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(32)]
        public virtual extern short StartTimerCap(short iDevIndex, short nTime);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(33)]
        public virtual extern void StopTimerCap(short iDevIndex);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(34)]
        public virtual extern void SetCaptureMode(short iDevIndex, short iMode);
        
        /// <summary>
        /// Returns a bool from the control. The GetID methods that follow take no arguments, so
        /// their values come from state held inside the control object, not from anything passed
        /// in.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(35)]
        public virtual extern bool ReadIDCard();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(36)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetIDName();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(37)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetIDSex();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(38)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetIDNation();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(39)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetIDBirthYear();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(40)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetIDBirthMonth();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(41)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetIDBirthDay();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(42)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetIDNum();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(43)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetIDAddress();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(44)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetIDDepart();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(45)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetIDTermDay();
        
        /// <summary>
        /// Returns a path string, while GetIDHeadImageBase64 returns its data as a string. Both
        /// take no arguments.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(46)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetIDHeadImagePath();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(47)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetIDHeadImageBase64();
        
        /// <summary>
        /// MakeIDCardImage and MakeIDCardImageBase64 take no arguments. One returns a string naming
        /// the result and the other returns its data, both built inside the control.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(48)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string MakeIDCardImage();
        
        /// <summary>
        /// Passes the path as a BSTR and returns the control's bool result unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(49)]
        public virtual extern bool DelFile([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sFilePath);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(50)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string MakeIDCardImageBase64();
        
        /// <summary>
        /// The path goes in as a BSTR, and the string that comes back is marshaled to a managed
        /// string like every other string result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(51)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetBase64([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string szFilePath);
        
        /// <summary>
        /// The control's events; the runtime routes them through _DLiteArrayCtrlEvents_EventProvider.
        /// </summary>
        public virtual extern event _DLiteArrayCtrlEvents_AutoCapTriggerEventHandler AutoCapTrigger;
        
        /// <summary>
        /// Handlers receive the short device index that the control passes with each event.
        /// </summary>
        public virtual extern event _DLiteArrayCtrlEvents_TimerCapTriggerEventHandler TimerCapTrigger;
    }
}
#pragma warning restore 1591
