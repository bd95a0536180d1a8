// Stand-in for the Telerik WinForms controls: the enumerations, delegates and small event
// arguments 003_Belsatix names, in the namespaces its files import.
using System;

namespace Telerik.WinControls
{
    public enum ElementVisibility
    {
        Visible,
        Hidden,
        Collapsed
    }

    [Flags]
    public enum ValueResetFlags
    {
        None = 0,
        Local = 1
    }

    public enum RadGridViewBeginEditMode
    {
        BeginEditOnKeystrokeOrF2,
        BeginEditProgrammatically
    }

    public enum GradientStyles
    {
        Linear,
        Solid
    }

    public enum BorderBoxStyle
    {
        SingleBorder
    }

    public class ToolTipTextNeededEventArgs : EventArgs
    {
        public ToolTipTextNeededEventArgs(string toolTipText)
        {
            this.ToolTipText = toolTipText;
        }

        public string ToolTipText { get; set; }
    }

    public delegate void ToolTipTextNeededEventHandler(object sender, ToolTipTextNeededEventArgs e);
}

namespace Telerik.WinControls.Enumerations
{
    public enum ToggleState
    {
        Off,
        On
    }
}

namespace Telerik.WinControls.UI
{
    using Telerik.WinControls.Enumerations;

    /// <summary>
    /// Date intervals for ALVEVIO_Global.dateDiff. Day and Minute are the same intervals as Days and
    /// Minutes: callers use both spellings.
    /// </summary>
    public enum TimeSpanPartType
    {
        Days,
        Hours,
        Minutes,
        Seconds,
        Day = Days,
        Minute = Minutes
    }

    public enum DocumentLayoutMode
    {
        Flow,
        Paged
    }

    public enum GridViewAutoSizeColumnsMode
    {
        None,
        Fill
    }

    public enum GridViewSelectionMode
    {
        FullRowSelect,
        CellSelect
    }

    public class StateChangedEventArgs : EventArgs
    {
        public StateChangedEventArgs(ToggleState toggleState)
        {
            this.ToggleState = toggleState;
        }

        public ToggleState ToggleState { get; }
    }

    public delegate void StateChangedEventHandler(object sender, StateChangedEventArgs args);
}

// Namespaces the program imports without using anything in them.
namespace Telerik.WinControls.Primitives { internal static class NamespaceMarker { } }
namespace Telerik.WinControls.Layouts { internal static class NamespaceMarker { } }
namespace Telerik.WinControls.Keyboard { internal static class NamespaceMarker { } }
namespace Telerik.WinControls.Data { internal static class NamespaceMarker { } }
namespace Telerik.WinForms.Documents.FormatProviders { internal static class NamespaceMarker { } }
