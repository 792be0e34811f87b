namespace BrireLio
{
    public partial class MainForm
    {
        void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            // 
            // pnlDisk2_5_BadSector
            // 
            this.pnlDisk2_5_BadSector.Controls.Add(this.lblDisk2_5_BadSector);
            resources.ApplyResources(this.pnlDisk2_5_BadSector, "pnlDisk2_5_BadSector");
            this.pnlDisk2_5_BadSector.Name = "pnlDisk2_5_BadSector";
            // 
            // lblDisk2_5_BadSector
            // 
            resources.ApplyResources(this.lblDisk2_5_BadSector, "lblDisk2_5_BadSector");
            this.lblDisk2_5_BadSector.Name = "lblDisk2_5_BadSector";
            // 
            // pnlDisk2_5_ReadError
            // 
            this.pnlDisk2_5_ReadError.BackColor = System.Drawing.Color.DarkGray;
            this.pnlDisk2_5_ReadError.Controls.Add(this.lblDisk2_5_ReadError);
            resources.ApplyResources(this.pnlDisk2_5_ReadError, "pnlDisk2_5_ReadError");
            this.pnlDisk2_5_ReadError.Name = "pnlDisk2_5_ReadError";
            // 
            // lblDisk2_5_ReadError
            // 
            resources.ApplyResources(this.lblDisk2_5_ReadError, "lblDisk2_5_ReadError");
            this.lblDisk2_5_ReadError.Name = "lblDisk2_5_ReadError";
            // 
            // pnlDisk2_5_Temp
            // 
            resources.ApplyResources(this.pnlDisk2_5_Temp, "pnlDisk2_5_Temp");
            this.pnlDisk2_5_Temp.BackColor = System.Drawing.Color.DarkGray;
            this.pnlDisk2_5_Temp.Controls.Add(this.lblDisk2_5_Temp);
            this.pnlDisk2_5_Temp.Name = "pnlDisk2_5_Temp";
            // 
            // lblDisk2_5_Temp
            // 
            resources.ApplyResources(this.lblDisk2_5_Temp, "lblDisk2_5_Temp");
            this.lblDisk2_5_Temp.Name = "lblDisk2_5_Temp";
            // 
            // tabPgRecorder
            // 
            this.tabPgRecorder.Controls.Add(this.tvConfig2);
            this.tabPgRecorder.Controls.Add(this.tvConfig1);
            this.tabPgRecorder.Controls.Add(this.tvBasicInfo);
            resources.ApplyResources(this.tabPgRecorder, "tabPgRecorder");
            this.tabPgRecorder.Name = "tabPgRecorder";
            this.tabPgRecorder.UseVisualStyleBackColor = true;
            // 
            // tvConfig2
            // 
            resources.ApplyResources(this.tvConfig2, "tvConfig2");
            this.tvConfig2.Name = "tvConfig2";
            // 
            // tvConfig1
            // 
            resources.ApplyResources(this.tvConfig1, "tvConfig1");
            this.tvConfig1.Name = "tvConfig1";
            // 
            // tvBasicInfo
            // 
            resources.ApplyResources(this.tvBasicInfo, "tvBasicInfo");
            this.tvBasicInfo.Name = "tvBasicInfo";
            // 
            // tabPgRecTerm
            // 
            this.tabPgRecTerm.Controls.Add(this.lvRecInfo);
            resources.ApplyResources(this.tabPgRecTerm, "tabPgRecTerm");
            this.tabPgRecTerm.Name = "tabPgRecTerm";
            this.tabPgRecTerm.UseVisualStyleBackColor = true;
            // 
            // lvRecInfo
            // 
            this.lvRecInfo.ContextMenuStrip = this.ListViewMenuStrip_forOtherView;
            this.lvRecInfo.HideSelection = false;
            resources.ApplyResources(this.lvRecInfo, "lvRecInfo");
            this.lvRecInfo.Name = "lvRecInfo";
            this.lvRecInfo.UseCompatibleStateImageBehavior = false;
            this.lvRecInfo.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lvRecInfo_ColumnClick);
            // 
            // ListViewMenuStrip_forOtherView
            // 
            this.ListViewMenuStrip_forOtherView.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripCopyClipBoard_Other});
            this.ListViewMenuStrip_forOtherView.Name = "ListViewMenuStrip";
            resources.ApplyResources(this.ListViewMenuStrip_forOtherView, "ListViewMenuStrip_forOtherView");
            // 
            // toolStripCopyClipBoard_Other
            // 
            this.toolStripCopyClipBoard_Other.Name = "toolStripCopyClipBoard_Other";
            resources.ApplyResources(this.toolStripCopyClipBoard_Other, "toolStripCopyClipBoard_Other");
            this.toolStripCopyClipBoard_Other.Click += new System.EventHandler(this.toolStripCopyClipBoard_Click);
            // 
            // tabPgLog
            // 
            this.tabPgLog.Controls.Add(this.lvLogInfo);
            resources.ApplyResources(this.tabPgLog, "tabPgLog");
            this.tabPgLog.Name = "tabPgLog";
            this.tabPgLog.UseVisualStyleBackColor = true;
            // 
            // lvLogInfo
            // 
            this.lvLogInfo.ContextMenuStrip = this.ListViewMenuStrip_forLogView;
            this.lvLogInfo.HideSelection = false;
            resources.ApplyResources(this.lvLogInfo, "lvLogInfo");
            this.lvLogInfo.Name = "lvLogInfo";
            this.lvLogInfo.UseCompatibleStateImageBehavior = false;
            this.lvLogInfo.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lvLog_ColumnClick);
            this.lvLogInfo.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lvLog_MouseDoubleClick);
            // 
            // ListViewMenuStrip_forLogView
            // 
            this.ListViewMenuStrip_forLogView.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripCopyClipBoard_LogView,
            this.toolStripSeparator1,
            this.toolStripMarkup_LogView,
            this.toolStripMarkupAllClear_LogView,
            this.toolStripSeparator2,
            this.toolStripMarkupOnly_LogView});
            this.ListViewMenuStrip_forLogView.Name = "ListViewMenuStrip";
            resources.ApplyResources(this.ListViewMenuStrip_forLogView, "ListViewMenuStrip_forLogView");
            // 
            // toolStripCopyClipBoard_LogView
            // 
            this.toolStripCopyClipBoard_LogView.Name = "toolStripCopyClipBoard_LogView";
            resources.ApplyResources(this.toolStripCopyClipBoard_LogView, "toolStripCopyClipBoard_LogView");
            this.toolStripCopyClipBoard_LogView.Click += new System.EventHandler(this.toolStripCopyClipBoard_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // toolStripMarkup_LogView
            // 
            this.toolStripMarkup_LogView.Name = "toolStripMarkup_LogView";
            resources.ApplyResources(this.toolStripMarkup_LogView, "toolStripMarkup_LogView");
            this.toolStripMarkup_LogView.Click += new System.EventHandler(this.toolStripMarkup_Click);
            // 
            // toolStripMarkupAllClear_LogView
            // 
            this.toolStripMarkupAllClear_LogView.Name = "toolStripMarkupAllClear_LogView";
            resources.ApplyResources(this.toolStripMarkupAllClear_LogView, "toolStripMarkupAllClear_LogView");
            this.toolStripMarkupAllClear_LogView.Click += new System.EventHandler(this.toolStripMarkupAllClear_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // toolStripMarkupOnly_LogView
            // 
            this.toolStripMarkupOnly_LogView.CheckOnClick = true;
            this.toolStripMarkupOnly_LogView.Name = "toolStripMarkupOnly_LogView";
            resources.ApplyResources(this.toolStripMarkupOnly_LogView, "toolStripMarkupOnly_LogView");
            this.toolStripMarkupOnly_LogView.Click += new System.EventHandler(this.toolStripMarkupOnly_Click);
            // 
            // tabPgAlarmCount
            // 
            this.tabPgAlarmCount.Controls.Add(this.lvAlarmCountInfo);
            resources.ApplyResources(this.tabPgAlarmCount, "tabPgAlarmCount");
            this.tabPgAlarmCount.Name = "tabPgAlarmCount";
            this.tabPgAlarmCount.UseVisualStyleBackColor = true;
            // 
            // lvAlarmCountInfo
            // 
            this.lvAlarmCountInfo.HideSelection = false;
            resources.ApplyResources(this.lvAlarmCountInfo, "lvAlarmCountInfo");
            this.lvAlarmCountInfo.Name = "lvAlarmCountInfo";
            this.lvAlarmCountInfo.UseCompatibleStateImageBehavior = false;
            // 
            // tabPgDisk
            // 
            this.tabPgDisk.Controls.Add(this.lblHddCompatiChart);
            this.tabPgDisk.Controls.Add(this.lvDiskInfo);
            resources.ApplyResources(this.tabPgDisk, "tabPgDisk");
            this.tabPgDisk.Name = "tabPgDisk";
            this.tabPgDisk.UseVisualStyleBackColor = true;
            // 
            // lblHddCompatiChart
            // 
            resources.ApplyResources(this.lblHddCompatiChart, "lblHddCompatiChart");
            this.lblHddCompatiChart.Name = "lblHddCompatiChart";
            this.lblHddCompatiChart.TabStop = true;
            this.lblHddCompatiChart.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblHddCompatiChart_LinkClicked);
            // 
            // lvDiskInfo
            // 
            this.lvDiskInfo.ContextMenuStrip = this.ListViewMenuStrip_forOtherView;
            this.lvDiskInfo.HideSelection = false;
            resources.ApplyResources(this.lvDiskInfo, "lvDiskInfo");
            this.lvDiskInfo.Name = "lvDiskInfo";
            this.lvDiskInfo.UseCompatibleStateImageBehavior = false;
            // 
            // tabPgSmart
            // 
            this.tabPgSmart.Controls.Add(this.lblOperationNoteMessageSmart);
            this.tabPgSmart.Controls.Add(this.lblUnitError_Ext5_Smart);
            this.tabPgSmart.Controls.Add(this.lblUnitError_Ext4_Smart);
            this.tabPgSmart.Controls.Add(this.lblUnitError_Ext3_Smart);
            this.tabPgSmart.Controls.Add(this.lblUnitError_Ext2_Smart);
            this.tabPgSmart.Controls.Add(this.lblUnitError_Ext1_Smart);
            this.tabPgSmart.Controls.Add(this.lblUnitError_Main_Smart);
            this.tabPgSmart.Controls.Add(this.lblUnitJump_Ext5_Smart);
            this.tabPgSmart.Controls.Add(this.lblUnitJump_Ext4_Smart);
            this.tabPgSmart.Controls.Add(this.lblUnitJump_Ext3_Smart);
            this.tabPgSmart.Controls.Add(this.lblUnitJump_Ext2_Smart);
            this.tabPgSmart.Controls.Add(this.lblUnitJump_Ext1_Smart);
            this.tabPgSmart.Controls.Add(this.lblUnitJump_Main_Smart);
            this.tabPgSmart.Controls.Add(this.lvSmartInfo);
            resources.ApplyResources(this.tabPgSmart, "tabPgSmart");
            this.tabPgSmart.Name = "tabPgSmart";
            this.tabPgSmart.UseVisualStyleBackColor = true;
            // 
            // lblOperationNoteMessageSmart
            // 
            resources.ApplyResources(this.lblOperationNoteMessageSmart, "lblOperationNoteMessageSmart");
            this.lblOperationNoteMessageSmart.Name = "lblOperationNoteMessageSmart";
            // 
            // lblUnitError_Ext5_Smart
            // 
            resources.ApplyResources(this.lblUnitError_Ext5_Smart, "lblUnitError_Ext5_Smart");
            this.lblUnitError_Ext5_Smart.Name = "lblUnitError_Ext5_Smart";
            // 
            // lblUnitError_Ext4_Smart
            // 
            resources.ApplyResources(this.lblUnitError_Ext4_Smart, "lblUnitError_Ext4_Smart");
            this.lblUnitError_Ext4_Smart.Name = "lblUnitError_Ext4_Smart";
            // 
            // lblUnitError_Ext3_Smart
            // 
            resources.ApplyResources(this.lblUnitError_Ext3_Smart, "lblUnitError_Ext3_Smart");
            this.lblUnitError_Ext3_Smart.Name = "lblUnitError_Ext3_Smart";
            // 
            // lblUnitError_Ext2_Smart
            // 
            resources.ApplyResources(this.lblUnitError_Ext2_Smart, "lblUnitError_Ext2_Smart");
            this.lblUnitError_Ext2_Smart.Name = "lblUnitError_Ext2_Smart";
            // 
            // lblUnitError_Ext1_Smart
            // 
            resources.ApplyResources(this.lblUnitError_Ext1_Smart, "lblUnitError_Ext1_Smart");
            this.lblUnitError_Ext1_Smart.Name = "lblUnitError_Ext1_Smart";
            // 
            // lblUnitError_Main_Smart
            // 
            resources.ApplyResources(this.lblUnitError_Main_Smart, "lblUnitError_Main_Smart");
            this.lblUnitError_Main_Smart.Name = "lblUnitError_Main_Smart";
            // 
            // lblUnitJump_Ext5_Smart
            // 
            resources.ApplyResources(this.lblUnitJump_Ext5_Smart, "lblUnitJump_Ext5_Smart");
            this.lblUnitJump_Ext5_Smart.Name = "lblUnitJump_Ext5_Smart";
            this.lblUnitJump_Ext5_Smart.TabStop = true;
            this.lblUnitJump_Ext5_Smart.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(lblUnitJump_LinkClicked_Smart);
            // 
            // lblUnitJump_Ext4_Smart
            // 
            resources.ApplyResources(this.lblUnitJump_Ext4_Smart, "lblUnitJump_Ext4_Smart");
            this.lblUnitJump_Ext4_Smart.Name = "lblUnitJump_Ext4_Smart";
            this.lblUnitJump_Ext4_Smart.TabStop = true;
            this.lblUnitJump_Ext4_Smart.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(lblUnitJump_LinkClicked_Smart);
            // 
            // lblUnitJump_Ext3_Smart
            // 
            resources.ApplyResources(this.lblUnitJump_Ext3_Smart, "lblUnitJump_Ext3_Smart");
            this.lblUnitJump_Ext3_Smart.Name = "lblUnitJump_Ext3_Smart";
            this.lblUnitJump_Ext3_Smart.TabStop = true;
            this.lblUnitJump_Ext3_Smart.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(lblUnitJump_LinkClicked_Smart);
            // 
            // lblUnitJump_Ext2_Smart
            // 
            resources.ApplyResources(this.lblUnitJump_Ext2_Smart, "lblUnitJump_Ext2_Smart");
            this.lblUnitJump_Ext2_Smart.Name = "lblUnitJump_Ext2_Smart";
            this.lblUnitJump_Ext2_Smart.TabStop = true;
            this.lblUnitJump_Ext2_Smart.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(lblUnitJump_LinkClicked_Smart);
            // 
            // lblUnitJump_Ext1_Smart
            // 
            resources.ApplyResources(this.lblUnitJump_Ext1_Smart, "lblUnitJump_Ext1_Smart");
            this.lblUnitJump_Ext1_Smart.Name = "lblUnitJump_Ext1_Smart";
            this.lblUnitJump_Ext1_Smart.TabStop = true;
            this.lblUnitJump_Ext1_Smart.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(lblUnitJump_LinkClicked_Smart);
            // 
            // lblUnitJump_Main_Smart
            // 
            resources.ApplyResources(this.lblUnitJump_Main_Smart, "lblUnitJump_Main_Smart");
            this.lblUnitJump_Main_Smart.Name = "lblUnitJump_Main_Smart";
            this.lblUnitJump_Main_Smart.TabStop = true;
            this.lblUnitJump_Main_Smart.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(lblUnitJump_LinkClicked_Smart);
            // 
            // lvSmartInfo
            // 
            this.lvSmartInfo.ContextMenuStrip = this.ListViewMenuStrip_forSmartView;
            this.lvSmartInfo.HideSelection = false;
            resources.ApplyResources(this.lvSmartInfo, "lvSmartInfo");
            this.lvSmartInfo.Name = "lvSmartInfo";
            this.lvSmartInfo.UseCompatibleStateImageBehavior = false;
            // 
            // ListViewMenuStrip_forSmartView
            // 
            this.ListViewMenuStrip_forSmartView.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripCopyClipBoard_SmartView,
            this.toolStripSeparator4,
            this.toolStripMarkup_SmartView,
            this.toolStripMarkupAllClear_SmartView,
            this.toolStripSeparator5,
            this.toolStripMarkupOnly_SmartView});
            this.ListViewMenuStrip_forSmartView.Name = "ListViewMenuStrip";
            resources.ApplyResources(this.ListViewMenuStrip_forSmartView, "ListViewMenuStrip_forSmartView");
            // 
            // toolStripCopyClipBoard_SmartView
            // 
            this.toolStripCopyClipBoard_SmartView.Name = "toolStripCopyClipBoard_SmartView";
            resources.ApplyResources(this.toolStripCopyClipBoard_SmartView, "toolStripCopyClipBoard_SmartView");
            this.toolStripCopyClipBoard_SmartView.Click += new System.EventHandler(this.toolStripCopyClipBoard_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            resources.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
            // 
            // toolStripMarkup_SmartView
            // 
            this.toolStripMarkup_SmartView.Name = "toolStripMarkup_SmartView";
            resources.ApplyResources(this.toolStripMarkup_SmartView, "toolStripMarkup_SmartView");
            this.toolStripMarkup_SmartView.Click += new System.EventHandler(this.toolStripMarkup_Click);
            // 
            // toolStripMarkupAllClear_SmartView
            // 
            this.toolStripMarkupAllClear_SmartView.Name = "toolStripMarkupAllClear_SmartView";
            resources.ApplyResources(this.toolStripMarkupAllClear_SmartView, "toolStripMarkupAllClear_SmartView");
            this.toolStripMarkupAllClear_SmartView.Click += new System.EventHandler(this.toolStripMarkupAllClear_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            resources.ApplyResources(this.toolStripSeparator5, "toolStripSeparator5");
            // 
            // toolStripMarkupOnly_SmartView
            // 
            this.toolStripMarkupOnly_SmartView.CheckOnClick = true;
            this.toolStripMarkupOnly_SmartView.Name = "toolStripMarkupOnly_SmartView";
            resources.ApplyResources(this.toolStripMarkupOnly_SmartView, "toolStripMarkupOnly_SmartView");
            this.toolStripMarkupOnly_SmartView.Click += new System.EventHandler(this.toolStripMarkupOnly_Click);
            // 
            // tabPgSmartTimeline
            // 
            this.tabPgSmartTimeline.Controls.Add(this.lblOperationNoteMessageSmartTimeline);
            this.tabPgSmartTimeline.Controls.Add(this.lblUnitError_Ext5_SmartText);
            this.tabPgSmartTimeline.Controls.Add(this.lblUnitError_Ext4_SmartText);
            this.tabPgSmartTimeline.Controls.Add(this.lblUnitError_Ext3_SmartText);
            this.tabPgSmartTimeline.Controls.Add(this.lblUnitError_Ext2_SmartText);
            this.tabPgSmartTimeline.Controls.Add(this.lblUnitError_Ext1_SmartText);
            this.tabPgSmartTimeline.Controls.Add(this.lblUnitError_Main_SmartText);
            this.tabPgSmartTimeline.Controls.Add(this.lblUnitJump_Ext5_SmartText);
            this.tabPgSmartTimeline.Controls.Add(this.lblUnitJump_Ext4_SmartText);
            this.tabPgSmartTimeline.Controls.Add(this.lblUnitJump_Ext3_SmartText);
            this.tabPgSmartTimeline.Controls.Add(this.lblUnitJump_Ext2_SmartText);
            this.tabPgSmartTimeline.Controls.Add(this.lblUnitJump_Ext1_SmartText);
            this.tabPgSmartTimeline.Controls.Add(this.lblUnitJump_Main_SmartText);
            this.tabPgSmartTimeline.Controls.Add(this.lvSmartTextInfo);
            resources.ApplyResources(this.tabPgSmartTimeline, "tabPgSmartTimeline");
            this.tabPgSmartTimeline.Name = "tabPgSmartTimeline";
            this.tabPgSmartTimeline.UseVisualStyleBackColor = true;
            // 
            // lblOperationNoteMessageSmartTimeline
            // 
            resources.ApplyResources(this.lblOperationNoteMessageSmartTimeline, "lblOperationNoteMessageSmartTimeline");
            this.lblOperationNoteMessageSmartTimeline.Name = "lblOperationNoteMessageSmartTimeline";
            // 
            // lblUnitError_Ext5_SmartText
            // 
            resources.ApplyResources(this.lblUnitError_Ext5_SmartText, "lblUnitError_Ext5_SmartText");
            this.lblUnitError_Ext5_SmartText.Name = "lblUnitError_Ext5_SmartText";
            // 
            // lblUnitError_Ext4_SmartText
            // 
            resources.ApplyResources(this.lblUnitError_Ext4_SmartText, "lblUnitError_Ext4_SmartText");
            this.lblUnitError_Ext4_SmartText.Name = "lblUnitError_Ext4_SmartText";
            // 
            // lblUnitError_Ext3_SmartText
            // 
            resources.ApplyResources(this.lblUnitError_Ext3_SmartText, "lblUnitError_Ext3_SmartText");
            this.lblUnitError_Ext3_SmartText.Name = "lblUnitError_Ext3_SmartText";
            // 
            // lblUnitError_Ext2_SmartText
            // 
            resources.ApplyResources(this.lblUnitError_Ext2_SmartText, "lblUnitError_Ext2_SmartText");
            this.lblUnitError_Ext2_SmartText.Name = "lblUnitError_Ext2_SmartText";
            // 
            // lblUnitError_Ext1_SmartText
            // 
            resources.ApplyResources(this.lblUnitError_Ext1_SmartText, "lblUnitError_Ext1_SmartText");
            this.lblUnitError_Ext1_SmartText.Name = "lblUnitError_Ext1_SmartText";
            // 
            // lblUnitError_Main_SmartText
            // 
            resources.ApplyResources(this.lblUnitError_Main_SmartText, "lblUnitError_Main_SmartText");
            this.lblUnitError_Main_SmartText.Name = "lblUnitError_Main_SmartText";
            // 
            // lblUnitJump_Ext5_SmartText
            // 
            resources.ApplyResources(this.lblUnitJump_Ext5_SmartText, "lblUnitJump_Ext5_SmartText");
            this.lblUnitJump_Ext5_SmartText.Name = "lblUnitJump_Ext5_SmartText";
            this.lblUnitJump_Ext5_SmartText.TabStop = true;
            this.lblUnitJump_Ext5_SmartText.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(lblUnitJump_LinkClicked_SmartText);
            // 
            // lblUnitJump_Ext4_SmartText
            // 
            resources.ApplyResources(this.lblUnitJump_Ext4_SmartText, "lblUnitJump_Ext4_SmartText");
            this.lblUnitJump_Ext4_SmartText.Name = "lblUnitJump_Ext4_SmartText";
            this.lblUnitJump_Ext4_SmartText.TabStop = true;
            this.lblUnitJump_Ext4_SmartText.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(lblUnitJump_LinkClicked_SmartText);
            // 
            // lblUnitJump_Ext3_SmartText
            // 
            resources.ApplyResources(this.lblUnitJump_Ext3_SmartText, "lblUnitJump_Ext3_SmartText");
            this.lblUnitJump_Ext3_SmartText.Name = "lblUnitJump_Ext3_SmartText";
            this.lblUnitJump_Ext3_SmartText.TabStop = true;
            this.lblUnitJump_Ext3_SmartText.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(lblUnitJump_LinkClicked_SmartText);
            // 
            // lblUnitJump_Ext2_SmartText
            // 
            resources.ApplyResources(this.lblUnitJump_Ext2_SmartText, "lblUnitJump_Ext2_SmartText");
            this.lblUnitJump_Ext2_SmartText.Name = "lblUnitJump_Ext2_SmartText";
            this.lblUnitJump_Ext2_SmartText.TabStop = true;
            this.lblUnitJump_Ext2_SmartText.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(lblUnitJump_LinkClicked_SmartText);
            // 
            // lblUnitJump_Ext1_SmartText
            // 
            resources.ApplyResources(this.lblUnitJump_Ext1_SmartText, "lblUnitJump_Ext1_SmartText");
            this.lblUnitJump_Ext1_SmartText.Name = "lblUnitJump_Ext1_SmartText";
            this.lblUnitJump_Ext1_SmartText.TabStop = true;
            this.lblUnitJump_Ext1_SmartText.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(lblUnitJump_LinkClicked_SmartText);
            // 
            // lblUnitJump_Main_SmartText
            // 
            resources.ApplyResources(this.lblUnitJump_Main_SmartText, "lblUnitJump_Main_SmartText");
            this.lblUnitJump_Main_SmartText.Name = "lblUnitJump_Main_SmartText";
            this.lblUnitJump_Main_SmartText.TabStop = true;
            this.lblUnitJump_Main_SmartText.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(lblUnitJump_LinkClicked_SmartText);
            // 
            // lvSmartTextInfo
            // 
            this.lvSmartTextInfo.ContextMenuStrip = this.ListViewMenuStrip_forSmartTextView;
            this.lvSmartTextInfo.HideSelection = false;
            resources.ApplyResources(this.lvSmartTextInfo, "lvSmartTextInfo");
            this.lvSmartTextInfo.Name = "lvSmartTextInfo";
            this.lvSmartTextInfo.UseCompatibleStateImageBehavior = false;
            // 
            // ListViewMenuStrip_forSmartTextView
            // 
            this.ListViewMenuStrip_forSmartTextView.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMarkup_SmartTextView,
            this.toolStripMarkupAllClear_SmartTextView,
            this.toolStripSeparator7,
            this.toolStripMarkupOnly_SmartTextView});
            this.ListViewMenuStrip_forSmartTextView.Name = "ListViewMenuStrip";
            resources.ApplyResources(this.ListViewMenuStrip_forSmartTextView, "ListViewMenuStrip_forSmartTextView");
            // 
            // toolStripMarkup_SmartTextView
            // 
            this.toolStripMarkup_SmartTextView.Name = "toolStripMarkup_SmartTextView";
            resources.ApplyResources(this.toolStripMarkup_SmartTextView, "toolStripMarkup_SmartTextView");
            this.toolStripMarkup_SmartTextView.Click += new System.EventHandler(this.toolStripMarkup_Click);
            // 
            // toolStripMarkupAllClear_SmartTextView
            // 
            this.toolStripMarkupAllClear_SmartTextView.Name = "toolStripMarkupAllClear_SmartTextView";
            resources.ApplyResources(this.toolStripMarkupAllClear_SmartTextView, "toolStripMarkupAllClear_SmartTextView");
            this.toolStripMarkupAllClear_SmartTextView.Click += new System.EventHandler(this.toolStripMarkupAllClear_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            resources.ApplyResources(this.toolStripSeparator7, "toolStripSeparator7");
            // 
            // toolStripMarkupOnly_SmartTextView
            // 
            this.toolStripMarkupOnly_SmartTextView.CheckOnClick = true;
            this.toolStripMarkupOnly_SmartTextView.Name = "toolStripMarkupOnly_SmartTextView";
            resources.ApplyResources(this.toolStripMarkupOnly_SmartTextView, "toolStripMarkupOnly_SmartTextView");
            this.toolStripMarkupOnly_SmartTextView.Click += new System.EventHandler(this.toolStripMarkupOnly_Click);
            // 
            // tabPgRaidDown
            // 
            this.tabPgRaidDown.Controls.Add(this.lblRaidDownNote);
            this.tabPgRaidDown.Controls.Add(this.lvRaidDownInfo);
            resources.ApplyResources(this.tabPgRaidDown, "tabPgRaidDown");
            this.tabPgRaidDown.Name = "tabPgRaidDown";
            this.tabPgRaidDown.UseVisualStyleBackColor = true;
            // 
            // lblRaidDownNote
            // 
            resources.ApplyResources(this.lblRaidDownNote, "lblRaidDownNote");
            this.lblRaidDownNote.Name = "lblRaidDownNote";
            // 
            // lvRaidDownInfo
            // 
            this.lvRaidDownInfo.ContextMenuStrip = this.ListViewMenuStrip_forRaidDown;
            this.lvRaidDownInfo.HideSelection = false;
            resources.ApplyResources(this.lvRaidDownInfo, "lvRaidDownInfo");
            this.lvRaidDownInfo.Name = "lvRaidDownInfo";
            this.lvRaidDownInfo.UseCompatibleStateImageBehavior = false;
            // 
            // ListViewMenuStrip_forRaidDown
            // 
            this.ListViewMenuStrip_forRaidDown.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripCopyClipBoard_RaidDown,
            this.toolStripSeparator3,
            this.toolStripSetColorToAfterRaidRecoverComplete,
            this.toolStripDisplayOnlyColorLog});
            this.ListViewMenuStrip_forRaidDown.Name = "ListViewMenuStrip";
            resources.ApplyResources(this.ListViewMenuStrip_forRaidDown, "ListViewMenuStrip_forRaidDown");
            // 
            // toolStripCopyClipBoard_RaidDown
            // 
            this.toolStripCopyClipBoard_RaidDown.Name = "toolStripCopyClipBoard_RaidDown";
            resources.ApplyResources(this.toolStripCopyClipBoard_RaidDown, "toolStripCopyClipBoard_RaidDown");
            this.toolStripCopyClipBoard_RaidDown.Click += new System.EventHandler(this.toolStripCopyClipBoard_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            // 
            // toolStripSetColorToAfterRaidRecoverComplete
            // 
            this.toolStripSetColorToAfterRaidRecoverComplete.Checked = true;
            this.toolStripSetColorToAfterRaidRecoverComplete.CheckOnClick = true;
            this.toolStripSetColorToAfterRaidRecoverComplete.CheckState = System.Windows.Forms.CheckState.Checked;
            this.toolStripSetColorToAfterRaidRecoverComplete.Name = "toolStripSetColorToAfterRaidRecoverComplete";
            resources.ApplyResources(this.toolStripSetColorToAfterRaidRecoverComplete, "toolStripSetColorToAfterRaidRecoverComplete");
            this.toolStripSetColorToAfterRaidRecoverComplete.Click += new System.EventHandler(this.toolStripSetColorToAfterRaidRecoverComplete_Click);
            // 
            // toolStripDisplayOnlyColorLog
            // 
            this.toolStripDisplayOnlyColorLog.CheckOnClick = true;
            this.toolStripDisplayOnlyColorLog.Name = "toolStripDisplayOnlyColorLog";
            resources.ApplyResources(this.toolStripDisplayOnlyColorLog, "toolStripDisplayOnlyColorLog");
            this.toolStripDisplayOnlyColorLog.Click += new System.EventHandler(this.toolStripDisplayOnlyColorLog_Click);
            // 
            // tabPgLicense
            // 
            this.tabPgLicense.Controls.Add(this.lvLicenseInfo);
            resources.ApplyResources(this.tabPgLicense, "tabPgLicense");
            this.tabPgLicense.Name = "tabPgLicense";
            this.tabPgLicense.UseVisualStyleBackColor = true;
            // 
            // lvLicenseInfo
            // 
            this.lvLicenseInfo.ContextMenuStrip = this.ListViewMenuStrip_forOtherView;
            this.lvLicenseInfo.HideSelection = false;
            resources.ApplyResources(this.lvLicenseInfo, "lvLicenseInfo");
            this.lvLicenseInfo.Name = "lvLicenseInfo";
            this.lvLicenseInfo.UseCompatibleStateImageBehavior = false;
            // 
            // chkLogFilter_Boot
            // 
            resources.ApplyResources(this.chkLogFilter_Boot, "chkLogFilter_Boot");
            this.chkLogFilter_Boot.Checked = true;
            this.chkLogFilter_Boot.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkLogFilter_Boot.Name = "chkLogFilter_Boot";
            this.chkLogFilter_Boot.UseVisualStyleBackColor = true;
            this.chkLogFilter_Boot.CheckStateChanged += new System.EventHandler(this.chkLogFilter_CheckStateChanged);
            // 
            // chkLogFilter_Error
            // 
            resources.ApplyResources(this.chkLogFilter_Error, "chkLogFilter_Error");
            this.chkLogFilter_Error.Checked = true;
            this.chkLogFilter_Error.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkLogFilter_Error.Name = "chkLogFilter_Error";
            this.chkLogFilter_Error.UseVisualStyleBackColor = true;
            this.chkLogFilter_Error.CheckStateChanged += new System.EventHandler(this.chkLogFilter_CheckStateChanged);
            // 
            // chkLogFilter_Network
            // 
            resources.ApplyResources(this.chkLogFilter_Network, "chkLogFilter_Network");
            this.chkLogFilter_Network.Name = "chkLogFilter_Network";
            this.chkLogFilter_Network.UseVisualStyleBackColor = true;
            this.chkLogFilter_Network.CheckStateChanged += new System.EventHandler(this.chkLogFilter_CheckStateChanged);
            // 
            // chkLogFilter_Access
            // 
            resources.ApplyResources(this.chkLogFilter_Access, "chkLogFilter_Access");
            this.chkLogFilter_Access.Name = "chkLogFilter_Access";
            this.chkLogFilter_Access.UseVisualStyleBackColor = true;
            this.chkLogFilter_Access.CheckStateChanged += new System.EventHandler(this.chkLogFilter_CheckStateChanged);
            // 
            // chkLogFilter_Event
            // 
            resources.ApplyResources(this.chkLogFilter_Event, "chkLogFilter_Event");
            this.chkLogFilter_Event.Name = "chkLogFilter_Event";
            this.chkLogFilter_Event.UseVisualStyleBackColor = true;
            this.chkLogFilter_Event.CheckStateChanged += new System.EventHandler(this.chkLogFilter_CheckStateChanged);
            // 
            // cbTimeZoneList
            // 
            this.cbTimeZoneList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTimeZoneList.FormattingEnabled = true;
            resources.ApplyResources(this.cbTimeZoneList, "cbTimeZoneList");
            this.cbTimeZoneList.Name = "cbTimeZoneList";
            this.cbTimeZoneList.SelectedIndexChanged += new System.EventHandler(this.cbTimeZoneList_SelectedIndexChanged);
            // 
            // chkLogFilter_Internal
            // 
            resources.ApplyResources(this.chkLogFilter_Internal, "chkLogFilter_Internal");
            this.chkLogFilter_Internal.Name = "chkLogFilter_Internal";
            this.chkLogFilter_Internal.UseVisualStyleBackColor = true;
            this.chkLogFilter_Internal.CheckStateChanged += new System.EventHandler(this.chkLogFilter_CheckStateChanged);
            // 
            // LogAnalyzeWorker
            // 
            this.LogAnalyzeWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.LogAnalyzeWorker_DoWork);
            this.LogAnalyzeWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.LogAnalyzeWorker_RunWorkerCompleted);
            // 
            // chkLogFilter_Level_Normal
            // 
            resources.ApplyResources(this.chkLogFilter_Level_Normal, "chkLogFilter_Level_Normal");
            this.chkLogFilter_Level_Normal.Checked = true;
            this.chkLogFilter_Level_Normal.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkLogFilter_Level_Normal.Name = "chkLogFilter_Level_Normal";
            this.chkLogFilter_Level_Normal.UseVisualStyleBackColor = true;
            this.chkLogFilter_Level_Normal.CheckStateChanged += new System.EventHandler(this.chkLogFilter_CheckStateChanged);
            // 
            // chkLogFilter_Level_Warning
            // 
            resources.ApplyResources(this.chkLogFilter_Level_Warning, "chkLogFilter_Level_Warning");
            this.chkLogFilter_Level_Warning.Checked = true;
            this.chkLogFilter_Level_Warning.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkLogFilter_Level_Warning.Name = "chkLogFilter_Level_Warning";
            this.chkLogFilter_Level_Warning.UseVisualStyleBackColor = true;
            this.chkLogFilter_Level_Warning.CheckStateChanged += new System.EventHandler(this.chkLogFilter_CheckStateChanged);
            // 
            // chkLogFilter_Level_Error
            // 
            resources.ApplyResources(this.chkLogFilter_Level_Error, "chkLogFilter_Level_Error");
            this.chkLogFilter_Level_Error.Checked = true;
            this.chkLogFilter_Level_Error.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkLogFilter_Level_Error.Name = "chkLogFilter_Level_Error";
            this.chkLogFilter_Level_Error.UseVisualStyleBackColor = true;
            this.chkLogFilter_Level_Error.CheckStateChanged += new System.EventHandler(this.chkLogFilter_CheckStateChanged);
            // 
            // chkLogFilter_Level_Critical
            // 
            resources.ApplyResources(this.chkLogFilter_Level_Critical, "chkLogFilter_Level_Critical");
            this.chkLogFilter_Level_Critical.Checked = true;
            this.chkLogFilter_Level_Critical.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkLogFilter_Level_Critical.Name = "chkLogFilter_Level_Critical";
            this.chkLogFilter_Level_Critical.UseVisualStyleBackColor = true;
            this.chkLogFilter_Level_Critical.CheckStateChanged += new System.EventHandler(this.chkLogFilter_CheckStateChanged);
            // 
            // lblTabDbClick
            // 
            resources.ApplyResources(this.lblTabDbClick, "lblTabDbClick");
            this.lblTabDbClick.Name = "lblTabDbClick";
            // 
            // ExcelOutputWorker
            // 
            this.ExcelOutputWorker.WorkerReportsProgress = true;
            this.ExcelOutputWorker.WorkerSupportsCancellation = true;
            this.ExcelOutputWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.ExcelOutputWorker_DoWork);
            this.ExcelOutputWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.ExcelOutputWorker_ProgressChanged);
            this.ExcelOutputWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.ExcelOutputWorker_RunWorkerCompleted);
            // 
            // lblLogFilter_Kind
            // 
            resources.ApplyResources(this.lblLogFilter_Kind, "lblLogFilter_Kind");
            this.lblLogFilter_Kind.Name = "lblLogFilter_Kind";
            // 
            // lblLogFilter_Level
            // 
            resources.ApplyResources(this.lblLogFilter_Level, "lblLogFilter_Level");
            this.lblLogFilter_Level.Name = "lblLogFilter_Level";
            // 
            // btnSaves
            // 
            resources.ApplyResources(this.btnSaves, "btnSaves");
            this.btnSaves.Image = global::BrireLio.Properties.Resources.Saves;
            this.btnSaves.Name = "btnSaves";
            this.btnSaves.UseVisualStyleBackColor = true;
            this.btnSaves.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnSave
            // 
            resources.ApplyResources(this.btnSave, "btnSave");
            this.btnSave.Image = global::BrireLio.Properties.Resources.Save;
            this.btnSave.Name = "btnSave";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnFileListReload
            // 
            this.btnFileListReload.Image = global::BrireLio.Properties.Resources.WispRefresh;
            resources.ApplyResources(this.btnFileListReload, "btnFileListReload");
            this.btnFileListReload.Name = "btnFileListReload";
            this.btnFileListReload.UseVisualStyleBackColor = true;
            this.btnFileListReload.Click += new System.EventHandler(this.btnFileListReload_Click);
            // 
            // chkLogFilter_Operation
            // 
            resources.ApplyResources(this.chkLogFilter_Operation, "chkLogFilter_Operation");
            this.chkLogFilter_Operation.Name = "chkLogFilter_Operation";
            this.chkLogFilter_Operation.UseVisualStyleBackColor = true;
            this.chkLogFilter_Operation.CheckStateChanged += new System.EventHandler(this.chkLogFilter_CheckStateChanged);
            // 
            // lblLogFilter_Comment
            // 
            resources.ApplyResources(this.lblLogFilter_Comment, "lblLogFilter_Comment");
            this.lblLogFilter_Comment.Name = "lblLogFilter_Comment";
            // 
            // chkLogFilter_Camera
            // 
            resources.ApplyResources(this.chkLogFilter_Camera, "chkLogFilter_Camera");
            this.chkLogFilter_Camera.Checked = true;
            this.chkLogFilter_Camera.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkLogFilter_Camera.Name = "chkLogFilter_Camera";
            this.chkLogFilter_Camera.UseVisualStyleBackColor = true;
            this.chkLogFilter_Camera.CheckStateChanged += new System.EventHandler(this.chkLogFilter_CheckStateChanged);
            // 
            // chkLogFilter_Hdd
            // 
            resources.ApplyResources(this.chkLogFilter_Hdd, "chkLogFilter_Hdd");
            this.chkLogFilter_Hdd.Checked = true;
            this.chkLogFilter_Hdd.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkLogFilter_Hdd.Name = "chkLogFilter_Hdd";
            this.chkLogFilter_Hdd.UseVisualStyleBackColor = true;
            this.chkLogFilter_Hdd.CheckStateChanged += new System.EventHandler(this.chkLogFilter_CheckStateChanged);
            // 
            // MainForm
            // 
            this.AllowDrop = true;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.chkLogFilter_Hdd);
            this.Controls.Add(this.chkLogFilter_Camera);
            this.Controls.Add(this.lblLogFilter_Comment);
            this.Controls.Add(this.chkLogFilter_Operation);
            this.Controls.Add(this.lblLogFilter_Level);
            this.Controls.Add(this.lblLogFilter_Kind);
            this.Controls.Add(this.lblTabDbClick);
            this.Controls.Add(this.chkLogFilter_Level_Critical);
            this.Controls.Add(this.chkLogFilter_Level_Error);
            this.Controls.Add(this.chkLogFilter_Level_Warning);
            this.Controls.Add(this.chkLogFilter_Level_Normal);
            this.Controls.Add(this.chkLogFilter_Internal);
            this.Controls.Add(this.cbTimeZoneList);
            this.Controls.Add(this.chkLogFilter_Event);
            this.Controls.Add(this.chkLogFilter_Access);
            this.Controls.Add(this.chkLogFilter_Network);
            this.Controls.Add(this.chkLogFilter_Error);
            this.Controls.Add(this.chkLogFilter_Boot);
            this.Controls.Add(this.tabSunInfo);
            this.Controls.Add(this.lblFirmInfo);
            this.Controls.Add(this.lblRecInfoMessage);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.cbLanguageList);
            this.Controls.Add(this.lblFileListCaution);
            this.Controls.Add(this.lblFileListMessage);
            this.Controls.Add(this.btnFileListReload);
            this.Controls.Add(this.lvSmartFile);
            this.Controls.Add(this.btnSaves);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "MainForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.MainForm_MouseDoubleClick);
            this.tabSunInfo.ResumeLayout(false);
            this.tabPgAnalyze.ResumeLayout(false);
            this.tabPgAnalyze.PerformLayout();
            this.pnlTemp.ResumeLayout(false);
            this.pnlTemp.PerformLayout();
            this.pnlAllDisk.ResumeLayout(false);
            this.pnlAllDisk.PerformLayout();
            this.pnlDisk0_9.ResumeLayout(false);
            this.pnlDisk0_9_ReadError.ResumeLayout(false);
            this.pnlDisk0_9_Temp.ResumeLayout(false);
            this.pnlDisk0_9_BadSector.ResumeLayout(false);
            this.pnlDisk0_9_Hour.ResumeLayout(false);
            this.pnlDisk1_9.ResumeLayout(false);
            this.pnlDisk1_9_ReadError.ResumeLayout(false);
            this.pnlDisk1_9_Temp.ResumeLayout(false);
            this.pnlDisk1_9_BadSector.ResumeLayout(false);
            this.pnlDisk1_9_Hour.ResumeLayout(false);
            this.pnlDisk0_8.ResumeLayout(false);
            this.pnlDisk0_8_ReadError.ResumeLayout(false);
            this.pnlDisk0_8_Temp.ResumeLayout(false);
            this.pnlDisk0_8_BadSector.ResumeLayout(false);
            this.pnlDisk0_8_Hour.ResumeLayout(false);
            this.pnlDisk2_9.ResumeLayout(false);
            this.pnlDisk2_9_ReadError.ResumeLayout(false);
            this.pnlDisk2_9_Temp.ResumeLayout(false);
            this.pnlDisk2_9_BadSector.ResumeLayout(false);
            this.pnlDisk2_9_Hour.ResumeLayout(false);
            this.pnlDisk0_7.ResumeLayout(false);
            this.pnlDisk0_7_ReadError.ResumeLayout(false);
            this.pnlDisk0_7_Temp.ResumeLayout(false);
            this.pnlDisk0_7_BadSector.ResumeLayout(false);
            this.pnlDisk0_7_Hour.ResumeLayout(false);
            this.pnlDisk4_9.ResumeLayout(false);
            this.pnlDisk4_9_ReadError.ResumeLayout(false);
            this.pnlDisk4_9_Temp.ResumeLayout(false);
            this.pnlDisk4_9_BadSector.ResumeLayout(false);
            this.pnlDisk4_9_Hour.ResumeLayout(false);
            this.pnlDisk0_6.ResumeLayout(false);
            this.pnlDisk0_6_ReadError.ResumeLayout(false);
            this.pnlDisk0_6_Temp.ResumeLayout(false);
            this.pnlDisk0_6_BadSector.ResumeLayout(false);
            this.pnlDisk0_6_Hour.ResumeLayout(false);
            this.pnlDisk1_8.ResumeLayout(false);
            this.pnlDisk1_8_ReadError.ResumeLayout(false);
            this.pnlDisk1_8_Temp.ResumeLayout(false);
            this.pnlDisk1_8_BadSector.ResumeLayout(false);
            this.pnlDisk1_8_Hour.ResumeLayout(false);
            this.pnlDisk0_5.ResumeLayout(false);
            this.pnlDisk0_5_ReadError.ResumeLayout(false);
            this.pnlDisk0_5_Temp.ResumeLayout(false);
            this.pnlDisk0_5_BadSector.ResumeLayout(false);
            this.pnlDisk0_5_Hour.ResumeLayout(false);
            this.pnlDisk5_9.ResumeLayout(false);
            this.pnlDisk5_9_ReadError.ResumeLayout(false);
            this.pnlDisk5_9_Temp.ResumeLayout(false);
            this.pnlDisk5_9_BadSector.ResumeLayout(false);
            this.pnlDisk5_9_Hour.ResumeLayout(false);
            this.pnlDisk0_4.ResumeLayout(false);
            this.pnlDisk0_4_ReadError.ResumeLayout(false);
            this.pnlDisk0_4_Temp.ResumeLayout(false);
            this.pnlDisk0_4_BadSector.ResumeLayout(false);
            this.pnlDisk0_4_Hour.ResumeLayout(false);
            this.pnlDisk2_8.ResumeLayout(false);
            this.pnlDisk2_8_ReadError.ResumeLayout(false);
            this.pnlDisk2_8_Temp.ResumeLayout(false);
            this.pnlDisk2_8_BadSector.ResumeLayout(false);
            this.pnlDisk2_8_Hour.ResumeLayout(false);
            this.pnlDisk0_3.ResumeLayout(false);
            this.pnlDisk0_3_ReadError.ResumeLayout(false);
            this.pnlDisk0_3_Temp.ResumeLayout(false);
            this.pnlDisk0_3_BadSector.ResumeLayout(false);
            this.pnlDisk0_3_Hour.ResumeLayout(false);
            this.pnlDisk1_7.ResumeLayout(false);
            this.pnlDisk1_7_ReadError.ResumeLayout(false);
            this.pnlDisk1_7_Temp.ResumeLayout(false);
            this.pnlDisk1_7_BadSector.ResumeLayout(false);
            this.pnlDisk1_7_Hour.ResumeLayout(false);
            this.pnlDisk0_2.ResumeLayout(false);
            this.pnlDisk0_2_ReadError.ResumeLayout(false);
            this.pnlDisk0_2_Temp.ResumeLayout(false);
            this.pnlDisk0_2_BadSector.ResumeLayout(false);
            this.pnlDisk0_2_Hour.ResumeLayout(false);
            this.pnlDisk4_8.ResumeLayout(false);
            this.pnlDisk4_8_ReadError.ResumeLayout(false);
            this.pnlDisk4_8_Temp.ResumeLayout(false);
            this.pnlDisk4_8_BadSector.ResumeLayout(false);
            this.pnlDisk4_8_Hour.ResumeLayout(false);
            this.pnlDisk3_9.ResumeLayout(false);
            this.pnlDisk3_9_ReadError.ResumeLayout(false);
            this.pnlDisk3_9_Temp.ResumeLayout(false);
            this.pnlDisk3_9_BadSector.ResumeLayout(false);
            this.pnlDisk3_9_Hour.ResumeLayout(false);
            this.pnlDisk1_6.ResumeLayout(false);
            this.pnlDisk1_6_ReadError.ResumeLayout(false);
            this.pnlDisk1_6_Temp.ResumeLayout(false);
            this.pnlDisk1_6_BadSector.ResumeLayout(false);
            this.pnlDisk1_6_Hour.ResumeLayout(false);
            this.pnlDisk2_7.ResumeLayout(false);
            this.pnlDisk2_7_ReadError.ResumeLayout(false);
            this.pnlDisk2_7_Temp.ResumeLayout(false);
            this.pnlDisk2_7_BadSector.ResumeLayout(false);
            this.pnlDisk2_7_Hour.ResumeLayout(false);
            this.pnlDisk5_1.ResumeLayout(false);
            this.pnlDisk5_1_ReadError.ResumeLayout(false);
            this.pnlDisk5_1_Temp.ResumeLayout(false);
            this.pnlDisk5_1_BadSector.ResumeLayout(false);
            this.pnlDisk5_1_Hour.ResumeLayout(false);
            this.pnlDisk1_5.ResumeLayout(false);
            this.pnlDisk1_5_ReadError.ResumeLayout(false);
            this.pnlDisk1_5_Temp.ResumeLayout(false);
            this.pnlDisk1_5_BadSector.ResumeLayout(false);
            this.pnlDisk1_5_Hour.ResumeLayout(false);
            this.pnlDisk4_7.ResumeLayout(false);
            this.pnlDisk4_7_ReadError.ResumeLayout(false);
            this.pnlDisk4_7_Temp.ResumeLayout(false);
            this.pnlDisk4_7_BadSector.ResumeLayout(false);
            this.pnlDisk4_7_Hour.ResumeLayout(false);
            this.pnlDisk1_4.ResumeLayout(false);
            this.pnlDisk1_4_ReadError.ResumeLayout(false);
            this.pnlDisk1_4_Temp.ResumeLayout(false);
            this.pnlDisk1_4_BadSector.ResumeLayout(false);
            this.pnlDisk1_4_Hour.ResumeLayout(false);
            this.pnlDisk2_6.ResumeLayout(false);
            this.pnlDisk2_6_ReadError.ResumeLayout(false);
            this.pnlDisk2_6_Temp.ResumeLayout(false);
            this.pnlDisk2_6_BadSector.ResumeLayout(false);
            this.pnlDisk2_6_Hour.ResumeLayout(false);
            this.pnlDisk0_1.ResumeLayout(false);
            this.pnlDisk0_1_ReadError.ResumeLayout(false);
            this.pnlDisk0_1_Temp.ResumeLayout(false);
            this.pnlDisk0_1_BadSector.ResumeLayout(false);
            this.pnlDisk0_1_Hour.ResumeLayout(false);
            this.pnlDisk1_3.ResumeLayout(false);
            this.pnlDisk1_3_ReadError.ResumeLayout(false);
            this.pnlDisk1_3_Temp.ResumeLayout(false);
            this.pnlDisk1_3_BadSector.ResumeLayout(false);
            this.pnlDisk1_3_Hour.ResumeLayout(false);
            this.pnlDisk4_6.ResumeLayout(false);
            this.pnlDisk4_6_ReadError.ResumeLayout(false);
            this.pnlDisk4_6_Temp.ResumeLayout(false);
            this.pnlDisk4_6_BadSector.ResumeLayout(false);
            this.pnlDisk4_6_Hour.ResumeLayout(false);
            this.pnlDisk1_2.ResumeLayout(false);
            this.pnlDisk1_2_ReadError.ResumeLayout(false);
            this.pnlDisk1_2_Temp.ResumeLayout(false);
            this.pnlDisk1_2_BadSector.ResumeLayout(false);
            this.pnlDisk1_2_Hour.ResumeLayout(false);
            this.pnlDisk5_8.ResumeLayout(false);
            this.pnlDisk5_8_ReadError.ResumeLayout(false);
            this.pnlDisk5_8_Temp.ResumeLayout(false);
            this.pnlDisk5_8_BadSector.ResumeLayout(false);
            this.pnlDisk5_8_Hour.ResumeLayout(false);
            this.pnlDisk2_4.ResumeLayout(false);
            this.pnlDisk2_4_ReadError.ResumeLayout(false);
            this.pnlDisk2_4_Temp.ResumeLayout(false);
            this.pnlDisk2_4_BadSector.ResumeLayout(false);
            this.pnlDisk2_4_Hour.ResumeLayout(false);
            this.pnlDisk1_1.ResumeLayout(false);
            this.pnlDisk1_1_ReadError.ResumeLayout(false);
            this.pnlDisk1_1_Temp.ResumeLayout(false);
            this.pnlDisk1_1_BadSector.ResumeLayout(false);
            this.pnlDisk1_1_Hour.ResumeLayout(false);
            this.pnlDisk4_5.ResumeLayout(false);
            this.pnlDisk4_5_ReadError.ResumeLayout(false);
            this.pnlDisk4_5_Temp.ResumeLayout(false);
            this.pnlDisk4_5_BadSector.ResumeLayout(false);
            this.pnlDisk4_5_Hour.ResumeLayout(false);
            this.pnlDisk2_3.ResumeLayout(false);
            this.pnlDisk2_3_ReadError.ResumeLayout(false);
            this.pnlDisk2_3_Temp.ResumeLayout(false);
            this.pnlDisk2_3_BadSector.ResumeLayout(false);
            this.pnlDisk2_3_Hour.ResumeLayout(false);
            this.pnlDisk3_8.ResumeLayout(false);
            this.pnlDisk3_8_ReadError.ResumeLayout(false);
            this.pnlDisk3_8_Temp.ResumeLayout(false);
            this.pnlDisk3_8_BadSector.ResumeLayout(false);
            this.pnlDisk3_8_Hour.ResumeLayout(false);
            this.pnlDisk4_4.ResumeLayout(false);
            this.pnlDisk4_4_ReadError.ResumeLayout(false);
            this.pnlDisk4_4_Temp.ResumeLayout(false);
            this.pnlDisk4_4_BadSector.ResumeLayout(false);
            this.pnlDisk4_4_Hour.ResumeLayout(false);
            this.pnlDisk2_2.ResumeLayout(false);
            this.pnlDisk2_2_ReadError.ResumeLayout(false);
            this.pnlDisk2_2_Temp.ResumeLayout(false);
            this.pnlDisk2_2_BadSector.ResumeLayout(false);
            this.pnlDisk2_2_Hour.ResumeLayout(false);
            this.pnlDisk4_3.ResumeLayout(false);
            this.pnlDisk4_3_ReadError.ResumeLayout(false);
            this.pnlDisk4_3_Temp.ResumeLayout(false);
            this.pnlDisk4_3_BadSector.ResumeLayout(false);
            this.pnlDisk4_3_Hour.ResumeLayout(false);
            this.pnlDisk2_1.ResumeLayout(false);
            this.pnlDisk2_1_ReadError.ResumeLayout(false);
            this.pnlDisk2_1_Temp.ResumeLayout(false);
            this.pnlDisk2_1_BadSector.ResumeLayout(false);
            this.pnlDisk2_1_Hour.ResumeLayout(false);
            this.pnlDisk5_7.ResumeLayout(false);
            this.pnlDisk5_7_ReadError.ResumeLayout(false);
            this.pnlDisk5_7_Temp.ResumeLayout(false);
            this.pnlDisk5_7_BadSector.ResumeLayout(false);
            this.pnlDisk5_7_Hour.ResumeLayout(false);
            this.pnlDisk4_2.ResumeLayout(false);
            this.pnlDisk4_2_ReadError.ResumeLayout(false);
            this.pnlDisk4_2_Temp.ResumeLayout(false);
            this.pnlDisk4_2_BadSector.ResumeLayout(false);
            this.pnlDisk4_2_Hour.ResumeLayout(false);
            this.pnlDisk4_1.ResumeLayout(false);
            this.pnlDisk4_1_ReadError.ResumeLayout(false);
            this.pnlDisk4_1_Temp.ResumeLayout(false);
            this.pnlDisk4_1_BadSector.ResumeLayout(false);
            this.pnlDisk4_1_Hour.ResumeLayout(false);
            this.pnlDisk5_6.ResumeLayout(false);
            this.pnlDisk5_6_ReadError.ResumeLayout(false);
            this.pnlDisk5_6_Temp.ResumeLayout(false);
            this.pnlDisk5_6_BadSector.ResumeLayout(false);
            this.pnlDisk5_6_Hour.ResumeLayout(false);
            this.pnlDisk3_7.ResumeLayout(false);
            this.pnlDisk3_7_ReadError.ResumeLayout(false);
            this.pnlDisk3_7_Temp.ResumeLayout(false);
            this.pnlDisk3_7_BadSector.ResumeLayout(false);
            this.pnlDisk3_7_Hour.ResumeLayout(false);
            this.pnlDisk5_5.ResumeLayout(false);
            this.pnlDisk5_5_ReadError.ResumeLayout(false);
            this.pnlDisk5_5_Temp.ResumeLayout(false);
            this.pnlDisk5_5_BadSector.ResumeLayout(false);
            this.pnlDisk5_5_Hour.ResumeLayout(false);
            this.pnlDisk3_6.ResumeLayout(false);
            this.pnlDisk3_6_ReadError.ResumeLayout(false);
            this.pnlDisk3_6_Temp.ResumeLayout(false);
            this.pnlDisk3_6_BadSector.ResumeLayout(false);
            this.pnlDisk3_6_Hour.ResumeLayout(false);
            this.pnlDisk5_4.ResumeLayout(false);
            this.pnlDisk5_4_ReadError.ResumeLayout(false);
            this.pnlDisk5_4_Temp.ResumeLayout(false);
            this.pnlDisk5_4_BadSector.ResumeLayout(false);
            this.pnlDisk5_4_Hour.ResumeLayout(false);
            this.pnlDisk5_2.ResumeLayout(false);
            this.pnlDisk5_2_ReadError.ResumeLayout(false);
            this.pnlDisk5_2_Temp.ResumeLayout(false);
            this.pnlDisk5_2_BadSector.ResumeLayout(false);
            this.pnlDisk5_2_Hour.ResumeLayout(false);
            this.pnlDisk3_5.ResumeLayout(false);
            this.pnlDisk3_5_ReadError.ResumeLayout(false);
            this.pnlDisk3_5_Temp.ResumeLayout(false);
            this.pnlDisk3_5_BadSector.ResumeLayout(false);
            this.pnlDisk3_5_Hour.ResumeLayout(false);
            this.pnlDisk5_3.ResumeLayout(false);
            this.pnlDisk5_3_ReadError.ResumeLayout(false);
            this.pnlDisk5_3_Temp.ResumeLayout(false);
            this.pnlDisk5_3_BadSector.ResumeLayout(false);
            this.pnlDisk5_3_Hour.ResumeLayout(false);
            this.pnlDisk3_4.ResumeLayout(false);
            this.pnlDisk3_4_ReadError.ResumeLayout(false);
            this.pnlDisk3_4_Temp.ResumeLayout(false);
            this.pnlDisk3_4_BadSector.ResumeLayout(false);
            this.pnlDisk3_4_Hour.ResumeLayout(false);
            this.pnlDisk3_1.ResumeLayout(false);
            this.pnlDisk3_1_ReadError.ResumeLayout(false);
            this.pnlDisk3_1_Temp.ResumeLayout(false);
            this.pnlDisk3_1_BadSector.ResumeLayout(false);
            this.pnlDisk3_1_Hour.ResumeLayout(false);
            this.pnlDisk3_3.ResumeLayout(false);
            this.pnlDisk3_3_ReadError.ResumeLayout(false);
            this.pnlDisk3_3_Temp.ResumeLayout(false);
            this.pnlDisk3_3_BadSector.ResumeLayout(false);
            this.pnlDisk3_3_Hour.ResumeLayout(false);
            this.pnlDisk3_2.ResumeLayout(false);
            this.pnlDisk3_2_ReadError.ResumeLayout(false);
            this.pnlDisk3_2_Temp.ResumeLayout(false);
            this.pnlDisk3_2_BadSector.ResumeLayout(false);
            this.pnlDisk3_2_Hour.ResumeLayout(false);
            this.pnlDisk2_5.ResumeLayout(false);
            this.pnlDisk2_5_Hour.ResumeLayout(false);
            this.pnlDisk2_5_BadSector.ResumeLayout(false);
            this.pnlDisk2_5_ReadError.ResumeLayout(false);
            this.pnlDisk2_5_Temp.ResumeLayout(false);
            this.tabPgRecorder.ResumeLayout(false);
            this.tabPgRecTerm.ResumeLayout(false);
            this.ListViewMenuStrip_forOtherView.ResumeLayout(false);
            this.tabPgLog.ResumeLayout(false);
            this.ListViewMenuStrip_forLogView.ResumeLayout(false);
            this.tabPgAlarmCount.ResumeLayout(false);
            this.tabPgDisk.ResumeLayout(false);
            this.tabPgSmart.ResumeLayout(false);
            this.tabPgSmart.PerformLayout();
            this.ListViewMenuStrip_forSmartView.ResumeLayout(false);
            this.tabPgSmartTimeline.ResumeLayout(false);
            this.tabPgSmartTimeline.PerformLayout();
            this.ListViewMenuStrip_forSmartTextView.ResumeLayout(false);
            this.tabPgRaidDown.ResumeLayout(false);
            this.tabPgRaidDown.PerformLayout();
            this.ListViewMenuStrip_forRaidDown.ResumeLayout(false);
            this.tabPgLicense.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
