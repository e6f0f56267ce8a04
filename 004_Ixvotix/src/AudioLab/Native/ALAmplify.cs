/*
 * Static wrappers that forward calls for five native audio components to Module1. Each class's
 * _LoagVCLLibrary_ runs VCL_RegisterClasses and returns its int unchanged, and TALSignalGen can
 * also read an instance's current phase.
 */
namespace Ixvotix.AudioLab.Native {
    using Vcl.Native;

    public class TALRawLogger {
        public static int _LoagVCLLibrary_() {
            var result = global::Module1.VCL_RegisterClasses();
            return result;
        }
    }
    public class TALRealToAudio {
        public static int _LoagVCLLibrary_() {
            var result = global::Module1.VCL_RegisterClasses();
            return result;
        }
    }
    public class TALRemoveDC {
        public static int _LoagVCLLibrary_() {
            var result = global::Module1.VCL_RegisterClasses();
            return result;
        }
    }
    public class TALRepack {
        public static int _LoagVCLLibrary_() {
            var result = global::Module1.VCL_RegisterClasses();
            return result;
        }
    }
    public class TALSignalGen {
        public static int _LoagVCLLibrary_() {
            var result = global::Module1.VCL_RegisterClasses();
            return result;
        }
        public static float GetVC_CurrentPhase(int Instance) {
            // Instance is passed on unchecked, and the native float comes back with no conversion.
            var result = global::Module1.TALSignalGen_GetVC_CurrentPhase(Instance);
            return result;
        }
    }
}
