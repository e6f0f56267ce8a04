/*
 * Base for a native progress callback that receives an int and a long. Subclasses implement
 * Delegate. The dispatcher pointer is handed to native code and freed through Module1 on Dispose
 * or ClearReff, then set to null, so a second release finds null and does nothing.
 */
namespace Acme.AudioLab.Native.ALDSCommonLogger {
public abstract unsafe class _DSLoggerProgressEventBase_ : global::System.IDisposable
{
    protected object mOwner;
    protected _CALLBACK_DSLoggerProgressEvent_* _m_Dispatcher;
    public abstract void Delegate(int P1, long P2);
    public _DSLoggerProgressEventBase_(object aOwner)
    {
    mOwner = aOwner;
    }
    private void ReleaseDispatcher()
    {
    if (_m_Dispatcher != null)
    global::Module1.DestroyDSLoggerProgressCallback(_m_Dispatcher, 1u);
    _m_Dispatcher = null;
    }
    /// <summary>
    /// Detaches the event named aEventName from the native object first, skipped when aHandle is 0,
    /// and then frees the dispatcher the same way ReleaseDispatcher does.
    /// </summary>
    public void ClearReff(int aHandle, string aEventName)
    {
    if (aHandle != 0)
    global::Vcl.Native.Access.VCL_SetMethodProperty(aHandle, aEventName, null, null);
    if (_m_Dispatcher != null)
    global::Module1.DestroyDSLoggerProgressCallback(_m_Dispatcher, 1u);
    _m_Dispatcher = null;
    }
    protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]bool disposing)
    {
    if (disposing)
    ReleaseDispatcher();
    }
    public void Dispose()
    {
    Dispose(true);
    System.GC.SuppressFinalize(this);
    }
}
}
