/*
 * Builds part of the main form's designer layout: suspends layout, applies localized resources,
 * nests per-disk status panels, and wires event handlers.
 */
using Ionic.Zip;
using BrireLio.Properties;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using BrireLio._Make;
using BrireLio.LorvivioAnalyze;
using System.Runtime.Serialization.Json;
using System.Security.Cryptography;
using Font = System.Drawing.Font;

namespace BrireLio
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Layout is suspended first so that adding the many nested panels and applying their
        /// resources does not trigger repeated relayouts.
        /// </summary>
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.pnlDisk2_1_BadSector.SuspendLayout();
            this.pnlDisk2_1_Hour.SuspendLayout();
            this.pnlDisk5_7.SuspendLayout();
            this.pnlDisk5_7_ReadError.SuspendLayout();
            this.pnlDisk5_7_Temp.SuspendLayout();
            this.pnlDisk5_7_BadSector.SuspendLayout();
            this.pnlDisk5_7_Hour.SuspendLayout();
            this.pnlDisk4_2.SuspendLayout();
            this.pnlDisk4_2_ReadError.SuspendLayout();
            this.pnlDisk4_2_Temp.SuspendLayout();
            this.pnlDisk4_2_BadSector.SuspendLayout();
            this.pnlDisk4_2_Hour.SuspendLayout();
            this.pnlDisk4_1.SuspendLayout();
            this.pnlDisk4_1_ReadError.SuspendLayout();
            this.pnlDisk4_1_Temp.SuspendLayout();
            this.pnlDisk4_1_BadSector.SuspendLayout();
            this.pnlDisk4_1_Hour.SuspendLayout();
            this.pnlDisk5_6.SuspendLayout();
            this.pnlDisk5_6_ReadError.SuspendLayout();
            this.pnlDisk5_6_Temp.SuspendLayout();
            this.pnlDisk5_6_BadSector.SuspendLayout();
            this.pnlDisk5_6_Hour.SuspendLayout();
            this.pnlDisk3_7.SuspendLayout();
            this.pnlDisk3_7_ReadError.SuspendLayout();
            this.pnlDisk3_7_Temp.SuspendLayout();
            this.pnlDisk3_7_BadSector.SuspendLayout();
            this.pnlDisk3_7_Hour.SuspendLayout();
            this.pnlDisk5_5.SuspendLayout();
            this.pnlDisk5_5_ReadError.SuspendLayout();
            this.pnlDisk5_5_Temp.SuspendLayout();
            this.pnlDisk5_5_BadSector.SuspendLayout();
            this.pnlDisk5_5_Hour.SuspendLayout();
            this.pnlDisk3_6.SuspendLayout();
            this.pnlDisk3_6_ReadError.SuspendLayout();
            this.pnlDisk3_6_Temp.SuspendLayout();
            this.pnlDisk3_6_BadSector.SuspendLayout();
            this.pnlDisk3_6_Hour.SuspendLayout();
            this.pnlDisk5_4.SuspendLayout();
            this.pnlDisk5_4_ReadError.SuspendLayout();
            this.pnlDisk5_4_Temp.SuspendLayout();
            this.pnlDisk5_4_BadSector.SuspendLayout();
            this.pnlDisk5_4_Hour.SuspendLayout();
            this.pnlDisk5_2.SuspendLayout();
            this.pnlDisk5_2_ReadError.SuspendLayout();
            this.pnlDisk5_2_Temp.SuspendLayout();
            this.pnlDisk5_2_BadSector.SuspendLayout();
            this.pnlDisk5_2_Hour.SuspendLayout();
            this.pnlDisk3_5.SuspendLayout();
            this.pnlDisk3_5_ReadError.SuspendLayout();
            this.pnlDisk3_5_Temp.SuspendLayout();
            this.pnlDisk3_5_BadSector.SuspendLayout();
            this.pnlDisk3_5_Hour.SuspendLayout();
            this.pnlDisk5_3.SuspendLayout();
            this.pnlDisk5_3_ReadError.SuspendLayout();
            this.pnlDisk5_3_Temp.SuspendLayout();
            this.pnlDisk5_3_BadSector.SuspendLayout();
            this.pnlDisk5_3_Hour.SuspendLayout();
            this.pnlDisk3_4.SuspendLayout();
            this.pnlDisk3_4_ReadError.SuspendLayout();
            this.pnlDisk3_4_Temp.SuspendLayout();
            this.pnlDisk3_4_BadSector.SuspendLayout();
            this.pnlDisk3_4_Hour.SuspendLayout();
            this.pnlDisk3_1.SuspendLayout();
            this.pnlDisk3_1_ReadError.SuspendLayout();
            this.pnlDisk3_1_Temp.SuspendLayout();
            this.pnlDisk3_1_BadSector.SuspendLayout();
            this.pnlDisk3_1_Hour.SuspendLayout();
            this.pnlDisk3_3.SuspendLayout();
            this.pnlDisk3_3_ReadError.SuspendLayout();
            this.pnlDisk3_3_Temp.SuspendLayout();
            this.pnlDisk3_3_BadSector.SuspendLayout();
            this.pnlDisk3_3_Hour.SuspendLayout();
            this.pnlDisk3_2.SuspendLayout();
            this.pnlDisk3_2_ReadError.SuspendLayout();
            this.pnlDisk3_2_Temp.SuspendLayout();
            this.pnlDisk3_2_BadSector.SuspendLayout();
            this.pnlDisk3_2_Hour.SuspendLayout();
            this.pnlDisk2_5.SuspendLayout();
            this.pnlDisk2_5_Hour.SuspendLayout();
            this.pnlDisk2_5_BadSector.SuspendLayout();
            this.pnlDisk2_5_ReadError.SuspendLayout();
            this.pnlDisk2_5_Temp.SuspendLayout();
            this.tabPgRecorder.SuspendLayout();
            this.tabPgRecTerm.SuspendLayout();
            this.ListViewMenuStrip_forOtherView.SuspendLayout();
            this.tabPgLog.SuspendLayout();
            this.ListViewMenuStrip_forLogView.SuspendLayout();
            this.tabPgAlarmCount.SuspendLayout();
            this.tabPgDisk.SuspendLayout();
            this.tabPgSmart.SuspendLayout();
            this.ListViewMenuStrip_forSmartView.SuspendLayout();
            this.tabPgSmartTimeline.SuspendLayout();
            this.ListViewMenuStrip_forSmartTextView.SuspendLayout();
            this.tabPgRaidDown.SuspendLayout();
            this.ListViewMenuStrip_forRaidDown.SuspendLayout();
            this.tabPgLicense.SuspendLayout();
            this.SuspendLayout();
            //
            // lvSmartFile
            //
            this.lvSmartFile.AllowDrop = true;
            resources.ApplyResources(this.lvSmartFile, "lvSmartFile");
            this.lvSmartFile.Name = "lvSmartFile";
            this.lvSmartFile.UseCompatibleStateImageBehavior = false;
            this.lvSmartFile.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lvSmartFile_ColumnClick);
            this.lvSmartFile.SelectedIndexChanged += new System.EventHandler(this.lvSmartFile_SelectedIndexChanged);
            this.lvSmartFile.DragDrop += new System.Windows.Forms.DragEventHandler(this.lvSmartFile_DragDrop);
            this.lvSmartFile.DragEnter += new System.Windows.Forms.DragEventHandler(this.lvSmartFile_DragEnter);
            //
            // FileSearchWorker
            //
            this.FileSearchWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.FileSearchWorker_DoWork);
            this.FileSearchWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.FileSearchWorker_RunWorkerCompleted);
            //
            // lblFileListMessage
            //
            resources.ApplyResources(this.lblFileListMessage, "lblFileListMessage");
            this.lblFileListMessage.Name = "lblFileListMessage";
            //
            // lblFileListCaution
            //
            resources.ApplyResources(this.lblFileListCaution, "lblFileListCaution");
            this.lblFileListCaution.Name = "lblFileListCaution";
            //
            // lblStatusMessage
            //
            resources.ApplyResources(this.lblStatusMessage, "lblStatusMessage");
            this.lblStatusMessage.Name = "lblStatusMessage";
            //
            // lblDetailMessage
            //
            resources.ApplyResources(this.lblDetailMessage, "lblDetailMessage");
            this.lblDetailMessage.Name = "lblDetailMessage";
            //
            // cbLanguageList
            //
            this.cbLanguageList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLanguageList.FormattingEnabled = true;
            resources.ApplyResources(this.cbLanguageList, "cbLanguageList");
            this.cbLanguageList.Name = "cbLanguageList";
            this.cbLanguageList.SelectedIndexChanged += new System.EventHandler(this.cbLanguageList_SelectedIndexChanged);
            // 
            // lblRecInfoMessage
            // 
            resources.ApplyResources(this.lblRecInfoMessage, "lblRecInfoMessage");
            this.lblRecInfoMessage.Name = "lblRecInfoMessage";
            // 
            // lblFirmInfo
            // 
            resources.ApplyResources(this.lblFirmInfo, "lblFirmInfo");
            this.lblFirmInfo.Name = "lblFirmInfo";
            this.lblFirmInfo.TabStop = true;
            this.lblFirmInfo.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblFirmInfo_LinkClicked);
            // 
            // tabSunInfo
            // 
            this.tabSunInfo.Controls.Add(this.tabPgAnalyze);
            this.tabSunInfo.Controls.Add(this.tabPgRecorder);
            this.tabSunInfo.Controls.Add(this.tabPgRecTerm);
            this.tabSunInfo.Controls.Add(this.tabPgLog);
            this.tabSunInfo.Controls.Add(this.tabPgAlarmCount);
            this.tabSunInfo.Controls.Add(this.tabPgDisk);
            this.tabSunInfo.Controls.Add(this.tabPgSmart);
            this.tabSunInfo.Controls.Add(this.tabPgSmartTimeline);
            this.tabSunInfo.Controls.Add(this.tabPgRaidDown);
            this.tabSunInfo.Controls.Add(this.tabPgLicense);
            resources.ApplyResources(this.tabSunInfo, "tabSunInfo");
            this.tabSunInfo.Name = "tabSunInfo";
            this.tabSunInfo.SelectedIndex = 0;
            this.tabSunInfo.SelectedIndexChanged += new System.EventHandler(this.tabSunInfo_SelectedIndexChanged);
            this.tabSunInfo.DoubleClick += new System.EventHandler(this.tabSunInfo_DoubleClick);
            //
            // tabPgAnalyze
            //
            this.tabPgAnalyze.Controls.Add(this.lblOperationNoteMessageAnalyze);
            this.tabPgAnalyze.Controls.Add(this.lblUnitError_Ext5_Analyze);
            this.tabPgAnalyze.Controls.Add(this.lblUnitError_Ext4_Analyze);
            this.tabPgAnalyze.Controls.Add(this.lblUnitError_Ext3_Analyze);
            this.tabPgAnalyze.Controls.Add(this.lblUnitError_Ext2_Analyze);
            this.tabPgAnalyze.Controls.Add(this.lblUnitError_Ext1_Analyze);
            this.tabPgAnalyze.Controls.Add(this.lblUnitError_Main_Analyze);
            this.tabPgAnalyze.Controls.Add(this.lblUnitJump_Ext5_Analyze);
            this.tabPgAnalyze.Controls.Add(this.lblUnitJump_Ext4_Analyze);
            this.tabPgAnalyze.Controls.Add(this.lblUnitJump_Ext3_Analyze);
            this.tabPgAnalyze.Controls.Add(this.lblUnitJump_Ext2_Analyze);
            this.tabPgAnalyze.Controls.Add(this.lblUnitJump_Ext1_Analyze);
            this.tabPgAnalyze.Controls.Add(this.lblUnitJump_Main_Analyze);
            this.tabPgAnalyze.Controls.Add(this.txtDetail);
            this.tabPgAnalyze.Controls.Add(this.pnlTemp);
            this.tabPgAnalyze.Controls.Add(this.pnlAllDisk);
            this.tabPgAnalyze.Controls.Add(this.lblStatusMessage);
            this.tabPgAnalyze.Controls.Add(this.lblDetailMessage);
            resources.ApplyResources(this.tabPgAnalyze, "tabPgAnalyze");
            this.tabPgAnalyze.Name = "tabPgAnalyze";
            this.tabPgAnalyze.UseVisualStyleBackColor = true;
            //
            // lblOperationNoteMessageAnalyze
            //
            resources.ApplyResources(this.lblOperationNoteMessageAnalyze, "lblOperationNoteMessageAnalyze");
            this.lblOperationNoteMessageAnalyze.Name = "lblOperationNoteMessageAnalyze";
            //
            // lblUnitError_Ext5_Analyze
            //
            resources.ApplyResources(this.lblUnitError_Ext5_Analyze, "lblUnitError_Ext5_Analyze");
            this.lblUnitError_Ext5_Analyze.Name = "lblUnitError_Ext5_Analyze";
            //
            // lblUnitError_Ext4_Analyze
            //
            resources.ApplyResources(this.lblUnitError_Ext4_Analyze, "lblUnitError_Ext4_Analyze");
            this.lblUnitError_Ext4_Analyze.Name = "lblUnitError_Ext4_Analyze";
            //
            // lblUnitError_Ext3_Analyze
            //
            resources.ApplyResources(this.lblUnitError_Ext3_Analyze, "lblUnitError_Ext3_Analyze");
            this.lblUnitError_Ext3_Analyze.Name = "lblUnitError_Ext3_Analyze";
            //
            // lblUnitError_Ext2_Analyze
            //
            resources.ApplyResources(this.lblUnitError_Ext2_Analyze, "lblUnitError_Ext2_Analyze");
            this.lblUnitError_Ext2_Analyze.Name = "lblUnitError_Ext2_Analyze";
            //
            // lblUnitError_Ext1_Analyze
            //
            resources.ApplyResources(this.lblUnitError_Ext1_Analyze, "lblUnitError_Ext1_Analyze");
            this.lblUnitError_Ext1_Analyze.Name = "lblUnitError_Ext1_Analyze";
            //
            // lblUnitError_Main_Analyze
            //
            resources.ApplyResources(this.lblUnitError_Main_Analyze, "lblUnitError_Main_Analyze");
            this.lblUnitError_Main_Analyze.Name = "lblUnitError_Main_Analyze";
            //
            // lblUnitJump_Ext5_Analyze
            //
            resources.ApplyResources(this.lblUnitJump_Ext5_Analyze, "lblUnitJump_Ext5_Analyze");
            this.lblUnitJump_Ext5_Analyze.Name = "lblUnitJump_Ext5_Analyze";
            this.lblUnitJump_Ext5_Analyze.TabStop = true;
            this.lblUnitJump_Ext5_Analyze.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblUnitJump_LinkClicked_Analyze);
            //
            // lblUnitJump_Ext4_Analyze
            //
            resources.ApplyResources(this.lblUnitJump_Ext4_Analyze, "lblUnitJump_Ext4_Analyze");
            this.lblUnitJump_Ext4_Analyze.Name = "lblUnitJump_Ext4_Analyze";
            this.lblUnitJump_Ext4_Analyze.TabStop = true;
            this.lblUnitJump_Ext4_Analyze.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblUnitJump_LinkClicked_Analyze);
            //
            // lblUnitJump_Ext3_Analyze
            //
            resources.ApplyResources(this.lblUnitJump_Ext3_Analyze, "lblUnitJump_Ext3_Analyze");
            this.lblUnitJump_Ext3_Analyze.Name = "lblUnitJump_Ext3_Analyze";
            this.lblUnitJump_Ext3_Analyze.TabStop = true;
            this.lblUnitJump_Ext3_Analyze.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblUnitJump_LinkClicked_Analyze);
            //
            // lblUnitJump_Ext2_Analyze
            //
            resources.ApplyResources(this.lblUnitJump_Ext2_Analyze, "lblUnitJump_Ext2_Analyze");
            this.lblUnitJump_Ext2_Analyze.Name = "lblUnitJump_Ext2_Analyze";
            this.lblUnitJump_Ext2_Analyze.TabStop = true;
            this.lblUnitJump_Ext2_Analyze.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblUnitJump_LinkClicked_Analyze);
            //
            // lblUnitJump_Ext1_Analyze
            //
            resources.ApplyResources(this.lblUnitJump_Ext1_Analyze, "lblUnitJump_Ext1_Analyze");
            this.lblUnitJump_Ext1_Analyze.Name = "lblUnitJump_Ext1_Analyze";
            this.lblUnitJump_Ext1_Analyze.TabStop = true;
            this.lblUnitJump_Ext1_Analyze.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblUnitJump_LinkClicked_Analyze);
            //
            // lblUnitJump_Main_Analyze
            //
            resources.ApplyResources(this.lblUnitJump_Main_Analyze, "lblUnitJump_Main_Analyze");
            this.lblUnitJump_Main_Analyze.Name = "lblUnitJump_Main_Analyze";
            this.lblUnitJump_Main_Analyze.TabStop = true;
            this.lblUnitJump_Main_Analyze.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblUnitJump_LinkClicked_Analyze);
            //
            // txtDetail
            //
            resources.ApplyResources(this.txtDetail, "txtDetail");
            this.txtDetail.Name = "txtDetail";
            //
            // pnlTemp
            //
            this.pnlTemp.Controls.Add(this.rbTempFahrenheit);
            this.pnlTemp.Controls.Add(this.rbTempCelsius);
            resources.ApplyResources(this.pnlTemp, "pnlTemp");
            this.pnlTemp.Name = "pnlTemp";
            //
            // rbTempFahrenheit
            //
            resources.ApplyResources(this.rbTempFahrenheit, "rbTempFahrenheit");
            this.rbTempFahrenheit.Name = "rbTempFahrenheit";
            this.rbTempFahrenheit.UseVisualStyleBackColor = true;
            this.rbTempFahrenheit.CheckedChanged += new System.EventHandler(this.rbTemperature_Click);
            //
            // rbTempCelsius
            //
            resources.ApplyResources(this.rbTempCelsius, "rbTempCelsius");
            this.rbTempCelsius.Checked = true;
            this.rbTempCelsius.Name = "rbTempCelsius";
            this.rbTempCelsius.TabStop = true;
            this.rbTempCelsius.UseVisualStyleBackColor = true;
            this.rbTempCelsius.CheckedChanged += new System.EventHandler(this.rbTemperature_Click);
            //
            // pnlAllDisk
            //
            resources.ApplyResources(this.pnlAllDisk, "pnlAllDisk");
            this.pnlAllDisk.Controls.Add(this.lblReadError_05);
            this.pnlAllDisk.Controls.Add(this.lblBadSector_05);
            this.pnlAllDisk.Controls.Add(this.lblHour_05);
            this.pnlAllDisk.Controls.Add(this.lblTemp_05);
            this.pnlAllDisk.Controls.Add(this.lblReadError_04);
            this.pnlAllDisk.Controls.Add(this.lblBadSector_04);
            this.pnlAllDisk.Controls.Add(this.lblHour_04);
            this.pnlAllDisk.Controls.Add(this.lblTemp_04);
            this.pnlAllDisk.Controls.Add(this.lblReadError_03);
            this.pnlAllDisk.Controls.Add(this.lblBadSector_03);
            this.pnlAllDisk.Controls.Add(this.lblHour_03);
            this.pnlAllDisk.Controls.Add(this.lblTemp_03);
            this.pnlAllDisk.Controls.Add(this.lblReadError_02);
            this.pnlAllDisk.Controls.Add(this.lblBadSector_02);
            this.pnlAllDisk.Controls.Add(this.lblHour_02);
            this.pnlAllDisk.Controls.Add(this.lblTemp_02);
            this.pnlAllDisk.Controls.Add(this.lblReadError_01);
            this.pnlAllDisk.Controls.Add(this.lblBadSector_01);
            this.pnlAllDisk.Controls.Add(this.lblHour_01);
            this.pnlAllDisk.Controls.Add(this.lblTemp_01);
            this.pnlAllDisk.Controls.Add(this.lblReadError_00);
            this.pnlAllDisk.Controls.Add(this.lblBadSector_00);
            this.pnlAllDisk.Controls.Add(this.lblHour_00);
            this.pnlAllDisk.Controls.Add(this.lblTemp_00);
            this.pnlAllDisk.Controls.Add(this.lblDisk5_9);
            this.pnlAllDisk.Controls.Add(this.lblDisk5_8);
            this.pnlAllDisk.Controls.Add(this.lblDisk5_7);
            this.pnlAllDisk.Controls.Add(this.lblDisk5_6);
            this.pnlAllDisk.Controls.Add(this.lblDisk5_5);
            this.pnlAllDisk.Controls.Add(this.lblDisk5_4);
            this.pnlAllDisk.Controls.Add(this.lblDisk5_3);
            this.pnlAllDisk.Controls.Add(this.lblDisk5_2);
            this.pnlAllDisk.Controls.Add(this.lblDisk5_1);
            this.pnlAllDisk.Controls.Add(this.lblDisk4_9);
            this.pnlAllDisk.Controls.Add(this.lblDisk4_8);
            this.pnlAllDisk.Controls.Add(this.lblDisk4_7);
            this.pnlAllDisk.Controls.Add(this.lblDisk4_6);
            this.pnlAllDisk.Controls.Add(this.lblDisk4_5);
            this.pnlAllDisk.Controls.Add(this.lblDisk4_4);
            this.pnlAllDisk.Controls.Add(this.lblDisk4_3);
            this.pnlAllDisk.Controls.Add(this.lblDisk4_2);
            this.pnlAllDisk.Controls.Add(this.lblDisk4_1);
            this.pnlAllDisk.Controls.Add(this.lblDisk3_9);
            this.pnlAllDisk.Controls.Add(this.lblDisk3_8);
            this.pnlAllDisk.Controls.Add(this.lblDisk3_7);
            this.pnlAllDisk.Controls.Add(this.lblDisk3_6);
            this.pnlAllDisk.Controls.Add(this.lblDisk3_5);
            this.pnlAllDisk.Controls.Add(this.lblDisk3_4);
            this.pnlAllDisk.Controls.Add(this.lblDisk3_3);
            this.pnlAllDisk.Controls.Add(this.lblDisk3_2);
            this.pnlAllDisk.Controls.Add(this.lblDisk3_1);
            this.pnlAllDisk.Controls.Add(this.lblDisk2_9);
            this.pnlAllDisk.Controls.Add(this.lblDisk2_8);
            this.pnlAllDisk.Controls.Add(this.lblDisk2_7);
            this.pnlAllDisk.Controls.Add(this.lblDisk2_6);
            this.pnlAllDisk.Controls.Add(this.lblDisk2_5);
            this.pnlAllDisk.Controls.Add(this.lblDisk2_4);
            this.pnlAllDisk.Controls.Add(this.lblDisk2_3);
            this.pnlAllDisk.Controls.Add(this.lblDisk2_2);
            this.pnlAllDisk.Controls.Add(this.lblDisk2_1);
            this.pnlAllDisk.Controls.Add(this.lblDisk1_9);
            this.pnlAllDisk.Controls.Add(this.lblDisk1_8);
            this.pnlAllDisk.Controls.Add(this.lblDisk1_7);
            this.pnlAllDisk.Controls.Add(this.lblDisk1_6);
            this.pnlAllDisk.Controls.Add(this.lblDisk1_5);
            this.pnlAllDisk.Controls.Add(this.lblDisk1_4);
            this.pnlAllDisk.Controls.Add(this.lblDisk1_3);
            this.pnlAllDisk.Controls.Add(this.lblDisk1_2);
            this.pnlAllDisk.Controls.Add(this.lblDisk1_1);
            this.pnlAllDisk.Controls.Add(this.lblDisk0_9);
            this.pnlAllDisk.Controls.Add(this.lblDisk0_8);
            this.pnlAllDisk.Controls.Add(this.lblDisk0_7);
            this.pnlAllDisk.Controls.Add(this.lblDisk0_6);
            this.pnlAllDisk.Controls.Add(this.lblDisk0_5);
            this.pnlAllDisk.Controls.Add(this.lblDisk0_4);
            this.pnlAllDisk.Controls.Add(this.lblDisk0_3);
            this.pnlAllDisk.Controls.Add(this.lblDisk0_2);
            this.pnlAllDisk.Controls.Add(this.lblDisk0_1);
            this.pnlAllDisk.Controls.Add(this.pnlDisk0_9);
            this.pnlAllDisk.Controls.Add(this.pnlDisk1_9);
            this.pnlAllDisk.Controls.Add(this.pnlDisk0_8);
            this.pnlAllDisk.Controls.Add(this.pnlDisk2_9);
            this.pnlAllDisk.Controls.Add(this.pnlDisk0_7);
            this.pnlAllDisk.Controls.Add(this.pnlDisk4_9);
            this.pnlAllDisk.Controls.Add(this.pnlDisk0_6);
            this.pnlAllDisk.Controls.Add(this.pnlDisk1_8);
            this.pnlAllDisk.Controls.Add(this.pnlDisk0_5);
            this.pnlAllDisk.Controls.Add(this.pnlDisk5_9);
            this.pnlAllDisk.Controls.Add(this.pnlDisk0_4);
            this.pnlAllDisk.Controls.Add(this.pnlDisk2_8);
            this.pnlAllDisk.Controls.Add(this.pnlDisk0_3);
            this.pnlAllDisk.Controls.Add(this.pnlDisk1_7);
            this.pnlAllDisk.Controls.Add(this.pnlDisk0_2);
            this.pnlAllDisk.Controls.Add(this.pnlDisk4_8);
            this.pnlAllDisk.Controls.Add(this.pnlDisk3_9);
            this.pnlAllDisk.Controls.Add(this.pnlDisk1_6);
            this.pnlAllDisk.Controls.Add(this.pnlDisk2_7);
            this.pnlAllDisk.Controls.Add(this.pnlDisk5_1);
            this.pnlAllDisk.Controls.Add(this.pnlDisk1_5);
            this.pnlAllDisk.Controls.Add(this.pnlDisk4_7);
            this.pnlAllDisk.Controls.Add(this.pnlDisk1_4);
            this.pnlAllDisk.Controls.Add(this.pnlDisk2_6);
            this.pnlAllDisk.Controls.Add(this.pnlDisk0_1);
            this.pnlAllDisk.Controls.Add(this.pnlDisk1_3);
            this.pnlAllDisk.Controls.Add(this.pnlDisk4_6);
            this.pnlAllDisk.Controls.Add(this.pnlDisk1_2);
            this.pnlAllDisk.Controls.Add(this.pnlDisk5_8);
            this.pnlAllDisk.Controls.Add(this.pnlDisk2_4);
            this.pnlAllDisk.Controls.Add(this.pnlDisk1_1);
            this.pnlAllDisk.Controls.Add(this.pnlDisk4_5);
            this.pnlAllDisk.Controls.Add(this.pnlDisk2_3);
            this.pnlAllDisk.Controls.Add(this.pnlDisk3_8);
            this.pnlAllDisk.Controls.Add(this.pnlDisk4_4);
            this.pnlAllDisk.Controls.Add(this.pnlDisk2_2);
            this.pnlAllDisk.Controls.Add(this.pnlDisk4_3);
            this.pnlAllDisk.Controls.Add(this.pnlDisk2_1);
            this.pnlAllDisk.Controls.Add(this.pnlDisk5_7);
            this.pnlAllDisk.Controls.Add(this.pnlDisk4_2);
            this.pnlAllDisk.Controls.Add(this.pnlDisk4_1);
            this.pnlAllDisk.Controls.Add(this.pnlDisk5_6);
            this.pnlAllDisk.Controls.Add(this.pnlDisk3_7);
            this.pnlAllDisk.Controls.Add(this.pnlDisk5_5);
            this.pnlAllDisk.Controls.Add(this.pnlDisk3_6);
            this.pnlAllDisk.Controls.Add(this.pnlDisk5_4);
            this.pnlAllDisk.Controls.Add(this.pnlDisk5_2);
            this.pnlAllDisk.Controls.Add(this.pnlDisk3_5);
            this.pnlAllDisk.Controls.Add(this.pnlDisk5_3);
            this.pnlAllDisk.Controls.Add(this.pnlDisk3_4);
            this.pnlAllDisk.Controls.Add(this.pnlDisk3_1);
            this.pnlAllDisk.Controls.Add(this.pnlDisk3_3);
            this.pnlAllDisk.Controls.Add(this.pnlDisk3_2);
            this.pnlAllDisk.Controls.Add(this.pnlDisk2_5);
            this.pnlAllDisk.Name = "pnlAllDisk";
            //
            // lblReadError_05
            //
            resources.ApplyResources(this.lblReadError_05, "lblReadError_05");
            this.lblReadError_05.Name = "lblReadError_05";
            //
            // lblBadSector_05
            //
            resources.ApplyResources(this.lblBadSector_05, "lblBadSector_05");
            this.lblBadSector_05.Name = "lblBadSector_05";
            //
            // lblHour_05
            //
            resources.ApplyResources(this.lblHour_05, "lblHour_05");
            this.lblHour_05.Name = "lblHour_05";
            //
            // lblTemp_05
            //
            resources.ApplyResources(this.lblTemp_05, "lblTemp_05");
            this.lblTemp_05.Name = "lblTemp_05";
            //
            // lblReadError_04
            //
            resources.ApplyResources(this.lblReadError_04, "lblReadError_04");
            this.lblReadError_04.Name = "lblReadError_04";
            //
            // lblBadSector_04
            //
            resources.ApplyResources(this.lblBadSector_04, "lblBadSector_04");
            this.lblBadSector_04.Name = "lblBadSector_04";
            //
            // lblHour_04
            //
            resources.ApplyResources(this.lblHour_04, "lblHour_04");
            this.lblHour_04.Name = "lblHour_04";
            //
            // lblTemp_04
            //
            resources.ApplyResources(this.lblTemp_04, "lblTemp_04");
            this.lblTemp_04.Name = "lblTemp_04";
            //
            // lblReadError_03
            //
            resources.ApplyResources(this.lblReadError_03, "lblReadError_03");
            this.lblReadError_03.Name = "lblReadError_03";
            //
            // lblBadSector_03
            //
            resources.ApplyResources(this.lblBadSector_03, "lblBadSector_03");
            this.lblBadSector_03.Name = "lblBadSector_03";
            //
            // lblHour_03
            //
            resources.ApplyResources(this.lblHour_03, "lblHour_03");
            this.lblHour_03.Name = "lblHour_03";
            //
            // lblTemp_03
            //
            resources.ApplyResources(this.lblTemp_03, "lblTemp_03");
            this.lblTemp_03.Name = "lblTemp_03";
            //
            // lblReadError_02
            //
            resources.ApplyResources(this.lblReadError_02, "lblReadError_02");
            this.lblReadError_02.Name = "lblReadError_02";
            //
            // lblBadSector_02
            //
            resources.ApplyResources(this.lblBadSector_02, "lblBadSector_02");
            this.lblBadSector_02.Name = "lblBadSector_02";
            //
            // lblHour_02
            //
            resources.ApplyResources(this.lblHour_02, "lblHour_02");
            this.lblHour_02.Name = "lblHour_02";
            //
            // lblTemp_02
            //
            resources.ApplyResources(this.lblTemp_02, "lblTemp_02");
            this.lblTemp_02.Name = "lblTemp_02";
            //
            // lblReadError_01
            //
            resources.ApplyResources(this.lblReadError_01, "lblReadError_01");
            this.lblReadError_01.Name = "lblReadError_01";
            //
            // lblBadSector_01
            //
            resources.ApplyResources(this.lblBadSector_01, "lblBadSector_01");
            this.lblBadSector_01.Name = "lblBadSector_01";
            //
            // lblHour_01
            //
            resources.ApplyResources(this.lblHour_01, "lblHour_01");
            this.lblHour_01.Name = "lblHour_01";
            //
            // lblTemp_01
            //
            resources.ApplyResources(this.lblTemp_01, "lblTemp_01");
            this.lblTemp_01.Name = "lblTemp_01";
            //
            // lblReadError_00
            //
            resources.ApplyResources(this.lblReadError_00, "lblReadError_00");
            this.lblReadError_00.Name = "lblReadError_00";
            //
            // lblBadSector_00
            //
            resources.ApplyResources(this.lblBadSector_00, "lblBadSector_00");
            this.lblBadSector_00.Name = "lblBadSector_00";
            //
            // lblHour_00
            //
            resources.ApplyResources(this.lblHour_00, "lblHour_00");
            this.lblHour_00.Name = "lblHour_00";
            //
            // lblTemp_00
            //
            resources.ApplyResources(this.lblTemp_00, "lblTemp_00");
            this.lblTemp_00.Name = "lblTemp_00";
            //
            // lblDisk5_9
            //
            resources.ApplyResources(this.lblDisk5_9, "lblDisk5_9");
            this.lblDisk5_9.Name = "lblDisk5_9";
            this.lblDisk5_9.TabStop = true;
            this.lblDisk5_9.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblDisk_LinkClicked);
            //
            // lblDisk5_8
            //
            resources.ApplyResources(this.lblDisk5_8, "lblDisk5_8");
            this.lblDisk5_8.Name = "lblDisk5_8";
            this.lblDisk5_8.TabStop = true;
            this.lblDisk5_8.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblDisk_LinkClicked);
            //
            // lblDisk5_7
            //
            resources.ApplyResources(this.lblDisk5_7, "lblDisk5_7");
            this.lblDisk5_7.Name = "lblDisk5_7";
            this.lblDisk5_7.TabStop = true;
            this.lblDisk5_7.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblDisk_LinkClicked);
            //
            // lblDisk5_6
            //
            resources.ApplyResources(this.lblDisk5_6, "lblDisk5_6");
            this.lblDisk5_6.Name = "lblDisk5_6";
            this.lblDisk5_6.TabStop = true;
            this.lblDisk5_6.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblDisk_LinkClicked);
            //
            // lblDisk5_5
            //
            resources.ApplyResources(this.lblDisk5_5, "lblDisk5_5");
            this.lblDisk5_5.Name = "lblDisk5_5";
            this.lblDisk5_5.TabStop = true;
            this.lblDisk5_5.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblDisk_LinkClicked);
            //
            // lblDisk5_4
            //
            resources.ApplyResources(this.lblDisk5_4, "lblDisk5_4");
            this.lblDisk5_4.Name = "lblDisk5_4";
            this.lblDisk5_4.TabStop = true;
            this.lblDisk5_4.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblDisk_LinkClicked);
            //
            // lblDisk5_3
            //
            resources.ApplyResources(this.lblDisk5_3, "lblDisk5_3");
            this.lblDisk5_3.Name = "lblDisk5_3";
            this.lblDisk5_3.TabStop = true;
            this.lblDisk5_3.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblDisk_LinkClicked);
            //
            // lblDisk5_2
            //
            resources.ApplyResources(this.lblDisk5_2, "lblDisk5_2");
            this.lblDisk5_2.Name = "lblDisk5_2";
            this.lblDisk5_2.TabStop = true;
            this.lblDisk5_2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblDisk_LinkClicked);
            //
            // lblDisk5_1
            //
            resources.ApplyResources(this.lblDisk5_1, "lblDisk5_1");
            this.lblDisk5_1.Name = "lblDisk5_1";
            this.lblDisk5_1.TabStop = true;
            this.lblDisk5_1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblDisk_LinkClicked);
            //
            // lblDisk4_9
            //
            resources.ApplyResources(this.lblDisk4_9, "lblDisk4_9");
            this.lblDisk4_9.Name = "lblDisk4_9";
            this.lblDisk4_9.TabStop = true;
            this.lblDisk4_9.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblDisk_LinkClicked);
            //
            // lblDisk4_8
            //
            resources.ApplyResources(this.lblDisk4_8, "lblDisk4_8");
            this.lblDisk4_8.Name = "lblDisk4_8";
            this.lblDisk4_8.TabStop = true;
            this.lblDisk4_8.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblDisk_LinkClicked);
            //
            // lblDisk4_7
            //
            resources.ApplyResources(this.lblDisk4_7, "lblDisk4_7");
            this.lblDisk4_7.Name = "lblDisk4_7";
            this.lblDisk4_7.TabStop = true;
            this.lblDisk4_7.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblDisk_LinkClicked);
            //
            // lblDisk4_6
            //
            resources.ApplyResources(this.lblDisk4_6, "lblDisk4_6");
            this.lblDisk4_6.Name = "lblDisk4_6";
            this.lblDisk4_6.TabStop = true;
            this.lblDisk4_6.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblDisk_LinkClicked);
            //
            // lblDisk4_5
            //
            resources.ApplyResources(this.lblDisk4_5, "lblDisk4_5");
            this.lblDisk4_5.Name = "lblDisk4_5";
            this.lblDisk4_5.TabStop = true;
            this.lblDisk4_5.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblDisk_LinkClicked);
            //
            // lblDisk4_4
            //
            resources.ApplyResources(this.lblDisk4_4, "lblDisk4_4");
            this.lblDisk4_4.Name = "lblDisk4_4";
            this.lblDisk4_4.TabStop = true;
            this.lblDisk4_4.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblDisk_LinkClicked);
            //
            // lblDisk4_3
            //
            resources.ApplyResources(this.lblDisk4_3, "lblDisk4_3");
            this.lblDisk4_3.Name = "lblDisk4_3";
            this.lblDisk4_3.TabStop = true;
            this.lblDisk4_3.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblDisk_LinkClicked);
            //
            // lblDisk4_2
            //
            resources.ApplyResources(this.lblDisk4_2, "lblDisk4_2");
            this.lblDisk4_2.Name = "lblDisk4_2";
            this.lblDisk4_2.TabStop = true;
            this.lblDisk4_2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblDisk_LinkClicked);
            //
            // lblDisk4_1
            //
            resources.ApplyResources(this.lblDisk4_1, "lblDisk4_1");
            this.lblDisk4_1.Name = "lblDisk4_1";
            this.lblDisk4_1.TabStop = true;
            this.lblDisk4_1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblDisk_LinkClicked);
            //
            // lblDisk3_9
            //
            resources.ApplyResources(this.lblDisk3_9, "lblDisk3_9");
            this.lblDisk3_9.Name = "lblDisk3_9";
            this.lblDisk3_9.TabStop = true;
            this.lblDisk3_9.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblDisk_LinkClicked);
            //
            // lblDisk3_8
            //
            resources.ApplyResources(this.lblDisk3_8, "lblDisk3_8");
            this.lblDisk3_8.Name = "lblDisk3_8";
            this.lblDisk3_8.TabStop = true;
            this.lblDisk3_8.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblDisk_LinkClicked);
            //
            // lblDisk3_7
            //
            resources.ApplyResources(this.lblDisk3_7, "lblDisk3_7");
            this.lblDisk3_7.Name = "lblDisk3_7";
            this.lblDisk3_7.TabStop = true;
            this.lblDisk3_7.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblDisk_LinkClicked);
            //
            // lblDisk3_6
            //
            resources.ApplyResources(this.lblDisk3_6, "lblDisk3_6");
            this.lblDisk3_6.Name = "lblDisk3_6";
            this.lblDisk3_6.TabStop = true;
            this.lblDisk3_6.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblDisk_LinkClicked);
            //
            // lblDisk3_5
            //
            resources.ApplyResources(this.lblDisk3_5, "lblDisk3_5");
            this.lblDisk3_5.Name = "lblDisk3_5";
            this.lblDisk3_5.TabStop = true;
            this.lblDisk3_5.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblDisk_LinkClicked);
            //
            // lblDisk3_4
            //
            resources.ApplyResources(this.lblDisk3_4, "lblDisk3_4");
            this.lblDisk3_4.Name = "lblDisk3_4";
            this.lblDisk3_4.TabStop = true;
            this.lblDisk3_4.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblDisk_LinkClicked);
            //
            // lblDisk3_3
            //
            resources.ApplyResources(this.lblDisk3_3, "lblDisk3_3");
            this.lblDisk3_3.Name = "lblDisk3_3";
            this.lblDisk3_3.TabStop = true;
            this.lblDisk3_3.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblDisk_LinkClicked);
            //
            // lblDisk3_2
            //
            resources.ApplyResources(this.lblDisk3_2, "lblDisk3_2");
            this.lblDisk3_2.Name = "lblDisk3_2";
            this.lblDisk3_2.TabStop = true;
            this.lblDisk3_2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblDisk_LinkClicked);
            //
            // lblDisk3_1
            //
            resources.ApplyResources(this.lblDisk3_1, "lblDisk3_1");
            this.lblDisk3_1.Name = "lblDisk3_1";
            this.lblDisk3_1.TabStop = true;
            this.lblDisk3_1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblDisk_LinkClicked);
            //
            // lblDisk2_9
            //
            resources.ApplyResources(this.lblDisk2_9, "lblDisk2_9");
            this.lblDisk2_9.Name = "lblDisk2_9";
            this.lblDisk2_9.TabStop = true;
            this.lblDisk2_9.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblDisk_LinkClicked);
            //
            // lblDisk2_8
            //
            resources.ApplyResources(this.lblDisk2_8, "lblDisk2_8");
            this.lblDisk2_8.Name = "lblDisk2_8";
            this.lblDisk2_8.TabStop = true;
            this.lblDisk2_8.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblDisk_LinkClicked);
            //
            // lblDisk2_7
            //
            resources.ApplyResources(this.lblDisk2_7, "lblDisk2_7");
            this.lblDisk2_7.Name = "lblDisk2_7";
            this.lblDisk2_7.TabStop = true;
            this.lblDisk2_7.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblDisk_LinkClicked);
            //
            // lblDisk2_6
            //
            resources.ApplyResources(this.lblDisk2_6, "lblDisk2_6");
            this.lblDisk2_6.Name = "lblDisk2_6";
            this.lblDisk2_6.TabStop = true;
            this.lblDisk2_6.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblDisk_LinkClicked);
            //
            // lblDisk2_5
            //
            resources.ApplyResources(this.lblDisk2_5, "lblDisk2_5");
            this.lblDisk2_5.Name = "lblDisk2_5";
            this.lblDisk2_5.TabStop = true;
            this.lblDisk2_5.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblDisk_LinkClicked);
            //
            // lblDisk2_4
            //
            resources.ApplyResources(this.lblDisk2_4, "lblDisk2_4");
            this.lblDisk2_4.Name = "lblDisk2_4";
            this.lblDisk2_4.TabStop = true;
            this.lblDisk2_4.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblDisk_LinkClicked);
            //
            // lblDisk2_3
            //
            resources.ApplyResources(this.lblDisk2_3, "lblDisk2_3");
            this.lblDisk2_3.Name = "lblDisk2_3";
            this.lblDisk2_3.TabStop = true;
            this.lblDisk2_3.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblDisk_LinkClicked);
            //
            // lblDisk2_2
            //
            resources.ApplyResources(this.lblDisk2_2, "lblDisk2_2");
            this.lblDisk2_2.Name = "lblDisk2_2";
            this.lblDisk2_2.TabStop = true;
            this.lblDisk2_2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblDisk_LinkClicked);
            //
            // lblDisk2_1
            //
            resources.ApplyResources(this.lblDisk2_1, "lblDisk2_1");
            this.lblDisk2_1.Name = "lblDisk2_1";
            this.lblDisk2_1.TabStop = true;
            this.lblDisk2_1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblDisk_LinkClicked);
            //
            // lblDisk1_9
            //
            resources.ApplyResources(this.lblDisk1_9, "lblDisk1_9");
            this.lblDisk1_9.Name = "lblDisk1_9";
            this.lblDisk1_9.TabStop = true;
            this.lblDisk1_9.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblDisk_LinkClicked);
            //
            // lblDisk1_8
            //
            resources.ApplyResources(this.lblDisk1_8, "lblDisk1_8");
            this.lblDisk1_8.Name = "lblDisk1_8";
            this.lblDisk1_8.TabStop = true;
            this.lblDisk1_8.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblDisk_LinkClicked);
            //
            // lblDisk1_7
            //
            resources.ApplyResources(this.lblDisk1_7, "lblDisk1_7");
            this.lblDisk1_7.Name = "lblDisk1_7";
            this.lblDisk1_7.TabStop = true;
            this.lblDisk1_7.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblDisk_LinkClicked);
            //
            // lblDisk1_6
            //
            resources.ApplyResources(this.lblDisk1_6, "lblDisk1_6");
            this.lblDisk1_6.Name = "lblDisk1_6";
            this.lblDisk1_6.TabStop = true;
            this.lblDisk1_6.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblDisk_LinkClicked);
            //
            // lblDisk1_5
            //
            resources.ApplyResources(this.lblDisk1_5, "lblDisk1_5");
            this.lblDisk1_5.Name = "lblDisk1_5";
            this.lblDisk1_5.TabStop = true;
            this.lblDisk1_5.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblDisk_LinkClicked);
            //
            // lblDisk1_4
            //
            resources.ApplyResources(this.lblDisk1_4, "lblDisk1_4");
            this.lblDisk1_4.Name = "lblDisk1_4";
            this.lblDisk1_4.TabStop = true;
            this.lblDisk1_4.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblDisk_LinkClicked);
            //
            // lblDisk1_3
            //
            resources.ApplyResources(this.lblDisk1_3, "lblDisk1_3");
            this.lblDisk1_3.Name = "lblDisk1_3";
            this.lblDisk1_3.TabStop = true;
            this.lblDisk1_3.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblDisk_LinkClicked);
            //
            // lblDisk1_2
            //
            resources.ApplyResources(this.lblDisk1_2, "lblDisk1_2");
            this.lblDisk1_2.Name = "lblDisk1_2";
            this.lblDisk1_2.TabStop = true;
            this.lblDisk1_2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblDisk_LinkClicked);
            //
            // lblDisk1_1
            //
            resources.ApplyResources(this.lblDisk1_1, "lblDisk1_1");
            this.lblDisk1_1.Name = "lblDisk1_1";
            this.lblDisk1_1.TabStop = true;
            this.lblDisk1_1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblDisk_LinkClicked);
            //
            // lblDisk0_9
            //
            resources.ApplyResources(this.lblDisk0_9, "lblDisk0_9");
            this.lblDisk0_9.Name = "lblDisk0_9";
            this.lblDisk0_9.TabStop = true;
            this.lblDisk0_9.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblDisk_LinkClicked);
            //
            // lblDisk0_8
            //
            resources.ApplyResources(this.lblDisk0_8, "lblDisk0_8");
            this.lblDisk0_8.Name = "lblDisk0_8";
            this.lblDisk0_8.TabStop = true;
            this.lblDisk0_8.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblDisk_LinkClicked);
            //
            // lblDisk0_7
            //
            resources.ApplyResources(this.lblDisk0_7, "lblDisk0_7");
            this.lblDisk0_7.Name = "lblDisk0_7";
            this.lblDisk0_7.TabStop = true;
            this.lblDisk0_7.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblDisk_LinkClicked);
            //
            // lblDisk0_6
            //
            resources.ApplyResources(this.lblDisk0_6, "lblDisk0_6");
            this.lblDisk0_6.Name = "lblDisk0_6";
            this.lblDisk0_6.TabStop = true;
            this.lblDisk0_6.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblDisk_LinkClicked);
            //
            // lblDisk0_5
            //
            resources.ApplyResources(this.lblDisk0_5, "lblDisk0_5");
            this.lblDisk0_5.Name = "lblDisk0_5";
            this.lblDisk0_5.TabStop = true;
            this.lblDisk0_5.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblDisk_LinkClicked);
            //
            // lblDisk0_4
            //
            resources.ApplyResources(this.lblDisk0_4, "lblDisk0_4");
            this.lblDisk0_4.Name = "lblDisk0_4";
            this.lblDisk0_4.TabStop = true;
            this.lblDisk0_4.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblDisk_LinkClicked);
            //
            // lblDisk0_3
            //
            resources.ApplyResources(this.lblDisk0_3, "lblDisk0_3");
            this.lblDisk0_3.Name = "lblDisk0_3";
            this.lblDisk0_3.TabStop = true;
            this.lblDisk0_3.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblDisk_LinkClicked);
            //
            // lblDisk0_2
            //
            resources.ApplyResources(this.lblDisk0_2, "lblDisk0_2");
            this.lblDisk0_2.Name = "lblDisk0_2";
            this.lblDisk0_2.TabStop = true;
            this.lblDisk0_2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblDisk_LinkClicked);
            //
            // lblDisk0_1
            //
            resources.ApplyResources(this.lblDisk0_1, "lblDisk0_1");
            this.lblDisk0_1.Name = "lblDisk0_1";
            this.lblDisk0_1.TabStop = true;
            this.lblDisk0_1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblDisk_LinkClicked);
            //
            // pnlDisk0_9
            //
            this.pnlDisk0_9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDisk0_9.Controls.Add(this.pnlDisk0_9_ReadError);
            this.pnlDisk0_9.Controls.Add(this.pnlDisk0_9_Temp);
            this.pnlDisk0_9.Controls.Add(this.pnlDisk0_9_BadSector);
            this.pnlDisk0_9.Controls.Add(this.pnlDisk0_9_Hour);
            resources.ApplyResources(this.pnlDisk0_9, "pnlDisk0_9");
            this.pnlDisk0_9.Name = "pnlDisk0_9";
            //
            // pnlDisk0_9_ReadError
            //
            this.pnlDisk0_9_ReadError.BackColor = System.Drawing.Color.DarkGray;
            this.pnlDisk0_9_ReadError.Controls.Add(this.lblDisk0_9_ReadError);
            resources.ApplyResources(this.pnlDisk0_9_ReadError, "pnlDisk0_9_ReadError");
            this.pnlDisk0_9_ReadError.Name = "pnlDisk0_9_ReadError";
            //
            // lblDisk0_9_ReadError
            //
            resources.ApplyResources(this.lblDisk0_9_ReadError, "lblDisk0_9_ReadError");
            this.lblDisk0_9_ReadError.Name = "lblDisk0_9_ReadError";
            //
            // pnlDisk0_9_Temp
            //
            this.pnlDisk0_9_Temp.BackColor = System.Drawing.Color.DarkGray;
            this.pnlDisk0_9_Temp.Controls.Add(this.lblDisk0_9_Temp);
            resources.ApplyResources(this.pnlDisk0_9_Temp, "pnlDisk0_9_Temp");
            this.pnlDisk0_9_Temp.Name = "pnlDisk0_9_Temp";
            //
            // lblDisk0_9_Temp
            //
            resources.ApplyResources(this.lblDisk0_9_Temp, "lblDisk0_9_Temp");
            this.lblDisk0_9_Temp.Name = "lblDisk0_9_Temp";
            //
            // pnlDisk0_9_BadSector
            //
            this.pnlDisk0_9_BadSector.BackColor = System.Drawing.Color.DarkGray;
            this.pnlDisk0_9_BadSector.Controls.Add(this.lblDisk0_9_BadSector);
            resources.ApplyResources(this.pnlDisk0_9_BadSector, "pnlDisk0_9_BadSector");
            this.pnlDisk0_9_BadSector.Name = "pnlDisk0_9_BadSector";
            //
            // lblDisk0_9_BadSector
            //
            resources.ApplyResources(this.lblDisk0_9_BadSector, "lblDisk0_9_BadSector");
            this.lblDisk0_9_BadSector.Name = "lblDisk0_9_BadSector";
            //
            // pnlDisk0_9_Hour
            //
            this.pnlDisk0_9_Hour.BackColor = System.Drawing.Color.DarkGray;
            this.pnlDisk0_9_Hour.Controls.Add(this.lblDisk0_9_Hour);
            resources.ApplyResources(this.pnlDisk0_9_Hour, "pnlDisk0_9_Hour");
            this.pnlDisk0_9_Hour.Name = "pnlDisk0_9_Hour";
            //
            // lblDisk0_9_Hour
            //
            resources.ApplyResources(this.lblDisk0_9_Hour, "lblDisk0_9_Hour");
            this.lblDisk0_9_Hour.Name = "lblDisk0_9_Hour";
            //
            // pnlDisk1_9
            //
            this.pnlDisk1_9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDisk1_9.Controls.Add(this.pnlDisk1_9_ReadError);
            this.pnlDisk1_9.Controls.Add(this.pnlDisk1_9_Temp);
            this.pnlDisk1_9.Controls.Add(this.pnlDisk1_9_BadSector);
            this.pnlDisk1_9.Controls.Add(this.pnlDisk1_9_Hour);
            resources.ApplyResources(this.pnlDisk1_9, "pnlDisk1_9");
            this.pnlDisk1_9.Name = "pnlDisk1_9";
            //
            // pnlDisk1_9_ReadError
            //
            this.pnlDisk1_9_ReadError.BackColor = System.Drawing.Color.DarkGray;
            this.pnlDisk1_9_ReadError.Controls.Add(this.lblDisk1_9_ReadError);
            resources.ApplyResources(this.pnlDisk1_9_ReadError, "pnlDisk1_9_ReadError");
            this.pnlDisk1_9_ReadError.Name = "pnlDisk1_9_ReadError";
            //
            // lblDisk1_9_ReadError
            //
            resources.ApplyResources(this.lblDisk1_9_ReadError, "lblDisk1_9_ReadError");
            this.lblDisk1_9_ReadError.Name = "lblDisk1_9_ReadError";
            //
            // pnlDisk1_9_Temp
            //
            this.pnlDisk1_9_Temp.BackColor = System.Drawing.Color.DarkGray;
            this.pnlDisk1_9_Temp.Controls.Add(this.lblDisk1_9_Temp);
            resources.ApplyResources(this.pnlDisk1_9_Temp, "pnlDisk1_9_Temp");
            this.pnlDisk1_9_Temp.Name = "pnlDisk1_9_Temp";
            //
            // lblDisk1_9_Temp
            //
            resources.ApplyResources(this.lblDisk1_9_Temp, "lblDisk1_9_Temp");
            this.lblDisk1_9_Temp.Name = "lblDisk1_9_Temp";
            //
            // pnlDisk1_9_BadSector
            //
            this.pnlDisk1_9_BadSector.BackColor = System.Drawing.Color.DarkGray;
            this.pnlDisk1_9_BadSector.Controls.Add(this.lblDisk1_9_BadSector);
            resources.ApplyResources(this.pnlDisk1_9_BadSector, "pnlDisk1_9_BadSector");
            this.pnlDisk1_9_BadSector.Name = "pnlDisk1_9_BadSector";
            //
            // lblDisk1_9_BadSector
            //
            resources.ApplyResources(this.lblDisk1_9_BadSector, "lblDisk1_9_BadSector");
            this.lblDisk1_9_BadSector.Name = "lblDisk1_9_BadSector";
            //
            // pnlDisk1_9_Hour
            //
            this.pnlDisk1_9_Hour.BackColor = System.Drawing.Color.DarkGray;
            this.pnlDisk1_9_Hour.Controls.Add(this.lblDisk1_9_Hour);
            resources.ApplyResources(this.pnlDisk1_9_Hour, "pnlDisk1_9_Hour");
            this.pnlDisk1_9_Hour.Name = "pnlDisk1_9_Hour";
            //
            // lblDisk1_9_Hour
            //
            resources.ApplyResources(this.lblDisk1_9_Hour, "lblDisk1_9_Hour");
            this.lblDisk1_9_Hour.Name = "lblDisk1_9_Hour";
            //
            // pnlDisk0_8
            //
            this.pnlDisk0_8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDisk0_8.Controls.Add(this.pnlDisk0_8_ReadError);
            this.pnlDisk0_8.Controls.Add(this.pnlDisk0_8_Temp);
            this.pnlDisk0_8.Controls.Add(this.pnlDisk0_8_BadSector);
            this.pnlDisk0_8.Controls.Add(this.pnlDisk0_8_Hour);
            resources.ApplyResources(this.pnlDisk0_8, "pnlDisk0_8");
            this.pnlDisk0_8.Name = "pnlDisk0_8";
            //
            // pnlDisk0_8_ReadError
            //
            this.pnlDisk0_8_ReadError.BackColor = System.Drawing.Color.DarkGray;
            this.pnlDisk0_8_ReadError.Controls.Add(this.lblDisk0_8_ReadError);
            resources.ApplyResources(this.pnlDisk0_8_ReadError, "pnlDisk0_8_ReadError");
            this.pnlDisk0_8_ReadError.Name = "pnlDisk0_8_ReadError";
            //
            // lblDisk0_8_ReadError
            //
            resources.ApplyResources(this.lblDisk0_8_ReadError, "lblDisk0_8_ReadError");
            this.lblDisk0_8_ReadError.Name = "lblDisk0_8_ReadError";
            //
            // pnlDisk0_8_Temp
            //
            this.pnlDisk0_8_Temp.BackColor = System.Drawing.Color.DarkGray;
            this.pnlDisk0_8_Temp.Controls.Add(this.lblDisk0_8_Temp);
            resources.ApplyResources(this.pnlDisk0_8_Temp, "pnlDisk0_8_Temp");
            this.pnlDisk0_8_Temp.Name = "pnlDisk0_8_Temp";
            //
            // lblDisk0_8_Temp
            //
            resources.ApplyResources(this.lblDisk0_8_Temp, "lblDisk0_8_Temp");
            this.lblDisk0_8_Temp.Name = "lblDisk0_8_Temp";
            //
            // pnlDisk0_8_BadSector
            //
            this.pnlDisk0_8_BadSector.BackColor = System.Drawing.Color.DarkGray;
            this.pnlDisk0_8_BadSector.Controls.Add(this.lblDisk0_8_BadSector);
            resources.ApplyResources(this.pnlDisk0_8_BadSector, "pnlDisk0_8_BadSector");
            this.pnlDisk0_8_BadSector.Name = "pnlDisk0_8_BadSector";
            //
            // lblDisk0_8_BadSector
            //
            resources.ApplyResources(this.lblDisk0_8_BadSector, "lblDisk0_8_BadSector");
            this.lblDisk0_8_BadSector.Name = "lblDisk0_8_BadSector";
            //
            // pnlDisk0_8_Hour
            //
            this.pnlDisk0_8_Hour.BackColor = System.Drawing.Color.DarkGray;
            this.pnlDisk0_8_Hour.Controls.Add(this.lblDisk0_8_Hour);
            resources.ApplyResources(this.pnlDisk0_8_Hour, "pnlDisk0_8_Hour");
            this.pnlDisk0_8_Hour.Name = "pnlDisk0_8_Hour";
            //
            // lblDisk0_8_Hour
            //
            resources.ApplyResources(this.lblDisk0_8_Hour, "lblDisk0_8_Hour");
            this.lblDisk0_8_Hour.Name = "lblDisk0_8_Hour";
            //
            // pnlDisk2_9
            //
            this.pnlDisk2_9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDisk2_9.Controls.Add(this.pnlDisk2_9_ReadError);
            this.pnlDisk2_9.Controls.Add(this.pnlDisk2_9_Temp);
            this.pnlDisk2_9.Controls.Add(this.pnlDisk2_9_BadSector);
            this.pnlDisk2_9.Controls.Add(this.pnlDisk2_9_Hour);
            resources.ApplyResources(this.pnlDisk2_9, "pnlDisk2_9");
            this.pnlDisk2_9.Name = "pnlDisk2_9";
            //
            // pnlDisk2_9_ReadError
            //
            this.pnlDisk2_9_ReadError.BackColor = System.Drawing.Color.DarkGray;
            this.pnlDisk2_9_ReadError.Controls.Add(this.lblDisk2_9_ReadError);
            resources.ApplyResources(this.pnlDisk2_9_ReadError, "pnlDisk2_9_ReadError");
            this.pnlDisk2_9_ReadError.Name = "pnlDisk2_9_ReadError";
            //
            // lblDisk2_9_ReadError
            //
            resources.ApplyResources(this.lblDisk2_9_ReadError, "lblDisk2_9_ReadError");
            this.lblDisk2_9_ReadError.Name = "lblDisk2_9_ReadError";
            //
            // pnlDisk2_9_Temp
            //
            this.pnlDisk2_9_Temp.BackColor = System.Drawing.Color.DarkGray;
            this.pnlDisk2_9_Temp.Controls.Add(this.lblDisk2_9_Temp);
            resources.ApplyResources(this.pnlDisk2_9_Temp, "pnlDisk2_9_Temp");
            this.pnlDisk2_9_Temp.Name = "pnlDisk2_9_Temp";
            //
            // lblDisk2_9_Temp
            //
            resources.ApplyResources(this.lblDisk2_9_Temp, "lblDisk2_9_Temp");
            this.lblDisk2_9_Temp.Name = "lblDisk2_9_Temp";
            //
            // pnlDisk2_9_BadSector
            //
            this.pnlDisk2_9_BadSector.BackColor = System.Drawing.Color.DarkGray;
            this.pnlDisk2_9_BadSector.Controls.Add(this.lblDisk2_9_BadSector);
            resources.ApplyResources(this.pnlDisk2_9_BadSector, "pnlDisk2_9_BadSector");
            this.pnlDisk2_9_BadSector.Name = "pnlDisk2_9_BadSector";
            //
            // lblDisk2_9_BadSector
            //
            resources.ApplyResources(this.lblDisk2_9_BadSector, "lblDisk2_9_BadSector");
            this.lblDisk2_9_BadSector.Name = "lblDisk2_9_BadSector";
            //
            // pnlDisk2_9_Hour
            //
            this.pnlDisk2_9_Hour.BackColor = System.Drawing.Color.DarkGray;
            this.pnlDisk2_9_Hour.Controls.Add(this.lblDisk2_9_Hour);
            resources.ApplyResources(this.pnlDisk2_9_Hour, "pnlDisk2_9_Hour");
            this.pnlDisk2_9_Hour.Name = "pnlDisk2_9_Hour";
            //
            // lblDisk2_9_Hour
            //
            resources.ApplyResources(this.lblDisk2_9_Hour, "lblDisk2_9_Hour");
            this.lblDisk2_9_Hour.Name = "lblDisk2_9_Hour";
            //
            // pnlDisk0_7
            //
            this.pnlDisk0_7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDisk0_7.Controls.Add(this.pnlDisk0_7_ReadError);
            this.pnlDisk0_7.Controls.Add(this.pnlDisk0_7_Temp);
            this.pnlDisk0_7.Controls.Add(this.pnlDisk0_7_BadSector);
            this.pnlDisk0_7.Controls.Add(this.pnlDisk0_7_Hour);
            resources.ApplyResources(this.pnlDisk0_7, "pnlDisk0_7");
            this.pnlDisk0_7.Name = "pnlDisk0_7";
            //
            // pnlDisk0_7_ReadError
            //
            this.pnlDisk0_7_ReadError.BackColor = System.Drawing.Color.DarkGray;
            this.pnlDisk0_7_ReadError.Controls.Add(this.lblDisk0_7_ReadError);
            resources.ApplyResources(this.pnlDisk0_7_ReadError, "pnlDisk0_7_ReadError");
            this.pnlDisk0_7_ReadError.Name = "pnlDisk0_7_ReadError";
            //
            // lblDisk0_7_ReadError
            //
            resources.ApplyResources(this.lblDisk0_7_ReadError, "lblDisk0_7_ReadError");
            this.lblDisk0_7_ReadError.Name = "lblDisk0_7_ReadError";
            //
            // pnlDisk0_7_Temp
            //
            this.pnlDisk0_7_Temp.BackColor = System.Drawing.Color.DarkGray;
            this.pnlDisk0_7_Temp.Controls.Add(this.lblDisk0_7_Temp);
            resources.ApplyResources(this.pnlDisk0_7_Temp, "pnlDisk0_7_Temp");
            this.pnlDisk0_7_Temp.Name = "pnlDisk0_7_Temp";
            //
            // lblDisk0_7_Temp
            //
            resources.ApplyResources(this.lblDisk0_7_Temp, "lblDisk0_7_Temp");
            this.lblDisk0_7_Temp.Name = "lblDisk0_7_Temp";
            //
            // pnlDisk0_7_BadSector
            //
            this.pnlDisk0_7_BadSector.BackColor = System.Drawing.Color.DarkGray;
            this.pnlDisk0_7_BadSector.Controls.Add(this.lblDisk0_7_BadSector);
            resources.ApplyResources(this.pnlDisk0_7_BadSector, "pnlDisk0_7_BadSector");
            this.pnlDisk0_7_BadSector.Name = "pnlDisk0_7_BadSector";
            //
            // lblDisk0_7_BadSector
            //
            resources.ApplyResources(this.lblDisk0_7_BadSector, "lblDisk0_7_BadSector");
            this.lblDisk0_7_BadSector.Name = "lblDisk0_7_BadSector";
            //
            // pnlDisk0_7_Hour
            //
            this.pnlDisk0_7_Hour.BackColor = System.Drawing.Color.DarkGray;
            this.pnlDisk0_7_Hour.Controls.Add(this.lblDisk0_7_Hour);
            resources.ApplyResources(this.pnlDisk0_7_Hour, "pnlDisk0_7_Hour");
            this.pnlDisk0_7_Hour.Name = "pnlDisk0_7_Hour";
            //
            // lblDisk0_7_Hour
            //
            resources.ApplyResources(this.lblDisk0_7_Hour, "lblDisk0_7_Hour");
            this.lblDisk0_7_Hour.Name = "lblDisk0_7_Hour";
            //
            // pnlDisk4_9
            //
            this.pnlDisk4_9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDisk4_9.Controls.Add(this.pnlDisk4_9_ReadError);
            this.pnlDisk4_9.Controls.Add(this.pnlDisk4_9_Temp);
            this.pnlDisk4_9.Controls.Add(this.pnlDisk4_9_BadSector);
            this.pnlDisk4_9.Controls.Add(this.pnlDisk4_9_Hour);
            resources.ApplyResources(this.pnlDisk4_9, "pnlDisk4_9");
            this.pnlDisk4_9.Name = "pnlDisk4_9";
            //
            // pnlDisk4_9_ReadError
            //
            this.pnlDisk4_9_ReadError.BackColor = System.Drawing.Color.DarkGray;
            this.pnlDisk4_9_ReadError.Controls.Add(this.lblDisk4_9_ReadError);
            resources.ApplyResources(this.pnlDisk4_9_ReadError, "pnlDisk4_9_ReadError");
            this.pnlDisk4_9_ReadError.Name = "pnlDisk4_9_ReadError";
            //
            // lblDisk4_9_ReadError
            //
            resources.ApplyResources(this.lblDisk4_9_ReadError, "lblDisk4_9_ReadError");
            this.lblDisk4_9_ReadError.Name = "lblDisk4_9_ReadError";
            //
            // pnlDisk4_9_Temp
            //
            this.pnlDisk4_9_Temp.BackColor = System.Drawing.Color.DarkGray;
            this.pnlDisk4_9_Temp.Controls.Add(this.lblDisk4_9_Temp);
            resources.ApplyResources(this.pnlDisk4_9_Temp, "pnlDisk4_9_Temp");
            this.pnlDisk4_9_Temp.Name = "pnlDisk4_9_Temp";
            //
            // lblDisk4_9_Temp
            //
            resources.ApplyResources(this.lblDisk4_9_Temp, "lblDisk4_9_Temp");
            this.lblDisk4_9_Temp.Name = "lblDisk4_9_Temp";
            //
            // pnlDisk4_9_BadSector
            //
            this.pnlDisk4_9_BadSector.BackColor = System.Drawing.Color.DarkGray;
            this.pnlDisk4_9_BadSector.Controls.Add(this.lblDisk4_9_BadSector);
            resources.ApplyResources(this.pnlDisk4_9_BadSector, "pnlDisk4_9_BadSector");
        }
    }
}
