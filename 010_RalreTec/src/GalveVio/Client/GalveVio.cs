/*
 * Defines the plugin entry point and the administration overview page. GalveVio gives the platform
 * its identifiers, names, version and icon, all read from Common. Its Init registers a settings
 * tree node in the Administration environment and a settings panel in the Smart Client, and Close
 * empties both collections. GenerateUserControl returns OverviewUserControl, which fills its
 * title, description and link text from Common.languageOverview in the selected language and opens
 * the link text when it is clicked.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using VideoOS.Platform;
using VideoOS.Platform.Admin;
using VideoOS.Platform.Client;
using VideoOS.Platform.Messaging;

using RalreTec.Admin;
using RalreTec.Client;

namespace GalveVio.Client
{
    /// <summary>
    /// Stacks a large title, a description and a link label from top to bottom inside a light-grey
    /// flow panel.
    /// </summary>
    public class OverviewUserControl : UserControl
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.LinkLabel lkOverview;
        private System.Windows.Forms.Label lbOverview;
        private System.Windows.Forms.Label lbContent;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;

        public OverviewUserControl()
        {
            InitializeComponent();
            RalreTec.MOverviewItems overviewItems = RalreTec.Common.languageOverview;
            if (overviewItems != null)
            {
                // Same selection rule as in Common: J takes jp and any other language takes en.
                // When the overview object or its entry is missing, the labels keep their designer
                // text, such as "Content 1".
                RalreTec.MOverviewItem overviewItem = (RalreTec.Common.languageId == RalreTec.LanguageEnum.J) ? overviewItems.jp : overviewItems.en;
                if (overviewItem != null)
                {
                    lbOverview.Text = overviewItem.title;
                    lbContent.Text = overviewItem.desc;
                    lkOverview.Text = overviewItem.link;
                }
            }
            lkOverview.Links.Add(new LinkLabel.Link());
        }

        private void lkOverview_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The displayed text goes straight to Process.Start, so the link read from the
            // overview XML is what gets opened.
            System.Diagnostics.Process.Start(lkOverview.Text);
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
            this.lbOverview = new Label();
            this.flowLayoutPanel1 = new FlowLayoutPanel();
            this.lbContent = new Label();
            this.lkOverview = new LinkLabel();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbOverview
            // 
            this.lbOverview.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F);
            this.lbOverview.Location = new System.Drawing.Point(3, 0);
            this.lbOverview.Name = "lbOverview";
            this.lbOverview.Size = new System.Drawing.Size(400, 24);
            this.lbOverview.TabIndex = 0;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.BackColor = System.Drawing.SystemColors.ControlLight;
            this.flowLayoutPanel1.Controls.Add(this.lbOverview);
            this.flowLayoutPanel1.Controls.Add(this.lbContent);
            this.flowLayoutPanel1.Controls.Add(this.lkOverview);
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(400, 230);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // lbContent
            // 
            this.lbContent.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.lbContent.Location = new System.Drawing.Point(3, 24);
            this.lbContent.Name = "lbContent";
            this.lbContent.Size = new System.Drawing.Size(400, 150);
            this.lbContent.TabIndex = 1;
            this.lbContent.Text = "Content 1";
            // 
            // lkOverview
            // 
            this.lkOverview.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.lkOverview.Location = new System.Drawing.Point(3, 174);
            this.lkOverview.Name = "lkOverview";
            this.lkOverview.Size = new System.Drawing.Size(400, 30);
            this.lkOverview.TabIndex = 2;
            this.lkOverview.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lkOverview_LinkClicked);
            // 
            // OverviewUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.flowLayoutPanel1);
            this.Name = "OverviewUserControl";
            this.Size = new System.Drawing.Size(400, 200);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}

namespace RalreTec
{
    /// <summary>
    /// Plugin definition for the platform. Its properties return values from Common, so they
    /// reflect any names the language file replaced.
    /// </summary>
    public class GalveVio : PluginDefinition
    {
		/// <summary>
		/// Fixed identifiers, used in turn as the settings panel Id, the plugin Id and the
		/// administration node Id.
		/// </summary>
		internal static System.Guid SettingPanelId = new System.Guid("1E7AB63F-EDAE-4ECD-1245-18ACE74BE5B2");
		internal static System.Guid OverviewNodeId = new System.Guid("1E7AB63F-EDAE-4ECD-2345-18ACE74BE5B2");
		internal static System.Guid SettingNodeId = new System.Guid("9A0F4DEE-C608-4FD4-4532-3ED8DE66654D");
        
        internal static Image TreeNodeImage
        {
            get { return Common.Instance.getSettingNodeImage(); }
        }

        private Collection<SettingsPanelPlugin> _settingsPanelPlugins = new Collection<SettingsPanelPlugin>();
        private List<ItemNode> _itemNodes = new List<ItemNode>();

        private List<string> _messageIdStrings = new List<string>();

        public override void Init()
        {
            // The environment type decides what is registered: the tree node and its item manager
            // in Administration, and the settings panel in the Smart Client.
            if (EnvironmentManager.Instance.EnvironmentType == EnvironmentType.Administration)
            {
                _itemNodes.Add(new ItemNode(
                    SettingNodeId,
                    Guid.Empty,
                    Common.MIPTreeNodeName,
                    Common.Instance.getSettingNodeImage(),
                    Common.MIPTreeNodeName,
                    Common.Instance.getSettingNodeImage(),
                    Category.Properties,
                    true,
                    ItemsAllowed.None,
                    new TORVEZAMilestoneItemManager(),
                    null));
            }

            if (EnvironmentManager.Instance.EnvironmentType == EnvironmentType.SmartClient)
            {
                this._settingsPanelPlugins.Add(new iCTSettingsPanelPlugin());
            }

        }

        public override void Close()
        {
            // Clearing lets a later Init start from empty collections rather than add duplicate
            // entries.
            this._itemNodes.Clear();
            this._settingsPanelPlugins.Clear();
        }

        public override Guid Id
        {
            get
            {
                return OverviewNodeId;
            }
        }

        public override Guid SharedNodeId
        {
            get
            {
                return Common.MIPTopNodeId;
            }
        }


        public override string Name
        {
            get
            {
                // The two trailing spaces are part of the returned name.
                return Common.ProductName + @"  ";
            }
        }

        public override string SharedNodeName
        {
            get
            {
                return Common.MIPNodeName;
            }
        }

        public override string Manufacturer
        {
            get
            {
                return RalreTec.Common.ManufacturerName;
            }
        }

        public override string VersionString
        {
            get
            {
                return RalreTec.Common.Version;
            }
        }

        public override Image Icon
        {
            get
            {
                return Common.Instance.getMainImage();
            }
        }

        public override List<ItemNode> ItemNodes
        {
            get
            {
                return this._itemNodes;
            }
        }

        public override System.Windows.Forms.UserControl GenerateUserControl()
        {
            return new global::GalveVio.Client.OverviewUserControl();
        }

        public override System.Collections.ObjectModel.Collection<VideoOS.Platform.License.LicenseInformation> PluginLicenseRequest
        {
            get
            {
                // A new empty collection on each call, so the plugin requests no licenses.
                return new Collection<VideoOS.Platform.License.LicenseInformation>();
            }
        }

        public override Collection<SettingsPanelPlugin> SettingsPanelPlugins
        {
            get { return this._settingsPanelPlugins; }
        }

        public override bool IncludeInExport
        {
            // Returning true will make sure plugin is activated after import
            get { return true; }
        }
    }
}
