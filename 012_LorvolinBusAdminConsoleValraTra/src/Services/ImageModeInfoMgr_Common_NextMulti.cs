/*
 * Multi-sensor variant of the common manager that adds two checks: one on a CGI request's H.264
 * enable flags, and one comparing the panorama-or-quad status of the current and target modes.
 * When that status changes in either direction, the rule check returns true and passes an error
 * lanId out through the ref parameter. The two lanIds come from virtual methods that subclasses
 * override.
 */
using System;
using System.Collections.Generic;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.CgiParam;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Services
{

	public class ImageModeInfoMgr_Common_NextMulti : ImageModeInfoMgr_Common
	{

		/// <summary>
		/// H264チャンネル2～4のenableが一つでもオンかチェックする
		/// </summary>
		/// <param name="cgiReq">CGIリクエスト</param>
		/// <returns>H264チャンネル2～4のenableオンあるか</returns>
		public override bool IsAtLeastOneH264EqualsOn(CgiReqT cgiReq)
		{
			// enableオンか判定する
			return CgiParamMgr.IsH264Channel1Cgi(cgiReq) &&
				CgiParamMgr.IsAtLeastOneMultiEqualsOn(cgiReq, new List<EnableT> { EnableT.On });
		}

		/// <summary>
		/// その他の個別調整ルールをチェックする
		/// </summary>
		/// <param name="newImageMode">切替先イメージモード</param>
		/// <param name="lanId">lanId</param>
		/// <returns>存在するか</returns>
		public override bool IsMultiSpecialRulesExists(ImageModeT newImageMode, ref Int32 lanId)
		{
			// On a false result lanId is left untouched, for example when both modes are panorama
			// or quad, or when neither is.
			bool result = false;
			// The current mode's status is read from this manager, while the target's comes from
			// the info looked up for newImageMode.
			bool isCommon = IsPanoramaOrQuadMode(); // 現在のイメージモードはpanoramaモードかquadモードか
			bool nextIsCommon = GetTargetImageModeInfo(newImageMode).IsPanoramaOrQuadMode(); // 切替先のイメージモードはpanoramaモードかquadモードか

			if (!isCommon && nextIsCommon)
			{
				// 現在のイメージモードがquadモードではなく、切替先のイメージがquadモードの場合
				lanId = GetCannotRestoreQuadPanoramaLanId();
				result = true;
			}
			else if (isCommon && !nextIsCommon)
			{
				// 現在のイメージモードがquadモードで、切替先のイメージがquadモードではない場合
				lanId = GetCannotRestoreCommonFpsLanId();
				result = true;
			}
			return result;
		}
		/// <summary>
		/// Quad以外からQuadに変更する場合、Panorama以外からPanoramaに変更する場合のエラーメッセージLanId
		/// </summary>
		public virtual int GetCannotRestoreQuadPanoramaLanId()
		{
			return 62205;
		}

		/// <summary>
		/// QuadからQuad以外、Panoramaから、Panorama以外に変更する場合のエラーメッセージLanId
		/// </summary>
		public virtual int GetCannotRestoreCommonFpsLanId()
		{
			return 62204;
		}
	}
}
