using Ice.Lib.Framework;


namespace Erp.UI.App.PartXRefSelectEntry
{
    public class SearchPartPanel : Ice.Lib.Framework.EpiBasePanel
    {
        private System.ComponentModel.IContainer components;

        public SearchPartPanel()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SearchPartPanel));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.lblPartNum = new Ice.Lib.Framework.EpiLabel();
            this.txtPartNum = new Ice.Lib.Framework.EpiTextBox();
            this.grpSearchPart = new Ice.Lib.Framework.EpiGroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.txtPartNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpSearchPart)).BeginInit();
            this.grpSearchPart.SuspendLayout();
            this.SuspendLayout();
            // 
            // appearance1
            // 
            resources.ApplyResources(appearance1, "appearance1");
            this.lblPartNum.Appearance = appearance1;
            // 
            // lblPartNum
            // 
            this.lblPartNum.EpiGuid = "aceb8e44-d869-4e6d-a704-bb957257d421";
            this.lblPartNum.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblPartNum.Location = new System.Drawing.Point(26, 23);
            this.lblPartNum.Name = "lblPartNum";
            this.lblPartNum.Size = new System.Drawing.Size(139, 20);
            this.lblPartNum.TabIndex = 10039;
            resources.ApplyResources(this.lblPartNum, "lblPartNum");
            // 
            // appearance2
            // 
            resources.ApplyResources(appearance2, "appearance2");
            this.txtPartNum.Appearance = appearance2;
            this.txtPartNum.AutoSize = false;
            this.txtPartNum.DBColumn = "PartNum";
            this.txtPartNum.EpiBinding = "PartSearchView.PartNum";
            this.txtPartNum.EpiGuid = "c7e95138-2f1c-4f79-a082-d6cd9b748841";
            this.txtPartNum.EpiKeyField = true;
            this.txtPartNum.EpiLabel = "lblPartNum";
            this.txtPartNum.Location = new System.Drawing.Point(171, 23);
            this.txtPartNum.Name = "txtPartNum";
            this.txtPartNum.Size = new System.Drawing.Size(160, 21);
            this.txtPartNum.TabIndex = 10037;
            // 
            // grpSearchPart
            // 
            this.grpSearchPart.Controls.Add(this.lblPartNum);
            this.grpSearchPart.Controls.Add(this.txtPartNum);
            this.grpSearchPart.EpiGuid = "a0dea7b6-7cab-42e5-875e-bc00ac171a23";
            this.grpSearchPart.Location = new System.Drawing.Point(3, 4);
            this.grpSearchPart.Name = "grpSearchPart";
            this.grpSearchPart.Size = new System.Drawing.Size(508, 59);
            this.grpSearchPart.TabIndex = 10041;
            resources.ApplyResources(this.grpSearchPart, "grpSearchPart");
            // 
            // SearchPartPanel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.grpSearchPart);
            this.Name = "SearchPartPanel";
            this.Size = new System.Drawing.Size(514, 73);
            this.Controls.SetChildIndex(this.grpSearchPart, 0);
            ((System.ComponentModel.ISupportInitialize)(this.txtPartNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpSearchPart)).EndInit();
            this.grpSearchPart.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Ice.Lib.Framework.EpiLabel lblPartNum;
        public Ice.Lib.Framework.EpiTextBox txtPartNum;
        private Ice.Lib.Framework.EpiGroupBox grpSearchPart;
    }
}
