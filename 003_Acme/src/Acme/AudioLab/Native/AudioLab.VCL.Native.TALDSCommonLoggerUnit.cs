/*
 * Static wrappers that forward an int instance handle to native logger calls. The two getters
 * return the native 64-bit result unchanged.
 */
namespace Acme.AudioLab.Native {
    public class TALDSCommonLogger {
        public static void Close(int Instance)
        {
        global::Module1.DSCommonLogger_Close(Instance);
        }
        public static long Get_CurrentTime(int Instance)
        {
        long r = global::Module1.DSCommonLogger_GetCurrentTime(Instance);
        return r;
        }
        public static long GetCurrentSample(int Instance)
        {
        long r = global::Module1.DSCommonLogger_GetCurrentSample(Instance);
        return r;
        }
    }
}
