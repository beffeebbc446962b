/*
 * Hosts a COM ActiveX control in a Windows Forms AxHost so managed code can drive camera preview,
 * capture, recording, rotation and zoom, identity-card reads, PDF assembly and Base64 conversion.
 * AttachInterfaces casts the created control to its dispatch interface and stores it in ocx.
 * CreateSink then connects an event multicaster to the control's event interface, and DetachSink
 * disconnects it. Every public method checks ocx first and then forwards its arguments and result
 * unchanged, so calls fail until the control is attached. The two internal Raise methods hand
 * events to the delegate lists that the lock-free event accessors maintain.
 */
namespace AxLiteArrayCtrlLib
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;



    /// <summary>
    /// The CLSID attribute names the COM class this wrapper hosts and matches the string passed to
    /// the base constructor. DefaultEvent makes AutoCapTrigger the event the forms designer wires
    /// up when the control is double-clicked.
    /// </summary>
    [System.Windows.Forms.AxHost.ClsidAttribute("{88638632-1b2b-4bd8-ab32-8159092e9f51}")]
    [DesignTimeVisibleAttribute(true)]
    [DefaultEvent("AutoCapTrigger")]
    public class AxLiteArrayCtrl : System.Windows.Forms.AxHost
    {
        
        /// <summary>
        /// Typed reference to the hosted control, assigned only in AttachInterfaces. Every wrapper
        /// method tests it for null first, so if the control was never created or the cast failed,
        /// it stays null and each call throws.
        /// </summary>
        private LiteArrayCtrlLib._DLiteArrayCtrl ocx;
        
        /// <summary>
        /// Sink object handed to the connection point, kept in a field so it stays referenced for
        /// as long as the connection lasts.
        /// </summary>
        private AxLiteArrayCtrlEventMulticaster eventMulticaster;
        
        /// <summary>
        /// Connection created when the sink is attached. DetachSink needs it to disconnect, and it
        /// stays null if CreateSink failed.
        /// </summary>
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;
        
        /// <summary>
        /// Backing delegate list for AutoCapTrigger. It is changed only through the
        /// compare-and-swap loops in the accessors below and read by RaiseOnAutoCapTrigger.
        /// </summary>
        private System.EventHandler eventhandlerMulticaster_OnAutoCapTrigger;
        
        /// <summary>
        /// Backing delegate list for TimerCapTrigger, maintained the same way and read by
        /// RaiseOnTimerCapTrigger.
        /// </summary>
        private _DLiteArrayCtrlEvents_TimerCapTriggerEventHandler eventhandlerMulticaster_OnTimerCapTrigger;
        /// <summary>
        /// The base constructor takes the same CLSID as the class attribute, written without
        /// braces.
        /// </summary>
        public AxLiteArrayCtrl() : 
                base("88638632-1b2b-4bd8-ab32-8159092e9f51")
        {
            // Registers AboutBox with AxHost so the host's about-box command reaches the control's
            // own AboutBox, which throws if the control is not yet attached.
            SetAboutBoxDelegate(new AboutBoxDelegate(AboutBox));
        }
        
        /// <summary>
        /// Subscriptions use a lock-free retry loop rather than a lock, so concurrent add and
        /// remove calls from different threads cannot lose each other's handlers.
        /// </summary>
        public event System.EventHandler AutoCapTrigger
        {
            add
            {
                System.EventHandler handler;
                // Snapshot of the current list. The loop below retries until no other thread has
                // replaced the field between this read and the swap.
                System.EventHandler threadSafeHandler = this.eventhandlerMulticaster_OnAutoCapTrigger;
                do
                {
                    handler = threadSafeHandler;
                    // Delegate.Combine builds a new list and leaves the old one untouched;
                    // combining with a null list gives just value.
                    System.EventHandler newHandler = ((System.EventHandler)(System.Delegate.Combine(handler, value)));
                    // CompareExchange stores newHandler only if the field still equals handler,
                    // and returns what the field held. Example: threads A and B both read null. A
                    // swaps in [A], gets null back and exits. B gets [A] back, which differs from
                    // its null, so it loops, combines [A] with B and swaps in [A, B].
                    threadSafeHandler = System.Threading.Interlocked.CompareExchange(ref this.eventhandlerMulticaster_OnAutoCapTrigger, newHandler, handler);
                }
                while ((threadSafeHandler != handler));
            }
            remove
            {
                System.EventHandler handler;
                System.EventHandler threadSafeHandler = this.eventhandlerMulticaster_OnAutoCapTrigger;
                do
                {
                    handler = threadSafeHandler;
                    // Delegate.Remove drops the last occurrence of value. If value is not
                    // subscribed, the list comes back unchanged; removing the only handler yields
                    // null, which the Raise method treats as no subscribers.
                    System.EventHandler removeHandler = ((System.EventHandler)(System.Delegate.Remove(handler, value)));
                    // Same retry rule as in add: a failed swap means another thread changed the
                    // list, so the removal is recomputed against the newer list.
                    threadSafeHandler = System.Threading.Interlocked.CompareExchange(ref this.eventhandlerMulticaster_OnAutoCapTrigger, removeHandler, handler);
                }
                while ((threadSafeHandler != handler));
            }
        }
        
        /// <summary>
        /// Same lock-free add and remove pattern as AutoCapTrigger, applied to the list whose
        /// handlers receive an event object carrying a device index.
        /// </summary>
        public event _DLiteArrayCtrlEvents_TimerCapTriggerEventHandler TimerCapTrigger
        {
            add
            {
                _DLiteArrayCtrlEvents_TimerCapTriggerEventHandler handler;
                _DLiteArrayCtrlEvents_TimerCapTriggerEventHandler threadSafeHandler = this.eventhandlerMulticaster_OnTimerCapTrigger;
                do
                {
                    handler = threadSafeHandler;
                    _DLiteArrayCtrlEvents_TimerCapTriggerEventHandler newHandler = ((_DLiteArrayCtrlEvents_TimerCapTriggerEventHandler)(System.Delegate.Combine(handler, value)));
                    // The loop ends only when the returned value equals the snapshot, meaning this
                    // thread's combined list is the one now stored.
                    threadSafeHandler = System.Threading.Interlocked.CompareExchange(ref this.eventhandlerMulticaster_OnTimerCapTrigger, newHandler, handler);
                }
                while ((threadSafeHandler != handler));
            }
            remove
            {
                _DLiteArrayCtrlEvents_TimerCapTriggerEventHandler handler;
                _DLiteArrayCtrlEvents_TimerCapTriggerEventHandler threadSafeHandler = this.eventhandlerMulticaster_OnTimerCapTrigger;
                do
                {
                    handler = threadSafeHandler;
                    _DLiteArrayCtrlEvents_TimerCapTriggerEventHandler removeHandler = ((_DLiteArrayCtrlEvents_TimerCapTriggerEventHandler)(System.Delegate.Remove(handler, value)));
                    // A value that was never added leaves the list as it was, so the swap still
                    // succeeds and the loop exits after one pass.
                    threadSafeHandler = System.Threading.Interlocked.CompareExchange(ref this.eventhandlerMulticaster_OnTimerCapTrigger, removeHandler, handler);
                }
                while ((threadSafeHandler != handler));
            }
        }

        /// <summary>
        /// All wrapper methods below follow one shape: throw InvalidActiveXStateException naming
        /// the method when ocx is null, otherwise forward the arguments to the control and return
        /// its result unchanged. The wrapper adds no validation, so device indexes and mode numbers
        /// go through as given and any range rule belongs to the control.
        /// </summary>
        public virtual void ResetVideoShow(short iDevIndex)
        {
            if ((this.ocx == null))
            {
                // The exception carries the method name and MethodInvoke, so the caller can see
                // which call was made while no control was attached.
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ResetVideoShow", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ResetVideoShow(iDevIndex);
        }
        
        /// <summary>
        /// The short result is passed back exactly as the control returns it; this wrapper gives it
        /// no meaning.
        /// </summary>
        public virtual short StartAutoCap(short iDevIndex)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("StartAutoCap", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            short returnValue = this.ocx.StartAutoCap(iDevIndex);
            return returnValue;
        }
        
        /// <summary>
        /// The wrapper does not track whether auto capture was started, so calling this alone still
        /// reaches the control.
        /// </summary>
        public virtual short StopAutoCap(short iDevIndex)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("StopAutoCap", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            short returnValue = this.ocx.StopAutoCap(iDevIndex);
            return returnValue;
        }
        
        public virtual void SetRotate(short iDevIndex, short iAngleIndex)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetRotate", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetRotate(iDevIndex, iAngleIndex);
        }
        
        /// <summary>
        /// nTime is forwarded unchanged; the wrapper does not check it for zero or negative values.
        /// </summary>
        public virtual short StartTimerCap(short iDevIndex, short nTime)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("StartTimerCap", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            short returnValue = this.ocx.StartTimerCap(iDevIndex, nTime);
            return returnValue;
        }
        
        /// <summary>
        /// Returns nothing, so unlike StartTimerCap the caller gets no status back from the
        /// control.
        /// </summary>
        public virtual void StopTimerCap(short iDevIndex)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("StopTimerCap", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.StopTimerCap(iDevIndex);
        }
        
        public virtual void SetCaptureMode(short iDevIndex, short iMode)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetCaptureMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetCaptureMode(iDevIndex, iMode);
        }
        
        /// <summary>
        /// The bool result is passed back as is. The GetID getters below keep no cached card data
        /// in this wrapper, and each one asks the control again.
        /// </summary>
        public virtual bool ReadIDCard()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ReadIDCard", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool returnValue = this.ocx.ReadIDCard();
            return returnValue;
        }
        
        /// <summary>
        /// The wrapper does no null or empty check on the returned string, so callers must handle
        /// whatever the control reports.
        /// </summary>
        public virtual string GetIDName()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetIDName", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string returnValue = this.ocx.GetIDName();
            return returnValue;
        }
        
        public virtual string GetIDSex()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetIDSex", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string returnValue = this.ocx.GetIDSex();
            return returnValue;
        }
        
        public virtual string GetIDNation()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetIDNation", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string returnValue = this.ocx.GetIDNation();
            return returnValue;
        }
        
        /// <summary>
        /// Birth year, month and day come back as separate strings; the wrapper does not combine or
        /// parse them into a date.
        /// </summary>
        public virtual string GetIDBirthYear()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetIDBirthYear", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string returnValue = this.ocx.GetIDBirthYear();
            return returnValue;
        }
        
        public virtual string GetIDBirthMonth()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetIDBirthMonth", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string returnValue = this.ocx.GetIDBirthMonth();
            return returnValue;
        }
        
        public virtual string GetIDBirthDay()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetIDBirthDay", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string returnValue = this.ocx.GetIDBirthDay();
            return returnValue;
        }
        
        public virtual string GetIDNum()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetIDNum", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string returnValue = this.ocx.GetIDNum();
            return returnValue;
        }
        
        public virtual string GetIDAddress()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetIDAddress", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string returnValue = this.ocx.GetIDAddress();
            return returnValue;
        }
        
        public virtual string GetIDDepart()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetIDDepart", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string returnValue = this.ocx.GetIDDepart();
            return returnValue;
        }
        
        public virtual string GetIDTermDay()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetIDTermDay", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string returnValue = this.ocx.GetIDTermDay();
            return returnValue;
        }
        
        /// <summary>
        /// One head-image getter returns a path and the next a Base64 string. Both are passed
        /// through as text, without the wrapper touching a file or decoding anything.
        /// </summary>
        public virtual string GetIDHeadImagePath()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetIDHeadImagePath", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string returnValue = this.ocx.GetIDHeadImagePath();
            return returnValue;
        }
        
        public virtual string GetIDHeadImageBase64()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetIDHeadImageBase64", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string returnValue = this.ocx.GetIDHeadImageBase64();
            return returnValue;
        }
        
        /// <summary>
        /// Follows the same split as the head-image getters: this one returns a string from the
        /// control, and MakeIDCardImageBase64 returns the Base64 form.
        /// </summary>
        public virtual string MakeIDCardImage()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MakeIDCardImage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string returnValue = this.ocx.MakeIDCardImage();
            return returnValue;
        }
        
        /// <summary>
        /// The path goes straight to the control; the wrapper checks neither that it exists nor
        /// that it is non-empty, and reports only the control's bool.
        /// </summary>
        public virtual bool DelFile(string sFilePath)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DelFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool returnValue = this.ocx.DelFile(sFilePath);
            return returnValue;
        }
        
        public virtual string MakeIDCardImageBase64()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MakeIDCardImageBase64", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string returnValue = this.ocx.MakeIDCardImageBase64();
            return returnValue;
        }
        
        /// <summary>
        /// Hands the file path to the control rather than reading the file in managed code; the
        /// returned text is not checked here.
        /// </summary>
        public virtual string GetBase64(string szFilePath)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetBase64", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string returnValue = this.ocx.GetBase64(szFilePath);
            return returnValue;
        }
        
        /// <summary>
        /// Also the target of the delegate registered in the constructor, so the host's about-box
        /// command throws the same exception when ocx is null.
        /// </summary>
        public virtual void AboutBox()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AboutBox", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AboutBox();
        }
        
        /// <summary>
        /// Preview start and stop keep no state in the wrapper; nothing here prevents StopPreview
        /// on a device that was never started.
        /// </summary>
        public virtual short StartPreview(short iDevIndex)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("StartPreview", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            short returnValue = this.ocx.StartPreview(iDevIndex);
            return returnValue;
        }
        
        public virtual void StopPreview(short iDevIndex)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("StopPreview", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.StopPreview(iDevIndex);
        }
        
        /// <summary>
        /// Unlike the per-device calls, takes no index. The wrapper never uses this count to bound
        /// iDevIndex in the other methods.
        /// </summary>
        public virtual short GetCameraCount()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetCameraCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            short returnValue = this.ocx.GetCameraCount();
            return returnValue;
        }
        
        /// <summary>
        /// Passes a file path to the control, whereas CaptureAsBase64 further down takes only the
        /// device index and returns a string.
        /// </summary>
        public virtual short Capture(short iDevIndex, string szFilePath)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Capture", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            short returnValue = this.ocx.Capture(iDevIndex, szFilePath);
            return returnValue;
        }
        
        public virtual void SetupAutoRotate(short iDevIndex, bool bEnable)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetupAutoRotate", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetupAutoRotate(iDevIndex, bEnable);
        }
        
        public virtual void RotateLeft(short iDevIndex)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RotateLeft", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.RotateLeft(iDevIndex);
        }
        
        public virtual void RotateRight(short iDevIndex)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RotateRight", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.RotateRight(iDevIndex);
        }
        
        /// <summary>
        /// The count, width and height are separate round trips to the control. A resolution index
        /// given to GetResWidth, GetResHeight or SetDevRes is forwarded without checking it against
        /// this count.
        /// </summary>
        public virtual short GetResCount(short iDevIndex)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetResCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            short returnValue = this.ocx.GetResCount(iDevIndex);
            return returnValue;
        }
        
        public virtual string GetDevName(short iDevIndex)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetDevName", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string returnValue = this.ocx.GetDevName(iDevIndex);
            return returnValue;
        }
        
        public virtual void ZoomIn(short iDevIndex)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ZoomIn", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ZoomIn(iDevIndex);
        }
        
        public virtual void ZoomOut(short iDevIndex)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ZoomOut", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ZoomOut(iDevIndex);
        }
        
        /// <summary>
        /// Width and height come back as int, while the count and the indexes are short.
        /// </summary>
        public virtual int GetResWidth(short iDevIndex, short iResIndex)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetResWidth", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.GetResWidth(iDevIndex, iResIndex);
            return returnValue;
        }
        
        public virtual int GetResHeight(short iDevIndex, short iResIndex)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetResHeight", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.GetResHeight(iDevIndex, iResIndex);
            return returnValue;
        }
        
        /// <summary>
        /// The decoded text, or whatever the control returns, is passed through unchanged; the
        /// wrapper does not check it for null or empty.
        /// </summary>
        public virtual string ReadBarcode(short iDevIndex)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ReadBarcode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string returnValue = this.ocx.ReadBarcode(iDevIndex);
            return returnValue;
        }
        
        /// <summary>
        /// Forwards only the device index; any dialog shown and its result stay inside the control.
        /// </summary>
        public virtual void ShowProperty(short iDevIndex)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowProperty", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ShowProperty(iDevIndex);
        }
        
        public virtual void SetDevRes(short iDevIndex, short iResIndex)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetDevRes", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetDevRes(iDevIndex, iResIndex);
        }
        
        public virtual void SetDevColor(short iDevIndex, short iClrIndex)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetDevColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetDevColor(iDevIndex, iClrIndex);
        }
        
        public virtual void SetWelcomeStr(short iDevIndex, string str)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetWelcomeStr", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetWelcomeStr(iDevIndex, str);
        }
        
        /// <summary>
        /// Returns an int where most status results here are short; both kinds are passed through
        /// unchanged.
        /// </summary>
        public virtual int SetMouseMode(short iDevIndex, short iMode)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetMouseMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.SetMouseMode(iDevIndex, iMode);
            return returnValue;
        }
        
        /// <summary>
        /// Takes a bool flag and returns a short status from the control, unchanged.
        /// </summary>
        public virtual short SetVisible(short iDevIndex, bool bVisible)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetVisible", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            short returnValue = this.ocx.SetVisible(iDevIndex, bVisible);
            return returnValue;
        }
        
        /// <summary>
        /// The wrapper keeps no page list, so anything PDFAddImage and PDFAddBase64 gather before
        /// PDFMakePDF or MakePDFAsBase64 is held inside the control, and the order of these calls
        /// is governed there.
        /// </summary>
        public virtual short PDFAddImage(string sFilePath)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PDFAddImage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            short returnValue = this.ocx.PDFAddImage(sFilePath);
            return returnValue;
        }
        
        /// <summary>
        /// Both strings go through unchanged; the Base64 text is not decoded or validated here.
        /// </summary>
        public virtual short PDFAddBase64(string sBase64Code, string sText)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PDFAddBase64", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            short returnValue = this.ocx.PDFAddBase64(sBase64Code, sText);
            return returnValue;
        }
        
        public virtual short PDFMakePDF(string sFilePath)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PDFMakePDF", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            short returnValue = this.ocx.PDFMakePDF(sFilePath);
            return returnValue;
        }
        
        public virtual string CaptureAsBase64(short iDevIndex)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CaptureAsBase64", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string returnValue = this.ocx.CaptureAsBase64(iDevIndex);
            return returnValue;
        }
        
        public virtual string MakePDFAsBase64()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MakePDFAsBase64", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string returnValue = this.ocx.MakePDFAsBase64();
            return returnValue;
        }
        
        /// <summary>
        /// iDev is a short device argument like iDevIndex elsewhere, forwarded as given along with
        /// the path and the audio flag.
        /// </summary>
        public virtual short StartRecord(short iDev, string szFilePath, bool bAudio)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("StartRecord", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            short returnValue = this.ocx.StartRecord(iDev, szFilePath, bAudio);
            return returnValue;
        }
        
        public virtual void StopRecord(short iDev)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("StopRecord", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.StopRecord(iDev);
        }
        
        /// <summary>
        /// Passes ocx as the event source, so it can only connect once AttachInterfaces has stored
        /// the control. A failure is logged and leaves cookie unassigned.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                this.eventMulticaster = new AxLiteArrayCtrlEventMulticaster(this);
                // ConnectionPointCookie finds the control's connection point for the
                // _DLiteArrayCtrlEvents interface and advises the multicaster as its sink.
                this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(LiteArrayCtrlLib._DLiteArrayCtrlEvents));
            }
            catch (System.Exception ex)
            {
                // Failures are only written to debug output and never rethrown, so method calls
                // still work even when no event connection exists.
                System.Diagnostics.Debug.WriteLine(("Unable to create sink of type \'LiteArrayCtrlLib._DLiteArrayCtrlEve" +
                            "nts\'"));
                System.Diagnostics.Debug.WriteLine(ex.ToString());
            }
        }
        
        /// <summary>
        /// Disconnect needs the cookie from CreateSink. When CreateSink failed, the cookie is null,
        /// and the resulting exception is caught and logged here rather than raised.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                this.cookie.Disconnect();
            }
            catch (System.Exception ex)
            {
                System.Diagnostics.Debug.WriteLine(("Unable to detach from sink of type \'LiteArrayCtrlLib._DLiteArrayCtrlEven" +
                            "ts\'"));
                System.Diagnostics.Debug.WriteLine(ex.ToString());
            }
        }
        
        /// <summary>
        /// The cast of GetOcx to the dispatch interface is the only place ocx is assigned. If it
        /// throws, ocx stays null and every wrapper method then throws
        /// InvalidActiveXStateException.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                this.ocx = ((LiteArrayCtrlLib._DLiteArrayCtrl)(this.GetOcx()));
            }
            catch (System.Exception ex)
            {
                System.Diagnostics.Debug.WriteLine(("Unable to create sink of type \'LiteArrayCtrlLib._DLiteArrayCtrl\'"));
                System.Diagnostics.Debug.WriteLine(ex.ToString());
            }
        }
        
        /// <summary>
        /// Invokes the AutoCapTrigger subscribers with the sender and arguments as given; with no
        /// subscribers the field is null and nothing happens. Being internal, it can only be called
        /// from within this assembly.
        /// </summary>
        internal void RaiseOnAutoCapTrigger(object sender, System.EventArgs e)
        {
            if ((this.eventhandlerMulticaster_OnAutoCapTrigger != null))
            {
                this.eventhandlerMulticaster_OnAutoCapTrigger(sender, e);
            }
        }
        
        /// <summary>
        /// Same as RaiseOnAutoCapTrigger for the TimerCapTrigger list, passing the event object
        /// through unchanged.
        /// </summary>
        internal void RaiseOnTimerCapTrigger(object sender, _DLiteArrayCtrlEvents_TimerCapTriggerEvent e)
        {
            if ((this.eventhandlerMulticaster_OnTimerCapTrigger != null))
            {
                this.eventhandlerMulticaster_OnTimerCapTrigger(sender, e);
            }
        }
    }
    
    /// <summary>
    /// Event data for TimerCapTrigger: a single public field holding the device index, set by the
    /// constructor.
    /// </summary>
    public class _DLiteArrayCtrlEvents_TimerCapTriggerEvent
    {
        
        /// <summary>
        /// The field is public and writable, and the same object goes to every handler, so a change
        /// made by one handler is seen by the handlers after it.
        /// </summary>
        public short iDevIndex;
        public _DLiteArrayCtrlEvents_TimerCapTriggerEvent(short iDevIndex)
        {
            this.iDevIndex = iDevIndex;
        }
    }
    
    /// <summary>
    /// Handler signature for TimerCapTrigger. Its argument type does not derive from EventArgs, so
    /// a plain EventHandler cannot be attached to this event.
    /// </summary>
    public delegate void _DLiteArrayCtrlEvents_TimerCapTriggerEventHandler(object sender, _DLiteArrayCtrlEvents_TimerCapTriggerEvent e);
}
