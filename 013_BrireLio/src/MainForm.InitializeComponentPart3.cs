/*
 * Sets up form controls by nesting labels in dark gray panels, and those in bordered panels, with
 * layout taken from the form's resources.
 */
using System.Resources;
using System.Drawing;
using System.Windows.Forms.DataVisualization.Charting;
using System.Security.Cryptography;
using Microsoft.Win32;
using static System.Windows.Forms.VisualStyles.VisualStyleElement.TrackBar;
using System.ComponentModel;

namespace BrireLio
{
    partial class MainForm
    {
        /// <summary>
        /// ApplyResources looks up each control's properties by the key it is given, so every key
        /// must match an entry in MainForm's resources.
        /// </summary>
        private void InitializeComponentPart3()
        {
            var resources = new ComponentResourceManager(typeof(MainForm));
            // 
            // ★pnlDisk4_9_BadSector
            // 
            this.pnlDisk4_9_BadSector.Name = "pnlDisk4_9_BadSector";
            // 
            // ★lblDisk4_9_BadSector
            // 
            resources.ApplyResources(this.lblDisk4_9_BadSector, "lblDisk4_9_BadSector");
            this.lblDisk4_9_BadSector.Name = "lblDisk4_9_BadSector";
            // 
            // ★pnlDisk4_9_Hour
            // 
            this.pnlDisk4_9_Hour.BackColor = System.Drawing.Color.DarkGray;
            this.pnlDisk4_9_Hour.Controls.Add(this.lblDisk4_9_Hour);
            resources.ApplyResources(this.pnlDisk4_9_Hour, "pnlDisk4_9_Hour");
            this.pnlDisk4_9_Hour.Name = "pnlDisk4_9_Hour";
            // 
            // ★lblDisk4_9_Hour
            // 
            resources.ApplyResources(this.lblDisk4_9_Hour, "lblDisk4_9_Hour");
            this.lblDisk4_9_Hour.Name = "lblDisk4_9_Hour";
            // 
            // ★pnlDisk0_6
            // 
            this.pnlDisk0_6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDisk0_6.Controls.Add(this.pnlDisk0_6_ReadError);
            this.pnlDisk0_6.Controls.Add(this.pnlDisk0_6_Temp);
            this.pnlDisk0_6.Controls.Add(this.pnlDisk0_6_BadSector);
            this.pnlDisk0_6.Controls.Add(this.pnlDisk0_6_Hour);
            resources.ApplyResources(this.pnlDisk0_6, "pnlDisk0_6");
            this.pnlDisk0_6.Name = "pnlDisk0_6";
            // 
            // ★pnlDisk0_6_ReadError
            // 
            this.pnlDisk0_6_ReadError.BackColor = System.Drawing.Color.DarkGray;
            this.pnlDisk0_6_ReadError.Controls.Add(this.lblDisk0_6_ReadError);
            resources.ApplyResources(this.pnlDisk0_6_ReadError, "pnlDisk0_6_ReadError");
            this.pnlDisk0_6_ReadError.Name = "pnlDisk0_6_ReadError";
            // 
            // ★lblDisk0_6_ReadError
            // 
            resources.ApplyResources(this.lblDisk0_6_ReadError, "lblDisk0_6_ReadError");
            this.lblDisk0_6_ReadError.Name = "lblDisk0_6_ReadError";
            // 
            // ★pnlDisk0_6_Temp
            // 
            this.pnlDisk0_6_Temp.BackColor = System.Drawing.Color.DarkGray;
            this.pnlDisk0_6_Temp.Controls.Add(this.lblDisk0_6_Temp);
            resources.ApplyResources(this.pnlDisk0_6_Temp, "pnlDisk0_6_Temp");
            this.pnlDisk0_6_Temp.Name = "pnlDisk0_6_Temp";
            // 
            // ★lblDisk0_6_Temp
            // 
            resources.ApplyResources(this.lblDisk0_6_Temp, "lblDisk0_6_Temp");
            this.lblDisk0_6_Temp.Name = "lblDisk0_6_Temp";
            // 
            // ★pnlDisk0_6_BadSector
            // 
            this.pnlDisk0_6_BadSector.BackColor = System.Drawing.Color.DarkGray;
            this.pnlDisk0_6_BadSector.Controls.Add(this.lblDisk0_6_BadSector);
            resources.ApplyResources(this.pnlDisk0_6_BadSector, "pnlDisk0_6_BadSector");
            this.pnlDisk0_6_BadSector.Name = "pnlDisk0_6_BadSector";
            // 
            // ★lblDisk0_6_BadSector
            // 
            resources.ApplyResources(this.lblDisk0_6_BadSector, "lblDisk0_6_BadSector");
            this.lblDisk0_6_BadSector.Name = "lblDisk0_6_BadSector";
            // 
            // ★pnlDisk0_6_Hour
            // 
            this.pnlDisk0_6_Hour.BackColor = System.Drawing.Color.DarkGray;
            this.pnlDisk0_6_Hour.Controls.Add(this.lblDisk0_6_Hour);
            resources.ApplyResources(this.pnlDisk0_6_Hour, "pnlDisk0_6_Hour");
            this.pnlDisk0_6_Hour.Name = "pnlDisk0_6_Hour";
            // 
            // ★lblDisk0_6_Hour
            // 
            resources.ApplyResources(this.lblDisk0_6_Hour, "lblDisk0_6_Hour");
            this.lblDisk0_6_Hour.Name = "lblDisk0_6_Hour";
            // 
            // ★pnlDisk1_8
            // 
            this.pnlDisk1_8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDisk1_8.Controls.Add(this.pnlDisk1_8_ReadError);
            this.pnlDisk1_8.Controls.Add(this.pnlDisk1_8_Temp);
            this.pnlDisk1_8.Controls.Add(this.pnlDisk1_8_BadSector);
            this.pnlDisk1_8.Controls.Add(this.pnlDisk1_8_Hour);
            resources.ApplyResources(this.pnlDisk1_8, "pnlDisk1_8");
            this.pnlDisk1_8.Name = "pnlDisk1_8";
            // 
            // ★pnlDisk1_8_ReadError
            // 
            this.pnlDisk1_8_ReadError.BackColor = System.Drawing.Color.DarkGray;
            this.pnlDisk1_8_ReadError.Controls.Add(this.lblDisk1_8_ReadError);
            resources.ApplyResources(this.pnlDisk1_8_ReadError, "pnlDisk1_8_ReadError");
            this.pnlDisk1_8_ReadError.Name = "pnlDisk1_8_ReadError";
            // 
            // ★lblDisk1_8_ReadError
            // 
            resources.ApplyResources(this.lblDisk1_8_ReadError, "lblDisk1_8_ReadError");
            this.lblDisk1_8_ReadError.Name = "lblDisk1_8_ReadError";
            // 
            // ★pnlDisk1_8_Temp
            // 
            this.pnlDisk1_8_Temp.BackColor = System.Drawing.Color.DarkGray;
            this.pnlDisk1_8_Temp.Controls.Add(this.lblDisk1_8_Temp);
            resources.ApplyResources(this.pnlDisk1_8_Temp, "pnlDisk1_8_Temp");
            this.pnlDisk1_8_Temp.Name = "pnlDisk1_8_Temp";
            // 
            // ★lblDisk1_8_Temp
            // 
            resources.ApplyResources(this.lblDisk1_8_Temp, "lblDisk1_8_Temp");
            this.lblDisk1_8_Temp.Name = "lblDisk1_8_Temp";
            // 
            // ★pnlDisk1_8_BadSector
            // 
            this.pnlDisk1_8_BadSector.BackColor = System.Drawing.Color.DarkGray;
            this.pnlDisk1_8_BadSector.Controls.Add(this.lblDisk1_8_BadSector);
            resources.ApplyResources(this.pnlDisk1_8_BadSector, "pnlDisk1_8_BadSector");
            this.pnlDisk1_8_BadSector.Name = "pnlDisk1_8_BadSector";
            // 
            // ★lblDisk1_8_BadSector
            // 
            resources.ApplyResources(this.lblDisk1_8_BadSector, "lblDisk1_8_BadSector");
            this.lblDisk1_8_BadSector.Name = "lblDisk1_8_BadSector";
            // 
            // ★pnlDisk1_8_Hour
            // 
            this.pnlDisk1_8_Hour.BackColor = System.Drawing.Color.DarkGray;
            this.pnlDisk1_8_Hour.Controls.Add(this.lblDisk1_8_Hour);
            resources.ApplyResources(this.pnlDisk1_8_Hour, "pnlDisk1_8_Hour");
            this.pnlDisk1_8_Hour.Name = "pnlDisk1_8_Hour";
            // 
            // ★lblDisk1_8_Hour
            // 
            resources.ApplyResources(this.lblDisk1_8_Hour, "lblDisk1_8_Hour");
            this.lblDisk1_8_Hour.Name = "lblDisk1_8_Hour";
            // 
            // ★pnlDisk0_5
            // 
            this.pnlDisk0_5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDisk0_5.Controls.Add(this.pnlDisk0_5_ReadError);
            this.pnlDisk0_5.Controls.Add(this.pnlDisk0_5_Temp);
            this.pnlDisk0_5.Controls.Add(this.pnlDisk0_5_BadSector);
            this.pnlDisk0_5.Controls.Add(this.pnlDisk0_5_Hour);
            resources.ApplyResources(this.pnlDisk0_5, "pnlDisk0_5");
            this.pnlDisk0_5.Name = "pnlDisk0_5";
            // 
            // ★pnlDisk0_5_ReadError
            // 
            this.pnlDisk0_5_ReadError.BackColor = System.Drawing.Color.DarkGray;
            this.pnlDisk0_5_ReadError.Controls.Add(this.lblDisk0_5_ReadError);
            resources.ApplyResources(this.pnlDisk0_5_ReadError, "pnlDisk0_5_ReadError");
            this.pnlDisk0_5_ReadError.Name = "pnlDisk0_5_ReadError";
            // 
            // ★lblDisk0_5_ReadError
            // 
            resources.ApplyResources(this.lblDisk0_5_ReadError, "lblDisk0_5_ReadError");
            this.lblDisk0_5_ReadError.Name = "lblDisk0_5_ReadError";
            // 
            // ★pnlDisk0_5_Temp
            // 
            this.pnlDisk0_5_Temp.BackColor = System.Drawing.Color.DarkGray;
            this.pnlDisk0_5_Temp.Controls.Add(this.lblDisk0_5_Temp);
            resources.ApplyResources(this.pnlDisk0_5_Temp, "pnlDisk0_5_Temp");
            this.pnlDisk0_5_Temp.Name = "pnlDisk0_5_Temp";
            // 
            // ★lblDisk0_5_Temp
            // 
            resources.ApplyResources(this.lblDisk0_5_Temp, "lblDisk0_5_Temp");
            this.lblDisk0_5_Temp.Name = "lblDisk0_5_Temp";
            // 
            // ★pnlDisk0_5_BadSector
            // 
            this.pnlDisk0_5_BadSector.BackColor = System.Drawing.Color.DarkGray;
            this.pnlDisk0_5_BadSector.Controls.Add(this.lblDisk0_5_BadSector);
            resources.ApplyResources(this.pnlDisk0_5_BadSector, "pnlDisk0_5_BadSector");
            this.pnlDisk0_5_BadSector.Name = "pnlDisk0_5_BadSector";
            // 
            // ★lblDisk0_5_BadSector
            // 
            resources.ApplyResources(this.lblDisk0_5_BadSector, "lblDisk0_5_BadSector");
            this.lblDisk0_5_BadSector.Name = "lblDisk0_5_BadSector";
            // 
            // ★pnlDisk0_5_Hour
            // 
            this.pnlDisk0_5_Hour.BackColor = System.Drawing.Color.DarkGray;
            this.pnlDisk0_5_Hour.Controls.Add(this.lblDisk0_5_Hour);
            resources.ApplyResources(this.pnlDisk0_5_Hour, "pnlDisk0_5_Hour");
            this.pnlDisk0_5_Hour.Name = "pnlDisk0_5_Hour";
            // 
            // ★lblDisk0_5_Hour
            // 
            resources.ApplyResources(this.lblDisk0_5_Hour, "lblDisk0_5_Hour");
            this.lblDisk0_5_Hour.Name = "lblDisk0_5_Hour";
            // 
            // ★pnlDisk5_9
            // 
            this.pnlDisk5_9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDisk5_9.Controls.Add(this.pnlDisk5_9_ReadError);
            this.pnlDisk5_9.Controls.Add(this.pnlDisk5_9_Temp);
            this.pnlDisk5_9.Controls.Add(this.pnlDisk5_9_BadSector);
            this.pnlDisk5_9.Controls.Add(this.pnlDisk5_9_Hour);
            resources.ApplyResources(this.pnlDisk5_9, "pnlDisk5_9");
            this.pnlDisk5_9.Name = "pnlDisk5_9";
            // 
            // ★pnlDisk5_9_ReadError
            // 
            this.pnlDisk5_9_ReadError.BackColor = System.Drawing.Color.DarkGray;
            this.pnlDisk5_9_ReadError.Controls.Add(this.lblDisk5_9_ReadError);
            resources.ApplyResources(this.pnlDisk5_9_ReadError, "pnlDisk5_9_ReadError");
            this.pnlDisk5_9_ReadError.Name = "pnlDisk5_9_ReadError";
            // 
            // ★lblDisk5_9_ReadError
            // 
            resources.ApplyResources(this.lblDisk5_9_ReadError, "lblDisk5_9_ReadError");
            this.lblDisk5_9_ReadError.Name = "lblDisk5_9_ReadError";
            // 
            // ★pnlDisk5_9_Temp
            // 
            this.pnlDisk5_9_Temp.BackColor = System.Drawing.Color.DarkGray;
            this.pnlDisk5_9_Temp.Controls.Add(this.lblDisk5_9_Temp);
            resources.ApplyResources(this.pnlDisk5_9_Temp, "pnlDisk5_9_Temp");
            this.pnlDisk5_9_Temp.Name = "pnlDisk5_9_Temp";
            // 
            // ★lblDisk5_9_Temp
            // 
            resources.ApplyResources(this.lblDisk5_9_Temp, "lblDisk5_9_Temp");
            this.lblDisk5_9_Temp.Name = "lblDisk5_9_Temp";
            // 
            // ★pnlDisk5_9_BadSector
            // 
            this.pnlDisk5_9_BadSector.BackColor = System.Drawing.Color.DarkGray;
            this.pnlDisk5_9_BadSector.Controls.Add(this.lblDisk5_9_BadSector);
            resources.ApplyResources(this.pnlDisk5_9_BadSector, "pnlDisk5_9_BadSector");
            this.pnlDisk5_9_BadSector.Name = "pnlDisk5_9_BadSector";
            // 
            // ★lblDisk5_9_BadSector
            // 
            resources.ApplyResources(this.lblDisk5_9_BadSector, "lblDisk5_9_BadSector");
            this.lblDisk5_9_BadSector.Name = "lblDisk5_9_BadSector";
            // 
            // ★pnlDisk5_9_Hour
            // 
            this.pnlDisk5_9_Hour.BackColor = System.Drawing.Color.DarkGray;
            this.pnlDisk5_9_Hour.Controls.Add(this.lblDisk5_9_Hour);
            resources.ApplyResources(this.pnlDisk5_9_Hour, "pnlDisk5_9_Hour");
            this.pnlDisk5_9_Hour.Name = "pnlDisk5_9_Hour";
            // 
            // ★lblDisk5_9_Hour
            // 
            resources.ApplyResources(this.lblDisk5_9_Hour, "lblDisk5_9_Hour");
            this.lblDisk5_9_Hour.Name = "lblDisk5_9_Hour";
            // 
            // ★pnlDisk0_4
            // 
            this.pnlDisk0_4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDisk0_4.Controls.Add(this.pnlDisk0_4_ReadError);
            this.pnlDisk0_4.Controls.Add(this.pnlDisk0_4_Temp);
            this.pnlDisk0_4.Controls.Add(this.pnlDisk0_4_BadSector);
            this.pnlDisk0_4.Controls.Add(this.pnlDisk0_4_Hour);
            resources.ApplyResources(this.pnlDisk0_4, "pnlDisk0_4");
            this.pnlDisk0_4.Name = "pnlDisk0_4";
            // 
            // ★pnlDisk0_4_ReadError
            // 
            this.pnlDisk0_4_ReadError.BackColor = System.Drawing.Color.DarkGray;
            this.pnlDisk0_4_ReadError.Controls.Add(this.lblDisk0_4_ReadError);
            resources.ApplyResources(this.pnlDisk0_4_ReadError, "pnlDisk0_4_ReadError");
            this.pnlDisk0_4_ReadError.Name = "pnlDisk0_4_ReadError";
            // 
            // ★lblDisk0_4_ReadError
            // 
            resources.ApplyResources(this.lblDisk0_4_ReadError, "lblDisk0_4_ReadError");
            this.lblDisk0_4_ReadError.Name = "lblDisk0_4_ReadError";
            // 
            // ★pnlDisk0_4_Temp
            // 
            this.pnlDisk0_4_Temp.BackColor = System.Drawing.Color.DarkGray;
            this.pnlDisk0_4_Temp.Controls.Add(this.lblDisk0_4_Temp);
            resources.ApplyResources(this.pnlDisk0_4_Temp, "pnlDisk0_4_Temp");
            this.pnlDisk0_4_Temp.Name = "pnlDisk0_4_Temp";
            // 
            // ★lblDisk0_4_Temp
            // 
            resources.ApplyResources(this.lblDisk0_4_Temp, "lblDisk0_4_Temp");
            this.lblDisk0_4_Temp.Name = "lblDisk0_4_Temp";
            // 
            // ★pnlDisk0_4_BadSector
            // 
            this.pnlDisk0_4_BadSector.BackColor = System.Drawing.Color.DarkGray;
            this.pnlDisk0_4_BadSector.Controls.Add(this.lblDisk0_4_BadSector);
            resources.ApplyResources(this.pnlDisk0_4_BadSector, "pnlDisk0_4_BadSector");
            this.pnlDisk0_4_BadSector.Name = "pnlDisk0_4_BadSector";
            // 
            // ★lblDisk0_4_BadSector
            // 
            resources.ApplyResources(this.lblDisk0_4_BadSector, "lblDisk0_4_BadSector");
            this.lblDisk0_4_BadSector.Name = "lblDisk0_4_BadSector";
            // 
            // ★pnlDisk0_4_Hour
            // 
            this.pnlDisk0_4_Hour.BackColor = System.Drawing.Color.DarkGray;
            this.pnlDisk0_4_Hour.Controls.Add(this.lblDisk0_4_Hour);
            resources.ApplyResources(this.pnlDisk0_4_Hour, "pnlDisk0_4_Hour");
            this.pnlDisk0_4_Hour.Name = "pnlDisk0_4_Hour";
            // 
            // ★lblDisk0_4_Hour
            // 
            resources.ApplyResources(this.lblDisk0_4_Hour, "lblDisk0_4_Hour");
            this.lblDisk0_4_Hour.Name = "lblDisk0_4_Hour";
            // 
            // ★pnlDisk2_8
            // 
            this.pnlDisk2_8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDisk2_8.Controls.Add(this.pnlDisk2_8_ReadError);
            this.pnlDisk2_8.Controls.Add(this.pnlDisk2_8_Temp);
            this.pnlDisk2_8.Controls.Add(this.pnlDisk2_8_BadSector);
            this.pnlDisk2_8.Controls.Add(this.pnlDisk2_8_Hour);
            resources.ApplyResources(this.pnlDisk2_8, "pnlDisk2_8");
            this.pnlDisk2_8.Name = "pnlDisk2_8";
            // 
            // ★pnlDisk2_8_ReadError
            // 
            this.pnlDisk2_8_ReadError.BackColor = System.Drawing.Color.DarkGray;
            this.pnlDisk2_8_ReadError.Controls.Add(this.lblDisk2_8_ReadError);
            resources.ApplyResources(this.pnlDisk2_8_ReadError, "pnlDisk2_8_ReadError");
            this.pnlDisk2_8_ReadError.Name = "pnlDisk2_8_ReadError";
            // 
            // ★lblDisk2_8_ReadError
            // 
            resources.ApplyResources(this.lblDisk2_8_ReadError, "lblDisk2_8_ReadError");
            this.lblDisk2_8_ReadError.Name = "lblDisk2_8_ReadError";
            // 
            // ★pnlDisk2_8_Temp
            // 
            this.pnlDisk2_8_Temp.BackColor = System.Drawing.Color.DarkGray;
            this.pnlDisk2_8_Temp.Controls.Add(this.lblDisk2_8_Temp);
            resources.ApplyResources(this.pnlDisk2_8_Temp, "pnlDisk2_8_Temp");
            this.pnlDisk2_8_Temp.Name = "pnlDisk2_8_Temp";
            // 
            // ★lblDisk2_8_Temp
            // 
            resources.ApplyResources(this.lblDisk2_8_Temp, "lblDisk2_8_Temp");
            this.lblDisk2_8_Temp.Name = "lblDisk2_8_Temp";
            // 
            // ★pnlDisk2_8_BadSector
            // 
            this.pnlDisk2_8_BadSector.BackColor = System.Drawing.Color.DarkGray;
            this.pnlDisk2_8_BadSector.Controls.Add(this.lblDisk2_8_BadSector);
            resources.ApplyResources(this.pnlDisk2_8_BadSector, "pnlDisk2_8_BadSector");
            this.pnlDisk2_8_BadSector.Name = "pnlDisk2_8_BadSector";
            // 
            // ★lblDisk2_8_BadSector
            // 
            resources.ApplyResources(this.lblDisk2_8_BadSector, "lblDisk2_8_BadSector");
            this.lblDisk2_8_BadSector.Name = "lblDisk2_8_BadSector";
            // 
            // ★pnlDisk2_8_Hour
            // 
            this.pnlDisk2_8_Hour.BackColor = System.Drawing.Color.DarkGray;
            this.pnlDisk2_8_Hour.Controls.Add(this.lblDisk2_8_Hour);
            resources.ApplyResources(this.pnlDisk2_8_Hour, "pnlDisk2_8_Hour");
            this.pnlDisk2_8_Hour.Name = "pnlDisk2_8_Hour";
            // 
            // ★lblDisk2_8_Hour
            // 
            resources.ApplyResources(this.lblDisk2_8_Hour, "lblDisk2_8_Hour");
            this.lblDisk2_8_Hour.Name = "lblDisk2_8_Hour";
            // 
            // ★pnlDisk0_3
            // 
            this.pnlDisk0_3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDisk0_3.Controls.Add(this.pnlDisk0_3_ReadError);
            this.pnlDisk0_3.Controls.Add(this.pnlDisk0_3_Temp);
            this.pnlDisk0_3.Controls.Add(this.pnlDisk0_3_BadSector);
            this.pnlDisk0_3.Controls.Add(this.pnlDisk0_3_Hour);
            resources.ApplyResources(this.pnlDisk0_3, "pnlDisk0_3");
            this.pnlDisk0_3.Name = "pnlDisk0_3";
            // 
            // ★pnlDisk0_3_ReadError
            // 
            this.pnlDisk0_3_ReadError.BackColor = System.Drawing.Color.DarkGray;
            this.pnlDisk0_3_ReadError.Controls.Add(this.lblDisk0_3_ReadError);
            resources.ApplyResources(this.pnlDisk0_3_ReadError, "pnlDisk0_3_ReadError");
            this.pnlDisk0_3_ReadError.Name = "pnlDisk0_3_ReadError";
            // 
            // ★lblDisk0_3_ReadError
            // 
            resources.ApplyResources(this.lblDisk0_3_ReadError, "lblDisk0_3_ReadError");
            this.lblDisk0_3_ReadError.Name = "lblDisk0_3_ReadError";
            // 
            // ★pnlDisk0_3_Temp
            // 
            this.pnlDisk0_3_Temp.BackColor = System.Drawing.Color.DarkGray;
            this.pnlDisk0_3_Temp.Controls.Add(this.lblDisk0_3_Temp);
            resources.ApplyResources(this.pnlDisk0_3_Temp, "pnlDisk0_3_Temp");
            this.pnlDisk0_3_Temp.Name = "pnlDisk0_3_Temp";
            // 
            // ★lblDisk0_3_Temp
            // 
            resources.ApplyResources(this.lblDisk0_3_Temp, "lblDisk0_3_Temp");
            this.lblDisk0_3_Temp.Name = "lblDisk0_3_Temp";
            // 
            // ★pnlDisk0_3_BadSector
            // 
            this.pnlDisk0_3_BadSector.BackColor = System.Drawing.Color.DarkGray;
            this.pnlDisk0_3_BadSector.Controls.Add(this.lblDisk0_3_BadSector);
            resources.ApplyResources(this.pnlDisk0_3_BadSector, "pnlDisk0_3_BadSector");
            this.pnlDisk0_3_BadSector.Name = "pnlDisk0_3_BadSector";
            // 
            // ★lblDisk0_3_BadSector
            // 
            resources.ApplyResources(this.lblDisk0_3_BadSector, "lblDisk0_3_BadSector");
            this.lblDisk0_3_BadSector.Name = "lblDisk0_3_BadSector";
            // 
            // ★pnlDisk0_3_Hour
            // 
            this.pnlDisk0_3_Hour.BackColor = System.Drawing.Color.DarkGray;
            this.pnlDisk0_3_Hour.Controls.Add(this.lblDisk0_3_Hour);
            resources.ApplyResources(this.pnlDisk0_3_Hour, "pnlDisk0_3_Hour");
            this.pnlDisk0_3_Hour.Name = "pnlDisk0_3_Hour";
            // 
            // ★lblDisk0_3_Hour
            // 
            resources.ApplyResources(this.lblDisk0_3_Hour, "lblDisk0_3_Hour");
            this.lblDisk0_3_Hour.Name = "lblDisk0_3_Hour";
            // 
            // ★pnlDisk1_7
            // 
            this.pnlDisk1_7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDisk1_7.Controls.Add(this.pnlDisk1_7_ReadError);
            this.pnlDisk1_7.Controls.Add(this.pnlDisk1_7_Temp);
            this.pnlDisk1_7.Controls.Add(this.pnlDisk1_7_BadSector);
            this.pnlDisk1_7.Controls.Add(this.pnlDisk1_7_Hour);
            resources.ApplyResources(this.pnlDisk1_7, "pnlDisk1_7");
            this.pnlDisk1_7.Name = "pnlDisk1_7";
            // 
            // ★pnlDisk1_7_ReadError
            // 
            this.pnlDisk1_7_ReadError.BackColor = System.Drawing.Color.DarkGray;
            this.pnlDisk1_7_ReadError.Controls.Add(this.lblDisk1_7_ReadError);
            resources.ApplyResources(this.pnlDisk1_7_ReadError, "pnlDisk1_7_ReadError");
            this.pnlDisk1_7_ReadError.Name = "pnlDisk1_7_ReadError";
            // 
            // ★lblDisk1_7_ReadError
            // 
            resources.ApplyResources(this.lblDisk1_7_ReadError, "lblDisk1_7_ReadError");
            this.lblDisk1_7_ReadError.Name = "lblDisk1_7_ReadError";
            // 
            // ★pnlDisk1_7_Temp
            // 
            this.pnlDisk1_7_Temp.BackColor = System.Drawing.Color.DarkGray;
            this.pnlDisk1_7_Temp.Controls.Add(this.lblDisk1_7_Temp);
            resources.ApplyResources(this.pnlDisk1_7_Temp, "pnlDisk1_7_Temp");
            this.pnlDisk1_7_Temp.Name = "pnlDisk1_7_Temp";
            // 
            // ★lblDisk1_7_Temp
            // 
            resources.ApplyResources(this.lblDisk1_7_Temp, "lblDisk1_7_Temp");
            this.lblDisk1_7_Temp.Name = "lblDisk1_7_Temp";
            // 
            // ★pnlDisk1_7_BadSector
            // 
            this.pnlDisk1_7_BadSector.BackColor = System.Drawing.Color.DarkGray;
            this.pnlDisk1_7_BadSector.Controls.Add(this.lblDisk1_7_BadSector);
            resources.ApplyResources(this.pnlDisk1_7_BadSector, "pnlDisk1_7_BadSector");
            this.pnlDisk1_7_BadSector.Name = "pnlDisk1_7_BadSector";
            // 
            // ★lblDisk1_7_BadSector
            // 
            resources.ApplyResources(this.lblDisk1_7_BadSector, "lblDisk1_7_BadSector");
            this.lblDisk1_7_BadSector.Name = "lblDisk1_7_BadSector";
            // 
            // ★pnlDisk1_7_Hour
            // 
            this.pnlDisk1_7_Hour.BackColor = System.Drawing.Color.DarkGray;
            this.pnlDisk1_7_Hour.Controls.Add(this.lblDisk1_7_Hour);
            resources.ApplyResources(this.pnlDisk1_7_Hour, "pnlDisk1_7_Hour");
            this.pnlDisk1_7_Hour.Name = "pnlDisk1_7_Hour";
            // 
            // ★lblDisk1_7_Hour
            // 
            resources.ApplyResources(this.lblDisk1_7_Hour, "lblDisk1_7_Hour");
            this.lblDisk1_7_Hour.Name = "lblDisk1_7_Hour";
            // 
            // ★pnlDisk0_2
            // 
            this.pnlDisk0_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDisk0_2.Controls.Add(this.pnlDisk0_2_ReadError);
            this.pnlDisk0_2.Controls.Add(this.pnlDisk0_2_Temp);
            this.pnlDisk0_2.Controls.Add(this.pnlDisk0_2_BadSector);
            this.pnlDisk0_2.Controls.Add(this.pnlDisk0_2_Hour);
            resources.ApplyResources(this.pnlDisk0_2, "pnlDisk0_2");
            this.pnlDisk0_2.Name = "pnlDisk0_2";
            // 
            // ★pnlDisk0_2_ReadError
            // 
            this.pnlDisk0_2_ReadError.BackColor = System.Drawing.Color.DarkGray;
            this.pnlDisk0_2_ReadError.Controls.Add(this.lblDisk0_2_ReadError);
            resources.ApplyResources(this.pnlDisk0_2_ReadError, "pnlDisk0_2_ReadError");
            this.pnlDisk0_2_ReadError.Name = "pnlDisk0_2_ReadError";
            // 
            // ★lblDisk0_2_ReadError
            // 
            resources.ApplyResources(this.lblDisk0_2_ReadError, "lblDisk0_2_ReadError");
            this.lblDisk0_2_ReadError.Name = "lblDisk0_2_ReadError";
            // 
            // ★pnlDisk0_2_Temp
            // 
            this.pnlDisk0_2_Temp.BackColor = System.Drawing.Color.DarkGray;
            this.pnlDisk0_2_Temp.Controls.Add(this.lblDisk0_2_Temp);
            resources.ApplyResources(this.pnlDisk0_2_Temp, "pnlDisk0_2_Temp");
            this.pnlDisk0_2_Temp.Name = "pnlDisk0_2_Temp";
            // 
            // ★lblDisk0_2_Temp
            // 
            resources.ApplyResources(this.lblDisk0_2_Temp, "lblDisk0_2_Temp");
            this.lblDisk0_2_Temp.Name = "lblDisk0_2_Temp";
            // 
            // ★pnlDisk0_2_BadSector
            // 
            this.pnlDisk0_2_BadSector.BackColor = System.Drawing.Color.DarkGray;
            this.pnlDisk0_2_BadSector.Controls.Add(this.lblDisk0_2_BadSector);
            resources.ApplyResources(this.pnlDisk0_2_BadSector, "pnlDisk0_2_BadSector");
            this.pnlDisk0_2_BadSector.Name = "pnlDisk0_2_BadSector";
            // 
            // ★lblDisk0_2_BadSector
            // 
            resources.ApplyResources(this.lblDisk0_2_BadSector, "lblDisk0_2_BadSector");
            this.lblDisk0_2_BadSector.Name = "lblDisk0_2_BadSector";
            // 
            // ★pnlDisk0_2_Hour
            // 
            this.pnlDisk0_2_Hour.BackColor = System.Drawing.Color.DarkGray;
            this.pnlDisk0_2_Hour.Controls.Add(this.lblDisk0_2_Hour);
            resources.ApplyResources(this.pnlDisk0_2_Hour, "pnlDisk0_2_Hour");
            this.pnlDisk0_2_Hour.Name = "pnlDisk0_2_Hour";
            // 
            // ★lblDisk0_2_Hour
            // 
            resources.ApplyResources(this.lblDisk0_2_Hour, "lblDisk0_2_Hour");
            this.lblDisk0_2_Hour.Name = "lblDisk0_2_Hour";
            // 
            // ★pnlDisk4_8
            // 
            this.pnlDisk4_8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDisk4_8.Controls.Add(this.pnlDisk4_8_ReadError);
            this.pnlDisk4_8.Controls.Add(this.pnlDisk4_8_Temp);
            this.pnlDisk4_8.Controls.Add(this.pnlDisk4_8_BadSector);
            this.pnlDisk4_8.Controls.Add(this.pnlDisk4_8_Hour);
            resources.ApplyResources(this.pnlDisk4_8, "pnlDisk4_8");
            this.pnlDisk4_8.Name = "pnlDisk4_8";
            // 
            // ★pnlDisk4_8_ReadError
            // 
            this.pnlDisk4_8_ReadError.BackColor = System.Drawing.Color.DarkGray;
            this.pnlDisk4_8_ReadError.Controls.Add(this.lblDisk4_8_ReadError);
            resources.ApplyResources(this.pnlDisk4_8_ReadError, "pnlDisk4_8_ReadError");
            this.pnlDisk4_8_ReadError.Name = "pnlDisk4_8_ReadError";
            // 
            // ★lblDisk4_8_ReadError
            // 
            resources.ApplyResources(this.lblDisk4_8_ReadError, "lblDisk4_8_ReadError");
            this.lblDisk4_8_ReadError.Name = "lblDisk4_8_ReadError";
            // 
            // ★pnlDisk4_8_Temp
            // 
            this.pnlDisk4_8_Temp.BackColor = System.Drawing.Color.DarkGray;
            this.pnlDisk4_8_Temp.Controls.Add(this.lblDisk4_8_Temp);
            resources.ApplyResources(this.pnlDisk4_8_Temp, "pnlDisk4_8_Temp");
            this.pnlDisk4_8_Temp.Name = "pnlDisk4_8_Temp";
            // 
            // ★lblDisk4_8_Temp
            // 
            resources.ApplyResources(this.lblDisk4_8_Temp, "lblDisk4_8_Temp");
            this.lblDisk4_8_Temp.Name = "lblDisk4_8_Temp";
            // 
            // ★pnlDisk4_8_BadSector
            // 
            this.pnlDisk4_8_BadSector.BackColor = System.Drawing.Color.DarkGray;
            this.pnlDisk4_8_BadSector.Controls.Add(this.lblDisk4_8_BadSector);
            resources.ApplyResources(this.pnlDisk4_8_BadSector, "pnlDisk4_8_BadSector");
            this.pnlDisk4_8_BadSector.Name = "pnlDisk4_8_BadSector";
            // 
            // ★lblDisk4_8_BadSector
            // 
            resources.ApplyResources(this.lblDisk4_8_BadSector, "lblDisk4_8_BadSector");
            this.lblDisk4_8_BadSector.Name = "lblDisk4_8_BadSector";
            // 
            // ★pnlDisk4_8_Hour
            // 
            this.pnlDisk4_8_Hour.BackColor = System.Drawing.Color.DarkGray;
            this.pnlDisk4_8_Hour.Controls.Add(this.lblDisk4_8_Hour);
            resources.ApplyResources(this.pnlDisk4_8_Hour, "pnlDisk4_8_Hour");
            this.pnlDisk4_8_Hour.Name = "pnlDisk4_8_Hour";
            // 
            // ★lblDisk4_8_Hour
            // 
            resources.ApplyResources(this.lblDisk4_8_Hour, "lblDisk4_8_Hour");
            this.lblDisk4_8_Hour.Name = "lblDisk4_8_Hour";
            // 
            // ★pnlDisk3_9
            // 
            this.pnlDisk3_9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDisk3_9.Controls.Add(this.pnlDisk3_9_ReadError);
            this.pnlDisk3_9.Controls.Add(this.pnlDisk3_9_Temp);
            this.pnlDisk3_9.Controls.Add(this.pnlDisk3_9_BadSector);
            this.pnlDisk3_9.Controls.Add(this.pnlDisk3_9_Hour);
            resources.ApplyResources(this.pnlDisk3_9, "pnlDisk3_9");
            this.pnlDisk3_9.Name = "pnlDisk3_9";
            // 
            // ★pnlDisk3_9_ReadError
            // 
            this.pnlDisk3_9_ReadError.BackColor = System.Drawing.Color.DarkGray;
            this.pnlDisk3_9_ReadError.Controls.Add(this.lblDisk3_9_ReadError);
            resources.ApplyResources(this.pnlDisk3_9_ReadError, "pnlDisk3_9_ReadError");
            this.pnlDisk3_9_ReadError.Name = "pnlDisk3_9_ReadError";
            // 
            // ★lblDisk3_9_ReadError
            // 
            resources.ApplyResources(this.lblDisk3_9_ReadError, "lblDisk3_9_ReadError");
            this.lblDisk3_9_ReadError.Name = "lblDisk3_9_ReadError";
            // 
            // ★pnlDisk3_9_Temp
            // 
            this.pnlDisk3_9_Temp.BackColor = System.Drawing.Color.DarkGray;
            this.pnlDisk3_9_Temp.Controls.Add(this.lblDisk3_9_Temp);
            resources.ApplyResources(this.pnlDisk3_9_Temp, "pnlDisk3_9_Temp");
            this.pnlDisk3_9_Temp.Name = "pnlDisk3_9_Temp";
            // 
            // ★lblDisk3_9_Temp
            // 
            resources.ApplyResources(this.lblDisk3_9_Temp, "lblDisk3_9_Temp");
            this.lblDisk3_9_Temp.Name = "lblDisk3_9_Temp";
            // 
            // ★pnlDisk3_9_BadSector
            // 
            this.pnlDisk3_9_BadSector.BackColor = System.Drawing.Color.DarkGray;
            this.pnlDisk3_9_BadSector.Controls.Add(this.lblDisk3_9_BadSector);
            resources.ApplyResources(this.pnlDisk3_9_BadSector, "pnlDisk3_9_BadSector");
            this.pnlDisk3_9_BadSector.Name = "pnlDisk3_9_BadSector";
            // 
            // ★lblDisk3_9_BadSector
            // 
            resources.ApplyResources(this.lblDisk3_9_BadSector, "lblDisk3_9_BadSector");
            this.lblDisk3_9_BadSector.Name = "lblDisk3_9_BadSector";
            // 
            // ★pnlDisk3_9_Hour
            // 
            this.pnlDisk3_9_Hour.BackColor = System.Drawing.Color.DarkGray;
            this.pnlDisk3_9_Hour.Controls.Add(this.lblDisk3_9_Hour);
            resources.ApplyResources(this.pnlDisk3_9_Hour, "pnlDisk3_9_Hour");
            this.pnlDisk3_9_Hour.Name = "pnlDisk3_9_Hour";
            // 
            // ★lblDisk3_9_Hour
            // 
            resources.ApplyResources(this.lblDisk3_9_Hour, "lblDisk3_9_Hour");
            this.lblDisk3_9_Hour.Name = "lblDisk3_9_Hour";
            // 
            // ★pnlDisk1_6
            // 
            this.pnlDisk1_6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDisk1_6.Controls.Add(this.pnlDisk1_6_ReadError);
            this.pnlDisk1_6.Controls.Add(this.pnlDisk1_6_Temp);
            this.pnlDisk1_6.Controls.Add(this.pnlDisk1_6_BadSector);
            this.pnlDisk1_6.Controls.Add(this.pnlDisk1_6_Hour);
            resources.ApplyResources(this.pnlDisk1_6, "pnlDisk1_6");
            this.pnlDisk1_6.Name = "pnlDisk1_6";
            // 
            // ★pnlDisk1_6_ReadError
            // 
            this.pnlDisk1_6_ReadError.BackColor = System.Drawing.Color.DarkGray;
            this.pnlDisk1_6_ReadError.Controls.Add(this.lblDisk1_6_ReadError);
            resources.ApplyResources(this.pnlDisk1_6_ReadError, "pnlDisk1_6_ReadError");
            this.pnlDisk1_6_ReadError.Name = "pnlDisk1_6_ReadError";
            // 
            // ★lblDisk1_6_ReadError
            // 
            resources.ApplyResources(this.lblDisk1_6_ReadError, "lblDisk1_6_ReadError");
            this.lblDisk1_6_ReadError.Name = "lblDisk1_6_ReadError";
            // 
            // ★pnlDisk1_6_Temp
            // 
            this.pnlDisk1_6_Temp.BackColor = System.Drawing.Color.DarkGray;
            this.pnlDisk1_6_Temp.Controls.Add(this.lblDisk1_6_Temp);
            resources.ApplyResources(this.pnlDisk1_6_Temp, "pnlDisk1_6_Temp");
            this.pnlDisk1_6_Temp.Name = "pnlDisk1_6_Temp";
            // 
            // ★lblDisk1_6_Temp
            // 
            resources.ApplyResources(this.lblDisk1_6_Temp, "lblDisk1_6_Temp");
            this.lblDisk1_6_Temp.Name = "lblDisk1_6_Temp";
            // 
            // ★pnlDisk1_6_BadSector
            // 
            this.pnlDisk1_6_BadSector.BackColor = System.Drawing.Color.DarkGray;
            this.pnlDisk1_6_BadSector.Controls.Add(this.lblDisk1_6_BadSector);
            resources.ApplyResources(this.pnlDisk1_6_BadSector, "pnlDisk1_6_BadSector");
            this.pnlDisk1_6_BadSector.Name = "pnlDisk1_6_BadSector";
            // 
            // ★lblDisk1_6_BadSector
            // 
            resources.ApplyResources(this.lblDisk1_6_BadSector, "lblDisk1_6_BadSector");
            this.lblDisk1_6_BadSector.Name = "lblDisk1_6_BadSector";
            // 
            // ★pnlDisk1_6_Hour
            // 
            this.pnlDisk1_6_Hour.BackColor = System.Drawing.Color.DarkGray;
            this.pnlDisk1_6_Hour.Controls.Add(this.lblDisk1_6_Hour);
            resources.ApplyResources(this.pnlDisk1_6_Hour, "pnlDisk1_6_Hour");
            this.pnlDisk1_6_Hour.Name = "pnlDisk1_6_Hour";
            // 
            // ★lblDisk1_6_Hour
            // 
            resources.ApplyResources(this.lblDisk1_6_Hour, "lblDisk1_6_Hour");
            this.lblDisk1_6_Hour.Name = "lblDisk1_6_Hour";
            // 
            // ★pnlDisk2_7
            // 
            this.pnlDisk2_7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDisk2_7.Controls.Add(this.pnlDisk2_7_ReadError);
            this.pnlDisk2_7.Controls.Add(this.pnlDisk2_7_Temp);
            this.pnlDisk2_7.Controls.Add(this.pnlDisk2_7_BadSector);
            this.pnlDisk2_7.Controls.Add(this.pnlDisk2_7_Hour);
            resources.ApplyResources(this.pnlDisk2_7, "pnlDisk2_7");
            this.pnlDisk2_7.Name = "pnlDisk2_7";
            // 
            // ★pnlDisk2_7_ReadError
            // 
            this.pnlDisk2_7_ReadError.BackColor = System.Drawing.Color.DarkGray;
            this.pnlDisk2_7_ReadError.Controls.Add(this.lblDisk2_7_ReadError);
            resources.ApplyResources(this.pnlDisk2_7_ReadError, "pnlDisk2_7_ReadError");
            this.pnlDisk2_7_ReadError.Name = "pnlDisk2_7_ReadError";
            // 
            // ★lblDisk2_7_ReadError
            // 
            resources.ApplyResources(this.lblDisk2_7_ReadError, "lblDisk2_7_ReadError");
            this.lblDisk2_7_ReadError.Name = "lblDisk2_7_ReadError";
            // 
            // ★pnlDisk2_7_Temp
            // 
            this.pnlDisk2_7_Temp.BackColor = System.Drawing.Color.DarkGray;
            this.pnlDisk2_7_Temp.Controls.Add(this.lblDisk2_7_Temp);
            resources.ApplyResources(this.pnlDisk2_7_Temp, "pnlDisk2_7_Temp");
            this.pnlDisk2_7_Temp.Name = "pnlDisk2_7_Temp";
            // 
            // ★lblDisk2_7_Temp
            // 
            resources.ApplyResources(this.lblDisk2_7_Temp, "lblDisk2_7_Temp");
            this.lblDisk2_7_Temp.Name = "lblDisk2_7_Temp";
            // 
            // ★pnlDisk2_7_BadSector
            // 
            this.pnlDisk2_7_BadSector.BackColor = System.Drawing.Color.DarkGray;
            this.pnlDisk2_7_BadSector.Controls.Add(this.lblDisk2_7_BadSector);
            resources.ApplyResources(this.pnlDisk2_7_BadSector, "pnlDisk2_7_BadSector");
            this.pnlDisk2_7_BadSector.Name = "pnlDisk2_7_BadSector";
            // 
            // ★lblDisk2_7_BadSector
            // 
            resources.ApplyResources(this.lblDisk2_7_BadSector, "lblDisk2_7_BadSector");
            this.lblDisk2_7_BadSector.Name = "lblDisk2_7_BadSector";
            // 
            // ★pnlDisk2_7_Hour
            // 
            this.pnlDisk2_7_Hour.BackColor = System.Drawing.Color.DarkGray;
            this.pnlDisk2_7_Hour.Controls.Add(this.lblDisk2_7_Hour);
            resources.ApplyResources(this.pnlDisk2_7_Hour, "pnlDisk2_7_Hour");
            this.pnlDisk2_7_Hour.Name = "pnlDisk2_7_Hour";
            // 
            // ★lblDisk2_7_Hour
            // 
            resources.ApplyResources(this.lblDisk2_7_Hour, "lblDisk2_7_Hour");
            this.lblDisk2_7_Hour.Name = "lblDisk2_7_Hour";
            // 
            // ★pnlDisk5_1
            // 
            this.pnlDisk5_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDisk5_1.Controls.Add(this.pnlDisk5_1_ReadError);
            this.pnlDisk5_1.Controls.Add(this.pnlDisk5_1_Temp);
            this.pnlDisk5_1.Controls.Add(this.pnlDisk5_1_BadSector);
            this.pnlDisk5_1.Controls.Add(this.pnlDisk5_1_Hour);
            resources.ApplyResources(this.pnlDisk5_1, "pnlDisk5_1");
            this.pnlDisk5_1.Name = "pnlDisk5_1";
            // 
            // ★pnlDisk5_1_ReadError
            // 
            this.pnlDisk5_1_ReadError.BackColor = System.Drawing.Color.DarkGray;
            this.pnlDisk5_1_ReadError.Controls.Add(this.lblDisk5_1_ReadError);
            resources.ApplyResources(this.pnlDisk5_1_ReadError, "pnlDisk5_1_ReadError");
            this.pnlDisk5_1_ReadError.Name = "pnlDisk5_1_ReadError";
            // 
            // ★lblDisk5_1_ReadError
            // 
            resources.ApplyResources(this.lblDisk5_1_ReadError, "lblDisk5_1_ReadError");
            this.lblDisk5_1_ReadError.Name = "lblDisk5_1_ReadError";
            // 
            // ★pnlDisk5_1_Temp
            // 
            this.pnlDisk5_1_Temp.BackColor = System.Drawing.Color.DarkGray;
            this.pnlDisk5_1_Temp.Controls.Add(this.lblDisk5_1_Temp);
            resources.ApplyResources(this.pnlDisk5_1_Temp, "pnlDisk5_1_Temp");
            this.pnlDisk5_1_Temp.Name = "pnlDisk5_1_Temp";
            // 
            // ★lblDisk5_1_Temp
            // 
            resources.ApplyResources(this.lblDisk5_1_Temp, "lblDisk5_1_Temp");
            this.lblDisk5_1_Temp.Name = "lblDisk5_1_Temp";
            // 
            // ★pnlDisk5_1_BadSector
            // 
            this.pnlDisk5_1_BadSector.BackColor = System.Drawing.Color.DarkGray;
            this.pnlDisk5_1_BadSector.Controls.Add(this.lblDisk5_1_BadSector);
            resources.ApplyResources(this.pnlDisk5_1_BadSector, "pnlDisk5_1_BadSector");
            this.pnlDisk5_1_BadSector.Name = "pnlDisk5_1_BadSector";
            // 
            // ★lblDisk5_1_BadSector
            // 
            resources.ApplyResources(this.lblDisk5_1_BadSector, "lblDisk5_1_BadSector");
            this.lblDisk5_1_BadSector.Name = "lblDisk5_1_BadSector";
            // 
            // ★pnlDisk5_1_Hour
            // 
            this.pnlDisk5_1_Hour.BackColor = System.Drawing.Color.DarkGray;
            this.pnlDisk5_1_Hour.Controls.Add(this.lblDisk5_1_Hour);
            resources.ApplyResources(this.pnlDisk5_1_Hour, "pnlDisk5_1_Hour");
            this.pnlDisk5_1_Hour.Name = "pnlDisk5_1_Hour";
            // 
            // ★lblDisk5_1_Hour
            // 
            resources.ApplyResources(this.lblDisk5_1_Hour, "lblDisk5_1_Hour");
            this.lblDisk5_1_Hour.Name = "lblDisk5_1_Hour";
            // 
            // ★pnlDisk1_5
            // 
            this.pnlDisk1_5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDisk1_5.Controls.Add(this.pnlDisk1_5_ReadError);
            this.pnlDisk1_5.Controls.Add(this.pnlDisk1_5_Temp);
            this.pnlDisk1_5.Controls.Add(this.pnlDisk1_5_BadSector);
            this.pnlDisk1_5.Controls.Add(this.pnlDisk1_5_Hour);
            resources.ApplyResources(this.pnlDisk1_5, "pnlDisk1_5");
            this.pnlDisk1_5.Name = "pnlDisk1_5";
            // 
            // ★pnlDisk1_5_ReadError
            // 
            this.pnlDisk1_5_ReadError.BackColor = System.Drawing.Color.DarkGray;
            this.pnlDisk1_5_ReadError.Controls.Add(this.lblDisk1_5_ReadError);
            resources.ApplyResources(this.pnlDisk1_5_ReadError, "pnlDisk1_5_ReadError");
            this.pnlDisk1_5_ReadError.Name = "pnlDisk1_5_ReadError";
            // 
            // ★lblDisk1_5_ReadError
            // 
            resources.ApplyResources(this.lblDisk1_5_ReadError, "lblDisk1_5_ReadError");
            this.lblDisk1_5_ReadError.Name = "lblDisk1_5_ReadError";
            // 
            // ★pnlDisk1_5_Temp
            // 
            this.pnlDisk1_5_Temp.BackColor = System.Drawing.Color.DarkGray;
            this.pnlDisk1_5_Temp.Controls.Add(this.lblDisk1_5_Temp);
            resources.ApplyResources(this.pnlDisk1_5_Temp, "pnlDisk1_5_Temp");
            this.pnlDisk1_5_Temp.Name = "pnlDisk1_5_Temp";
            // 
            // ★lblDisk1_5_Temp
            // 
            resources.ApplyResources(this.lblDisk1_5_Temp, "lblDisk1_5_Temp");
            this.lblDisk1_5_Temp.Name = "lblDisk1_5_Temp";
            // 
            // ★pnlDisk1_5_BadSector
            // 
            this.pnlDisk1_5_BadSector.BackColor = System.Drawing.Color.DarkGray;
            this.pnlDisk1_5_BadSector.Controls.Add(this.lblDisk1_5_BadSector);
            resources.ApplyResources(this.pnlDisk1_5_BadSector, "pnlDisk1_5_BadSector");
            this.pnlDisk1_5_BadSector.Name = "pnlDisk1_5_BadSector";
            // 
            // ★lblDisk1_5_BadSector
            // 
            resources.ApplyResources(this.lblDisk1_5_BadSector, "lblDisk1_5_BadSector");
            this.lblDisk1_5_BadSector.Name = "lblDisk1_5_BadSector";
            // 
            // ★pnlDisk1_5_Hour
            // 
            this.pnlDisk1_5_Hour.BackColor = System.Drawing.Color.DarkGray;
            this.pnlDisk1_5_Hour.Controls.Add(this.lblDisk1_5_Hour);
            resources.ApplyResources(this.pnlDisk1_5_Hour, "pnlDisk1_5_Hour");
            this.pnlDisk1_5_Hour.Name = "pnlDisk1_5_Hour";
            // 
            // ★lblDisk1_5_Hour
            // 
            resources.ApplyResources(this.lblDisk1_5_Hour, "lblDisk1_5_Hour");
            this.lblDisk1_5_Hour.Name = "lblDisk1_5_Hour";
            // 
            // ★pnlDisk4_7
            // 
            this.pnlDisk4_7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDisk4_7.Controls.Add(this.pnlDisk4_7_ReadError);
            this.pnlDisk4_7.Controls.Add(this.pnlDisk4_7_Temp);
            this.pnlDisk4_7.Controls.Add(this.pnlDisk4_7_BadSector);
            this.pnlDisk4_7.Controls.Add(this.pnlDisk4_7_Hour);
            resources.ApplyResources(this.pnlDisk4_7, "pnlDisk4_7");
            this.pnlDisk4_7.Name = "pnlDisk4_7";
            // 
            // ★pnlDisk4_7_ReadError
            // 
            this.pnlDisk4_7_ReadError.BackColor = System.Drawing.Color.DarkGray;
            this.pnlDisk4_7_ReadError.Controls.Add(this.lblDisk4_7_ReadError);
            resources.ApplyResources(this.pnlDisk4_7_ReadError, "pnlDisk4_7_ReadError");
            this.pnlDisk4_7_ReadError.Name = "pnlDisk4_7_ReadError";
            // 
            // ★lblDisk4_7_ReadError
            // 
            resources.ApplyResources(this.lblDisk4_7_ReadError, "lblDisk4_7_ReadError");
            this.lblDisk4_7_ReadError.Name = "lblDisk4_7_ReadError";
            // 
            // ★pnlDisk4_7_Temp
            // 
            this.pnlDisk4_7_Temp.BackColor = System.Drawing.Color.DarkGray;
            this.pnlDisk4_7_Temp.Controls.Add(this.lblDisk4_7_Temp);
            resources.ApplyResources(this.pnlDisk4_7_Temp, "pnlDisk4_7_Temp");
            this.pnlDisk4_7_Temp.Name = "pnlDisk4_7_Temp";
            // 
            // ★lblDisk4_7_Temp
            // 
            resources.ApplyResources(this.lblDisk4_7_Temp, "lblDisk4_7_Temp");
            this.lblDisk4_7_Temp.Name = "lblDisk4_7_Temp";
            // 
            // ★pnlDisk4_7_BadSector
            // 
            this.pnlDisk4_7_BadSector.BackColor = System.Drawing.Color.DarkGray;
            this.pnlDisk4_7_BadSector.Controls.Add(this.lblDisk4_7_BadSector);
            resources.ApplyResources(this.pnlDisk4_7_BadSector, "pnlDisk4_7_BadSector");
            this.pnlDisk4_7_BadSector.Name = "pnlDisk4_7_BadSector";
            // 
            // ★lblDisk4_7_BadSector
            // 
            resources.ApplyResources(this.lblDisk4_7_BadSector, "lblDisk4_7_BadSector");
            this.lblDisk4_7_BadSector.Name = "lblDisk4_7_BadSector";
            // 
            // ★pnlDisk4_7_Hour
            // 
            this.pnlDisk4_7_Hour.BackColor = System.Drawing.Color.DarkGray;
            this.pnlDisk4_7_Hour.Controls.Add(this.lblDisk4_7_Hour);
            resources.ApplyResources(this.pnlDisk4_7_Hour, "pnlDisk4_7_Hour");
            this.pnlDisk4_7_Hour.Name = "pnlDisk4_7_Hour";
            // 
            // ★lblDisk4_7_Hour
            // 
            resources.ApplyResources(this.lblDisk4_7_Hour, "lblDisk4_7_Hour");
            this.lblDisk4_7_Hour.Name = "lblDisk4_7_Hour";
            // 
            // ★pnlDisk1_4
            // 
            this.pnlDisk1_4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDisk1_4.Controls.Add(this.pnlDisk1_4_ReadError);
            this.pnlDisk1_4.Controls.Add(this.pnlDisk1_4_Temp);
            this.pnlDisk1_4.Controls.Add(this.pnlDisk1_4_BadSector);
            this.pnlDisk1_4.Controls.Add(this.pnlDisk1_4_Hour);
            resources.ApplyResources(this.pnlDisk1_4, "pnlDisk1_4");
            this.pnlDisk1_4.Name = "pnlDisk1_4";
            // 
            // ★pnlDisk1_4_ReadError
            // 
            this.pnlDisk1_4_ReadError.BackColor = System.Drawing.Color.DarkGray;
            this.pnlDisk1_4_ReadError.Controls.Add(this.lblDisk1_4_ReadError);
            resources.ApplyResources(this.pnlDisk1_4_ReadError, "pnlDisk1_4_ReadError");
            this.pnlDisk1_4_ReadError.Name = "pnlDisk1_4_ReadError";
            // 
            // ★lblDisk1_4_ReadError
            // 
            resources.ApplyResources(this.lblDisk1_4_ReadError, "lblDisk1_4_ReadError");
            this.lblDisk1_4_ReadError.Name = "lblDisk1_4_ReadError";
            // 
            // ★pnlDisk1_4_Temp
            // 
            this.pnlDisk1_4_Temp.BackColor = System.Drawing.Color.DarkGray;
            this.pnlDisk1_4_Temp.Controls.Add(this.lblDisk1_4_Temp);
            resources.ApplyResources(this.pnlDisk1_4_Temp, "pnlDisk1_4_Temp");
            this.pnlDisk1_4_Temp.Name = "pnlDisk1_4_Temp";
            // 
            // ★lblDisk1_4_Temp
            // 
            resources.ApplyResources(this.lblDisk1_4_Temp, "lblDisk1_4_Temp");
            this.lblDisk1_4_Temp.Name = "lblDisk1_4_Temp";
            // 
            // ★pnlDisk1_4_BadSector
            // 
            this.pnlDisk1_4_BadSector.BackColor = System.Drawing.Color.DarkGray;
            this.pnlDisk1_4_BadSector.Controls.Add(this.lblDisk1_4_BadSector);
            resources.ApplyResources(this.pnlDisk1_4_BadSector, "pnlDisk1_4_BadSector");
            this.pnlDisk1_4_BadSector.Name = "pnlDisk1_4_BadSector";
            // 
            // ★lblDisk1_4_BadSector
            // 
            resources.ApplyResources(this.lblDisk1_4_BadSector, "lblDisk1_4_BadSector");
            this.lblDisk1_4_BadSector.Name = "lblDisk1_4_BadSector";
            // 
            // ★pnlDisk1_4_Hour
            // 
            this.pnlDisk1_4_Hour.BackColor = System.Drawing.Color.DarkGray;
            this.pnlDisk1_4_Hour.Controls.Add(this.lblDisk1_4_Hour);
            resources.ApplyResources(this.pnlDisk1_4_Hour, "pnlDisk1_4_Hour");
            this.pnlDisk1_4_Hour.Name = "pnlDisk1_4_Hour";
            // 
            // ★lblDisk1_4_Hour
            // 
            resources.ApplyResources(this.lblDisk1_4_Hour, "lblDisk1_4_Hour");
            this.lblDisk1_4_Hour.Name = "lblDisk1_4_Hour";
            // 
            // ★pnlDisk2_6
            // 
            this.pnlDisk2_6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDisk2_6.Controls.Add(this.pnlDisk2_6_ReadError);
            this.pnlDisk2_6.Controls.Add(this.pnlDisk2_6_Temp);
            this.pnlDisk2_6.Controls.Add(this.pnlDisk2_6_BadSector);
            this.pnlDisk2_6.Controls.Add(this.pnlDisk2_6_Hour);
            resources.ApplyResources(this.pnlDisk2_6, "pnlDisk2_6");
            this.pnlDisk2_6.Name = "pnlDisk2_6";
            // 
            // ★pnlDisk2_6_ReadError
            // 
            this.pnlDisk2_6_ReadError.BackColor = System.Drawing.Color.DarkGray;
            this.pnlDisk2_6_ReadError.Controls.Add(this.lblDisk2_6_ReadError);
            resources.ApplyResources(this.pnlDisk2_6_ReadError, "pnlDisk2_6_ReadError");
            this.pnlDisk2_6_ReadError.Name = "pnlDisk2_6_ReadError";
            // 
            // ★lblDisk2_6_ReadError
            // 
            resources.ApplyResources(this.lblDisk2_6_ReadError, "lblDisk2_6_ReadError");
            this.lblDisk2_6_ReadError.Name = "lblDisk2_6_ReadError";
            // 
            // ★pnlDisk2_6_Temp
            // 
            this.pnlDisk2_6_Temp.BackColor = System.Drawing.Color.DarkGray;
            this.pnlDisk2_6_Temp.Controls.Add(this.lblDisk2_6_Temp);
            resources.ApplyResources(this.pnlDisk2_6_Temp, "pnlDisk2_6_Temp");
            this.pnlDisk2_6_Temp.Name = "pnlDisk2_6_Temp";
            // 
            // ★lblDisk2_6_Temp
            // 
            resources.ApplyResources(this.lblDisk2_6_Temp, "lblDisk2_6_Temp");
            this.lblDisk2_6_Temp.Name = "lblDisk2_6_Temp";
            // 
            // ★pnlDisk2_6_BadSector
            // 
            this.pnlDisk2_6_BadSector.BackColor = System.Drawing.Color.DarkGray;
            this.pnlDisk2_6_BadSector.Controls.Add(this.lblDisk2_6_BadSector);
            resources.ApplyResources(this.pnlDisk2_6_BadSector, "pnlDisk2_6_BadSector");
            this.pnlDisk2_6_BadSector.Name = "pnlDisk2_6_BadSector";
            // 
            // ★lblDisk2_6_BadSector
            // 
            resources.ApplyResources(this.lblDisk2_6_BadSector, "lblDisk2_6_BadSector");
            this.lblDisk2_6_BadSector.Name = "lblDisk2_6_BadSector";
            // 
            // ★pnlDisk2_6_Hour
            // 
            this.pnlDisk2_6_Hour.BackColor = System.Drawing.Color.DarkGray;
            this.pnlDisk2_6_Hour.Controls.Add(this.lblDisk2_6_Hour);
            resources.ApplyResources(this.pnlDisk2_6_Hour, "pnlDisk2_6_Hour");
            this.pnlDisk2_6_Hour.Name = "pnlDisk2_6_Hour";
            // 
            // ★lblDisk2_6_Hour
            // 
            resources.ApplyResources(this.lblDisk2_6_Hour, "lblDisk2_6_Hour");
            this.lblDisk2_6_Hour.Name = "lblDisk2_6_Hour";
            // 
            // ★pnlDisk0_1
            // 
            this.pnlDisk0_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDisk0_1.Controls.Add(this.pnlDisk0_1_ReadError);
            this.pnlDisk0_1.Controls.Add(this.pnlDisk0_1_Temp);
            this.pnlDisk0_1.Controls.Add(this.pnlDisk0_1_BadSector);
            this.pnlDisk0_1.Controls.Add(this.pnlDisk0_1_Hour);
            resources.ApplyResources(this.pnlDisk0_1, "pnlDisk0_1");
            this.pnlDisk0_1.Name = "pnlDisk0_1";
            // 
            // ★pnlDisk0_1_ReadError
            // 
            this.pnlDisk0_1_ReadError.BackColor = System.Drawing.Color.DarkGray;
            this.pnlDisk0_1_ReadError.Controls.Add(this.lblDisk0_1_ReadError);
            resources.ApplyResources(this.pnlDisk0_1_ReadError, "pnlDisk0_1_ReadError");
            this.pnlDisk0_1_ReadError.Name = "pnlDisk0_1_ReadError";
            // 
            // ★lblDisk0_1_ReadError
            // 
            resources.ApplyResources(this.lblDisk0_1_ReadError, "lblDisk0_1_ReadError");
            this.lblDisk0_1_ReadError.Name = "lblDisk0_1_ReadError";
            // 
            // ★pnlDisk0_1_Temp
            // 
            this.pnlDisk0_1_Temp.BackColor = System.Drawing.Color.DarkGray;
            this.pnlDisk0_1_Temp.Controls.Add(this.lblDisk0_1_Temp);
            resources.ApplyResources(this.pnlDisk0_1_Temp, "pnlDisk0_1_Temp");
            this.pnlDisk0_1_Temp.Name = "pnlDisk0_1_Temp";
            // 
            // ★lblDisk0_1_Temp
            // 
            resources.ApplyResources(this.lblDisk0_1_Temp, "lblDisk0_1_Temp");
            this.lblDisk0_1_Temp.Name = "lblDisk0_1_Temp";
            // 
            // ★pnlDisk0_1_BadSector
            // 
            this.pnlDisk0_1_BadSector.BackColor = System.Drawing.Color.DarkGray;
            this.pnlDisk0_1_BadSector.Controls.Add(this.lblDisk0_1_BadSector);
            resources.ApplyResources(this.pnlDisk0_1_BadSector, "pnlDisk0_1_BadSector");
            this.pnlDisk0_1_BadSector.Name = "pnlDisk0_1_BadSector";
            // 
            // ★lblDisk0_1_BadSector
            // 
            resources.ApplyResources(this.lblDisk0_1_BadSector, "lblDisk0_1_BadSector");
            this.lblDisk0_1_BadSector.Name = "lblDisk0_1_BadSector";
            // 
            // ★pnlDisk0_1_Hour
            // 
            this.pnlDisk0_1_Hour.BackColor = System.Drawing.Color.DarkGray;
            this.pnlDisk0_1_Hour.Controls.Add(this.lblDisk0_1_Hour);
            resources.ApplyResources(this.pnlDisk0_1_Hour, "pnlDisk0_1_Hour");
            this.pnlDisk0_1_Hour.Name = "pnlDisk0_1_Hour";
            // 
            // ★lblDisk0_1_Hour
            // 
            resources.ApplyResources(this.lblDisk0_1_Hour, "lblDisk0_1_Hour");
            this.lblDisk0_1_Hour.Name = "lblDisk0_1_Hour";
            // 
            // ★pnlDisk1_3
            // 
            this.pnlDisk1_3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDisk1_3.Controls.Add(this.pnlDisk1_3_ReadError);
            this.pnlDisk1_3.Controls.Add(this.pnlDisk1_3_Temp);
            this.pnlDisk1_3.Controls.Add(this.pnlDisk1_3_BadSector);
            this.pnlDisk1_3.Controls.Add(this.pnlDisk1_3_Hour);
            resources.ApplyResources(this.pnlDisk1_3, "pnlDisk1_3");
            this.pnlDisk1_3.Name = "pnlDisk1_3";
            // 
            // ★pnlDisk1_3_ReadError
            // 
            this.pnlDisk1_3_ReadError.BackColor = System.Drawing.Color.DarkGray;
            this.pnlDisk1_3_ReadError.Controls.Add(this.lblDisk1_3_ReadError);
            resources.ApplyResources(this.pnlDisk1_3_ReadError, "pnlDisk1_3_ReadError");
            this.pnlDisk1_3_ReadError.Name = "pnlDisk1_3_ReadError";
            // 
            // ★lblDisk1_3_ReadError
            // 
            resources.ApplyResources(this.lblDisk1_3_ReadError, "lblDisk1_3_ReadError");
            this.lblDisk1_3_ReadError.Name = "lblDisk1_3_ReadError";
            // 
            // ★pnlDisk1_3_Temp
            // 
            this.pnlDisk1_3_Temp.BackColor = System.Drawing.Color.DarkGray;
            this.pnlDisk1_3_Temp.Controls.Add(this.lblDisk1_3_Temp);
            resources.ApplyResources(this.pnlDisk1_3_Temp, "pnlDisk1_3_Temp");
            this.pnlDisk1_3_Temp.Name = "pnlDisk1_3_Temp";
            // 
            // ★lblDisk1_3_Temp
            // 
            resources.ApplyResources(this.lblDisk1_3_Temp, "lblDisk1_3_Temp");
            this.lblDisk1_3_Temp.Name = "lblDisk1_3_Temp";
            // 
            // ★pnlDisk1_3_BadSector
            // 
            this.pnlDisk1_3_BadSector.BackColor = System.Drawing.Color.DarkGray;
            this.pnlDisk1_3_BadSector.Controls.Add(this.lblDisk1_3_BadSector);
            resources.ApplyResources(this.pnlDisk1_3_BadSector, "pnlDisk1_3_BadSector");
            this.pnlDisk1_3_BadSector.Name = "pnlDisk1_3_BadSector";
            // 
            // ★lblDisk1_3_BadSector
            // 
            resources.ApplyResources(this.lblDisk1_3_BadSector, "lblDisk1_3_BadSector");
            this.lblDisk1_3_BadSector.Name = "lblDisk1_3_BadSector";
            // 
            // ★pnlDisk1_3_Hour
            // 
            this.pnlDisk1_3_Hour.BackColor = System.Drawing.Color.DarkGray;
            this.pnlDisk1_3_Hour.Controls.Add(this.lblDisk1_3_Hour);
            resources.ApplyResources(this.pnlDisk1_3_Hour, "pnlDisk1_3_Hour");
            this.pnlDisk1_3_Hour.Name = "pnlDisk1_3_Hour";
            // 
            // ★lblDisk1_3_Hour
            // 
            resources.ApplyResources(this.lblDisk1_3_Hour, "lblDisk1_3_Hour");
            this.lblDisk1_3_Hour.Name = "lblDisk1_3_Hour";
            // 
            // ★pnlDisk4_6
            // 
            this.pnlDisk4_6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDisk4_6.Controls.Add(this.pnlDisk4_6_ReadError);
            this.pnlDisk4_6.Controls.Add(this.pnlDisk4_6_Temp);
            this.pnlDisk4_6.Controls.Add(this.pnlDisk4_6_BadSector);
            this.pnlDisk4_6.Controls.Add(this.pnlDisk4_6_Hour);
            resources.ApplyResources(this.pnlDisk4_6, "pnlDisk4_6");
            this.pnlDisk4_6.Name = "pnlDisk4_6";
            // 
            // ★pnlDisk4_6_ReadError
            // 
            this.pnlDisk4_6_ReadError.BackColor = System.Drawing.Color.DarkGray;
            this.pnlDisk4_6_ReadError.Controls.Add(this.lblDisk4_6_ReadError);
            resources.ApplyResources(this.pnlDisk4_6_ReadError, "pnlDisk4_6_ReadError");
            this.pnlDisk4_6_ReadError.Name = "pnlDisk4_6_ReadError";
            // 
            // ★lblDisk4_6_ReadError
            // 
            resources.ApplyResources(this.lblDisk4_6_ReadError, "lblDisk4_6_ReadError");
            this.lblDisk4_6_ReadError.Name = "lblDisk4_6_ReadError";
            // 
            // ★pnlDisk4_6_Temp
            // 
            this.pnlDisk4_6_Temp.BackColor = System.Drawing.Color.DarkGray;
            this.pnlDisk4_6_Temp.Controls.Add(this.lblDisk4_6_Temp);
            resources.ApplyResources(this.pnlDisk4_6_Temp, "pnlDisk4_6_Temp");
            this.pnlDisk4_6_Temp.Name = "pnlDisk4_6_Temp";
            // 
            // ★lblDisk4_6_Temp
            // 
            resources.ApplyResources(this.lblDisk4_6_Temp, "lblDisk4_6_Temp");
            this.lblDisk4_6_Temp.Name = "lblDisk4_6_Temp";
            // 
            // ★pnlDisk4_6_BadSector
            // 
            this.pnlDisk4_6_BadSector.BackColor = System.Drawing.Color.DarkGray;
            this.pnlDisk4_6_BadSector.Controls.Add(this.lblDisk4_6_BadSector);
            resources.ApplyResources(this.pnlDisk4_6_BadSector, "pnlDisk4_6_BadSector");
            this.pnlDisk4_6_BadSector.Name = "pnlDisk4_6_BadSector";
            // 
            // ★lblDisk4_6_BadSector
            // 
            resources.ApplyResources(this.lblDisk4_6_BadSector, "lblDisk4_6_BadSector");
            this.lblDisk4_6_BadSector.Name = "lblDisk4_6_BadSector";
            // 
            // ★pnlDisk4_6_Hour
            // 
            this.pnlDisk4_6_Hour.BackColor = System.Drawing.Color.DarkGray;
            this.pnlDisk4_6_Hour.Controls.Add(this.lblDisk4_6_Hour);
            resources.ApplyResources(this.pnlDisk4_6_Hour, "pnlDisk4_6_Hour");
            this.pnlDisk4_6_Hour.Name = "pnlDisk4_6_Hour";
            // 
            // ★lblDisk4_6_Hour
            // 
            resources.ApplyResources(this.lblDisk4_6_Hour, "lblDisk4_6_Hour");
            this.lblDisk4_6_Hour.Name = "lblDisk4_6_Hour";
            // 
            // ★pnlDisk1_2
            // 
            this.pnlDisk1_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDisk1_2.Controls.Add(this.pnlDisk1_2_ReadError);
            this.pnlDisk1_2.Controls.Add(this.pnlDisk1_2_Temp);
            this.pnlDisk1_2.Controls.Add(this.pnlDisk1_2_BadSector);
            this.pnlDisk1_2.Controls.Add(this.pnlDisk1_2_Hour);
            resources.ApplyResources(this.pnlDisk1_2, "pnlDisk1_2");
            this.pnlDisk1_2.Name = "pnlDisk1_2";
            // 
            // ★pnlDisk1_2_ReadError
            // 
            this.pnlDisk1_2_ReadError.BackColor = System.Drawing.Color.DarkGray;
            this.pnlDisk1_2_ReadError.Controls.Add(this.lblDisk1_2_ReadError);
            resources.ApplyResources(this.pnlDisk1_2_ReadError, "pnlDisk1_2_ReadError");
            this.pnlDisk1_2_ReadError.Name = "pnlDisk1_2_ReadError";
            // 
            // ★lblDisk1_2_ReadError
            // 
            resources.ApplyResources(this.lblDisk1_2_ReadError, "lblDisk1_2_ReadError");
            this.lblDisk1_2_ReadError.Name = "lblDisk1_2_ReadError";
            // 
            // ★pnlDisk1_2_Temp
            // 
            this.pnlDisk1_2_Temp.BackColor = System.Drawing.Color.DarkGray;
            this.pnlDisk1_2_Temp.Controls.Add(this.lblDisk1_2_Temp);
            resources.ApplyResources(this.pnlDisk1_2_Temp, "pnlDisk1_2_Temp");
            this.pnlDisk1_2_Temp.Name = "pnlDisk1_2_Temp";
            // 
            // ★lblDisk1_2_Temp
            // 
            resources.ApplyResources(this.lblDisk1_2_Temp, "lblDisk1_2_Temp");
            this.lblDisk1_2_Temp.Name = "lblDisk1_2_Temp";
            // 
            // ★pnlDisk1_2_BadSector
            // 
            this.pnlDisk1_2_BadSector.BackColor = System.Drawing.Color.DarkGray;
            this.pnlDisk1_2_BadSector.Controls.Add(this.lblDisk1_2_BadSector);
            resources.ApplyResources(this.pnlDisk1_2_BadSector, "pnlDisk1_2_BadSector");
            this.pnlDisk1_2_BadSector.Name = "pnlDisk1_2_BadSector";
            // 
            // ★lblDisk1_2_BadSector
            // 
            resources.ApplyResources(this.lblDisk1_2_BadSector, "lblDisk1_2_BadSector");
            this.lblDisk1_2_BadSector.Name = "lblDisk1_2_BadSector";
            // 
            // ★pnlDisk1_2_Hour
            // 
            this.pnlDisk1_2_Hour.BackColor = System.Drawing.Color.DarkGray;
            this.pnlDisk1_2_Hour.Controls.Add(this.lblDisk1_2_Hour);
            resources.ApplyResources(this.pnlDisk1_2_Hour, "pnlDisk1_2_Hour");
            this.pnlDisk1_2_Hour.Name = "pnlDisk1_2_Hour";
            // 
            // ★lblDisk1_2_Hour
            // 
            resources.ApplyResources(this.lblDisk1_2_Hour, "lblDisk1_2_Hour");
            this.lblDisk1_2_Hour.Name = "lblDisk1_2_Hour";
            // 
            // ★pnlDisk5_8
            // 
            this.pnlDisk5_8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDisk5_8.Controls.Add(this.pnlDisk5_8_ReadError);
            this.pnlDisk5_8.Controls.Add(this.pnlDisk5_8_Temp);
            this.pnlDisk5_8.Controls.Add(this.pnlDisk5_8_BadSector);
            this.pnlDisk5_8.Controls.Add(this.pnlDisk5_8_Hour);
            resources.ApplyResources(this.pnlDisk5_8, "pnlDisk5_8");
            this.pnlDisk5_8.Name = "pnlDisk5_8";
            // 
            // ★pnlDisk5_8_ReadError
            // 
            this.pnlDisk5_8_ReadError.BackColor = System.Drawing.Color.DarkGray;
            this.pnlDisk5_8_ReadError.Controls.Add(this.lblDisk5_8_ReadError);
            resources.ApplyResources(this.pnlDisk5_8_ReadError, "pnlDisk5_8_ReadError");
            this.pnlDisk5_8_ReadError.Name = "pnlDisk5_8_ReadError";
            // 
            // ★lblDisk5_8_ReadError
            // 
            resources.ApplyResources(this.lblDisk5_8_ReadError, "lblDisk5_8_ReadError");
            this.lblDisk5_8_ReadError.Name = "lblDisk5_8_ReadError";
            // 
            // ★pnlDisk5_8_Temp
            // 
            this.pnlDisk5_8_Temp.BackColor = System.Drawing.Color.DarkGray;
            this.pnlDisk5_8_Temp.Controls.Add(this.lblDisk5_8_Temp);
            resources.ApplyResources(this.pnlDisk5_8_Temp, "pnlDisk5_8_Temp");
            this.pnlDisk5_8_Temp.Name = "pnlDisk5_8_Temp";
            // 
            // ★lblDisk5_8_Temp
            // 
            resources.ApplyResources(this.lblDisk5_8_Temp, "lblDisk5_8_Temp");
            this.lblDisk5_8_Temp.Name = "lblDisk5_8_Temp";
            // 
            // ★pnlDisk5_8_BadSector
            // 
            this.pnlDisk5_8_BadSector.BackColor = System.Drawing.Color.DarkGray;
            this.pnlDisk5_8_BadSector.Controls.Add(this.lblDisk5_8_BadSector);
            resources.ApplyResources(this.pnlDisk5_8_BadSector, "pnlDisk5_8_BadSector");
            this.pnlDisk5_8_BadSector.Name = "pnlDisk5_8_BadSector";
            // 
            // ★lblDisk5_8_BadSector
            // 
            resources.ApplyResources(this.lblDisk5_8_BadSector, "lblDisk5_8_BadSector");
            this.lblDisk5_8_BadSector.Name = "lblDisk5_8_BadSector";
            // 
            // ★pnlDisk5_8_Hour
            // 
            this.pnlDisk5_8_Hour.BackColor = System.Drawing.Color.DarkGray;
            this.pnlDisk5_8_Hour.Controls.Add(this.lblDisk5_8_Hour);
            resources.ApplyResources(this.pnlDisk5_8_Hour, "pnlDisk5_8_Hour");
            this.pnlDisk5_8_Hour.Name = "pnlDisk5_8_Hour";
            // 
            // ★lblDisk5_8_Hour
            // 
            resources.ApplyResources(this.lblDisk5_8_Hour, "lblDisk5_8_Hour");
            this.lblDisk5_8_Hour.Name = "lblDisk5_8_Hour";
            // 
            // ★pnlDisk2_4
            // 
            this.pnlDisk2_4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDisk2_4.Controls.Add(this.pnlDisk2_4_ReadError);
            this.pnlDisk2_4.Controls.Add(this.pnlDisk2_4_Temp);
            this.pnlDisk2_4.Controls.Add(this.pnlDisk2_4_BadSector);
            this.pnlDisk2_4.Controls.Add(this.pnlDisk2_4_Hour);
            resources.ApplyResources(this.pnlDisk2_4, "pnlDisk2_4");
            this.pnlDisk2_4.Name = "pnlDisk2_4";
            // 
            // ★pnlDisk2_4_ReadError
            // 
            this.pnlDisk2_4_ReadError.BackColor = System.Drawing.Color.DarkGray;
            this.pnlDisk2_4_ReadError.Controls.Add(this.lblDisk2_4_ReadError);
            resources.ApplyResources(this.pnlDisk2_4_ReadError, "pnlDisk2_4_ReadError");
            this.pnlDisk2_4_ReadError.Name = "pnlDisk2_4_ReadError";
            // 
            // ★lblDisk2_4_ReadError
            // 
            resources.ApplyResources(this.lblDisk2_4_ReadError, "lblDisk2_4_ReadError");
            this.lblDisk2_4_ReadError.Name = "lblDisk2_4_ReadError";
            // 
            // ★pnlDisk2_4_Temp
            // 
            this.pnlDisk2_4_Temp.BackColor = System.Drawing.Color.DarkGray;
            this.pnlDisk2_4_Temp.Controls.Add(this.lblDisk2_4_Temp);
            resources.ApplyResources(this.pnlDisk2_4_Temp, "pnlDisk2_4_Temp");
            this.pnlDisk2_4_Temp.Name = "pnlDisk2_4_Temp";
            // 
            // ★lblDisk2_4_Temp
            // 
            resources.ApplyResources(this.lblDisk2_4_Temp, "lblDisk2_4_Temp");
        }
    }
}
