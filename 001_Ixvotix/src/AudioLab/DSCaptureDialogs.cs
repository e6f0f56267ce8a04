using System;

namespace Ixvotix.AudioLab
{
    /// <summary>
    /// A capture dialog of a DirectShow capture component. It crosses to the native object as a
    /// byte, so the values must stay below 256.
    /// </summary>
    public enum DSCaptureDialog
    {
        AudioCapture = 0,
        AudioCrossbar = 1
    }

    /// <summary>
    /// The set of capture dialogs that a DirectShow capture component has. It is read from the
    /// native object through the item getter it is made with.
    /// </summary>
    public class DSCaptureDialogs
    {
        readonly int fInstance;
        readonly Func<int, int> fGetter;

        public DSCaptureDialogs( int Instance, Func<int, int> Getter, int unnamed1, int unnamed2 )
        {
            fInstance = Instance;
            fGetter = Getter;
        }
    }
}
