namespace Ixvotix.AudioLab
{
    /// <summary>
    /// A buffer of audio data that the native engine hands to an event, named by its native
    /// handle.
    /// </summary>
    public class AudioBuffer
    {
        readonly bool fOwned;
        readonly int fHandle;

        public AudioBuffer( bool Owned, int Handle )
        {
            fOwned = Owned;
            fHandle = Handle;
        }
    }
}
