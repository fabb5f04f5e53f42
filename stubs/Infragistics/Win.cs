// Stand-in for the Infragistics controls (Infragistics.Win, Infragistics.Win.UltraWinTabs): the shared
// settings that the designer code assigns. The real library cannot be had here.
namespace Infragistics.Win
{
    /// <summary>
    /// Look of a label or text box; the stand-in draws with the control's own settings.
    /// </summary>
    public class Appearance
    {
    }

    public enum DefaultableBoolean
    {
        Default,
        True,
        False
    }

    public enum AutoCompleteMode
    {
        None,
        Append
    }
}

namespace Infragistics.Win.UltraWinTabs
{
    public enum TabStyle
    {
        Flat
    }
}
