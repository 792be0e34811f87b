using Lorvolin.Bus.AdminConsole.ValraTra.Enums;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Data
{
    /// <summary>
    /// AI 領域 CGI情報
    /// </summary>
    public class AI_VMDFigCgiData
    {
        /// <summary>
        /// AI 通常領域の座標リスト
        /// </summary>
        public CgiReqT[] Det_Fig_Cgi        { get; private set; }

        /// <summary>
        /// AI マスク領域の座標リスト
        /// </summary>
        public CgiReqT[] Mask_Fig_Cgi       { get; private set; }

        /// <summary>
        /// AI 人体認識の座標リスト
        /// </summary>
        public CgiReqT[] Det_Fig_Human_Cgi  { get; private set; }

        /// <summary>
        /// AI 四輪車認識の座標リスト
        /// </summary>
        public CgiReqT[] Det_Fig_Car_Cgi    { get; private set; }

        /// <summary>
        /// AI 二輪車認識の座標リスト
        /// </summary>
        public CgiReqT[] Det_Fig_Bike_Cgi   { get; private set; }

        /// <summary>
        /// AI 検知対象区分の座標リスト
        /// </summary>
        public CgiReqT[] Det_Fig_Mode_Cgi   { get; private set; }

        /// <summary>
        /// AI 移動方向設定の座標リスト
        /// </summary>
        public CgiReqT[] Det_Fig_Direction_Cgi { get; private set; }

        /// <summary>
        ///  AI 1の座標リスト
        /// </summary>
        public CgiReqT[] Det_Fig_Label1_Cgi { get; private set; }

        /// <summary>
        ///  AI 2の座標リスト
        /// </summary>
        public CgiReqT[] Det_Fig_Label2_Cgi { get; private set; }

        /// <summary>
        ///  AI 3の座標リスト
        /// </summary>
        public CgiReqT[] Det_Fig_Label3_Cgi { get; private set; }

        /// <summary>
        ///  AI 4の座標リスト
        /// </summary>
        public CgiReqT[] Det_Fig_Label4_Cgi { get; private set; }

        /// <summary>
        ///  AI 5の座標リスト
        /// </summary>
        public CgiReqT[] Det_Fig_Label5_Cgi { get; private set; }

        #region public function

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="det_Fig_Cgi"></param>
        /// <param name="mask_Fig_Cgi"></param>
        /// <param name="human_Cgi"></param>
        /// <param name="car_Cgi"></param>
        /// <param name="bike_Cgi"></param>
        /// <param name="mode_Cgi"></param>
        /// <param name="direction_Cgi"></param>
        public AI_VMDFigCgiData(
                                    CgiReqT[] det_Fig_Cgi,
                                    CgiReqT[] mask_Fig_Cgi,
                                    CgiReqT[] human_Cgi,
                                    CgiReqT[] car_Cgi,
                                    CgiReqT[] bike_Cgi,
                                    CgiReqT[] mode_Cgi,
                                    CgiReqT[] direction_Cgi,
                                    CgiReqT[] label1_Cgi,
                                    CgiReqT[] label2_Cgi,
                                    CgiReqT[] label3_Cgi,
                                    CgiReqT[] label4_Cgi,
                                    CgiReqT[] label5_Cgi)
        {
            // The arrays are stored by reference, so later changes to a caller's array are visible
            // through these properties.
            this.Det_Fig_Cgi        = det_Fig_Cgi;
            this.Mask_Fig_Cgi       = mask_Fig_Cgi;
            this.Det_Fig_Human_Cgi  = human_Cgi;
            this.Det_Fig_Car_Cgi    = car_Cgi;
            this.Det_Fig_Bike_Cgi   = bike_Cgi;
            this.Det_Fig_Mode_Cgi   = mode_Cgi;
            this.Det_Fig_Direction_Cgi = direction_Cgi;
            this.Det_Fig_Label1_Cgi = label1_Cgi;
            this.Det_Fig_Label2_Cgi = label2_Cgi;
            this.Det_Fig_Label3_Cgi = label3_Cgi;
            this.Det_Fig_Label4_Cgi = label4_Cgi;
            this.Det_Fig_Label5_Cgi = label5_Cgi;
        }
        #endregion
    }
}
