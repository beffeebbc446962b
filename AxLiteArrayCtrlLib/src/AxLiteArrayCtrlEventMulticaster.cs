/*
 * Forwards COM event callbacks to the wrapping control: each handler wraps its arguments in an
 * event-args object and calls the parent's matching raise method, with the parent as sender.
 */
namespace AxLiteArrayCtrlLib {
    
    
    /// <summary>
    /// No class interface is generated, so COM sees only the event interface.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxLiteArrayCtrlEventMulticaster : LiteArrayCtrlLib._DLiteArrayCtrlEvents {
        
        private AxLiteArrayCtrl parent;
        
        public AxLiteArrayCtrlEventMulticaster(AxLiteArrayCtrl parent) {
            this.parent = parent;
        }
        
        public virtual void AutoCapTrigger() {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnAutoCapTrigger(this.parent, e);
        }
        
        public virtual void TimerCapTrigger(short iDevIndex) {
            // The device index travels to subscribers inside this event-args object.
            _DLiteArrayCtrlEvents_TimerCapTriggerEvent e = new _DLiteArrayCtrlEvents_TimerCapTriggerEvent(iDevIndex);
            this.parent.RaiseOnTimerCapTrigger(this.parent, e);
        }
    }
}
