// Stand-in for the ERP client framework (Ice.Lib.Framework): the base of every plug-in form. The real
// client cannot be had here.
namespace Ice.Lib.Framework
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;

    public class EpiBaseForm : Form
    {
        private readonly EpiTransaction trans;
        private readonly List<Keys> hotKeys = new List<Keys>();

        public EpiBaseForm()
        {
        }

        public EpiBaseForm(EpiTransaction trans)
        {
            this.trans = trans;
        }

        public string EpiGuid { get; set; }

        public object ReturnObject { get; set; }

        public LaunchFormOptions LaunchFormOpts { get; private set; }

        public void RegisterHotKey(Shortcut hotKey)
        {
            this.hotKeys.Add((Keys)hotKey);
        }

        protected internal virtual void LaunchForm(object options)
        {
            this.LaunchFormOpts = options as LaunchFormOptions;
        }

        /// <summary>
        /// Runs on Load; binds each grid to the transaction's view that its EpiBinding names, and
        /// makes each text box the transaction's LastControl when it is entered.
        /// </summary>
        protected virtual void OnFormLoad()
        {
            this.Bind(this.Controls);
        }

        protected virtual void OnClickHotKey(Shortcut hotKey)
        {
        }

        protected override void OnLoad(EventArgs e)
        {
            this.OnFormLoad();
            base.OnLoad(e);
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (this.hotKeys.Contains(keyData))
            {
                this.OnClickHotKey((Shortcut)keyData);
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void Bind(Control.ControlCollection controls)
        {
            foreach (Control control in controls)
            {
                EpiUltraGrid grid = control as EpiUltraGrid;
                if (grid != null && this.trans.FindView(grid.EpiBinding) != null)
                {
                    grid.Bind(this.trans.FindView(grid.EpiBinding));
                }
                EpiTextBox textBox = control as EpiTextBox;
                if (textBox != null)
                {
                    textBox.Enter += delegate { this.trans.LastControl = textBox; };
                }
                this.Bind(control.Controls);
            }
        }
    }
}
