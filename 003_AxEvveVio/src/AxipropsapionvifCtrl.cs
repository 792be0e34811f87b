/*
 * Exposes the operations of a hosted ActiveX control to .NET callers as virtual methods on an
 * AxHost subclass. Each method works in two steps. First it checks that the ocx field is non-null,
 * and if it is null it throws AxHost.InvalidActiveXStateException naming itself with
 * ActiveXInvokeKind.MethodInvoke. Otherwise it passes its arguments unchanged, in the same order,
 * to the same-named member of ocx and returns that member's result as is. No method here checks
 * arguments, converts units, caches values or writes any field, so every Set/Get pair is answered
 * by the control itself, and the control decides what each returned integer or string means.
 */
namespace AxEvveVio
{
    using System.Windows.Forms;

    //----------------------------------------------------
    // AXHOST Definition
    //----------------------------------------------------
    public partial class AxipropsapionvifCtrl : System.Windows.Forms.AxHost
    {
        /// <summary>
        /// Passes mode and installation to the control and returns its integer result untouched.
        /// Like every method below, it is virtual, so a subclass can intercept or replace the call
        /// without changing callers.
        /// </summary>
        public virtual int SetCameraImageCap(int mode,int installation)
        {
            // When ocx is null the call cannot be dispatched, so the method throws
            // AxHost.InvalidActiveXStateException here instead of letting a NullReferenceException
            // surface from the call two lines down.
            if ((ocx ==null)) 
            {
                // The first argument is the method's own name, and MethodInvoke marks this as a
                // method call rather than a property get or set. If the method is renamed without
                // updating this string, the exception reports the wrong member; the same holds for
                // every method below.
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetCameraImageCap",System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The result is not inspected, so an error code from the control reaches the caller as
            // an ordinary return value, never as an exception.
            int r = this.ocx.SetCameraImageCap(mode,installation);
            return r;
        }
        
        /// <summary>
        /// Passes channel and then imageMode. Neither value is range-checked here, so an
        /// out-of-range channel is left for the control to accept or reject.
        /// </summary>
        public virtual int SnapShotLive(int channel,int imageMode)
        {
            if ((ocx ==null)) 
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SnapShotLive",System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int r = this.ocx.SnapShotLive(channel,imageMode);
            return r;
        }
        
        /// <summary>
        /// timeDate travels as a string that this wrapper never parses or formats. The caller must
        /// already supply it in the form the control expects.
        /// </summary>
        public virtual int SnapShotPlay(int channel,string timeDate)
        {
            if ((ocx ==null)) 
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SnapShotPlay",System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int r = this.ocx.SnapShotPlay(channel,timeDate);
            return r;
        }
        
        /// <summary>
        /// fileName and timeDate both pass through as given. A null or empty fileName is not
        /// rejected at this level.
        /// </summary>
        public virtual int SnapShotFile(string fileName,string timeDate)
        {
            if ((ocx ==null)) 
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SnapShotFile",System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int r = this.ocx.SnapShotFile(fileName,timeDate);
            return r;
        }
        
        /// <summary>
        /// A parameterless query that reaches the control on every call, since this class stores
        /// nothing between calls.
        /// </summary>
        public virtual int GetFisheyeImageStyle()
        {
            if ((ocx ==null)) 
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetFisheyeImageStyle",System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int r = this.ocx.GetFisheyeImageStyle();
            return r;
        }
        
        /// <summary>
        /// Passes three ints without clamping, so a maxframe of 0 or a negative value reaches the
        /// control exactly as written.
        /// </summary>
        public virtual int SetH264DecMaxRate(int id,int resolution,int maxframe)
        {
            if ((ocx ==null)) 
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetH264DecMaxRate",System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int r = this.ocx.SetH264DecMaxRate(id,resolution,maxframe);
            return r;
        }
        
        /// <summary>
        /// The start time comes as a string, with the time zone and DST flag as separate ints. No
        /// time-zone arithmetic happens here; the control receives the three values just as the
        /// caller passed them.
        /// </summary>
        public virtual int SetConvertClipStart(string startTimeDate,int lTimeZone,int lDST)
        {
            if ((ocx ==null)) 
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetConvertClipStart",System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int r = this.ocx.SetConvertClipStart(startTimeDate,lTimeZone,lDST);
            return r;
        }
        
        /// <summary>
        /// Reads the value from the control and not from anything SetConvertClipStart stored,
        /// because this class keeps no copy of it.
        /// </summary>
        public virtual int GetConvertClipStart()
        {
            if ((ocx ==null)) 
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetConvertClipStart",System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int r = this.ocx.GetConvertClipStart();
            return r;
        }
        
        /// <summary>
        /// Matches SetConvertClipStart but for the end time. Nothing here checks that the end is
        /// later than the start.
        /// </summary>
        public virtual int SetConvertClipEnd(string endTimeDate,int lTimeZone,int lDST)
        {
            if ((ocx ==null)) 
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetConvertClipEnd",System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int r = this.ocx.SetConvertClipEnd(endTimeDate,lTimeZone,lDST);
            return r;
        }
        
        /// <summary>
        /// Like GetConvertClipStart, each call queries the control afresh.
        /// </summary>
        public virtual int GetConvertClipEnd()
        {
            if ((ocx ==null)) 
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetConvertClipEnd",System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int r = this.ocx.GetConvertClipEnd();
            return r;
        }
        
        /// <summary>
        /// linecolor and fontcolor are plain ints passed unchanged. Any packing of colour channels
        /// into them is agreed between the caller and the control, not enforced here.
        /// </summary>
        public virtual int SetPCColor(int id,int linecolor,int fontcolor)
        {
            if ((ocx ==null)) 
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetPCColor",System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int r = this.ocx.SetPCColor(id,linecolor,fontcolor);
            return r;
        }
        
        /// <summary>
        /// Takes only id and returns the control's int. To read back what SetPCColor set, the
        /// caller passes the same id; nothing in this class ties the two calls together.
        /// </summary>
        public virtual int GetPCColor(int id)
        {
            if ((ocx ==null)) 
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetPCColor",System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int r = this.ocx.GetPCColor(id);
            return r;
        }
        
        /// <summary>
        /// Passes id and mode in that order. No check limits mode to particular values.
        /// </summary>
        public virtual int SetPCVisibleEnable(int id,int mode)
        {
            if ((ocx ==null)) 
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetPCVisibleEnable",System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int r = this.ocx.SetPCVisibleEnable(id,mode);
            return r;
        }
        
        /// <summary>
        /// Queries the control per id on every call, with no cached answer.
        /// </summary>
        public virtual int GetPCVisibleEnable(int id)
        {
            if ((ocx ==null)) 
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetPCVisibleEnable",System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int r = this.ocx.GetPCVisibleEnable(id);
            return r;
        }
        
        /// <summary>
        /// The mask string passes through with no check of its length or content.
        /// </summary>
        public virtual int SetHMMask(string mask)
        {
            if ((ocx ==null)) 
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetHMMask",System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int r = this.ocx.SetHMMask(mask);
            return r;
        }
        
        /// <summary>
        /// The control receives the arguments strictly by position: mode, savepath, timeDate,
        /// timezone, isDst, duration. Several of them share the int or string type, so reordering
        /// this signature would compile cleanly but feed values into the wrong control parameters.
        /// </summary>
        public virtual int GetAnalyticsSrcFiles(int mode,string savepath,string timeDate,int timezone,int isDst,int duration)
        {
            if ((ocx ==null)) 
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetAnalyticsSrcFiles",System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int r =
                this.ocx.GetAnalyticsSrcFiles(mode,savepath,timeDate,timezone,isDst,duration);
            return r;
        }
        
        /// <summary>
        /// Passes one file name per call with its mode. This class holds no list of the names
        /// added, so any record of them is kept, if at all, by the control.
        /// </summary>
        public virtual int AddAnalyticsTargetFile(int mode,string fileName)
        {
            if ((ocx ==null)) 
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddAnalyticsTargetFile",System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int r = this.ocx.AddAnalyticsTargetFile(mode,fileName);
            return r;
        }
        
        /// <summary>
        /// Passes only mode; what gets cleared is decided entirely by the control.
        /// </summary>
        public virtual int ClearAnalyticsTargetFile(int mode)
        {
            if ((ocx ==null)) 
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ClearAnalyticsTargetFile",System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int r = this.ocx.ClearAnalyticsTargetFile(mode);
            return r;
        }
        
        /// <summary>
        /// jpegfilename is passed exactly as given; no path or extension is added here.
        /// </summary>
        public virtual int DrawAnalyticsImage(int mode,string jpegfilename)
        {
            if ((ocx ==null)) 
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DrawAnalyticsImage",System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int r = this.ocx.DrawAnalyticsImage(mode,jpegfilename);
            return r;
        }
        
        /// <summary>
        /// Returns the control's int directly. Any details behind it are read through
        /// GetMicInfoString, which is a separate call with its own null guard.
        /// </summary>
        public virtual int GetMicDevCurrentInfo()
        {
            if ((ocx ==null)) 
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetMicDevCurrentInfo",System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int r = this.ocx.GetMicDevCurrentInfo();
            return r;
        }
        
        /// <summary>
        /// Returns a string rather than an int. Whatever the control returns, null or empty
        /// included, is handed back without substitution.
        /// </summary>
        public virtual string GetMicInfoString(string key)
        {
            if ((ocx ==null)) 
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetMicInfoString",System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string r = this.ocx.GetMicInfoString(key);
            return r;
        }
        
        /// <summary>
        /// Takes two strings followed by three ints. localTime comes with a separate timezone and
        /// isDst, so no conversion to or from local time happens here.
        /// </summary>
        public virtual int PlayFileByTime(string fileName,string localTime,int timezone,int isDst,int mode)
        {
            if ((ocx ==null)) 
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PlayFileByTime",System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int r = this.ocx.PlayFileByTime(fileName,localTime,timezone,isDst,mode);
            return r;
        }
        
        /// <summary>
        /// Passes the pixel position and camType unchanged; this wrapper does no coordinate
        /// arithmetic of its own.
        /// </summary>
        public virtual int GetAngleFromPos(int xPos,int yPos,int camType)
        {
            if ((ocx ==null)) 
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetAngleFromPos",System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int r = this.ocx.GetAngleFromPos(xPos,yPos,camType);
            return r;
        }
        
        /// <summary>
        /// Matches GetAngleFromPos with angles as input. camType is passed to both, so a caller
        /// converting back and forth should use the same camType for each call.
        /// </summary>
        public virtual int GetPosFromAngle(int vertical,int horizontal,int camType)
        {
            if ((ocx ==null)) 
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetPosFromAngle",System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int r = this.ocx.GetPosFromAngle(vertical,horizontal,camType);
            return r;
        }
        
        /// <summary>
        /// extractNo selects the entry, and angleH and angleV follow in that order. Swapping them
        /// in a caller would not be caught here, since both are ints.
        /// </summary>
        public virtual int SetAudioExtractionAngle(int extractNo,int angleH,int angleV)
        {
            if ((ocx ==null)) 
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetAudioExtractionAngle",System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int r = this.ocx.SetAudioExtractionAngle(extractNo,angleH,angleV);
            return r;
        }
        
        /// <summary>
        /// Takes only extractNo and returns whatever int the control reports for it.
        /// </summary>
        public virtual int GetAudioExtractionAngle(int extractNo)
        {
            if ((ocx ==null)) 
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetAudioExtractionAngle",System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int r = this.ocx.GetAudioExtractionAngle(extractNo);
            return r;
        }
        
        /// <summary>
        /// A general query keyed by type. The returned int goes straight to the caller, who
        /// interprets it.
        /// </summary>
        public virtual int QueryFunction(int type)
        {
            if ((ocx ==null)) 
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("QueryFunction",System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int r = this.ocx.QueryFunction(type);
            return r;
        }
        
        /// <summary>
        /// Passes mode and level with no range check.
        /// </summary>
        public virtual int SetVESnowParameter(int mode,int level)
        {
            if ((ocx ==null)) 
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetVESnowParameter",System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int r = this.ocx.SetVESnowParameter(mode,level);
            return r;
        }
        
        /// <summary>
        /// Parameterless read, answered by the control on each call.
        /// </summary>
        public virtual int GetVESnowParameter()
        {
            if ((ocx ==null)) 
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetVESnowParameter",System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int r = this.ocx.GetVESnowParameter();
            return r;
        }
        
        /// <summary>
        /// Forwards five ints by position: mode, level, brightness, colorLevel, cSize. Keep this
        /// order when editing the signature.
        /// </summary>
        public virtual int SetVEDtccParameter(int mode,int level,int brightness,int colorLevel,int cSize)
        {
            if ((ocx ==null)) 
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetVEDtccParameter",System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int r =
                this.ocx.SetVEDtccParameter(mode,level,brightness,colorLevel,cSize);
            return r;
        }
        
        /// <summary>
        /// Returns one int from the control. Nothing here splits it into the five values set by
        /// SetVEDtccParameter.
        /// </summary>
        public virtual int GetVEDtccParameter()
        {
            if ((ocx ==null)) 
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetVEDtccParameter",System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int r = this.ocx.GetVEDtccParameter();
            return r;
        }
        
        /// <summary>
        /// The widest of the VE setters, with six ints passed by position: type, precision, range,
        /// detectMode, detectLevel, noiseLv.
        /// </summary>
        public virtual int SetVEFrmsynParameter(int type,int precision,int range,int detectMode,int detectLevel,int noiseLv)
        {
            if ((ocx ==null)) 
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetVEFrmsynParameter",System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int r =
                this.ocx.SetVEFrmsynParameter(type,precision,range,detectMode,detectLevel,noiseLv);
            return r;
        }
        
        /// <summary>
        /// Like the other VE getters, this is a direct, uncached query.
        /// </summary>
        public virtual int GetVEFrmsynParameter()
        {
            if ((ocx ==null)) 
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetVEFrmsynParameter",System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int r = this.ocx.GetVEFrmsynParameter();
            return r;
        }
        
        /// <summary>
        /// Sends the reset request with no arguments. Nothing here clears state on the managed
        /// side, because the class holds none.
        /// </summary>
        public virtual int ResetVEParameter()
        {
            if ((ocx ==null)) 
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ResetVEParameter",System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int r = this.ocx.ResetVEParameter();
            return r;
        }
        
        /// <summary>
        /// This class enforces no call order. VEStart may be called twice, or before any parameters
        /// are set, and each call is forwarded; only the control can refuse it.
        /// </summary>
        public virtual int VEStart()
        {
            if ((ocx ==null)) 
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("VEStart",System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int r = this.ocx.VEStart();
            return r;
        }
        
        /// <summary>
        /// Forwarded even if VEStart was never called, since no started flag is tracked here.
        /// </summary>
        public virtual int VEStop()
        {
            if ((ocx ==null)) 
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("VEStop",System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int r = this.ocx.VEStop();
            return r;
        }
        
        /// <summary>
        /// Passes the area as position and size along with the image dimensions. Nothing is scaled
        /// here, so if the control needs coordinates relative to imageWidth and imageHeight, the
        /// caller must supply them consistently.
        /// </summary>
        public virtual int SetVEMaskArea(int id,int xPos,int yPos,int width,int height,int imageWidth,int imageHeight)
        {
            if ((ocx ==null)) 
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetVEMaskArea",System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int r =
                this.ocx.SetVEMaskArea(id,xPos,yPos,width,height,imageWidth,imageHeight);
            return r;
        }
        
        /// <summary>
        /// Removes an area by id. Deleting an id that was never set is still forwarded, and the
        /// outcome is the control's return value.
        /// </summary>
        public virtual int DeleteVEMaskArea(int id)
        {
            if ((ocx ==null)) 
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DeleteVEMaskArea",System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int r = this.ocx.DeleteVEMaskArea(id);
            return r;
        }
        
        /// <summary>
        /// Reads the area for id back from the control. The int result does not break down into the
        /// seven values SetVEMaskArea passed.
        /// </summary>
        public virtual int GetVEMaskArea(int id)
        {
            if ((ocx ==null)) 
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetVEMaskArea",System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int r = this.ocx.GetVEMaskArea(id);
            return r;
        }
        
        /// <summary>
        /// Reports the control's current status as a plain int, for example to check whether
        /// VEStart took effect.
        /// </summary>
        public virtual int GetVEStatus()
        {
            if ((ocx ==null)) 
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetVEStatus",System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int r = this.ocx.GetVEStatus();
            return r;
        }
        
        /// <summary>
        /// Uses the same six parameters, in the same positional order, as GetAnalyticsSrcFiles, and
        /// only the member called on ocx differs, so keep any edits to the two signatures aligned.
        /// </summary>
        public virtual int GetAnalyticsSrcFilesByHours(int mode,string savepath,string timeDate,int timezone,int isDst,int duration)
        {
            if ((ocx ==null)) 
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetAnalyticsSrcFilesByHours",System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int r = this.ocx.GetAnalyticsSrcFilesByHours(mode,savepath,timeDate,timezone,isDst,duration);
            return r;
        }
        
        /// <summary>
        /// Passes the left-top and right-bottom corners unchecked. SetCroppingRect(1, 10, 20, 110,
        /// 220) reaches the control as exactly those five values, and swapped corners such as ltX
        /// 110 with rbX 10 are not corrected here.
        /// </summary>
        public virtual int SetCroppingRect(int id,int ltX,int ltY,int rbX,int rbY)
        {
            if ((ocx ==null)) 
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetCroppingRect",System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int r = this.ocx.SetCroppingRect(id,ltX,ltY,rbX,rbY);
            return r;
        }
        
        /// <summary>
        /// Returns a single int for the id. Fetching the four coordinates in separate values is not
        /// offered at this level.
        /// </summary>
        public virtual int GetCroppingRect(int id)
        {
            if ((ocx ==null)) 
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetCroppingRect",System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int r = this.ocx.GetCroppingRect(id);
            return r;
        }
 
        /// <summary>
        /// Has the same corner layout as SetCroppingRect but calls a different control member.
        /// Mixing up the two would go unnoticed by the compiler.
        /// </summary>
        public virtual int SetCroppingDrawRect(int id,int ltX,int ltY,int rbX,int rbY)
        {
            if ((ocx ==null)) 
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetCroppingDrawRect",System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int r =
                this.ocx.SetCroppingDrawRect(id,ltX,ltY,rbX,rbY);
            return r;
        }
        
        /// <summary>
        /// Direct read for id, with no caching.
        /// </summary>
        public virtual int GetCroppingDrawRect(int id)
        {
            if ((ocx ==null)) 
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetCroppingDrawRect",System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int r = this.ocx.GetCroppingDrawRect(id);
            return r;
        }
        
        /// <summary>
        /// Passes id and mode unchanged; mode is not limited to particular values here.
        /// </summary>
        public virtual int SetCroppingDrawEnabled(int id,int mode)
        {
            if ((ocx ==null)) 
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetCroppingDrawEnabled",System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int r = this.ocx.SetCroppingDrawEnabled(id,mode);
            return r;
        }
 
       /// <summary>
       /// Returns the control's answer for id, so the most recent SetCroppingDrawEnabled call is
       /// reflected only insofar as the control records it.
       /// </summary>
       public virtual int GetCroppingDrawEnabled(int id)
        {
            if ((ocx ==null)) 
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetCroppingDrawEnabled",System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int r = this.ocx.GetCroppingDrawEnabled(id);
            return r;
        }
        
        /// <summary>
        /// Ten ints are passed strictly by position: id, mode, the four corner values, then
        /// lineSize, linecolor, ellipseSize and ellipseColor. Because every parameter is an int, a
        /// reordering mistake in this signature or in a caller will still compile.
        /// </summary>
        public virtual int SetCroppingMarker(int id,int mode,int ltX,int ltY,int rbX,int rbY,int lineSize,int linecolor,int ellipseSize,int ellipseColor)
        {
            if ((ocx ==null)) 
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetCroppingMarker",System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int r = this.ocx.SetCroppingMarker(id,mode,ltX,ltY,rbX,rbY,lineSize,linecolor,ellipseSize,ellipseColor);
            return r;
        }
        
        /// <summary>
        /// Returns one int per id, as the other cropping getters do.
        /// </summary>
        public virtual int GetCroppingMarker(int id)
        {
            if ((ocx ==null)) 
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetCroppingMarker",System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int r = this.ocx.GetCroppingMarker(id);
            return r;
        }
        
        /// <summary>
        /// A single entry point where the command int chooses the action. fileName and the split
        /// values are passed even when a command may not use them, so callers must still supply
        /// something for every argument.
        /// </summary>
        public virtual int RecStream(int channel,int command,string fileName,int splitInterval,int splitSize)
        {
            if ((ocx ==null)) 
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RecStream",System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int r = this.ocx.RecStream(channel,command,fileName,splitInterval,splitSize);
            return r;
        }
        
        /// <summary>
        /// Takes no arguments, so the status reported does not depend on any channel passed here.
        /// </summary>
        public virtual int GetRecStreamStatus()
        {
            if ((ocx ==null)) 
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetRecStreamStatus",System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int r = this.ocx.GetRecStreamStatus();
            return r;
        }
        
        /// <summary>
        /// Passes channel and command unchanged; no list of valid commands is kept here.
        /// </summary>
        public virtual int CameraWiperControl(int channel,int command)
        {
            if ((ocx ==null)) 
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CameraWiperControl",System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int r = this.ocx.CameraWiperControl(channel,command);
            return r;
        }
        
        /// <summary>
        /// The start and end times are strings passed without parsing, so this wrapper does not
        /// check that the range is valid or in order.
        /// </summary>
        public virtual int HttpMP4Download(int channel,int command,string startTimeDate,string endTimeDate,int mode,string fileName)
        {
            if ((ocx ==null)) 
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("HttpMP4Download",System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int r = this.ocx.HttpMP4Download(channel,command,startTimeDate,endTimeDate,mode,fileName);
            return r;
        }
        
        /// <summary>
        /// Polls the control for download progress. Repeated calls each reach the control, which
        /// suits a timer-driven caller.
        /// </summary>
        public virtual int GetMP4DownloadStatus()
        {
            if ((ocx ==null)) 
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetMP4DownloadStatus",System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int r = this.ocx.GetMP4DownloadStatus();
            return r;
        }
        
        /// <summary>
        /// Returns the transfer rate as the control reports it, with no unit conversion.
        /// </summary>
        public virtual int GetMP4DownloadTransRate()
        {
            if ((ocx ==null)) 
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetMP4DownloadTransRate",System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int r = this.ocx.GetMP4DownloadTransRate();
            return r;
        }
        
        /// <summary>
        /// Takes no arguments and returns the control's int directly.
        /// </summary>
        public virtual int QueryHevcDec()
        {
            if ((ocx ==null)) 
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("QueryHevcDec",System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int r = this.ocx.QueryHevcDec();
            return r;
        }
        
        /// <summary>
        /// Returns a string for the adapter at index, with no bounds check on index and no
        /// replacement of a null or empty reply.
        /// </summary>
        public virtual string GetHevcHWAdapterInfo(int index)
        {
            if ((ocx ==null)) 
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetHevcHWAdapterInfo",System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string r = this.ocx.GetHevcHWAdapterInfo(index);
            return r;
        }
        
        /// <summary>
        /// Passes index unchanged. Nothing here confirms that it matches an entry listed by
        /// GetHevcHWAdapterInfo.
        /// </summary>
        public virtual int SetHevcHWAdapter(int index)
        {
            if ((ocx ==null)) 
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetHevcHWAdapter",System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int r = this.ocx.SetHevcHWAdapter(index);
            return r;
        }
        
        /// <summary>
        /// Has the same three-int layout as SetH264DecMaxRate but calls a separate control member,
        /// so the two limits are set independently.
        /// </summary>
        public virtual int SetHEVCDecMaxRate(int id,int resolution,int maxframe)
        {
            if ((ocx ==null)) 
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetHEVCDecMaxRate",System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int r = this.ocx.SetHEVCDecMaxRate(id,resolution,maxframe);
            return r;
        }
        
        /// <summary>
        /// The position comes with the image dimensions it refers to; nothing is normalised here.
        /// </summary>
        public virtual int SetJoystickFCropPos(int xPos,int yPos,int imageWidth,int imageHeight)
        {
            if ((ocx ==null)) 
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetJoystickFCropPos",System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int r = this.ocx.SetJoystickFCropPos(xPos,yPos,imageWidth,imageHeight);
            return r;
        }
        
        /// <summary>
        /// Passes three ints by position: xPos, yPos, zoom.
        /// </summary>
        public virtual int JoystickFCropPTZ(int xPos,int yPos,int zoom)
        {
            if ((ocx ==null)) 
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("JoystickFCropPTZ",System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int r = this.ocx.JoystickFCropPTZ(xPos,yPos,zoom);
            return r;
        }
        
        /// <summary>
        /// A parameterless read of the position, answered by the control.
        /// </summary>
        public virtual int GetFCropMovePos()
        {
            if ((ocx ==null)) 
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetFCropMovePos",System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int r = this.ocx.GetFCropMovePos();
            return r;
        }
        
        /// <summary>
        /// Mixes types: zoom and seamlessZoom are strings, while the other six are ints. Any
        /// numeric formatting inside those two strings is the caller's job, because this wrapper
        /// passes them untouched.
        /// </summary>
        public virtual int SetFCropMovePos(int style,int fisheyeRotate,int xPos,int yPos,string zoom,string seamlessZoom,int imageWidth,int imageHeight)
        {
            if ((ocx ==null)) 
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetFCropMovePos",System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int r =
                this.ocx.SetFCropMovePos(style,fisheyeRotate,xPos,yPos,zoom,seamlessZoom,imageWidth,imageHeight);
            return r;
        }
        
        /// <summary>
        /// A single command int is passed to the control.
        /// </summary>
        public virtual int SetRecordingMode(int command)
        {
            if ((ocx ==null)) 
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetRecordingMode",System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int r = this.ocx.SetRecordingMode(command);
            return r;
        }
        
        /// <summary>
        /// Passes the id through; an unknown id is left for the control to handle.
        /// </summary>
        public virtual int DeleteFigureDraw(int id)
        {
            if ((ocx ==null)) 
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DeleteFigureDraw",System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int r = this.ocx.DeleteFigureDraw(id);
            return r;
        }
        
        /// <summary>
        /// Returns the position as a string, unchanged and without any parsing.
        /// </summary>
        public virtual string GetFigureDrawImagePos(int id)
        {
            if ((ocx ==null)) 
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetFigureDrawImagePos",System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string r = this.ocx.GetFigureDrawImagePos(id);
            return r;
        }
        
        /// <summary>
        /// Accepts the same kind of string that GetFigureDrawImagePos returns. Since this layer
        /// never parses pos, a string read from the getter can be passed back here unchanged.
        /// </summary>
        public virtual int SetFigureDrawImagePos(int id,string pos)
        {
            if ((ocx ==null)) 
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetFigureDrawImagePos",System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int r = this.ocx.SetFigureDrawImagePos(id,pos);
            return r;
        }
        
        /// <summary>
        /// Passes id and lineType by position.
        /// </summary>
        public virtual int SetAreaID(int id,int lineType)
        {
            if ((ocx ==null)) 
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetAreaID",System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int r = this.ocx.SetAreaID(id,lineType);
            return r;
        }
        
        /// <summary>
        /// linecolor is a raw int, as in SetPCColor.
        /// </summary>
        public virtual int SetAreaLineColor(int id,int linecolor)
        {
            if ((ocx ==null)) 
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetAreaLineColor",System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int r = this.ocx.SetAreaLineColor(id,linecolor);
            return r;
        }
        
        /// <summary>
        /// Eight parameters, with start and end times each followed by their own DST flag:
        /// startTimeDate, isDstSt, endTimeDate, isDstEt. The control gets them by position, so
        /// swapping a flag with its time string in a caller breaks silently.
        /// </summary>
        public virtual int HttpDownload(int channel,int command,string startTimeDate,int isDstSt,string endTimeDate,int isDstEt,int dataType,string fileName)
        {
            if ((ocx ==null)) 
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("HttpDownload",System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int r = this.ocx.HttpDownload(channel,command,startTimeDate,isDstSt,endTimeDate,isDstEt,dataType,fileName);
            return r;
        }

        /// <summary>
        /// Passes radius, radiusDetect, type and direction unchanged, with no check on their
        /// relative sizes.
        /// </summary>
        public virtual int CircleFrameDraw(int radius,int radiusDetect,int type,int direction)
        {
            if ((ocx ==null)) 
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CircleFrameDraw",System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int r = this.ocx.CircleFrameDraw(radius,radiusDetect,type,direction);
            return r;
        }

        /// <summary>
        /// Passes id and type by position.
        /// </summary>
        public virtual int SetLineDirectionChg(int id,int type)
        {
            if ((ocx ==null)) 
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetLineDirectionChg",System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int r = this.ocx.SetLineDirectionChg(id,type);
            return r;
        }

        /// <summary>
        /// Reads the playback speed from the control on every call. This method, and those after
        /// it, use the same guard and pass-through pattern as the earlier ones.
        /// </summary>
        public virtual int GetPlaySpeed()
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetPlaySpeed", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int r = this.ocx.GetPlaySpeed();
            return r;
        }
        /// <summary>
        /// Returns the control's frame rate as an int, with no averaging or smoothing here.
        /// </summary>
        public virtual int GetFrameRate()
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetFrameRate", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int r = this.ocx.GetFrameRate();
            return r;
        }
        /// <summary>
        /// Passes six ints by position: channel, pan, tilt, zoom, focus, iris. Since all are ints,
        /// their order is the only thing that tells them apart.
        /// </summary>
        public virtual int CameraControl(int channel, int pan, int tilt, int zoom, int focus, int iris)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CameraControl", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int r = this.ocx.CameraControl(channel, pan, tilt, zoom, focus, iris);
            return r;
        }
        /// <summary>
        /// Same as CameraControl but without iris, and with five ints passed in order.
        /// </summary>
        public virtual int SetCameraPosition(int channel, int pan, int tilt, int zoom, int focus)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetCameraPosition", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int r = this.ocx.SetCameraPosition(channel, pan, tilt, zoom, focus);
            return r;
        }
        /// <summary>
        /// Returns a single int for the channel. It is not split back into the pan, tilt, zoom and
        /// focus values given to SetCameraPosition.
        /// </summary>
        public virtual int GetCameraPosition(int channel)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetCameraPosition", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int r = this.ocx.GetCameraPosition(channel);
            return r;
        }
        /// <summary>
        /// A general command path where channel, command, data and mode are passed as-is. Each
        /// command's meaning is defined by the control, not here.
        /// </summary>
        public virtual int CameraOperation(int channel, int command, int data, int mode)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CameraOperation", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int r = this.ocx.CameraOperation(channel, command, data, mode);
            return r;
        }
        /// <summary>
        /// Passes channel, command and mode unchanged.
        /// </summary>
        public virtual int AlarmOperation(int channel, int command, int mode)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AlarmOperation", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int r = this.ocx.AlarmOperation(channel, command, mode);
            return r;
        }
        /// <summary>
        /// Takes no channel argument, so the status reported does not depend on any channel passed
        /// here.
        /// </summary>
        public virtual int GetAlarmStatus()
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetAlarmStatus", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int r = this.ocx.GetAlarmStatus();
            return r;
        }
        /// <summary>
        /// Per-channel query that reaches the control on each call.
        /// </summary>
        public virtual int GetDeviceStatus(int channel)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetDeviceStatus", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int r = this.ocx.GetDeviceStatus(channel);
            return r;
        }
        /// <summary>
        /// Per-channel recording-control status read from the control. Like every method in this
        /// class, it throws InvalidActiveXStateException when ocx is null.
        /// </summary>
        public virtual int GetRecCtrlStatus(int channel)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetRecCtrlStatus", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int r = this.ocx.GetRecCtrlStatus(channel);
            return r;
        }
    }
}
