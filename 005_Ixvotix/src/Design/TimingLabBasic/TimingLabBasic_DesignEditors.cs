using System.Drawing.Design;
namespace Ixvotix.Design.TimingLabBasic
{
    /// <summary>
    /// Constructing the designer calls Module1.LoadDesignLibrary first, so the native side is reached before any
    /// component is edited.
    /// </summary>
    public class LocalComponentDesigner : Vcl.VclComponentDesigner
    {
        public LocalComponentDesigner() 
        {
            Module1.LoadDesignLibrary();
        }
    }
    /// <summary>
    /// Property editors make the same gj call, so either entry point can come first.
    /// </summary>
    public class LocalPropertyEditor : Vcl.VclPropertyEditor
    {
        public LocalPropertyEditor() 
        {
            Module1.LoadDesignLibrary();
        }
    }

}
