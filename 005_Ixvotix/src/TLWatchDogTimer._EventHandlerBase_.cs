/*
 * Stores an owner object and a native dispatcher pointer for a single-integer event, and the event
 * is delivered to whichever subclass overrides Delegate. Either Dispose(true) or ClearReff can
 * free the pointer. Each one tests it, passes a non-null value to VCL_DisposeDispatcher, and then
 * resets it to null, so the pointer is never released twice by these methods.
 */
namespace Ixvotix
{
    namespace TimingLab
    {
        namespace Native
        {
            namespace TLWatchDogTimer
            {
                ////////////////////////////////////////INTERFACES//////////////////////////////////////////////
                public abstract partial class _EventHandlerBase_ : System.IDisposable
                {
                    /// <summary>
                    /// This is set from the constructor argument and is not read in this class, so
                    /// subclasses decide its use.
                    /// </summary>
                    protected System.Object mOwner;
                    /// <summary>
                    /// Null stands for "no dispatcher", and both release paths set it back to null.
                    /// </summary>
                    protected unsafe _CALLBACK_EventHandler_* _m_Dispatcher;

                    /////////////////////////////////VCL EVENTS DEFINITIONS/////////////////////////////////////////////////////////////
                    public abstract void Delegate(System.Int32 P1);
                    /////////////////////////////////////////END VCL EVENTS DEFINITION///////////////////////////////////
                    /////////////////////////////////HEADERS//////////////////////////////////////////////////////////////////////////
                    public _EventHandlerBase_(System.Object aOwner)
                    {
                        mOwner = aOwner;
                    }
                    ////////////
                    /// DISPOSAL
                    unsafe ~ _EventHandlerBase_()
                    {
                        // The false argument skips the release, so only explicit disposal or
                        // ClearReff frees the dispatcher.
                        Dispose(false);
                    }

                    /// <summary>
                    /// The release happens only on the disposing branch. MarshalAs U1 treats the
                    /// flag as a one-byte boolean when it is marshaled.
                    /// </summary>
                    protected virtual unsafe void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]System.Boolean disposing)
                    {
                        if (disposing)
                            VCL_DisposeDispatcher_Check();
                    }

                    private unsafe void VCL_DisposeDispatcher_Check()
                    {
                        if (_m_Dispatcher != null)
                            VCL_DisposeDispatcher(_m_Dispatcher);
                        // It is reset even when already null, which makes repeated calls harmless.
                        _m_Dispatcher = null;
                    }

                    public void Dispose()
                    {
                        Dispose(true);
                        // With the release done, the finalizer no longer needs to run.
                        System.GC.SuppressFinalize(this);
                    }

                    public unsafe void ClearReff(System.Int32 aHandle, System.String aEventName)
                    {
                        // A nonzero handle gets its named event property set through
                        // VCL_SetMethodProperty with both trailing arguments 0. A zero handle
                        // skips that call.
                        if (aHandle != 0)

                            Vcl.Native.Access.VCL_SetMethodProperty(aHandle, aEventName, 0, 0);

                        if (_m_Dispatcher != null)
                            VCL_DisposeDispatcher(_m_Dispatcher);

                        // The null here keeps a later Dispose from passing the same pointer to
                        // VCL_DisposeDispatcher again.
                        _m_Dispatcher = null;

                    }
                    ///////////////////////////////////////END HEADERS///////////////////////////////////////////////////////////
                }
            }
        }
    }
}
