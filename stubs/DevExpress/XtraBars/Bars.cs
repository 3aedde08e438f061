// Stand-in for DevExpress DevExpress.XtraBars (WinForms): only the designer's
// DefaultBarAndDockingController (its settings are looks and are ignored).
using System.ComponentModel;
using System.Drawing;

namespace DevExpress.XtraBars
{
    public class BarManagerProperties
    {
        public Size DefaultGlyphSize { get; set; }
        public Size DefaultLargeGlyphSize { get; set; }
    }

    public class BarAndDockingController : Component, ISupportInitialize
    {
        public BarAndDockingController() { PropertiesBar = new BarManagerProperties(); }
        public BarManagerProperties PropertiesBar { get; private set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class DefaultBarAndDockingController : Component
    {
        public DefaultBarAndDockingController() { Controller = new BarAndDockingController(); }
        public DefaultBarAndDockingController(IContainer container) : this() { container?.Add(this); }
        public BarAndDockingController Controller { get; private set; }
    }
}
