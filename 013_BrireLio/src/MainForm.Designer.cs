namespace BrireLio
{
    public partial class MainForm : global::System.Windows.Forms.Form
    {
        private void InitializeComponentPart4()
        {
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.lblDisk2_4_Temp.Name = "lblDisk2_4_Temp";

            // 
            // pnlDisk2_4_BadSector
            // 
            this.pnlDisk2_4_BadSector.BackColor = global::System.Drawing.Color.DarkGray;
            this.pnlDisk2_4_BadSector.Controls.Add(this.lblDisk2_4_BadSector);
            resources.ApplyResources(this.pnlDisk2_4_BadSector, "pnlDisk2_4_BadSector");
            this.pnlDisk2_4_BadSector.Name = "pnlDisk2_4_BadSector";
            // 
            // lblDisk2_4_BadSector
            // 
            resources.ApplyResources(this.lblDisk2_4_BadSector, "lblDisk2_4_BadSector");
            this.lblDisk2_4_BadSector.Name = "lblDisk2_4_BadSector";
            // 
            // pnlDisk2_4_Hour
            // 
            this.pnlDisk2_4_Hour.BackColor = global::System.Drawing.Color.DarkGray;
            this.pnlDisk2_4_Hour.Controls.Add(this.lblDisk2_4_Hour);
            resources.ApplyResources(this.pnlDisk2_4_Hour, "pnlDisk2_4_Hour");
            this.pnlDisk2_4_Hour.Name = "pnlDisk2_4_Hour";
            // 
            // lblDisk2_4_Hour
            // 
            resources.ApplyResources(this.lblDisk2_4_Hour, "lblDisk2_4_Hour");
            this.lblDisk2_4_Hour.Name = "lblDisk2_4_Hour";

            // 
            // pnlDisk1_1
            // 
            this.pnlDisk1_1.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDisk1_1.Controls.Add(this.pnlDisk1_1_ReadError);
            this.pnlDisk1_1.Controls.Add(this.pnlDisk1_1_Temp);
            this.pnlDisk1_1.Controls.Add(this.pnlDisk1_1_BadSector);
            this.pnlDisk1_1.Controls.Add(this.pnlDisk1_1_Hour);
            resources.ApplyResources(this.pnlDisk1_1, "pnlDisk1_1");
            this.pnlDisk1_1.Name = "pnlDisk1_1";
            // 
            // pnlDisk1_1_ReadError
            // 
            this.pnlDisk1_1_ReadError.BackColor = global::System.Drawing.Color.DarkGray;
            this.pnlDisk1_1_ReadError.Controls.Add(this.lblDisk1_1_ReadError);
            resources.ApplyResources(this.pnlDisk1_1_ReadError, "pnlDisk1_1_ReadError");
            this.pnlDisk1_1_ReadError.Name = "pnlDisk1_1_ReadError";
            // 
            // lblDisk1_1_ReadError
            // 
            resources.ApplyResources(this.lblDisk1_1_ReadError, "lblDisk1_1_ReadError");
            this.lblDisk1_1_ReadError.Name = "lblDisk1_1_ReadError";
            // 
            // pnlDisk1_1_Temp
            // 
            this.pnlDisk1_1_Temp.BackColor = global::System.Drawing.Color.DarkGray;
            this.pnlDisk1_1_Temp.Controls.Add(this.lblDisk1_1_Temp);
            resources.ApplyResources(this.pnlDisk1_1_Temp, "pnlDisk1_1_Temp");
            this.pnlDisk1_1_Temp.Name = "pnlDisk1_1_Temp";
            // 
            // lblDisk1_1_Temp
            // 
            resources.ApplyResources(this.lblDisk1_1_Temp, "lblDisk1_1_Temp");
            this.lblDisk1_1_Temp.Name = "lblDisk1_1_Temp";
            // 
            // pnlDisk1_1_BadSector
            // 
            this.pnlDisk1_1_BadSector.BackColor = global::System.Drawing.Color.DarkGray;
            this.pnlDisk1_1_BadSector.Controls.Add(this.lblDisk1_1_BadSector);
            resources.ApplyResources(this.pnlDisk1_1_BadSector, "pnlDisk1_1_BadSector");
            this.pnlDisk1_1_BadSector.Name = "pnlDisk1_1_BadSector";
            // 
            // lblDisk1_1_BadSector
            // 
            resources.ApplyResources(this.lblDisk1_1_BadSector, "lblDisk1_1_BadSector");
            this.lblDisk1_1_BadSector.Name = "lblDisk1_1_BadSector";
            // 
            // pnlDisk1_1_Hour
            // 
            this.pnlDisk1_1_Hour.BackColor = global::System.Drawing.Color.DarkGray;
            this.pnlDisk1_1_Hour.Controls.Add(this.lblDisk1_1_Hour);
            resources.ApplyResources(this.pnlDisk1_1_Hour, "pnlDisk1_1_Hour");
            this.pnlDisk1_1_Hour.Name = "pnlDisk1_1_Hour";
            // 
            // lblDisk1_1_Hour
            // 
            resources.ApplyResources(this.lblDisk1_1_Hour, "lblDisk1_1_Hour");
            this.lblDisk1_1_Hour.Name = "lblDisk1_1_Hour";

            // 
            // pnlDisk4_5
            // 
            this.pnlDisk4_5.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDisk4_5.Controls.Add(this.pnlDisk4_5_ReadError);
            this.pnlDisk4_5.Controls.Add(this.pnlDisk4_5_Temp);
            this.pnlDisk4_5.Controls.Add(this.pnlDisk4_5_BadSector);
            this.pnlDisk4_5.Controls.Add(this.pnlDisk4_5_Hour);
            resources.ApplyResources(this.pnlDisk4_5, "pnlDisk4_5");
            this.pnlDisk4_5.Name = "pnlDisk4_5";
            // 
            // pnlDisk4_5_ReadError
            // 
            this.pnlDisk4_5_ReadError.BackColor = global::System.Drawing.Color.DarkGray;
            this.pnlDisk4_5_ReadError.Controls.Add(this.lblDisk4_5_ReadError);
            resources.ApplyResources(this.pnlDisk4_5_ReadError, "pnlDisk4_5_ReadError");
            this.pnlDisk4_5_ReadError.Name = "pnlDisk4_5_ReadError";
            // 
            // lblDisk4_5_ReadError
            // 
            resources.ApplyResources(this.lblDisk4_5_ReadError, "lblDisk4_5_ReadError");
            this.lblDisk4_5_ReadError.Name = "lblDisk4_5_ReadError";
            // 
            // pnlDisk4_5_Temp
            // 
            this.pnlDisk4_5_Temp.BackColor = global::System.Drawing.Color.DarkGray;
            this.pnlDisk4_5_Temp.Controls.Add(this.lblDisk4_5_Temp);
            resources.ApplyResources(this.pnlDisk4_5_Temp, "pnlDisk4_5_Temp");
            this.pnlDisk4_5_Temp.Name = "pnlDisk4_5_Temp";
            // 
            // lblDisk4_5_Temp
            // 
            resources.ApplyResources(this.lblDisk4_5_Temp, "lblDisk4_5_Temp");
            this.lblDisk4_5_Temp.Name = "lblDisk4_5_Temp";
            // 
            // pnlDisk4_5_BadSector
            // 
            this.pnlDisk4_5_BadSector.BackColor = global::System.Drawing.Color.DarkGray;
            this.pnlDisk4_5_BadSector.Controls.Add(this.lblDisk4_5_BadSector);
            resources.ApplyResources(this.pnlDisk4_5_BadSector, "pnlDisk4_5_BadSector");
            this.pnlDisk4_5_BadSector.Name = "pnlDisk4_5_BadSector";
            // 
            // lblDisk4_5_BadSector
            // 
            resources.ApplyResources(this.lblDisk4_5_BadSector, "lblDisk4_5_BadSector");
            this.lblDisk4_5_BadSector.Name = "lblDisk4_5_BadSector";
            // 
            // pnlDisk4_5_Hour
            // 
            this.pnlDisk4_5_Hour.BackColor = global::System.Drawing.Color.DarkGray;
            this.pnlDisk4_5_Hour.Controls.Add(this.lblDisk4_5_Hour);
            resources.ApplyResources(this.pnlDisk4_5_Hour, "pnlDisk4_5_Hour");
            this.pnlDisk4_5_Hour.Name = "pnlDisk4_5_Hour";
            // 
            // lblDisk4_5_Hour
            // 
            resources.ApplyResources(this.lblDisk4_5_Hour, "lblDisk4_5_Hour");
            this.lblDisk4_5_Hour.Name = "lblDisk4_5_Hour";

            // 
            // pnlDisk2_3
            // 
            this.pnlDisk2_3.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDisk2_3.Controls.Add(this.pnlDisk2_3_ReadError);
            this.pnlDisk2_3.Controls.Add(this.pnlDisk2_3_Temp);
            this.pnlDisk2_3.Controls.Add(this.pnlDisk2_3_BadSector);
            this.pnlDisk2_3.Controls.Add(this.pnlDisk2_3_Hour);
            resources.ApplyResources(this.pnlDisk2_3, "pnlDisk2_3");
            this.pnlDisk2_3.Name = "pnlDisk2_3";
            // 
            // pnlDisk2_3_ReadError
            // 
            this.pnlDisk2_3_ReadError.BackColor = global::System.Drawing.Color.DarkGray;
            this.pnlDisk2_3_ReadError.Controls.Add(this.lblDisk2_3_ReadError);
            resources.ApplyResources(this.pnlDisk2_3_ReadError, "pnlDisk2_3_ReadError");
            this.pnlDisk2_3_ReadError.Name = "pnlDisk2_3_ReadError";
            // 
            // lblDisk2_3_ReadError
            // 
            resources.ApplyResources(this.lblDisk2_3_ReadError, "lblDisk2_3_ReadError");
            this.lblDisk2_3_ReadError.Name = "lblDisk2_3_ReadError";
            // 
            // pnlDisk2_3_Temp
            // 
            this.pnlDisk2_3_Temp.BackColor = global::System.Drawing.Color.DarkGray;
            this.pnlDisk2_3_Temp.Controls.Add(this.lblDisk2_3_Temp);
            resources.ApplyResources(this.pnlDisk2_3_Temp, "pnlDisk2_3_Temp");
            this.pnlDisk2_3_Temp.Name = "pnlDisk2_3_Temp";
            // 
            // lblDisk2_3_Temp
            // 
            resources.ApplyResources(this.lblDisk2_3_Temp, "lblDisk2_3_Temp");
            this.lblDisk2_3_Temp.Name = "lblDisk2_3_Temp";
            // 
            // pnlDisk2_3_BadSector
            // 
            this.pnlDisk2_3_BadSector.BackColor = global::System.Drawing.Color.DarkGray;
            this.pnlDisk2_3_BadSector.Controls.Add(this.lblDisk2_3_BadSector);
            resources.ApplyResources(this.pnlDisk2_3_BadSector, "pnlDisk2_3_BadSector");
            this.pnlDisk2_3_BadSector.Name = "pnlDisk2_3_BadSector";
            // 
            // lblDisk2_3_BadSector
            // 
            resources.ApplyResources(this.lblDisk2_3_BadSector, "lblDisk2_3_BadSector");
            this.lblDisk2_3_BadSector.Name = "lblDisk2_3_BadSector";
            // 
            // pnlDisk2_3_Hour
            // 
            this.pnlDisk2_3_Hour.BackColor = global::System.Drawing.Color.DarkGray;
            this.pnlDisk2_3_Hour.Controls.Add(this.lblDisk2_3_Hour);
            resources.ApplyResources(this.pnlDisk2_3_Hour, "pnlDisk2_3_Hour");
            this.pnlDisk2_3_Hour.Name = "pnlDisk2_3_Hour";
            // 
            // lblDisk2_3_Hour
            // 
            resources.ApplyResources(this.lblDisk2_3_Hour, "lblDisk2_3_Hour");
            this.lblDisk2_3_Hour.Name = "lblDisk2_3_Hour";

            // 
            // pnlDisk3_8
            // 
            this.pnlDisk3_8.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDisk3_8.Controls.Add(this.pnlDisk3_8_ReadError);
            this.pnlDisk3_8.Controls.Add(this.pnlDisk3_8_Temp);
            this.pnlDisk3_8.Controls.Add(this.pnlDisk3_8_BadSector);
            this.pnlDisk3_8.Controls.Add(this.pnlDisk3_8_Hour);
            resources.ApplyResources(this.pnlDisk3_8, "pnlDisk3_8");
            this.pnlDisk3_8.Name = "pnlDisk3_8";
            // 
            // pnlDisk3_8_ReadError
            // 
            this.pnlDisk3_8_ReadError.BackColor = global::System.Drawing.Color.DarkGray;
            this.pnlDisk3_8_ReadError.Controls.Add(this.lblDisk3_8_ReadError);
            resources.ApplyResources(this.pnlDisk3_8_ReadError, "pnlDisk3_8_ReadError");
            this.pnlDisk3_8_ReadError.Name = "pnlDisk3_8_ReadError";
            // 
            // lblDisk3_8_ReadError
            // 
            resources.ApplyResources(this.lblDisk3_8_ReadError, "lblDisk3_8_ReadError");
            this.lblDisk3_8_ReadError.Name = "lblDisk3_8_ReadError";
            // 
            // pnlDisk3_8_Temp
            // 
            this.pnlDisk3_8_Temp.BackColor = global::System.Drawing.Color.DarkGray;
            this.pnlDisk3_8_Temp.Controls.Add(this.lblDisk3_8_Temp);
            resources.ApplyResources(this.pnlDisk3_8_Temp, "pnlDisk3_8_Temp");
            this.pnlDisk3_8_Temp.Name = "pnlDisk3_8_Temp";
            // 
            // lblDisk3_8_Temp
            // 
            resources.ApplyResources(this.lblDisk3_8_Temp, "lblDisk3_8_Temp");
            this.lblDisk3_8_Temp.Name = "lblDisk3_8_Temp";
            // 
            // pnlDisk3_8_BadSector
            // 
            this.pnlDisk3_8_BadSector.BackColor = global::System.Drawing.Color.DarkGray;
            this.pnlDisk3_8_BadSector.Controls.Add(this.lblDisk3_8_BadSector);
            resources.ApplyResources(this.pnlDisk3_8_BadSector, "pnlDisk3_8_BadSector");
            this.pnlDisk3_8_BadSector.Name = "pnlDisk3_8_BadSector";
            // 
            // lblDisk3_8_BadSector
            // 
            resources.ApplyResources(this.lblDisk3_8_BadSector, "lblDisk3_8_BadSector");
            this.lblDisk3_8_BadSector.Name = "lblDisk3_8_BadSector";
            // 
            // pnlDisk3_8_Hour
            // 
            this.pnlDisk3_8_Hour.BackColor = global::System.Drawing.Color.DarkGray;
            this.pnlDisk3_8_Hour.Controls.Add(this.lblDisk3_8_Hour);
            resources.ApplyResources(this.pnlDisk3_8_Hour, "pnlDisk3_8_Hour");
            this.pnlDisk3_8_Hour.Name = "pnlDisk3_8_Hour";
            // 
            // lblDisk3_8_Hour
            // 
            resources.ApplyResources(this.lblDisk3_8_Hour, "lblDisk3_8_Hour");
            this.lblDisk3_8_Hour.Name = "lblDisk3_8_Hour";

            // 
            // pnlDisk4_4
            // 
            this.pnlDisk4_4.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDisk4_4.Controls.Add(this.pnlDisk4_4_ReadError);
            this.pnlDisk4_4.Controls.Add(this.pnlDisk4_4_Temp);
            this.pnlDisk4_4.Controls.Add(this.pnlDisk4_4_BadSector);
            this.pnlDisk4_4.Controls.Add(this.pnlDisk4_4_Hour);
            resources.ApplyResources(this.pnlDisk4_4, "pnlDisk4_4");
            this.pnlDisk4_4.Name = "pnlDisk4_4";
            // 
            // pnlDisk4_4_ReadError
            // 
            this.pnlDisk4_4_ReadError.BackColor = global::System.Drawing.Color.DarkGray;
            this.pnlDisk4_4_ReadError.Controls.Add(this.lblDisk4_4_ReadError);
            resources.ApplyResources(this.pnlDisk4_4_ReadError, "pnlDisk4_4_ReadError");
            this.pnlDisk4_4_ReadError.Name = "pnlDisk4_4_ReadError";
            // 
            // lblDisk4_4_ReadError
            // 
            resources.ApplyResources(this.lblDisk4_4_ReadError, "lblDisk4_4_ReadError");
            this.lblDisk4_4_ReadError.Name = "lblDisk4_4_ReadError";
            // 
            // pnlDisk4_4_Temp
            // 
            this.pnlDisk4_4_Temp.BackColor = global::System.Drawing.Color.DarkGray;
            this.pnlDisk4_4_Temp.Controls.Add(this.lblDisk4_4_Temp);
            resources.ApplyResources(this.pnlDisk4_4_Temp, "pnlDisk4_4_Temp");
            this.pnlDisk4_4_Temp.Name = "pnlDisk4_4_Temp";
            // 
            // lblDisk4_4_Temp
            // 
            resources.ApplyResources(this.lblDisk4_4_Temp, "lblDisk4_4_Temp");
            this.lblDisk4_4_Temp.Name = "lblDisk4_4_Temp";
            // 
            // pnlDisk4_4_BadSector
            // 
            this.pnlDisk4_4_BadSector.BackColor = global::System.Drawing.Color.DarkGray;
            this.pnlDisk4_4_BadSector.Controls.Add(this.lblDisk4_4_BadSector);
            resources.ApplyResources(this.pnlDisk4_4_BadSector, "pnlDisk4_4_BadSector");
            this.pnlDisk4_4_BadSector.Name = "pnlDisk4_4_BadSector";
            // 
            // lblDisk4_4_BadSector
            // 
            resources.ApplyResources(this.lblDisk4_4_BadSector, "lblDisk4_4_BadSector");
            this.lblDisk4_4_BadSector.Name = "lblDisk4_4_BadSector";
            // 
            // pnlDisk4_4_Hour
            // 
            this.pnlDisk4_4_Hour.BackColor = global::System.Drawing.Color.DarkGray;
            this.pnlDisk4_4_Hour.Controls.Add(this.lblDisk4_4_Hour);
            resources.ApplyResources(this.pnlDisk4_4_Hour, "pnlDisk4_4_Hour");
            this.pnlDisk4_4_Hour.Name = "pnlDisk4_4_Hour";
            // 
            // lblDisk4_4_Hour
            // 
            resources.ApplyResources(this.lblDisk4_4_Hour, "lblDisk4_4_Hour");
            this.lblDisk4_4_Hour.Name = "lblDisk4_4_Hour";

            // 
            // pnlDisk2_2
            // 
            this.pnlDisk2_2.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDisk2_2.Controls.Add(this.pnlDisk2_2_ReadError);
            this.pnlDisk2_2.Controls.Add(this.pnlDisk2_2_Temp);
            this.pnlDisk2_2.Controls.Add(this.pnlDisk2_2_BadSector);
            this.pnlDisk2_2.Controls.Add(this.pnlDisk2_2_Hour);
            resources.ApplyResources(this.pnlDisk2_2, "pnlDisk2_2");
            this.pnlDisk2_2.Name = "pnlDisk2_2";
            // 
            // pnlDisk2_2_ReadError
            // 
            this.pnlDisk2_2_ReadError.BackColor = global::System.Drawing.Color.DarkGray;
            this.pnlDisk2_2_ReadError.Controls.Add(this.lblDisk2_2_ReadError);
            resources.ApplyResources(this.pnlDisk2_2_ReadError, "pnlDisk2_2_ReadError");
            this.pnlDisk2_2_ReadError.Name = "pnlDisk2_2_ReadError";
            // 
            // lblDisk2_2_ReadError
            // 
            resources.ApplyResources(this.lblDisk2_2_ReadError, "lblDisk2_2_ReadError");
            this.lblDisk2_2_ReadError.Name = "lblDisk2_2_ReadError";
            // 
            // pnlDisk2_2_Temp
            // 
            this.pnlDisk2_2_Temp.BackColor = global::System.Drawing.Color.DarkGray;
            this.pnlDisk2_2_Temp.Controls.Add(this.lblDisk2_2_Temp);
            resources.ApplyResources(this.pnlDisk2_2_Temp, "pnlDisk2_2_Temp");
            this.pnlDisk2_2_Temp.Name = "pnlDisk2_2_Temp";
            // 
            // lblDisk2_2_Temp
            // 
            resources.ApplyResources(this.lblDisk2_2_Temp, "lblDisk2_2_Temp");
            this.lblDisk2_2_Temp.Name = "lblDisk2_2_Temp";
            // 
            // pnlDisk2_2_BadSector
            // 
            this.pnlDisk2_2_BadSector.BackColor = global::System.Drawing.Color.DarkGray;
            this.pnlDisk2_2_BadSector.Controls.Add(this.lblDisk2_2_BadSector);
            resources.ApplyResources(this.pnlDisk2_2_BadSector, "pnlDisk2_2_BadSector");
            this.pnlDisk2_2_BadSector.Name = "pnlDisk2_2_BadSector";
            // 
            // lblDisk2_2_BadSector
            // 
            resources.ApplyResources(this.lblDisk2_2_BadSector, "lblDisk2_2_BadSector");
            this.lblDisk2_2_BadSector.Name = "lblDisk2_2_BadSector";
            // 
            // pnlDisk2_2_Hour
            // 
            this.pnlDisk2_2_Hour.BackColor = global::System.Drawing.Color.DarkGray;
            this.pnlDisk2_2_Hour.Controls.Add(this.lblDisk2_2_Hour);
            resources.ApplyResources(this.pnlDisk2_2_Hour, "pnlDisk2_2_Hour");
            this.pnlDisk2_2_Hour.Name = "pnlDisk2_2_Hour";
            // 
            // lblDisk2_2_Hour
            // 
            resources.ApplyResources(this.lblDisk2_2_Hour, "lblDisk2_2_Hour");
            this.lblDisk2_2_Hour.Name = "lblDisk2_2_Hour";

            // 
            // pnlDisk4_3
            // 
            this.pnlDisk4_3.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDisk4_3.Controls.Add(this.pnlDisk4_3_ReadError);
            this.pnlDisk4_3.Controls.Add(this.pnlDisk4_3_Temp);
            this.pnlDisk4_3.Controls.Add(this.pnlDisk4_3_BadSector);
            this.pnlDisk4_3.Controls.Add(this.pnlDisk4_3_Hour);
            resources.ApplyResources(this.pnlDisk4_3, "pnlDisk4_3");
            this.pnlDisk4_3.Name = "pnlDisk4_3";
            // 
            // pnlDisk4_3_ReadError
            // 
            this.pnlDisk4_3_ReadError.BackColor = global::System.Drawing.Color.DarkGray;
            this.pnlDisk4_3_ReadError.Controls.Add(this.lblDisk4_3_ReadError);
            resources.ApplyResources(this.pnlDisk4_3_ReadError, "pnlDisk4_3_ReadError");
            this.pnlDisk4_3_ReadError.Name = "pnlDisk4_3_ReadError";
            // 
            // lblDisk4_3_ReadError
            // 
            resources.ApplyResources(this.lblDisk4_3_ReadError, "lblDisk4_3_ReadError");
            this.lblDisk4_3_ReadError.Name = "lblDisk4_3_ReadError";
            // 
            // pnlDisk4_3_Temp
            // 
            this.pnlDisk4_3_Temp.BackColor = global::System.Drawing.Color.DarkGray;
            this.pnlDisk4_3_Temp.Controls.Add(this.lblDisk4_3_Temp);
            resources.ApplyResources(this.pnlDisk4_3_Temp, "pnlDisk4_3_Temp");
            this.pnlDisk4_3_Temp.Name = "pnlDisk4_3_Temp";
            // 
            // lblDisk4_3_Temp
            // 
            resources.ApplyResources(this.lblDisk4_3_Temp, "lblDisk4_3_Temp");
            this.lblDisk4_3_Temp.Name = "lblDisk4_3_Temp";
            // 
            // pnlDisk4_3_BadSector
            // 
            this.pnlDisk4_3_BadSector.BackColor = global::System.Drawing.Color.DarkGray;
            this.pnlDisk4_3_BadSector.Controls.Add(this.lblDisk4_3_BadSector);
            resources.ApplyResources(this.pnlDisk4_3_BadSector, "pnlDisk4_3_BadSector");
            this.pnlDisk4_3_BadSector.Name = "pnlDisk4_3_BadSector";
            // 
            // lblDisk4_3_BadSector
            // 
            resources.ApplyResources(this.lblDisk4_3_BadSector, "lblDisk4_3_BadSector");
            this.lblDisk4_3_BadSector.Name = "lblDisk4_3_BadSector";
            // 
            // pnlDisk4_3_Hour
            // 
            this.pnlDisk4_3_Hour.BackColor = global::System.Drawing.Color.DarkGray;
            this.pnlDisk4_3_Hour.Controls.Add(this.lblDisk4_3_Hour);
            resources.ApplyResources(this.pnlDisk4_3_Hour, "pnlDisk4_3_Hour");
            this.pnlDisk4_3_Hour.Name = "pnlDisk4_3_Hour";
            // 
            // lblDisk4_3_Hour
            // 
            resources.ApplyResources(this.lblDisk4_3_Hour, "lblDisk4_3_Hour");
            this.lblDisk4_3_Hour.Name = "lblDisk4_3_Hour";

            // 
            // pnlDisk2_1
            // 
            this.pnlDisk2_1.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDisk2_1.Controls.Add(this.pnlDisk2_1_ReadError);
            this.pnlDisk2_1.Controls.Add(this.pnlDisk2_1_Temp);
            this.pnlDisk2_1.Controls.Add(this.pnlDisk2_1_BadSector);
            this.pnlDisk2_1.Controls.Add(this.pnlDisk2_1_Hour);
            resources.ApplyResources(this.pnlDisk2_1, "pnlDisk2_1");
            this.pnlDisk2_1.Name = "pnlDisk2_1";
            // 
            // pnlDisk2_1_ReadError
            // 
            this.pnlDisk2_1_ReadError.BackColor = global::System.Drawing.Color.DarkGray;
            this.pnlDisk2_1_ReadError.Controls.Add(this.lblDisk2_1_ReadError);
            resources.ApplyResources(this.pnlDisk2_1_ReadError, "pnlDisk2_1_ReadError");
            this.pnlDisk2_1_ReadError.Name = "pnlDisk2_1_ReadError";
            // 
            // lblDisk2_1_ReadError
            // 
            resources.ApplyResources(this.lblDisk2_1_ReadError, "lblDisk2_1_ReadError");
            this.lblDisk2_1_ReadError.Name = "lblDisk2_1_ReadError";
            // 
            // pnlDisk2_1_Temp
            // 
            this.pnlDisk2_1_Temp.BackColor = global::System.Drawing.Color.DarkGray;
            this.pnlDisk2_1_Temp.Controls.Add(this.lblDisk2_1_Temp);
            resources.ApplyResources(this.pnlDisk2_1_Temp, "pnlDisk2_1_Temp");
            this.pnlDisk2_1_Temp.Name = "pnlDisk2_1_Temp";
            // 
            // lblDisk2_1_Temp
            // 
            resources.ApplyResources(this.lblDisk2_1_Temp, "lblDisk2_1_Temp");
            this.lblDisk2_1_Temp.Name = "lblDisk2_1_Temp";
            // 
            // pnlDisk2_1_BadSector
            // 
            this.pnlDisk2_1_BadSector.BackColor = global::System.Drawing.Color.DarkGray;
            this.pnlDisk2_1_BadSector.Controls.Add(this.lblDisk2_1_BadSector);
            resources.ApplyResources(this.pnlDisk2_1_BadSector, "pnlDisk2_1_BadSector");
            this.pnlDisk2_1_BadSector.Name = "pnlDisk2_1_BadSector";
            // 
            // lblDisk2_1_BadSector
            // 
            resources.ApplyResources(this.lblDisk2_1_BadSector, "lblDisk2_1_BadSector");
            this.lblDisk2_1_BadSector.Name = "lblDisk2_1_BadSector";
            // 
            // pnlDisk2_1_Hour
            // 
            this.pnlDisk2_1_Hour.BackColor = global::System.Drawing.Color.DarkGray;
            this.pnlDisk2_1_Hour.Controls.Add(this.lblDisk2_1_Hour);
            resources.ApplyResources(this.pnlDisk2_1_Hour, "pnlDisk2_1_Hour");
            this.pnlDisk2_1_Hour.Name = "pnlDisk2_1_Hour";
            // 
            // lblDisk2_1_Hour
            // 
            resources.ApplyResources(this.lblDisk2_1_Hour, "lblDisk2_1_Hour");
            this.lblDisk2_1_Hour.Name = "lblDisk2_1_Hour";

            // 
            // pnlDisk5_7
            // 
            this.pnlDisk5_7.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDisk5_7.Controls.Add(this.pnlDisk5_7_ReadError);
            this.pnlDisk5_7.Controls.Add(this.pnlDisk5_7_Temp);
            this.pnlDisk5_7.Controls.Add(this.pnlDisk5_7_BadSector);
            this.pnlDisk5_7.Controls.Add(this.pnlDisk5_7_Hour);
            resources.ApplyResources(this.pnlDisk5_7, "pnlDisk5_7");
            this.pnlDisk5_7.Name = "pnlDisk5_7";
            // 
            // pnlDisk5_7_ReadError
            // 
            this.pnlDisk5_7_ReadError.BackColor = global::System.Drawing.Color.DarkGray;
            this.pnlDisk5_7_ReadError.Controls.Add(this.lblDisk5_7_ReadError);
            resources.ApplyResources(this.pnlDisk5_7_ReadError, "pnlDisk5_7_ReadError");
            this.pnlDisk5_7_ReadError.Name = "pnlDisk5_7_ReadError";
            // 
            // lblDisk5_7_ReadError
            // 
            resources.ApplyResources(this.lblDisk5_7_ReadError, "lblDisk5_7_ReadError");
            this.lblDisk5_7_ReadError.Name = "lblDisk5_7_ReadError";
            // 
            // pnlDisk5_7_Temp
            // 
            this.pnlDisk5_7_Temp.BackColor = global::System.Drawing.Color.DarkGray;
            this.pnlDisk5_7_Temp.Controls.Add(this.lblDisk5_7_Temp);
            resources.ApplyResources(this.pnlDisk5_7_Temp, "pnlDisk5_7_Temp");
            this.pnlDisk5_7_Temp.Name = "pnlDisk5_7_Temp";
            // 
            // lblDisk5_7_Temp
            // 
            resources.ApplyResources(this.lblDisk5_7_Temp, "lblDisk5_7_Temp");
            this.lblDisk5_7_Temp.Name = "lblDisk5_7_Temp";
            // 
            // pnlDisk5_7_BadSector
            // 
            this.pnlDisk5_7_BadSector.BackColor = global::System.Drawing.Color.DarkGray;
            this.pnlDisk5_7_BadSector.Controls.Add(this.lblDisk5_7_BadSector);
            resources.ApplyResources(this.pnlDisk5_7_BadSector, "pnlDisk5_7_BadSector");
            this.pnlDisk5_7_BadSector.Name = "pnlDisk5_7_BadSector";
            // 
            // lblDisk5_7_BadSector
            // 
            resources.ApplyResources(this.lblDisk5_7_BadSector, "lblDisk5_7_BadSector");
            this.lblDisk5_7_BadSector.Name = "lblDisk5_7_BadSector";
            // 
            // pnlDisk5_7_Hour
            // 
            this.pnlDisk5_7_Hour.BackColor = global::System.Drawing.Color.DarkGray;
            this.pnlDisk5_7_Hour.Controls.Add(this.lblDisk5_7_Hour);
            resources.ApplyResources(this.pnlDisk5_7_Hour, "pnlDisk5_7_Hour");
            this.pnlDisk5_7_Hour.Name = "pnlDisk5_7_Hour";
            // 
            // lblDisk5_7_Hour
            // 
            resources.ApplyResources(this.lblDisk5_7_Hour, "lblDisk5_7_Hour");
            this.lblDisk5_7_Hour.Name = "lblDisk5_7_Hour";

            // 
            // pnlDisk4_2
            // 
            this.pnlDisk4_2.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDisk4_2.Controls.Add(this.pnlDisk4_2_ReadError);
            this.pnlDisk4_2.Controls.Add(this.pnlDisk4_2_Temp);
            this.pnlDisk4_2.Controls.Add(this.pnlDisk4_2_BadSector);
            this.pnlDisk4_2.Controls.Add(this.pnlDisk4_2_Hour);
            resources.ApplyResources(this.pnlDisk4_2, "pnlDisk4_2");
            this.pnlDisk4_2.Name = "pnlDisk4_2";
            // 
            // pnlDisk4_2_ReadError
            // 
            this.pnlDisk4_2_ReadError.BackColor = global::System.Drawing.Color.DarkGray;
            this.pnlDisk4_2_ReadError.Controls.Add(this.lblDisk4_2_ReadError);
            resources.ApplyResources(this.pnlDisk4_2_ReadError, "pnlDisk4_2_ReadError");
            this.pnlDisk4_2_ReadError.Name = "pnlDisk4_2_ReadError";
            // 
            // lblDisk4_2_ReadError
            // 
            resources.ApplyResources(this.lblDisk4_2_ReadError, "lblDisk4_2_ReadError");
            this.lblDisk4_2_ReadError.Name = "lblDisk4_2_ReadError";
            // 
            // pnlDisk4_2_Temp
            // 
            this.pnlDisk4_2_Temp.BackColor = global::System.Drawing.Color.DarkGray;
            this.pnlDisk4_2_Temp.Controls.Add(this.lblDisk4_2_Temp);
            resources.ApplyResources(this.pnlDisk4_2_Temp, "pnlDisk4_2_Temp");
            this.pnlDisk4_2_Temp.Name = "pnlDisk4_2_Temp";
            // 
            // lblDisk4_2_Temp
            // 
            resources.ApplyResources(this.lblDisk4_2_Temp, "lblDisk4_2_Temp");
            this.lblDisk4_2_Temp.Name = "lblDisk4_2_Temp";
            // 
            // pnlDisk4_2_BadSector
            // 
            this.pnlDisk4_2_BadSector.BackColor = global::System.Drawing.Color.DarkGray;
            this.pnlDisk4_2_BadSector.Controls.Add(this.lblDisk4_2_BadSector);
            resources.ApplyResources(this.pnlDisk4_2_BadSector, "pnlDisk4_2_BadSector");
            this.pnlDisk4_2_BadSector.Name = "pnlDisk4_2_BadSector";
            // 
            // lblDisk4_2_BadSector
            // 
            resources.ApplyResources(this.lblDisk4_2_BadSector, "lblDisk4_2_BadSector");
            this.lblDisk4_2_BadSector.Name = "lblDisk4_2_BadSector";
            // 
            // pnlDisk4_2_Hour
            // 
            this.pnlDisk4_2_Hour.BackColor = global::System.Drawing.Color.DarkGray;
            this.pnlDisk4_2_Hour.Controls.Add(this.lblDisk4_2_Hour);
            resources.ApplyResources(this.pnlDisk4_2_Hour, "pnlDisk4_2_Hour");
            this.pnlDisk4_2_Hour.Name = "pnlDisk4_2_Hour";
            // 
            // lblDisk4_2_Hour
            // 
            resources.ApplyResources(this.lblDisk4_2_Hour, "lblDisk4_2_Hour");
            this.lblDisk4_2_Hour.Name = "lblDisk4_2_Hour";

            // 
            // pnlDisk4_1
            // 
            this.pnlDisk4_1.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDisk4_1.Controls.Add(this.pnlDisk4_1_ReadError);
            this.pnlDisk4_1.Controls.Add(this.pnlDisk4_1_Temp);
            this.pnlDisk4_1.Controls.Add(this.pnlDisk4_1_BadSector);
            this.pnlDisk4_1.Controls.Add(this.pnlDisk4_1_Hour);
            resources.ApplyResources(this.pnlDisk4_1, "pnlDisk4_1");
            this.pnlDisk4_1.Name = "pnlDisk4_1";
            // 
            // pnlDisk4_1_ReadError
            // 
            this.pnlDisk4_1_ReadError.BackColor = global::System.Drawing.Color.DarkGray;
            this.pnlDisk4_1_ReadError.Controls.Add(this.lblDisk4_1_ReadError);
            resources.ApplyResources(this.pnlDisk4_1_ReadError, "pnlDisk4_1_ReadError");
            this.pnlDisk4_1_ReadError.Name = "pnlDisk4_1_ReadError";
            // 
            // lblDisk4_1_ReadError
            // 
            resources.ApplyResources(this.lblDisk4_1_ReadError, "lblDisk4_1_ReadError");
            this.lblDisk4_1_ReadError.Name = "lblDisk4_1_ReadError";
            // 
            // pnlDisk4_1_Temp
            // 
            this.pnlDisk4_1_Temp.BackColor = global::System.Drawing.Color.DarkGray;
            this.pnlDisk4_1_Temp.Controls.Add(this.lblDisk4_1_Temp);
            resources.ApplyResources(this.pnlDisk4_1_Temp, "pnlDisk4_1_Temp");
            this.pnlDisk4_1_Temp.Name = "pnlDisk4_1_Temp";
            // 
            // lblDisk4_1_Temp
            // 
            resources.ApplyResources(this.lblDisk4_1_Temp, "lblDisk4_1_Temp");
            this.lblDisk4_1_Temp.Name = "lblDisk4_1_Temp";
            // 
            // pnlDisk4_1_BadSector
            // 
            this.pnlDisk4_1_BadSector.BackColor = global::System.Drawing.Color.DarkGray;
            this.pnlDisk4_1_BadSector.Controls.Add(this.lblDisk4_1_BadSector);
            resources.ApplyResources(this.pnlDisk4_1_BadSector, "pnlDisk4_1_BadSector");
            this.pnlDisk4_1_BadSector.Name = "pnlDisk4_1_BadSector";
            // 
            // lblDisk4_1_BadSector
            // 
            resources.ApplyResources(this.lblDisk4_1_BadSector, "lblDisk4_1_BadSector");
            this.lblDisk4_1_BadSector.Name = "lblDisk4_1_BadSector";
            // 
            // pnlDisk4_1_Hour
            // 
            this.pnlDisk4_1_Hour.BackColor = global::System.Drawing.Color.DarkGray;
            this.pnlDisk4_1_Hour.Controls.Add(this.lblDisk4_1_Hour);
            resources.ApplyResources(this.pnlDisk4_1_Hour, "pnlDisk4_1_Hour");
            this.pnlDisk4_1_Hour.Name = "pnlDisk4_1_Hour";
            // 
            // lblDisk4_1_Hour
            // 
            resources.ApplyResources(this.lblDisk4_1_Hour, "lblDisk4_1_Hour");
            this.lblDisk4_1_Hour.Name = "lblDisk4_1_Hour";

            // 
            // pnlDisk5_6
            // 
            this.pnlDisk5_6.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDisk5_6.Controls.Add(this.pnlDisk5_6_ReadError);
            this.pnlDisk5_6.Controls.Add(this.pnlDisk5_6_Temp);
            this.pnlDisk5_6.Controls.Add(this.pnlDisk5_6_BadSector);
            this.pnlDisk5_6.Controls.Add(this.pnlDisk5_6_Hour);
            resources.ApplyResources(this.pnlDisk5_6, "pnlDisk5_6");
            this.pnlDisk5_6.Name = "pnlDisk5_6";
            // 
            // pnlDisk5_6_ReadError
            // 
            this.pnlDisk5_6_ReadError.BackColor = global::System.Drawing.Color.DarkGray;
            this.pnlDisk5_6_ReadError.Controls.Add(this.lblDisk5_6_ReadError);
            resources.ApplyResources(this.pnlDisk5_6_ReadError, "pnlDisk5_6_ReadError");
            this.pnlDisk5_6_ReadError.Name = "pnlDisk5_6_ReadError";
            // 
            // lblDisk5_6_ReadError
            // 
            resources.ApplyResources(this.lblDisk5_6_ReadError, "lblDisk5_6_ReadError");
            this.lblDisk5_6_ReadError.Name = "lblDisk5_6_ReadError";
            // 
            // pnlDisk5_6_Temp
            // 
            this.pnlDisk5_6_Temp.BackColor = global::System.Drawing.Color.DarkGray;
            this.pnlDisk5_6_Temp.Controls.Add(this.lblDisk5_6_Temp);
            resources.ApplyResources(this.pnlDisk5_6_Temp, "pnlDisk5_6_Temp");
            this.pnlDisk5_6_Temp.Name = "pnlDisk5_6_Temp";
            // 
            // lblDisk5_6_Temp
            // 
            resources.ApplyResources(this.lblDisk5_6_Temp, "lblDisk5_6_Temp");
            this.lblDisk5_6_Temp.Name = "lblDisk5_6_Temp";
            // 
            // pnlDisk5_6_BadSector
            // 
            this.pnlDisk5_6_BadSector.BackColor = global::System.Drawing.Color.DarkGray;
            this.pnlDisk5_6_BadSector.Controls.Add(this.lblDisk5_6_BadSector);
            resources.ApplyResources(this.pnlDisk5_6_BadSector, "pnlDisk5_6_BadSector");
            this.pnlDisk5_6_BadSector.Name = "pnlDisk5_6_BadSector";
            // 
            // lblDisk5_6_BadSector
            // 
            resources.ApplyResources(this.lblDisk5_6_BadSector, "lblDisk5_6_BadSector");
            this.lblDisk5_6_BadSector.Name = "lblDisk5_6_BadSector";
            // 
            // pnlDisk5_6_Hour
            // 
            this.pnlDisk5_6_Hour.BackColor = global::System.Drawing.Color.DarkGray;
            this.pnlDisk5_6_Hour.Controls.Add(this.lblDisk5_6_Hour);
            resources.ApplyResources(this.pnlDisk5_6_Hour, "pnlDisk5_6_Hour");
            this.pnlDisk5_6_Hour.Name = "pnlDisk5_6_Hour";
            // 
            // lblDisk5_6_Hour
            // 
            resources.ApplyResources(this.lblDisk5_6_Hour, "lblDisk5_6_Hour");
            this.lblDisk5_6_Hour.Name = "lblDisk5_6_Hour";

            // 
            // pnlDisk3_7
            // 
            this.pnlDisk3_7.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDisk3_7.Controls.Add(this.pnlDisk3_7_ReadError);
            this.pnlDisk3_7.Controls.Add(this.pnlDisk3_7_Temp);
            this.pnlDisk3_7.Controls.Add(this.pnlDisk3_7_BadSector);
            this.pnlDisk3_7.Controls.Add(this.pnlDisk3_7_Hour);
            resources.ApplyResources(this.pnlDisk3_7, "pnlDisk3_7");
            this.pnlDisk3_7.Name = "pnlDisk3_7";
            // 
            // pnlDisk3_7_ReadError
            // 
            this.pnlDisk3_7_ReadError.BackColor = global::System.Drawing.Color.DarkGray;
            this.pnlDisk3_7_ReadError.Controls.Add(this.lblDisk3_7_ReadError);
            resources.ApplyResources(this.pnlDisk3_7_ReadError, "pnlDisk3_7_ReadError");
            this.pnlDisk3_7_ReadError.Name = "pnlDisk3_7_ReadError";
            // 
            // lblDisk3_7_ReadError
            // 
            resources.ApplyResources(this.lblDisk3_7_ReadError, "lblDisk3_7_ReadError");
            this.lblDisk3_7_ReadError.Name = "lblDisk3_7_ReadError";
            // 
            // pnlDisk3_7_Temp
            // 
            this.pnlDisk3_7_Temp.BackColor = global::System.Drawing.Color.DarkGray;
            this.pnlDisk3_7_Temp.Controls.Add(this.lblDisk3_7_Temp);
            resources.ApplyResources(this.pnlDisk3_7_Temp, "pnlDisk3_7_Temp");
            this.pnlDisk3_7_Temp.Name = "pnlDisk3_7_Temp";
            // 
            // lblDisk3_7_Temp
            // 
            resources.ApplyResources(this.lblDisk3_7_Temp, "lblDisk3_7_Temp");
            this.lblDisk3_7_Temp.Name = "lblDisk3_7_Temp";
            // 
            // pnlDisk3_7_BadSector
            // 
            this.pnlDisk3_7_BadSector.BackColor = global::System.Drawing.Color.DarkGray;
            this.pnlDisk3_7_BadSector.Controls.Add(this.lblDisk3_7_BadSector);
            resources.ApplyResources(this.pnlDisk3_7_BadSector, "pnlDisk3_7_BadSector");
            this.pnlDisk3_7_BadSector.Name = "pnlDisk3_7_BadSector";
            // 
            // lblDisk3_7_BadSector
            // 
            resources.ApplyResources(this.lblDisk3_7_BadSector, "lblDisk3_7_BadSector");
            this.lblDisk3_7_BadSector.Name = "lblDisk3_7_BadSector";
            // 
            // pnlDisk3_7_Hour
            // 
            this.pnlDisk3_7_Hour.BackColor = global::System.Drawing.Color.DarkGray;
            this.pnlDisk3_7_Hour.Controls.Add(this.lblDisk3_7_Hour);
            resources.ApplyResources(this.pnlDisk3_7_Hour, "pnlDisk3_7_Hour");
            this.pnlDisk3_7_Hour.Name = "pnlDisk3_7_Hour";
            // 
            // lblDisk3_7_Hour
            // 
            resources.ApplyResources(this.lblDisk3_7_Hour, "lblDisk3_7_Hour");
            this.lblDisk3_7_Hour.Name = "lblDisk3_7_Hour";

            // 
            // pnlDisk5_5
            // 
            this.pnlDisk5_5.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDisk5_5.Controls.Add(this.pnlDisk5_5_ReadError);
            this.pnlDisk5_5.Controls.Add(this.pnlDisk5_5_Temp);
            this.pnlDisk5_5.Controls.Add(this.pnlDisk5_5_BadSector);
            this.pnlDisk5_5.Controls.Add(this.pnlDisk5_5_Hour);
            resources.ApplyResources(this.pnlDisk5_5, "pnlDisk5_5");
            this.pnlDisk5_5.Name = "pnlDisk5_5";
            // 
            // pnlDisk5_5_ReadError
            // 
            this.pnlDisk5_5_ReadError.BackColor = global::System.Drawing.Color.DarkGray;
            this.pnlDisk5_5_ReadError.Controls.Add(this.lblDisk5_5_ReadError);
            resources.ApplyResources(this.pnlDisk5_5_ReadError, "pnlDisk5_5_ReadError");
            this.pnlDisk5_5_ReadError.Name = "pnlDisk5_5_ReadError";
            // 
            // lblDisk5_5_ReadError
            // 
            resources.ApplyResources(this.lblDisk5_5_ReadError, "lblDisk5_5_ReadError");
            this.lblDisk5_5_ReadError.Name = "lblDisk5_5_ReadError";
            // 
            // pnlDisk5_5_Temp
            // 
            this.pnlDisk5_5_Temp.BackColor = global::System.Drawing.Color.DarkGray;
            this.pnlDisk5_5_Temp.Controls.Add(this.lblDisk5_5_Temp);
            resources.ApplyResources(this.pnlDisk5_5_Temp, "pnlDisk5_5_Temp");
            this.pnlDisk5_5_Temp.Name = "pnlDisk5_5_Temp";
            // 
            // lblDisk5_5_Temp
            // 
            resources.ApplyResources(this.lblDisk5_5_Temp, "lblDisk5_5_Temp");
            this.lblDisk5_5_Temp.Name = "lblDisk5_5_Temp";
            // 
            // pnlDisk5_5_BadSector
            // 
            this.pnlDisk5_5_BadSector.BackColor = global::System.Drawing.Color.DarkGray;
            this.pnlDisk5_5_BadSector.Controls.Add(this.lblDisk5_5_BadSector);
            resources.ApplyResources(this.pnlDisk5_5_BadSector, "pnlDisk5_5_BadSector");
            this.pnlDisk5_5_BadSector.Name = "pnlDisk5_5_BadSector";
            // 
            // lblDisk5_5_BadSector
            // 
            resources.ApplyResources(this.lblDisk5_5_BadSector, "lblDisk5_5_BadSector");
            this.lblDisk5_5_BadSector.Name = "lblDisk5_5_BadSector";
            // 
            // pnlDisk5_5_Hour
            // 
            this.pnlDisk5_5_Hour.BackColor = global::System.Drawing.Color.DarkGray;
            this.pnlDisk5_5_Hour.Controls.Add(this.lblDisk5_5_Hour);
            resources.ApplyResources(this.pnlDisk5_5_Hour, "pnlDisk5_5_Hour");
            this.pnlDisk5_5_Hour.Name = "pnlDisk5_5_Hour";
            // 
            // lblDisk5_5_Hour
            // 
            resources.ApplyResources(this.lblDisk5_5_Hour, "lblDisk5_5_Hour");
            this.lblDisk5_5_Hour.Name = "lblDisk5_5_Hour";

            // 
            // pnlDisk3_6
            // 
            this.pnlDisk3_6.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDisk3_6.Controls.Add(this.pnlDisk3_6_ReadError);
            this.pnlDisk3_6.Controls.Add(this.pnlDisk3_6_Temp);
            this.pnlDisk3_6.Controls.Add(this.pnlDisk3_6_BadSector);
            this.pnlDisk3_6.Controls.Add(this.pnlDisk3_6_Hour);
            resources.ApplyResources(this.pnlDisk3_6, "pnlDisk3_6");
            this.pnlDisk3_6.Name = "pnlDisk3_6";
            // 
            // pnlDisk3_6_ReadError
            // 
            this.pnlDisk3_6_ReadError.BackColor = global::System.Drawing.Color.DarkGray;
            this.pnlDisk3_6_ReadError.Controls.Add(this.lblDisk3_6_ReadError);
            resources.ApplyResources(this.pnlDisk3_6_ReadError, "pnlDisk3_6_ReadError");
            this.pnlDisk3_6_ReadError.Name = "pnlDisk3_6_ReadError";
            // 
            // lblDisk3_6_ReadError
            // 
            resources.ApplyResources(this.lblDisk3_6_ReadError, "lblDisk3_6_ReadError");
            this.lblDisk3_6_ReadError.Name = "lblDisk3_6_ReadError";
            // 
            // pnlDisk3_6_Temp
            // 
            this.pnlDisk3_6_Temp.BackColor = global::System.Drawing.Color.DarkGray;
            this.pnlDisk3_6_Temp.Controls.Add(this.lblDisk3_6_Temp);
            resources.ApplyResources(this.pnlDisk3_6_Temp, "pnlDisk3_6_Temp");
            this.pnlDisk3_6_Temp.Name = "pnlDisk3_6_Temp";
            // 
            // lblDisk3_6_Temp
            // 
            resources.ApplyResources(this.lblDisk3_6_Temp, "lblDisk3_6_Temp");
            this.lblDisk3_6_Temp.Name = "lblDisk3_6_Temp";
            // 
            // pnlDisk3_6_BadSector
            // 
            this.pnlDisk3_6_BadSector.BackColor = global::System.Drawing.Color.DarkGray;
            this.pnlDisk3_6_BadSector.Controls.Add(this.lblDisk3_6_BadSector);
            resources.ApplyResources(this.pnlDisk3_6_BadSector, "pnlDisk3_6_BadSector");
            this.pnlDisk3_6_BadSector.Name = "pnlDisk3_6_BadSector";
            // 
            // lblDisk3_6_BadSector
            // 
            resources.ApplyResources(this.lblDisk3_6_BadSector, "lblDisk3_6_BadSector");
            this.lblDisk3_6_BadSector.Name = "lblDisk3_6_BadSector";
            // 
            // pnlDisk3_6_Hour
            // 
            this.pnlDisk3_6_Hour.BackColor = global::System.Drawing.Color.DarkGray;
            this.pnlDisk3_6_Hour.Controls.Add(this.lblDisk3_6_Hour);
            resources.ApplyResources(this.pnlDisk3_6_Hour, "pnlDisk3_6_Hour");
            this.pnlDisk3_6_Hour.Name = "pnlDisk3_6_Hour";
            // 
            // lblDisk3_6_Hour
            // 
            resources.ApplyResources(this.lblDisk3_6_Hour, "lblDisk3_6_Hour");
            this.lblDisk3_6_Hour.Name = "lblDisk3_6_Hour";

            // 
            // pnlDisk5_4
            // 
            this.pnlDisk5_4.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDisk5_4.Controls.Add(this.pnlDisk5_4_ReadError);
            this.pnlDisk5_4.Controls.Add(this.pnlDisk5_4_Temp);
            this.pnlDisk5_4.Controls.Add(this.pnlDisk5_4_BadSector);
            this.pnlDisk5_4.Controls.Add(this.pnlDisk5_4_Hour);
            resources.ApplyResources(this.pnlDisk5_4, "pnlDisk5_4");
            this.pnlDisk5_4.Name = "pnlDisk5_4";
            // 
            // pnlDisk5_4_ReadError
            // 
            this.pnlDisk5_4_ReadError.BackColor = global::System.Drawing.Color.DarkGray;
            this.pnlDisk5_4_ReadError.Controls.Add(this.lblDisk5_4_ReadError);
            resources.ApplyResources(this.pnlDisk5_4_ReadError, "pnlDisk5_4_ReadError");
            this.pnlDisk5_4_ReadError.Name = "pnlDisk5_4_ReadError";
            // 
            // lblDisk5_4_ReadError
            // 
            resources.ApplyResources(this.lblDisk5_4_ReadError, "lblDisk5_4_ReadError");
            this.lblDisk5_4_ReadError.Name = "lblDisk5_4_ReadError";
            // 
            // pnlDisk5_4_Temp
            // 
            this.pnlDisk5_4_Temp.BackColor = global::System.Drawing.Color.DarkGray;
            this.pnlDisk5_4_Temp.Controls.Add(this.lblDisk5_4_Temp);
            resources.ApplyResources(this.pnlDisk5_4_Temp, "pnlDisk5_4_Temp");
            this.pnlDisk5_4_Temp.Name = "pnlDisk5_4_Temp";
            // 
            // lblDisk5_4_Temp
            // 
            resources.ApplyResources(this.lblDisk5_4_Temp, "lblDisk5_4_Temp");
            this.lblDisk5_4_Temp.Name = "lblDisk5_4_Temp";
            // 
            // pnlDisk5_4_BadSector
            // 
            this.pnlDisk5_4_BadSector.BackColor = global::System.Drawing.Color.DarkGray;
            this.pnlDisk5_4_BadSector.Controls.Add(this.lblDisk5_4_BadSector);
            resources.ApplyResources(this.pnlDisk5_4_BadSector, "pnlDisk5_4_BadSector");
            this.pnlDisk5_4_BadSector.Name = "pnlDisk5_4_BadSector";
            // 
            // lblDisk5_4_BadSector
            // 
            resources.ApplyResources(this.lblDisk5_4_BadSector, "lblDisk5_4_BadSector");
            this.lblDisk5_4_BadSector.Name = "lblDisk5_4_BadSector";
            // 
            // pnlDisk5_4_Hour
            // 
            this.pnlDisk5_4_Hour.BackColor = global::System.Drawing.Color.DarkGray;
            this.pnlDisk5_4_Hour.Controls.Add(this.lblDisk5_4_Hour);
            resources.ApplyResources(this.pnlDisk5_4_Hour, "pnlDisk5_4_Hour");
            this.pnlDisk5_4_Hour.Name = "pnlDisk5_4_Hour";
            // 
            // lblDisk5_4_Hour
            // 
            resources.ApplyResources(this.lblDisk5_4_Hour, "lblDisk5_4_Hour");
            this.lblDisk5_4_Hour.Name = "lblDisk5_4_Hour";

            // 
            // pnlDisk5_2
            // 
            this.pnlDisk5_2.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDisk5_2.Controls.Add(this.pnlDisk5_2_ReadError);
            this.pnlDisk5_2.Controls.Add(this.pnlDisk5_2_Temp);
            this.pnlDisk5_2.Controls.Add(this.pnlDisk5_2_BadSector);
            this.pnlDisk5_2.Controls.Add(this.pnlDisk5_2_Hour);
            resources.ApplyResources(this.pnlDisk5_2, "pnlDisk5_2");
            this.pnlDisk5_2.Name = "pnlDisk5_2";
            // 
            // pnlDisk5_2_ReadError
            // 
            this.pnlDisk5_2_ReadError.BackColor = global::System.Drawing.Color.DarkGray;
            this.pnlDisk5_2_ReadError.Controls.Add(this.lblDisk5_2_ReadError);
            resources.ApplyResources(this.pnlDisk5_2_ReadError, "pnlDisk5_2_ReadError");
            this.pnlDisk5_2_ReadError.Name = "pnlDisk5_2_ReadError";
            // 
            // lblDisk5_2_ReadError
            // 
            resources.ApplyResources(this.lblDisk5_2_ReadError, "lblDisk5_2_ReadError");
            this.lblDisk5_2_ReadError.Name = "lblDisk5_2_ReadError";
            // 
            // pnlDisk5_2_Temp
            // 
            this.pnlDisk5_2_Temp.BackColor = global::System.Drawing.Color.DarkGray;
            this.pnlDisk5_2_Temp.Controls.Add(this.lblDisk5_2_Temp);
            resources.ApplyResources(this.pnlDisk5_2_Temp, "pnlDisk5_2_Temp");
            this.pnlDisk5_2_Temp.Name = "pnlDisk5_2_Temp";
            // 
            // lblDisk5_2_Temp
            // 
            resources.ApplyResources(this.lblDisk5_2_Temp, "lblDisk5_2_Temp");
            this.lblDisk5_2_Temp.Name = "lblDisk5_2_Temp";
            // 
            // pnlDisk5_2_BadSector
            // 
            this.pnlDisk5_2_BadSector.BackColor = global::System.Drawing.Color.DarkGray;
            this.pnlDisk5_2_BadSector.Controls.Add(this.lblDisk5_2_BadSector);
            resources.ApplyResources(this.pnlDisk5_2_BadSector, "pnlDisk5_2_BadSector");
            this.pnlDisk5_2_BadSector.Name = "pnlDisk5_2_BadSector";
            // 
            // lblDisk5_2_BadSector
            // 
            resources.ApplyResources(this.lblDisk5_2_BadSector, "lblDisk5_2_BadSector");
            this.lblDisk5_2_BadSector.Name = "lblDisk5_2_BadSector";
            // 
            // pnlDisk5_2_Hour
            // 
            this.pnlDisk5_2_Hour.BackColor = global::System.Drawing.Color.DarkGray;
            this.pnlDisk5_2_Hour.Controls.Add(this.lblDisk5_2_Hour);
            resources.ApplyResources(this.pnlDisk5_2_Hour, "pnlDisk5_2_Hour");
            this.pnlDisk5_2_Hour.Name = "pnlDisk5_2_Hour";
            // 
            // lblDisk5_2_Hour
            // 
            resources.ApplyResources(this.lblDisk5_2_Hour, "lblDisk5_2_Hour");
            this.lblDisk5_2_Hour.Name = "lblDisk5_2_Hour";

            // 
            // pnlDisk3_5
            // 
            this.pnlDisk3_5.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDisk3_5.Controls.Add(this.pnlDisk3_5_ReadError);
            this.pnlDisk3_5.Controls.Add(this.pnlDisk3_5_Temp);
            this.pnlDisk3_5.Controls.Add(this.pnlDisk3_5_BadSector);
            this.pnlDisk3_5.Controls.Add(this.pnlDisk3_5_Hour);
            resources.ApplyResources(this.pnlDisk3_5, "pnlDisk3_5");
            this.pnlDisk3_5.Name = "pnlDisk3_5";
            // 
            // pnlDisk3_5_ReadError
            // 
            this.pnlDisk3_5_ReadError.BackColor = global::System.Drawing.Color.DarkGray;
            this.pnlDisk3_5_ReadError.Controls.Add(this.lblDisk3_5_ReadError);
            resources.ApplyResources(this.pnlDisk3_5_ReadError, "pnlDisk3_5_ReadError");
            this.pnlDisk3_5_ReadError.Name = "pnlDisk3_5_ReadError";
            // 
            // lblDisk3_5_ReadError
            // 
            resources.ApplyResources(this.lblDisk3_5_ReadError, "lblDisk3_5_ReadError");
            this.lblDisk3_5_ReadError.Name = "lblDisk3_5_ReadError";
            // 
            // pnlDisk3_5_Temp
            // 
            this.pnlDisk3_5_Temp.BackColor = global::System.Drawing.Color.DarkGray;
            this.pnlDisk3_5_Temp.Controls.Add(this.lblDisk3_5_Temp);
            resources.ApplyResources(this.pnlDisk3_5_Temp, "pnlDisk3_5_Temp");
            this.pnlDisk3_5_Temp.Name = "pnlDisk3_5_Temp";
            // 
            // lblDisk3_5_Temp
            // 
            resources.ApplyResources(this.lblDisk3_5_Temp, "lblDisk3_5_Temp");
            this.lblDisk3_5_Temp.Name = "lblDisk3_5_Temp";
            // 
            // pnlDisk3_5_BadSector
            // 
            this.pnlDisk3_5_BadSector.BackColor = global::System.Drawing.Color.DarkGray;
            this.pnlDisk3_5_BadSector.Controls.Add(this.lblDisk3_5_BadSector);
            resources.ApplyResources(this.pnlDisk3_5_BadSector, "pnlDisk3_5_BadSector");
            this.pnlDisk3_5_BadSector.Name = "pnlDisk3_5_BadSector";
            // 
            // lblDisk3_5_BadSector
            // 
            resources.ApplyResources(this.lblDisk3_5_BadSector, "lblDisk3_5_BadSector");
            this.lblDisk3_5_BadSector.Name = "lblDisk3_5_BadSector";
            // 
            // pnlDisk3_5_Hour
            // 
            this.pnlDisk3_5_Hour.BackColor = global::System.Drawing.Color.DarkGray;
            this.pnlDisk3_5_Hour.Controls.Add(this.lblDisk3_5_Hour);
            resources.ApplyResources(this.pnlDisk3_5_Hour, "pnlDisk3_5_Hour");
            this.pnlDisk3_5_Hour.Name = "pnlDisk3_5_Hour";
            // 
            // lblDisk3_5_Hour
            // 
            resources.ApplyResources(this.lblDisk3_5_Hour, "lblDisk3_5_Hour");
            this.lblDisk3_5_Hour.Name = "lblDisk3_5_Hour";

            // 
            // pnlDisk5_3
            // 
            this.pnlDisk5_3.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDisk5_3.Controls.Add(this.pnlDisk5_3_ReadError);
            this.pnlDisk5_3.Controls.Add(this.pnlDisk5_3_Temp);
            this.pnlDisk5_3.Controls.Add(this.pnlDisk5_3_BadSector);
            this.pnlDisk5_3.Controls.Add(this.pnlDisk5_3_Hour);
            resources.ApplyResources(this.pnlDisk5_3, "pnlDisk5_3");
            this.pnlDisk5_3.Name = "pnlDisk5_3";
            // 
            // pnlDisk5_3_ReadError
            // 
            this.pnlDisk5_3_ReadError.BackColor = global::System.Drawing.Color.DarkGray;
            this.pnlDisk5_3_ReadError.Controls.Add(this.lblDisk5_3_ReadError);
            resources.ApplyResources(this.pnlDisk5_3_ReadError, "pnlDisk5_3_ReadError");
            this.pnlDisk5_3_ReadError.Name = "pnlDisk5_3_ReadError";
            // 
            // lblDisk5_3_ReadError
            // 
            resources.ApplyResources(this.lblDisk5_3_ReadError, "lblDisk5_3_ReadError");
            this.lblDisk5_3_ReadError.Name = "lblDisk5_3_ReadError";
            // 
            // pnlDisk5_3_Temp
            // 
            this.pnlDisk5_3_Temp.BackColor = global::System.Drawing.Color.DarkGray;
            this.pnlDisk5_3_Temp.Controls.Add(this.lblDisk5_3_Temp);
            resources.ApplyResources(this.pnlDisk5_3_Temp, "pnlDisk5_3_Temp");
            this.pnlDisk5_3_Temp.Name = "pnlDisk5_3_Temp";
            // 
            // lblDisk5_3_Temp
            // 
            resources.ApplyResources(this.lblDisk5_3_Temp, "lblDisk5_3_Temp");
            this.lblDisk5_3_Temp.Name = "lblDisk5_3_Temp";
            // 
            // pnlDisk5_3_BadSector
            // 
            this.pnlDisk5_3_BadSector.BackColor = global::System.Drawing.Color.DarkGray;
            this.pnlDisk5_3_BadSector.Controls.Add(this.lblDisk5_3_BadSector);
            resources.ApplyResources(this.pnlDisk5_3_BadSector, "pnlDisk5_3_BadSector");
            this.pnlDisk5_3_BadSector.Name = "pnlDisk5_3_BadSector";
            // 
            // lblDisk5_3_BadSector
            // 
            resources.ApplyResources(this.lblDisk5_3_BadSector, "lblDisk5_3_BadSector");
            this.lblDisk5_3_BadSector.Name = "lblDisk5_3_BadSector";
            // 
            // pnlDisk5_3_Hour
            // 
            this.pnlDisk5_3_Hour.BackColor = global::System.Drawing.Color.DarkGray;
            this.pnlDisk5_3_Hour.Controls.Add(this.lblDisk5_3_Hour);
            resources.ApplyResources(this.pnlDisk5_3_Hour, "pnlDisk5_3_Hour");
            this.pnlDisk5_3_Hour.Name = "pnlDisk5_3_Hour";
            // 
            // lblDisk5_3_Hour
            // 
            resources.ApplyResources(this.lblDisk5_3_Hour, "lblDisk5_3_Hour");
            this.lblDisk5_3_Hour.Name = "lblDisk5_3_Hour";

            // 
            // pnlDisk3_4
            // 
            this.pnlDisk3_4.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDisk3_4.Controls.Add(this.pnlDisk3_4_ReadError);
            this.pnlDisk3_4.Controls.Add(this.pnlDisk3_4_Temp);
            this.pnlDisk3_4.Controls.Add(this.pnlDisk3_4_BadSector);
            this.pnlDisk3_4.Controls.Add(this.pnlDisk3_4_Hour);
            resources.ApplyResources(this.pnlDisk3_4, "pnlDisk3_4");
            this.pnlDisk3_4.Name = "pnlDisk3_4";
            // 
            // pnlDisk3_4_ReadError
            // 
            this.pnlDisk3_4_ReadError.BackColor = global::System.Drawing.Color.DarkGray;
            this.pnlDisk3_4_ReadError.Controls.Add(this.lblDisk3_4_ReadError);
            resources.ApplyResources(this.pnlDisk3_4_ReadError, "pnlDisk3_4_ReadError");
            this.pnlDisk3_4_ReadError.Name = "pnlDisk3_4_ReadError";
            // 
            // lblDisk3_4_ReadError
            // 
            resources.ApplyResources(this.lblDisk3_4_ReadError, "lblDisk3_4_ReadError");
            this.lblDisk3_4_ReadError.Name = "lblDisk3_4_ReadError";
            // 
            // pnlDisk3_4_Temp
            // 
            this.pnlDisk3_4_Temp.BackColor = global::System.Drawing.Color.DarkGray;
            this.pnlDisk3_4_Temp.Controls.Add(this.lblDisk3_4_Temp);
            resources.ApplyResources(this.pnlDisk3_4_Temp, "pnlDisk3_4_Temp");
            this.pnlDisk3_4_Temp.Name = "pnlDisk3_4_Temp";
            // 
            // lblDisk3_4_Temp
            // 
            resources.ApplyResources(this.lblDisk3_4_Temp, "lblDisk3_4_Temp");
            this.lblDisk3_4_Temp.Name = "lblDisk3_4_Temp";
            // 
            // pnlDisk3_4_BadSector
            // 
            this.pnlDisk3_4_BadSector.BackColor = global::System.Drawing.Color.DarkGray;
            this.pnlDisk3_4_BadSector.Controls.Add(this.lblDisk3_4_BadSector);
            resources.ApplyResources(this.pnlDisk3_4_BadSector, "pnlDisk3_4_BadSector");
            this.pnlDisk3_4_BadSector.Name = "pnlDisk3_4_BadSector";
            // 
            // lblDisk3_4_BadSector
            // 
            resources.ApplyResources(this.lblDisk3_4_BadSector, "lblDisk3_4_BadSector");
            this.lblDisk3_4_BadSector.Name = "lblDisk3_4_BadSector";
            // 
            // pnlDisk3_4_Hour
            // 
            this.pnlDisk3_4_Hour.BackColor = global::System.Drawing.Color.DarkGray;
            this.pnlDisk3_4_Hour.Controls.Add(this.lblDisk3_4_Hour);
            resources.ApplyResources(this.pnlDisk3_4_Hour, "pnlDisk3_4_Hour");
            this.pnlDisk3_4_Hour.Name = "pnlDisk3_4_Hour";
            // 
            // lblDisk3_4_Hour
            // 
            resources.ApplyResources(this.lblDisk3_4_Hour, "lblDisk3_4_Hour");
            this.lblDisk3_4_Hour.Name = "lblDisk3_4_Hour";

            // 
            // pnlDisk3_1
            // 
            this.pnlDisk3_1.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDisk3_1.Controls.Add(this.pnlDisk3_1_ReadError);
            this.pnlDisk3_1.Controls.Add(this.pnlDisk3_1_Temp);
            this.pnlDisk3_1.Controls.Add(this.pnlDisk3_1_BadSector);
            this.pnlDisk3_1.Controls.Add(this.pnlDisk3_1_Hour);
            resources.ApplyResources(this.pnlDisk3_1, "pnlDisk3_1");
            this.pnlDisk3_1.Name = "pnlDisk3_1";
            // 
            // pnlDisk3_1_ReadError
            // 
            this.pnlDisk3_1_ReadError.BackColor = global::System.Drawing.Color.DarkGray;
            this.pnlDisk3_1_ReadError.Controls.Add(this.lblDisk3_1_ReadError);
            resources.ApplyResources(this.pnlDisk3_1_ReadError, "pnlDisk3_1_ReadError");
            this.pnlDisk3_1_ReadError.Name = "pnlDisk3_1_ReadError";
            // 
            // lblDisk3_1_ReadError
            // 
            resources.ApplyResources(this.lblDisk3_1_ReadError, "lblDisk3_1_ReadError");
            this.lblDisk3_1_ReadError.Name = "lblDisk3_1_ReadError";
            // 
            // pnlDisk3_1_Temp
            // 
            this.pnlDisk3_1_Temp.BackColor = global::System.Drawing.Color.DarkGray;
            this.pnlDisk3_1_Temp.Controls.Add(this.lblDisk3_1_Temp);
            resources.ApplyResources(this.pnlDisk3_1_Temp, "pnlDisk3_1_Temp");
            this.pnlDisk3_1_Temp.Name = "pnlDisk3_1_Temp";
            // 
            // lblDisk3_1_Temp
            // 
            resources.ApplyResources(this.lblDisk3_1_Temp, "lblDisk3_1_Temp");
            this.lblDisk3_1_Temp.Name = "lblDisk3_1_Temp";
            // 
            // pnlDisk3_1_BadSector
            // 
            this.pnlDisk3_1_BadSector.BackColor = global::System.Drawing.Color.DarkGray;
            this.pnlDisk3_1_BadSector.Controls.Add(this.lblDisk3_1_BadSector);
            resources.ApplyResources(this.pnlDisk3_1_BadSector, "pnlDisk3_1_BadSector");
            this.pnlDisk3_1_BadSector.Name = "pnlDisk3_1_BadSector";
            // 
            // lblDisk3_1_BadSector
            // 
            resources.ApplyResources(this.lblDisk3_1_BadSector, "lblDisk3_1_BadSector");
            this.lblDisk3_1_BadSector.Name = "lblDisk3_1_BadSector";
            // 
            // pnlDisk3_1_Hour
            // 
            this.pnlDisk3_1_Hour.BackColor = global::System.Drawing.Color.DarkGray;
            this.pnlDisk3_1_Hour.Controls.Add(this.lblDisk3_1_Hour);
            resources.ApplyResources(this.pnlDisk3_1_Hour, "pnlDisk3_1_Hour");
            this.pnlDisk3_1_Hour.Name = "pnlDisk3_1_Hour";
            // 
            // lblDisk3_1_Hour
            // 
            resources.ApplyResources(this.lblDisk3_1_Hour, "lblDisk3_1_Hour");
            this.lblDisk3_1_Hour.Name = "lblDisk3_1_Hour";

            // 
            // pnlDisk3_3
            // 
            this.pnlDisk3_3.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDisk3_3.Controls.Add(this.pnlDisk3_3_ReadError);
            this.pnlDisk3_3.Controls.Add(this.pnlDisk3_3_Temp);
            this.pnlDisk3_3.Controls.Add(this.pnlDisk3_3_BadSector);
            this.pnlDisk3_3.Controls.Add(this.pnlDisk3_3_Hour);
            resources.ApplyResources(this.pnlDisk3_3, "pnlDisk3_3");
            this.pnlDisk3_3.Name = "pnlDisk3_3";
            // 
            // pnlDisk3_3_ReadError
            // 
            this.pnlDisk3_3_ReadError.BackColor = global::System.Drawing.Color.DarkGray;
            this.pnlDisk3_3_ReadError.Controls.Add(this.lblDisk3_3_ReadError);
            resources.ApplyResources(this.pnlDisk3_3_ReadError, "pnlDisk3_3_ReadError");
            this.pnlDisk3_3_ReadError.Name = "pnlDisk3_3_ReadError";
            // 
            // lblDisk3_3_ReadError
            // 
            resources.ApplyResources(this.lblDisk3_3_ReadError, "lblDisk3_3_ReadError");
            this.lblDisk3_3_ReadError.Name = "lblDisk3_3_ReadError";
            // 
            // pnlDisk3_3_Temp
            // 
            this.pnlDisk3_3_Temp.BackColor = global::System.Drawing.Color.DarkGray;
            this.pnlDisk3_3_Temp.Controls.Add(this.lblDisk3_3_Temp);
            resources.ApplyResources(this.pnlDisk3_3_Temp, "pnlDisk3_3_Temp");
            this.pnlDisk3_3_Temp.Name = "pnlDisk3_3_Temp";
            // 
            // lblDisk3_3_Temp
            // 
            resources.ApplyResources(this.lblDisk3_3_Temp, "lblDisk3_3_Temp");
            this.lblDisk3_3_Temp.Name = "lblDisk3_3_Temp";
            // 
            // pnlDisk3_3_BadSector
            // 
            this.pnlDisk3_3_BadSector.BackColor = global::System.Drawing.Color.DarkGray;
            this.pnlDisk3_3_BadSector.Controls.Add(this.lblDisk3_3_BadSector);
            resources.ApplyResources(this.pnlDisk3_3_BadSector, "pnlDisk3_3_BadSector");
            this.pnlDisk3_3_BadSector.Name = "pnlDisk3_3_BadSector";
            // 
            // lblDisk3_3_BadSector
            // 
            resources.ApplyResources(this.lblDisk3_3_BadSector, "lblDisk3_3_BadSector");
            this.lblDisk3_3_BadSector.Name = "lblDisk3_3_BadSector";
            // 
            // pnlDisk3_3_Hour
            // 
            this.pnlDisk3_3_Hour.BackColor = global::System.Drawing.Color.DarkGray;
            this.pnlDisk3_3_Hour.Controls.Add(this.lblDisk3_3_Hour);
            resources.ApplyResources(this.pnlDisk3_3_Hour, "pnlDisk3_3_Hour");
            this.pnlDisk3_3_Hour.Name = "pnlDisk3_3_Hour";
            // 
            // lblDisk3_3_Hour
            // 
            resources.ApplyResources(this.lblDisk3_3_Hour, "lblDisk3_3_Hour");
            this.lblDisk3_3_Hour.Name = "lblDisk3_3_Hour";

            // 
            // pnlDisk3_2
            // 
            this.pnlDisk3_2.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDisk3_2.Controls.Add(this.pnlDisk3_2_ReadError);
            this.pnlDisk3_2.Controls.Add(this.pnlDisk3_2_Temp);
            this.pnlDisk3_2.Controls.Add(this.pnlDisk3_2_BadSector);
            this.pnlDisk3_2.Controls.Add(this.pnlDisk3_2_Hour);
            resources.ApplyResources(this.pnlDisk3_2, "pnlDisk3_2");
            this.pnlDisk3_2.Name = "pnlDisk3_2";
            // 
            // pnlDisk3_2_ReadError
            // 
            this.pnlDisk3_2_ReadError.BackColor = global::System.Drawing.Color.DarkGray;
            this.pnlDisk3_2_ReadError.Controls.Add(this.lblDisk3_2_ReadError);
            resources.ApplyResources(this.pnlDisk3_2_ReadError, "pnlDisk3_2_ReadError");
            this.pnlDisk3_2_ReadError.Name = "pnlDisk3_2_ReadError";
            // 
            // lblDisk3_2_ReadError
            // 
            resources.ApplyResources(this.lblDisk3_2_ReadError, "lblDisk3_2_ReadError");
            this.lblDisk3_2_ReadError.Name = "lblDisk3_2_ReadError";
            // 
            // pnlDisk3_2_Temp
            // 
            this.pnlDisk3_2_Temp.BackColor = global::System.Drawing.Color.DarkGray;
            this.pnlDisk3_2_Temp.Controls.Add(this.lblDisk3_2_Temp);
            resources.ApplyResources(this.pnlDisk3_2_Temp, "pnlDisk3_2_Temp");
            this.pnlDisk3_2_Temp.Name = "pnlDisk3_2_Temp";
            // 
            // lblDisk3_2_Temp
            // 
            resources.ApplyResources(this.lblDisk3_2_Temp, "lblDisk3_2_Temp");
            this.lblDisk3_2_Temp.Name = "lblDisk3_2_Temp";
            // 
            // pnlDisk3_2_BadSector
            // 
            this.pnlDisk3_2_BadSector.BackColor = global::System.Drawing.Color.DarkGray;
            this.pnlDisk3_2_BadSector.Controls.Add(this.lblDisk3_2_BadSector);
            resources.ApplyResources(this.pnlDisk3_2_BadSector, "pnlDisk3_2_BadSector");
            this.pnlDisk3_2_BadSector.Name = "pnlDisk3_2_BadSector";
            // 
            // lblDisk3_2_BadSector
            // 
            resources.ApplyResources(this.lblDisk3_2_BadSector, "lblDisk3_2_BadSector");
            this.lblDisk3_2_BadSector.Name = "lblDisk3_2_BadSector";
            // 
            // pnlDisk3_2_Hour
            // 
            this.pnlDisk3_2_Hour.BackColor = global::System.Drawing.Color.DarkGray;
            this.pnlDisk3_2_Hour.Controls.Add(this.lblDisk3_2_Hour);
            resources.ApplyResources(this.pnlDisk3_2_Hour, "pnlDisk3_2_Hour");
            this.pnlDisk3_2_Hour.Name = "pnlDisk3_2_Hour";
            // 
            // lblDisk3_2_Hour
            // 
            resources.ApplyResources(this.lblDisk3_2_Hour, "lblDisk3_2_Hour");
            this.lblDisk3_2_Hour.Name = "lblDisk3_2_Hour";

            // 
            // pnlDisk2_5
            // 
            this.pnlDisk2_5.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDisk2_5.Controls.Add(this.pnlDisk2_5_Hour);
            this.pnlDisk2_5.Controls.Add(this.pnlDisk2_5_BadSector);
            this.pnlDisk2_5.Controls.Add(this.pnlDisk2_5_ReadError);
            this.pnlDisk2_5.Controls.Add(this.pnlDisk2_5_Temp);
            resources.ApplyResources(this.pnlDisk2_5, "pnlDisk2_5");
            this.pnlDisk2_5.Name = "pnlDisk2_5";
            // 
            // pnlDisk2_5_Hour
            // 
            this.pnlDisk2_5_Hour.BackColor = global::System.Drawing.Color.DarkGray;
            this.pnlDisk2_5_Hour.Controls.Add(this.lblDisk2_5_Hour);
            resources.ApplyResources(this.pnlDisk2_5_Hour, "pnlDisk2_5_Hour");
            this.pnlDisk2_5_Hour.Name = "pnlDisk2_5_Hour";
            // 
            // lblDisk2_5_Hour
            // 
            resources.ApplyResources(this.lblDisk2_5_Hour, "lblDisk2_5_Hour");
            this.lblDisk2_5_Hour.Name = "lblDisk2_5_Hour";
            // 
            // pnlDisk2_5_BadSector
            // 
            this.pnlDisk2_5_BadSector.BackColor = global::System.Drawing.Color.DarkGray;
        }
    }
}
