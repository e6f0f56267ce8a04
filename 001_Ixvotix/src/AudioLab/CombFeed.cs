namespace Ixvotix.AudioLab
{
    /// <summary>
    /// Whether a comb filter adds its delayed signal to the output (feed forward) or feeds it back
    /// into its input (feed back). The value crosses to the native object as its int.
    /// </summary>
    public enum CombFeed
    {
        Forward = 0,
        Back = 1
    }
}
