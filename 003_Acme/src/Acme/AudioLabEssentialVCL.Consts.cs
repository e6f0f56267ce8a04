/*
 * Logger file modes with fixed int values: Truncate 0, Append 1, Override 2.
 */
namespace Acme {
namespace AudioLab {
    public enum LoggerFileMode : int {
        Override = 2,
        Append = 1,
        Truncate = 0,
    }
}
}
