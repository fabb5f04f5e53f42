// Stand-in for the Infragistics status bar (Infragistics.Win.UltraWinStatusBar), built on the Windows
// Forms StatusStrip. The real library cannot be had here.
namespace Infragistics.Win.UltraWinStatusBar
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    public enum PanelSizingMode
    {
        Automatic,
        Spring
    }

    public enum PanelStyle
    {
        Date,
        Time
    }

    public class UltraStatusBar : StatusStrip, ISupportInitialize
    {
        public ToolStripItemCollection Panels
        {
            get { return this.Items; }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>
    /// A panel of the status bar; a Spring panel takes the free width.
    /// </summary>
    public class UltraStatusPanel : ToolStripStatusLabel
    {
        public string Key { get; set; }

        /// <summary>
        /// A Date or Time panel shows the date or the time it was set at.
        /// </summary>
        public PanelStyle Style
        {
            set
            {
                if (value == PanelStyle.Date)
                {
                    this.Text = DateTime.Now.ToShortDateString();
                }
                else if (value == PanelStyle.Time)
                {
                    this.Text = DateTime.Now.ToShortTimeString();
                }
            }
        }

        public PanelSizingMode SizingMode
        {
            set { this.Spring = value == PanelSizingMode.Spring; }
        }
    }
}
