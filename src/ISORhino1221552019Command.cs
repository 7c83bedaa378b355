/*
 * Defines the Rhino command that shows the plug-in's dock bar, looked up by its fixed bar id, and
 * reports success.
 */
using Rhino;
using Rhino.Commands;
using Rhino.PlugIns;
using RhinoWindows.Controls;

namespace ISORhino1221552019
{
    public class ISORhino1221552019Command : Command
    {
        public ISORhino1221552019Command()
        {
            // Each construction overwrites Instance, so it points to the most recently created
            // command.
            Instance = this;
        }

        ///<summary>The only instance of the ISORhino1221552019Command command.</summary>
        public static ISORhino1221552019Command Instance
        {
            get; private set;
        }

        public override string EnglishName
        {
            get { return "ISORhino1221552019"; }
        }

        // Opens Docbar
        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            // The dock bar is created hidden when the plug-in loads, so this call is what makes it
            // visible.
            DockBar.Show(WinFormsDockBar.BarId, false);

            return Result.Success;
        }
    }
}
