using Rhino;
using Rhino.Commands;
using Rhino.PlugIns;
using RhinoWindows.Controls;
using System;
using System.Drawing;
using System.Linq;

namespace ISORhino1221552019
{
    ///<summary>
    /// <para>Every RhinoCommon .rhp assembly must have one and only one PlugIn-derived
    /// class. DO NOT create instances of this class yourself. It is the
    /// responsibility of Rhino to create an instance of this class.</para>
    ///</summary>
    public class ISORhino1221552019PlugIn : PlugIn
    {
        private WinFormsDockBar m_winforms_bar;
        public ISORhino1221552019PlugIn()
        {
            Instance = this;
        }

        ///<summary>Gets the only instance of the ISORhino1221552019 plug-in.</summary>
        public static ISORhino1221552019PlugIn Instance
        {
            get; private set;
        }

        protected override LoadReturnCode OnLoad(ref string errorMessage)
        {
            // The bar is built hidden during load, so the command only has to show it; if it is
            // not created here, showing by id has nothing to display.
            CreateMyDockBar();
            return base.OnLoad(ref errorMessage);
        }

        private void CreateMyDockBar()
        {
            DockBarCreateOptions options = new DockBarCreateOptions
            {
                DockLocation = DockBarDockLocation.Right,
                Visible = false,
                DockStyle = DockBarDockStyle.Any,
                FloatPoint = new System.Drawing.Point(100, 100)
            };

            m_winforms_bar = new WinFormsDockBar();
            m_winforms_bar.Create(options);
        }
    }

    class WinFormsDockBar : DockBar
    {
        public static Guid BarId
        {
            // A fixed id lets Rhino find this bar across sessions and lets the command address it;
            // changing it orphans saved layout.
            get { return new Guid("F76F6303-91B3-4875-952F-928144A75D3B"); }
        }

        public WinFormsDockBar()
            : base(ISORhino1221552019PlugIn.Instance, WinFormsDockBar.BarId, "ISORhino")
        {
            this.SetContentControl(new ISORhinoCsWinFormPanel());
        }
    }
}
