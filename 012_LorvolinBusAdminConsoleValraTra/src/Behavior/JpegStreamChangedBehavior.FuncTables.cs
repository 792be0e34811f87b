/*
 * Builds the static lookup tables that link a kind of settings change (JpegStreamChangedT) to the
 * handlers it triggers, and link each handler kind (JpegStreamChangedFuncT) to parameter
 * dictionaries grouped by stream. Each parameter dictionary uses a Type as a role key and holds a
 * CgiReqT setting, a fixed enum value or a list of CgiReqT. The ...Param properties group these by
 * StreamFlagT, and their Streaming key gathers the entries of several streams. Because those
 * properties build new objects on every read, JpegStreamChangedParamDic takes one snapshot of them
 * during type initialization. The static constructor then fills JpegStreamChangedFuncDic so that
 * every JpegStreamChangedT value has a handler dictionary, and extends the shared H264Uniport
 * list.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Control;
using Lorvolin.Bus.AdminConsole.ValraTra.Data;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using System;
using System.Collections.Generic;
using System.Windows;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Behavior
{
	public partial class JpegStreamChangedBehavior : System.Windows.Interactivity.Behavior<GridElement>
	{
        #region const
        /// <summary>
        /// Lower bandwidth bound. It is read once at type initialization from the attribute on
        /// SelH264Bwc_64 and converted with ToTypeDef&lt;int&gt;, which is given 0 as its default
        /// argument.
        /// </summary>
        private static int m_MinBandWidth = CommonResource.GetEnumAttributeByField(SelH264BwcT.SelH264Bwc_64).Value.ToTypeDef<int>(0);
        /// <summary>
        /// Upper bandwidth bound, read the same way from the attribute on SelH264Bwc_24576 when the
        /// type is initialized.
        /// </summary>
        private static int m_MaxBandWidth = CommonResource.GetEnumAttributeByField(SelH264BwcT.SelH264Bwc_24576).Value.ToTypeDef<int>(0);
        #endregion

        #region JpegStreamChangedFuncT
        /// <summary>
        /// For each change kind, holds the handlers keyed by handler kind. It starts as null and
        /// only the static constructor fills it, so any static access to the type sees it already
        /// built.
        /// </summary>
        private static Dictionary<JpegStreamChangedT, Dictionary<JpegStreamChangedFuncT, Action<JpegStreamChangedBehavior, Dictionary<Type, object>>>> JpegStreamChangedFuncDic = null;

        /// <summary>
        /// Stream-switch entry for stream 1. StreamFlagT tags the stream, ImageModeT and
        /// ImagePatternT name the image mode and pattern settings, and ComboBoxElement names the
        /// H264 setting. Like every expression-bodied table in this class, each read returns a new
        /// dictionary.
        /// </summary>
        private static Dictionary<Type, object> Stream1FlagChk => new Dictionary<Type, object>()
		{
			{ typeof(StreamFlagT), StreamFlagT.Stream1 },
			{ typeof(ImageModeT), CgiReqT.IMG_MODE },
			{ typeof(ImagePatternT), CgiReqT.ImagePattern },
			{ typeof(ComboBoxElement), CgiReqT.H264 },
		};

		/// <summary>
		/// Stream 2 counterpart. It differs from stream 1 only in the stream tag and the H264_2
		/// setting.
		/// </summary>
		private static Dictionary<Type, object> Stream2FlagChk => new Dictionary<Type, object>()
		{
			{ typeof(StreamFlagT), StreamFlagT.Stream2 },
			{ typeof(ImageModeT), CgiReqT.IMG_MODE },
			{ typeof(ImagePatternT), CgiReqT.ImagePattern },
			{ typeof(ComboBoxElement), CgiReqT.H264_2 },
		};

		/// <summary>
		/// The stream 3 entry has no ImagePatternT key, unlike streams 1 and 2. Reading that key
		/// through the indexer would throw KeyNotFoundException.
		/// </summary>
		private static Dictionary<Type, object> Stream3FlagChk => new Dictionary<Type, object>()
		{
			{ typeof(StreamFlagT), StreamFlagT.Stream3 },
			{ typeof(ImageModeT), CgiReqT.IMG_MODE },
			{ typeof(ComboBoxElement), CgiReqT.H264_3 },
		};

		/// <summary>
		/// Stream 4 entry. Like stream 3, it has only the stream tag, the image mode and the H264_4
		/// setting.
		/// </summary>
		private static Dictionary<Type, object> Stream4FlagChk => new Dictionary<Type, object>()
		{
			{ typeof(StreamFlagT), StreamFlagT.Stream4 },
			{ typeof(ImageModeT), CgiReqT.IMG_MODE },
			{ typeof(ComboBoxElement), CgiReqT.H264_4 },
		};

		/// <summary>
		/// Stream-switch parameters by stream. Each single-stream key holds only that stream's
		/// dictionary. Streaming holds all four, in stream order, so one Streaming lookup returns
		/// every stream's entry.
		/// </summary>
		private static Dictionary<StreamFlagT, List<Dictionary<Type, object>>> AutoChangeStreamSwitchParam => new Dictionary<StreamFlagT, List<Dictionary<Type, object>>>()
		{
			{
				StreamFlagT.Stream1,
				new List<Dictionary<Type, object>>()
					{
						Stream1FlagChk,
					}
			},
			{
				StreamFlagT.Stream2,
				new List<Dictionary<Type, object>>()
					{
						Stream2FlagChk,
					}
			},
			{
				StreamFlagT.Stream3,
				new List<Dictionary<Type, object>>()
					{
						Stream3FlagChk,
					}
			},
			{
				StreamFlagT.Stream4,
				new List<Dictionary<Type, object>>()
					{
						Stream4FlagChk,
					}
			},
			{
				StreamFlagT.Streaming,
				new List<Dictionary<Type, object>>()
					{
						Stream1FlagChk,
						Stream2FlagChk,
						Stream3FlagChk,
						Stream4FlagChk,
					}
			},
		};

		/// <summary>
		/// Resolution entry for the first JPEG view. EncodeTypeT holds the fixed value EncodeType_1
		/// rather than a setting, H264SizeT lists the four H264 size settings, and LIVESIZE is the
		/// combo box setting. It is reused by the resolution, privacy-guard and stream-resolution
		/// tables.
		/// </summary>
		private static Dictionary<Type, object> JpegStreamFlagChk => new Dictionary<Type, object>()
		{
			{ typeof(StreamFlagT), StreamFlagT.JPEG },
			{ typeof(ImageModeT), CgiReqT.IMG_MODE },
			{ typeof(ImagePatternT), CgiReqT.ImagePattern },
			{ typeof(EncodeTypeT), EncodeTypeT.EncodeType_1 },
			{ typeof(H264SizeT), new List<CgiReqT>() { CgiReqT.H264SIZE, CgiReqT.H264SIZE_2, CgiReqT.H264SIZE_3, CgiReqT.H264SIZE_4 } },
			{ typeof(ComboBoxElement), CgiReqT.LIVESIZE },
		};

		/// <summary>
		/// Second JPEG view. It is identical to JpegStreamFlagChk except for the JPEG2 tag and the
		/// LIVESIZE2 setting.
		/// </summary>
		private static Dictionary<Type, object> JpegStreamFlagChk2 => new Dictionary<Type, object>()
		{
			{ typeof(StreamFlagT), StreamFlagT.JPEG2 },
			{ typeof(ImageModeT), CgiReqT.IMG_MODE },
			{ typeof(ImagePatternT), CgiReqT.ImagePattern },
			{ typeof(EncodeTypeT), EncodeTypeT.EncodeType_1 },
			{ typeof(H264SizeT), new List<CgiReqT>() { CgiReqT.H264SIZE, CgiReqT.H264SIZE_2, CgiReqT.H264SIZE_3, CgiReqT.H264SIZE_4 } },
			{ typeof(ComboBoxElement), CgiReqT.LIVESIZE2 },
		};

		/// <summary>
		/// Resolution entry for stream 1, with an empty H264SizeT list. Here EncodeTypeT holds a
		/// setting reference (ENCODE_TYPE), but in the JPEG entries it holds a fixed enum value.
		/// Code that reads this key must expect either type.
		/// </summary>
		private static Dictionary<Type, object> StreamFlagChk => new Dictionary<Type, object>()
		{
			{ typeof(StreamFlagT), StreamFlagT.Stream1 },
			{ typeof(ImageModeT), CgiReqT.IMG_MODE },
			{ typeof(ImagePatternT), CgiReqT.ImagePattern },
			{ typeof(EncodeTypeT), CgiReqT.ENCODE_TYPE },
			{ typeof(H264SizeT), new List<CgiReqT>() { } },
			{ typeof(ComboBoxElement), CgiReqT.H264SIZE },
		};

		/// <summary>
		/// Stream 2 resolution entry, whose H264SizeT list names stream 1's H264SIZE. The
		/// privacy-guard and stream-resolution tables also list it under their Stream1 key.
		/// </summary>
		private static Dictionary<Type, object> Stream2FlagChk2 => new Dictionary<Type, object>()
		{
			{ typeof(StreamFlagT), StreamFlagT.Stream2 },
			{ typeof(ImageModeT), CgiReqT.IMG_MODE },
			{ typeof(ImagePatternT), CgiReqT.ImagePattern },
			{ typeof(EncodeTypeT), CgiReqT.ENCODE_TYPE_2 },
			{ typeof(H264SizeT), new List<CgiReqT>() { CgiReqT.H264SIZE } },
			{ typeof(ComboBoxElement), CgiReqT.H264SIZE_2 },
		};

		/// <summary>
		/// Stream 3 resolution entry. Like stream 1, its H264SizeT list is empty.
		/// </summary>
		private static Dictionary<Type, object> Stream3SizeFlagChk => new Dictionary<Type, object>()
		{
			{ typeof(StreamFlagT), StreamFlagT.Stream3 },
			{ typeof(ImageModeT), CgiReqT.IMG_MODE },
			{ typeof(ImagePatternT), CgiReqT.ImagePattern },
			{ typeof(EncodeTypeT), CgiReqT.ENCODE_TYPE_3 },
			{ typeof(H264SizeT), new List<CgiReqT>() { } },
			{ typeof(ComboBoxElement), CgiReqT.H264SIZE_3 },
		};

		/// <summary>
		/// Stream 4 resolution entry, whose H264SizeT list names stream 3's H264SIZE_3. The
		/// privacy-guard and stream-resolution tables list it under their Stream3 key.
		/// </summary>
		private static Dictionary<Type, object> Stream4SizeFlagChk => new Dictionary<Type, object>()
		{
			{ typeof(StreamFlagT), StreamFlagT.Stream4 },
			{ typeof(ImageModeT), CgiReqT.IMG_MODE },
			{ typeof(ImagePatternT), CgiReqT.ImagePattern },
			{ typeof(EncodeTypeT), CgiReqT.ENCODE_TYPE_4 },
			{ typeof(H264SizeT), new List<CgiReqT>() { CgiReqT.H264SIZE_3 } },
			{ typeof(ComboBoxElement), CgiReqT.H264SIZE_4 },
		};

		/// <summary>
		/// Resolution parameters by stream. Only Streaming appends the two JPEG entries after the
		/// four streams, six dictionaries in all. A lookup for a single stream never reaches the
		/// JPEG sizes.
		/// </summary>
		private static Dictionary<StreamFlagT, List<Dictionary<Type, object>>> AutoChangeResolutionParam => new Dictionary<StreamFlagT, List<Dictionary<Type, object>>>()
		{
			{
				StreamFlagT.Stream1,
				new List<Dictionary<Type, object>>()
					{
						StreamFlagChk,
					}
			},
			{
				StreamFlagT.Stream2,
				new List<Dictionary<Type, object>>()
					{
						Stream2FlagChk2,
					}
			},
			{
				StreamFlagT.Stream3,
				new List<Dictionary<Type, object>>()
					{
						Stream3SizeFlagChk,
					}
			},
			{
				StreamFlagT.Stream4,
				new List<Dictionary<Type, object>>()
					{
						Stream4SizeFlagChk,
					}
			},
			{
				StreamFlagT.Streaming,
				new List<Dictionary<Type, object>>()
					{
						StreamFlagChk,
						Stream2FlagChk2,
						Stream3SizeFlagChk,
						Stream4SizeFlagChk,
						JpegStreamFlagChk,
						JpegStreamFlagChk2,
					}
			},
		};

		/// <summary>
		/// Frame-rate entry for the JPEG view. It has ImageModeFpsT naming IMAGEFPS, the fixed
		/// EncodeType_1 and LIVEINT as the combo box setting. Only the Streaming list of
		/// AutoChangeFpsParam includes it.
		/// </summary>
		private static Dictionary<Type, object> JpegFpsFlagChk => new Dictionary<Type, object>()
		{
			{ typeof(StreamFlagT), StreamFlagT.JPEG },
			{ typeof(ImageModeT), CgiReqT.IMG_MODE },
			{ typeof(ImagePatternT), CgiReqT.ImagePattern },
			{ typeof(ImageModeFpsT), CgiReqT.IMAGEFPS },
			{ typeof(EncodeTypeT), EncodeTypeT.EncodeType_1 },
			{ typeof(ComboBoxElement), CgiReqT.LIVEINT },
		};

		/// <summary>
		/// Stream 1 frame-rate entry. Its H264SizeT list holds the size settings of streams 1, 2
		/// and 4, but not stream 3.
		/// </summary>
		private static Dictionary<Type, object> Stream1FpsFlagChk => new Dictionary<Type, object>()
		{
			{ typeof(StreamFlagT), StreamFlagT.Stream1 },
			{ typeof(ImageModeT), CgiReqT.IMG_MODE },
			{ typeof(ImagePatternT), CgiReqT.ImagePattern },
			{ typeof(ImageModeFpsT), CgiReqT.IMAGEFPS },
			{ typeof(EncodeTypeT), CgiReqT.ENCODE_TYPE },
			{ typeof(H264SizeT), new List<CgiReqT>() { CgiReqT.H264SIZE, CgiReqT.H264SIZE_2, CgiReqT.H264SIZE_4 } },
			{ typeof(ComboBoxElement), CgiReqT.H264NRFRAMERATE },
		};

		/// <summary>
		/// Stream 2 frame-rate entry. Besides its own encode type, it carries stream 1's H264 under
		/// EnableT and stream 1's H264NRFRAMERATE under H264NRFrameRateT, each in a one-item list.
		/// It is also the only dictionary under AutoChangeStreamFpsParam's Stream2 key.
		/// </summary>
		private static Dictionary<Type, object> Stream2FpsFlagChk => new Dictionary<Type, object>()
		{
			{ typeof(StreamFlagT), StreamFlagT.Stream2 },
			{ typeof(ImageModeT), CgiReqT.IMG_MODE },
			{ typeof(ImagePatternT), CgiReqT.ImagePattern },
			{ typeof(ImageModeFpsT), CgiReqT.IMAGEFPS },
			{ typeof(EncodeTypeT), CgiReqT.ENCODE_TYPE_2 },
			{ typeof(EnableT), new List<CgiReqT>() { CgiReqT.H264 } },
			{ typeof(H264NRFrameRateT), new List<CgiReqT>() { CgiReqT.H264NRFRAMERATE } },
			{ typeof(H264SizeT), new List<CgiReqT>() { CgiReqT.H264SIZE, CgiReqT.H264SIZE_2, CgiReqT.H264SIZE_4 } },
			{ typeof(ComboBoxElement), CgiReqT.H264NRFRAMERATE_2 },
		};

		/// <summary>
		/// Stream 3 frame-rate entry. It has the same EnableT and H264NRFrameRateT lists as stream
		/// 2, and its size list holds only streams 2 and 4.
		/// </summary>
		private static Dictionary<Type, object> Stream3FpsFlagChk => new Dictionary<Type, object>()
		{
			{ typeof(StreamFlagT), StreamFlagT.Stream3 },
			{ typeof(ImageModeT), CgiReqT.IMG_MODE },
			{ typeof(ImagePatternT), CgiReqT.ImagePattern },
			{ typeof(ImageModeFpsT), CgiReqT.IMAGEFPS },
			{ typeof(EncodeTypeT), CgiReqT.ENCODE_TYPE_3 },
			{ typeof(EnableT), new List<CgiReqT>() { CgiReqT.H264 } },
			{ typeof(H264NRFrameRateT), new List<CgiReqT>() { CgiReqT.H264NRFRAMERATE } },
			{ typeof(H264SizeT), new List<CgiReqT>() { CgiReqT.H264SIZE_2, CgiReqT.H264SIZE_4 } },
			{ typeof(ComboBoxElement), CgiReqT.H264NRFRAMERATE_3 },
		};

		/// <summary>
		/// Stream 4 frame-rate entry, with the same extra lists and size list as stream 3.
		/// </summary>
		private static Dictionary<Type, object> Stream4FpsFlagChk => new Dictionary<Type, object>()
		{
			{ typeof(StreamFlagT), StreamFlagT.Stream4 },
			{ typeof(ImageModeT), CgiReqT.IMG_MODE },
			{ typeof(ImagePatternT), CgiReqT.ImagePattern },
			{ typeof(ImageModeFpsT), CgiReqT.IMAGEFPS },
			{ typeof(EncodeTypeT), CgiReqT.ENCODE_TYPE_4 },
			{ typeof(EnableT), new List<CgiReqT>() { CgiReqT.H264 } },
			{ typeof(H264NRFrameRateT), new List<CgiReqT>() { CgiReqT.H264NRFRAMERATE } },
			{ typeof(H264SizeT), new List<CgiReqT>() { CgiReqT.H264SIZE_2, CgiReqT.H264SIZE_4 } },
			{ typeof(ComboBoxElement), CgiReqT.H264NRFRAMERATE_4 },
		};

		/// <summary>
		/// Frame-rate parameters by stream. The Streaming list puts the JPEG entry first, then
		/// streams 1 to 4, five dictionaries in all.
		/// </summary>
		private static Dictionary<StreamFlagT, List<Dictionary<Type, object>>> AutoChangeFpsParam => new Dictionary<StreamFlagT, List<Dictionary<Type, object>>>()
		{
			{
				StreamFlagT.Stream1,
				new List<Dictionary<Type, object>>()
					{
						Stream1FpsFlagChk,
					}
			},
			{
				StreamFlagT.Stream2,
				new List<Dictionary<Type, object>>()
					{
						Stream2FpsFlagChk,
					}
			},
			{
				StreamFlagT.Stream3,
				new List<Dictionary<Type, object>>()
					{
						Stream3FpsFlagChk,
					}
			},
			{
				StreamFlagT.Stream4,
				new List<Dictionary<Type, object>>()
					{
						Stream4FpsFlagChk,
					}
			},
			{
				StreamFlagT.Streaming,
				new List<Dictionary<Type, object>>()
					{
						JpegFpsFlagChk,
						Stream1FpsFlagChk,
						Stream2FpsFlagChk,
						Stream3FpsFlagChk,
						Stream4FpsFlagChk,
					}
			},
		};

		/// <summary>
		/// Bandwidth entry for stream 1. Unlike the resolution and frame-rate tables, H264SizeT
		/// holds a single CgiReqT, not a list. KbpsTextBoxElement names the H264BWC text box and
		/// ComboBoxElement names the SelH264BWC selection, so one dictionary addresses both
		/// controls.
		/// </summary>
		private static Dictionary<Type, object> Stream1FlagChk2 => new Dictionary<Type, object>()
		{
			{ typeof(StreamFlagT), StreamFlagT.Stream1 },
			{ typeof(ImageModeT), CgiReqT.IMG_MODE },
			{ typeof(H264SizeT), CgiReqT.H264SIZE },
			{ typeof(EncodeTypeT), CgiReqT.ENCODE_TYPE },
			{ typeof(H264FpriorityT), CgiReqT.H264FPRIORITY },
			{ typeof(SmartCodingT), CgiReqT.SMARTCODING },
			{ typeof(KbpsTextBoxElement), CgiReqT.H264BWC },
			{ typeof(ComboBoxElement), CgiReqT.SelH264BWC },
		};

		/// <summary>
		/// Stream 2 bandwidth entry. Every setting carries the _2 suffix.
		/// </summary>
		private static Dictionary<Type, object> Stream2FlagChk4 => new Dictionary<Type, object>()
		{
			{ typeof(StreamFlagT), StreamFlagT.Stream2 },
			{ typeof(ImageModeT), CgiReqT.IMG_MODE },
			{ typeof(H264SizeT), CgiReqT.H264SIZE_2 },
			{ typeof(EncodeTypeT), CgiReqT.ENCODE_TYPE_2 },
			{ typeof(H264FpriorityT), CgiReqT.H264FPRIORITY_2 },
			{ typeof(SmartCodingT), CgiReqT.SMARTCODING_2 },
			{ typeof(KbpsTextBoxElement), CgiReqT.H264BWC_2 },
			{ typeof(ComboBoxElement), CgiReqT.SelH264BWC_2 },
		};

		/// <summary>
		/// Stream 3 bandwidth entry, with _3 settings throughout.
		/// </summary>
		private static Dictionary<Type, object> Stream3FlagChk2 => new Dictionary<Type, object>()
		{
			{ typeof(StreamFlagT), StreamFlagT.Stream3 },
			{ typeof(ImageModeT), CgiReqT.IMG_MODE },
			{ typeof(H264SizeT), CgiReqT.H264SIZE_3 },
			{ typeof(EncodeTypeT), CgiReqT.ENCODE_TYPE_3 },
			{ typeof(H264FpriorityT), CgiReqT.H264FPRIORITY_3 },
			{ typeof(SmartCodingT), CgiReqT.SMARTCODING_3 },
			{ typeof(KbpsTextBoxElement), CgiReqT.H264BWC_3 },
			{ typeof(ComboBoxElement), CgiReqT.SelH264BWC_3 },
		};

		/// <summary>
		/// Stream 4 bandwidth entry, with _4 settings throughout.
		/// </summary>
		private static Dictionary<Type, object> Stream4FlagChk4 => new Dictionary<Type, object>()
		{
			{ typeof(StreamFlagT), StreamFlagT.Stream4 },
			{ typeof(ImageModeT), CgiReqT.IMG_MODE },
			{ typeof(H264SizeT), CgiReqT.H264SIZE_4 },
			{ typeof(EncodeTypeT), CgiReqT.ENCODE_TYPE_4 },
			{ typeof(H264FpriorityT), CgiReqT.H264FPRIORITY_4 },
			{ typeof(SmartCodingT), CgiReqT.SMARTCODING_4 },
			{ typeof(KbpsTextBoxElement), CgiReqT.H264BWC_4 },
			{ typeof(ComboBoxElement), CgiReqT.SelH264BWC_4 },
		};

		/// <summary>
		/// Bandwidth parameters by stream. Streaming covers the four H264 streams and no JPEG view.
		/// </summary>
		private static Dictionary<StreamFlagT, List<Dictionary<Type, object>>> AutoChangeBandWidthParam => new Dictionary<StreamFlagT, List<Dictionary<Type, object>>>()
		{
			{
				StreamFlagT.Stream1,
				new List<Dictionary<Type, object>>()
					{
						Stream1FlagChk2,
					}
			},
			{
				StreamFlagT.Stream2,
				new List<Dictionary<Type, object>>()
					{
						Stream2FlagChk4,
					}
			},
			{
				StreamFlagT.Stream3,
				new List<Dictionary<Type, object>>()
					{
						Stream3FlagChk2,
					}
			},
			{
				StreamFlagT.Stream4,
				new List<Dictionary<Type, object>>()
					{
						Stream4FlagChk4,
					}
			},
			{
				StreamFlagT.Streaming,
				new List<Dictionary<Type, object>>()
					{
						Stream1FlagChk2,
						Stream2FlagChk4,
						Stream3FlagChk2,
						Stream4FlagChk4,
					}
			},
		};

		/// <summary>
		/// Quality entry for stream 1. It has no image mode key, only the encode type and
		/// H264FPRIORITY, with STREAM_QUAL as the combo box setting.
		/// </summary>
		private static Dictionary<Type, object> Stream1QualityFlagChk => new Dictionary<Type, object>()
		{
			{ typeof(StreamFlagT), StreamFlagT.Stream1 },
			{ typeof(EncodeTypeT), CgiReqT.ENCODE_TYPE },
			{ typeof(H264FpriorityT), CgiReqT.H264FPRIORITY },
			{ typeof(ComboBoxElement), CgiReqT.STREAM_QUAL },
		};

		/// <summary>
		/// Stream 2 quality entry, using _2 settings.
		/// </summary>
		private static Dictionary<Type, object> Stream2QualityFlagChk => new Dictionary<Type, object>()
		{
			{ typeof(StreamFlagT), StreamFlagT.Stream2 },
			{ typeof(EncodeTypeT), CgiReqT.ENCODE_TYPE_2 },
			{ typeof(H264FpriorityT), CgiReqT.H264FPRIORITY_2 },
			{ typeof(ComboBoxElement), CgiReqT.STREAM_QUAL_2 },
		};

		/// <summary>
		/// Stream 3 quality entry, using _3 settings.
		/// </summary>
		private static Dictionary<Type, object> Stream3QualityFlagChk => new Dictionary<Type, object>()
		{
			{ typeof(StreamFlagT), StreamFlagT.Stream3 },
			{ typeof(EncodeTypeT), CgiReqT.ENCODE_TYPE_3 },
			{ typeof(H264FpriorityT), CgiReqT.H264FPRIORITY_3 },
			{ typeof(ComboBoxElement), CgiReqT.STREAM_QUAL_3 },
		};

		/// <summary>
		/// Stream 4 quality entry, using _4 settings.
		/// </summary>
		private static Dictionary<Type, object> Stream4QualityFlagChk => new Dictionary<Type, object>()
		{
			{ typeof(StreamFlagT), StreamFlagT.Stream4 },
			{ typeof(EncodeTypeT), CgiReqT.ENCODE_TYPE_4 },
			{ typeof(H264FpriorityT), CgiReqT.H264FPRIORITY_4 },
			{ typeof(ComboBoxElement), CgiReqT.STREAM_QUAL_4 },
		};

		/// <summary>
		/// Quality parameters by stream. Streaming lists all four entries in stream order.
		/// </summary>
		private static Dictionary<StreamFlagT, List<Dictionary<Type, object>>> AutoChangeQualityParam => new Dictionary<StreamFlagT, List<Dictionary<Type, object>>>()
		{
			{
				StreamFlagT.Stream1,
				new List<Dictionary<Type, object>>()
					{
						Stream1QualityFlagChk,
					}
			},
			{
				StreamFlagT.Stream2,
				new List<Dictionary<Type, object>>()
					{
						Stream2QualityFlagChk,
					}
			},
			{
				StreamFlagT.Stream3,
				new List<Dictionary<Type, object>>()
					{
						Stream3QualityFlagChk,
					}
			},
			{
				StreamFlagT.Stream4,
				new List<Dictionary<Type, object>>()
					{
						Stream4QualityFlagChk,
					}
			},
			{
				StreamFlagT.Streaming,
				new List<Dictionary<Type, object>>()
					{
						Stream1QualityFlagChk,
						Stream2QualityFlagChk,
						Stream3QualityFlagChk,
						Stream4QualityFlagChk,
					}
			},
		};

		/// <summary>
		/// Refresh-time entry for stream 1. SmartCodingT names SMARTCODING and H264RINT is the
		/// combo box setting.
		/// </summary>
		private static Dictionary<Type, object> Stream1RefreshTimeFlagChk => new Dictionary<Type, object>()
		{
			{ typeof(StreamFlagT), StreamFlagT.Stream1 },
			{ typeof(ImageModeT), CgiReqT.IMG_MODE },
			{ typeof(SmartCodingT), CgiReqT.SMARTCODING },
			{ typeof(ComboBoxElement), CgiReqT.H264RINT },
		};

		/// <summary>
		/// Stream 2 refresh-time entry, using _2 settings.
		/// </summary>
		private static Dictionary<Type, object> Stream2RefreshTimeFlagChk => new Dictionary<Type, object>()
		{
			{ typeof(StreamFlagT), StreamFlagT.Stream2 },
			{ typeof(ImageModeT), CgiReqT.IMG_MODE },
			{ typeof(SmartCodingT), CgiReqT.SMARTCODING_2 },
			{ typeof(ComboBoxElement), CgiReqT.H264RINT_2 },
		};

		/// <summary>
		/// Stream 3 refresh-time entry, using _3 settings.
		/// </summary>
		private static Dictionary<Type, object> Stream3RefreshTimeFlagChk => new Dictionary<Type, object>()
		{
			{ typeof(StreamFlagT), StreamFlagT.Stream3 },
			{ typeof(ImageModeT), CgiReqT.IMG_MODE },
			{ typeof(SmartCodingT), CgiReqT.SMARTCODING_3 },
			{ typeof(ComboBoxElement), CgiReqT.H264RINT_3 },
		};

		/// <summary>
		/// Stream 4 refresh-time entry, using _4 settings.
		/// </summary>
		private static Dictionary<Type, object> Stream4RefreshTimeFlagChk => new Dictionary<Type, object>()
		{
			{ typeof(StreamFlagT), StreamFlagT.Stream4 },
			{ typeof(ImageModeT), CgiReqT.IMG_MODE },
			{ typeof(SmartCodingT), CgiReqT.SMARTCODING_4 },
			{ typeof(ComboBoxElement), CgiReqT.H264RINT_4 },
		};

		/// <summary>
		/// Refresh-time parameters by stream. Streaming lists all four in stream order.
		/// </summary>
		private static Dictionary<StreamFlagT, List<Dictionary<Type, object>>> AutoChangeRefreshTimeParam => new Dictionary<StreamFlagT, List<Dictionary<Type, object>>>()
		{
			{
				StreamFlagT.Stream1,
				new List<Dictionary<Type, object>>()
					{
						Stream1RefreshTimeFlagChk,
					}
			},
			{
				StreamFlagT.Stream2,
				new List<Dictionary<Type, object>>()
					{
						Stream2RefreshTimeFlagChk,
					}
			},
			{
				StreamFlagT.Stream3,
				new List<Dictionary<Type, object>>()
					{
						Stream3RefreshTimeFlagChk,
					}
			},
			{
				StreamFlagT.Stream4,
				new List<Dictionary<Type, object>>()
					{
						Stream4RefreshTimeFlagChk,
					}
			},
			{
				StreamFlagT.Streaming,
				new List<Dictionary<Type, object>>()
					{
						Stream1RefreshTimeFlagChk,
						Stream2RefreshTimeFlagChk,
						Stream3RefreshTimeFlagChk,
						Stream4RefreshTimeFlagChk,
					}
			},
		};

		/// <summary>
		/// Fpriority entry for stream 1. It holds only the stream tag, the image mode and the
		/// H264FPRIORITY setting.
		/// </summary>
		private static Dictionary<Type, object> Stream1FpriorityFlagChk => new Dictionary<Type, object>()
		{
			{ typeof(StreamFlagT), StreamFlagT.Stream1 },
			{ typeof(ImageModeT), CgiReqT.IMG_MODE },
			{ typeof(ComboBoxElement), CgiReqT.H264FPRIORITY },
		};

		/// <summary>
		/// Stream 2 fpriority entry.
		/// </summary>
		private static Dictionary<Type, object> Stream2FpriorityFlagChk => new Dictionary<Type, object>()
		{
			{ typeof(StreamFlagT), StreamFlagT.Stream2 },
			{ typeof(ImageModeT), CgiReqT.IMG_MODE },
			{ typeof(ComboBoxElement), CgiReqT.H264FPRIORITY_2 },
		};

		/// <summary>
		/// Stream 3 fpriority entry.
		/// </summary>
		private static Dictionary<Type, object> Stream3FpriorityFlagChk => new Dictionary<Type, object>()
		{
			{ typeof(StreamFlagT), StreamFlagT.Stream3 },
			{ typeof(ImageModeT), CgiReqT.IMG_MODE },
			{ typeof(ComboBoxElement), CgiReqT.H264FPRIORITY_3 },
		};

		/// <summary>
		/// Stream 4 fpriority entry.
		/// </summary>
		private static Dictionary<Type, object> Stream4FpriorityFlagChk => new Dictionary<Type, object>()
		{
			{ typeof(StreamFlagT), StreamFlagT.Stream4 },
			{ typeof(ImageModeT), CgiReqT.IMG_MODE },
			{ typeof(ComboBoxElement), CgiReqT.H264FPRIORITY_4 },
		};

		/// <summary>
		/// Fpriority parameters by stream. Streaming lists all four in stream order.
		/// </summary>
		private static Dictionary<StreamFlagT, List<Dictionary<Type, object>>> AutoChangeFpriorityParam => new Dictionary<StreamFlagT, List<Dictionary<Type, object>>>()
		{
			{
				StreamFlagT.Stream1,
				new List<Dictionary<Type, object>>()
					{
						Stream1FpriorityFlagChk,
					}
			},
			{
				StreamFlagT.Stream2,
				new List<Dictionary<Type, object>>()
					{
						Stream2FpriorityFlagChk,
					}
			},
			{
				StreamFlagT.Stream3,
				new List<Dictionary<Type, object>>()
					{
						Stream3FpriorityFlagChk,
					}
			},
			{
				StreamFlagT.Stream4,
				new List<Dictionary<Type, object>>()
					{
						Stream4FpriorityFlagChk,
					}
			},
			{
				StreamFlagT.Streaming,
				new List<Dictionary<Type, object>>()
					{
						Stream1FpriorityFlagChk,
						Stream2FpriorityFlagChk,
						Stream3FpriorityFlagChk,
						Stream4FpriorityFlagChk,
					}
			},
		};

		/// <summary>
		/// Privacy-guard parameters reuse the resolution dictionaries. Each stream key lists other
		/// views, not its own. Stream1 lists stream 2 and both JPEG views, Stream2 lists both JPEG
		/// views, Stream3 lists stream 4 and only the first JPEG view, and Stream4 lists the first
		/// JPEG view. There is no Streaming key.
		/// </summary>
		private static Dictionary<StreamFlagT, List<Dictionary<Type, object>>> AutoByPrivacyGuardParam => new Dictionary<StreamFlagT, List<Dictionary<Type, object>>>()
		{
			{
				StreamFlagT.Stream1,
				new List<Dictionary<Type, object>>()
					{
						Stream2FlagChk2,
						JpegStreamFlagChk,
						JpegStreamFlagChk2,
					}
			},
			{
				StreamFlagT.Stream2,
				new List<Dictionary<Type, object>>()
					{
						JpegStreamFlagChk,
						JpegStreamFlagChk2,
					}
			},
			{
				StreamFlagT.Stream3,
				new List<Dictionary<Type, object>>()
					{
						Stream4SizeFlagChk,
						JpegStreamFlagChk,
					}
			},
			{
				StreamFlagT.Stream4,
				new List<Dictionary<Type, object>>()
					{
						JpegStreamFlagChk,
					}
			},
		};

		/// <summary>
		/// Same shape as AutoByPrivacyGuardParam, except that Stream3 and Stream4 also list the
		/// second JPEG view. This table has no Streaming key either.
		/// </summary>
		private static Dictionary<StreamFlagT, List<Dictionary<Type, object>>> AutoChangeByStreamResolutionParam => new Dictionary<StreamFlagT, List<Dictionary<Type, object>>>()
		{
			{
				StreamFlagT.Stream1,
				new List<Dictionary<Type, object>>()
					{
						Stream2FlagChk2,
						JpegStreamFlagChk,
						JpegStreamFlagChk2,
					}
			},
			{
				StreamFlagT.Stream2,
				new List<Dictionary<Type, object>>()
					{
						JpegStreamFlagChk,
						JpegStreamFlagChk2,
					}
			},
			{
				StreamFlagT.Stream3,
				new List<Dictionary<Type, object>>()
					{
						Stream4SizeFlagChk,
						JpegStreamFlagChk,
						JpegStreamFlagChk2,
					}
			},
			{
				StreamFlagT.Stream4,
				new List<Dictionary<Type, object>>()
					{
						JpegStreamFlagChk,
						JpegStreamFlagChk2,
					}
			},
		};

		/// <summary>
		/// Smart-coding entry for stream 1. Its List&lt;ComboBoxElement&gt; key holds four
		/// settings, H264 and H264NRFRAMERATE for streams 1 and 2. That list is separate from the
		/// single ComboBoxElement setting, SMARTCODING.
		/// </summary>
		private static Dictionary<Type, object> AutoStream1FlagChk => new Dictionary<Type, object>()
		{
			{ typeof(StreamFlagT), StreamFlagT.Stream1 },
			{ typeof(ImageModeT), CgiReqT.IMG_MODE },
			{ typeof(ImagePatternT), CgiReqT.ImagePattern },
			{ typeof(EncodeTypeT), CgiReqT.ENCODE_TYPE },
			{ typeof(H264FpriorityT), CgiReqT.H264FPRIORITY },
			{ typeof(List<ComboBoxElement>), new List<CgiReqT>() { CgiReqT.H264, CgiReqT.H264_2, CgiReqT.H264NRFRAMERATE, CgiReqT.H264NRFRAMERATE_2 } },
			{ typeof(ComboBoxElement), CgiReqT.SMARTCODING },
		};

		/// <summary>
		/// Stream 2 smart-coding entry. It carries the same four-setting list as stream 1, and
		/// SMARTCODING_2 is its setting.
		/// </summary>
		private static Dictionary<Type, object> AutoStream2FlagChk => new Dictionary<Type, object>()
		{
			{ typeof(StreamFlagT), StreamFlagT.Stream2 },
			{ typeof(ImageModeT), CgiReqT.IMG_MODE },
			{ typeof(ImagePatternT), CgiReqT.ImagePattern },
			{ typeof(EncodeTypeT), CgiReqT.ENCODE_TYPE_2 },
			{ typeof(H264FpriorityT), CgiReqT.H264FPRIORITY_2 },
			{ typeof(List<ComboBoxElement>), new List<CgiReqT>() { CgiReqT.H264, CgiReqT.H264_2, CgiReqT.H264NRFRAMERATE, CgiReqT.H264NRFRAMERATE_2 } },
			{ typeof(ComboBoxElement), CgiReqT.SMARTCODING_2 },
		};

		/// <summary>
		/// The stream 3 smart-coding entry has no List&lt;ComboBoxElement&gt; key.
		/// </summary>
		private static Dictionary<Type, object> AutoStream3FlagChk => new Dictionary<Type, object>()
		{
			{ typeof(StreamFlagT), StreamFlagT.Stream3 },
			{ typeof(ImageModeT), CgiReqT.IMG_MODE },
			{ typeof(ImagePatternT), CgiReqT.ImagePattern },
			{ typeof(EncodeTypeT), CgiReqT.ENCODE_TYPE_3 },
			{ typeof(H264FpriorityT), CgiReqT.H264FPRIORITY_3 },
			{ typeof(ComboBoxElement), CgiReqT.SMARTCODING_3 },
		};

		/// <summary>
		/// The stream 4 smart-coding entry likewise has no setting list.
		/// </summary>
		private static Dictionary<Type, object> AutoStream4FlagChk => new Dictionary<Type, object>()
		{
			{ typeof(StreamFlagT), StreamFlagT.Stream4 },
			{ typeof(ImageModeT), CgiReqT.IMG_MODE },
			{ typeof(ImagePatternT), CgiReqT.ImagePattern },
			{ typeof(EncodeTypeT), CgiReqT.ENCODE_TYPE_4 },
			{ typeof(H264FpriorityT), CgiReqT.H264FPRIORITY_4 },
			{ typeof(ComboBoxElement), CgiReqT.SMARTCODING_4 },
		};

		/// <summary>
		/// Smart-coding parameters by stream. Streaming lists all four in stream order.
		/// </summary>
		private static Dictionary<StreamFlagT, List<Dictionary<Type, object>>> AutoChangeSmartCodingParam => new Dictionary<StreamFlagT, List<Dictionary<Type, object>>>()
		{
			{
				StreamFlagT.Stream1,
				new List<Dictionary<Type, object>>()
					{
						AutoStream1FlagChk,
					}
			},
			{
				StreamFlagT.Stream2,
				new List<Dictionary<Type, object>>()
					{
						AutoStream2FlagChk,
					}
			},
			{
				StreamFlagT.Stream3,
				new List<Dictionary<Type, object>>()
					{
						AutoStream3FlagChk,
					}
			},
			{
				StreamFlagT.Stream4,
				new List<Dictionary<Type, object>>()
					{
						AutoStream4FlagChk,
					}
			},
			{
				StreamFlagT.Streaming,
				new List<Dictionary<Type, object>>()
					{
						AutoStream1FlagChk,
						AutoStream2FlagChk,
						AutoStream3FlagChk,
						AutoStream4FlagChk,
					}
			},
		};

		/// <summary>
		/// Stream frame-rate parameters reuse the frame-rate dictionaries but define only the
		/// Stream2 and Streaming keys. This Streaming list leaves out the JPEG entry that
		/// AutoChangeFpsParam includes.
		/// </summary>
		private static Dictionary<StreamFlagT, List<Dictionary<Type, object>>> AutoChangeStreamFpsParam => new Dictionary<StreamFlagT, List<Dictionary<Type, object>>>()
		{
			{
				StreamFlagT.Stream2,
				new List<Dictionary<Type, object>>()
					{
						Stream2FpsFlagChk,
					}
			},
			{
				StreamFlagT.Streaming,
				new List<Dictionary<Type, object>>()
					{
						Stream1FpsFlagChk,
						Stream2FpsFlagChk,
						Stream3FpsFlagChk,
						Stream4FpsFlagChk,
					}
			},
		};

		/// <summary>
		/// Port and multicast settings for stream 1. The RTSP-mode and transmission-type
		/// dictionaries hold this same list object. Unlike the other three lists, the static
		/// constructor passes nine more settings to AddList on it. Any change AddList makes to this
		/// list is therefore seen through every dictionary that holds it.
		/// </summary>
		private static List<CgiReqT> H264Uniport = new List<CgiReqT>() { CgiReqT.H264UNIPORT, CgiReqT.H264UNIPORT2, CgiReqT.H264MLADD, CgiReqT.H264MLPORT, CgiReqT.H264MLTTL };
		/// <summary>
		/// Stream 2 counterpart: five settings, which the static constructor leaves unchanged.
		/// </summary>
		private static List<CgiReqT> H264Uniport2 = new List<CgiReqT>() { CgiReqT.H264UNIPORT_2, CgiReqT.H264UNIPORT2_2, CgiReqT.H264MLADD_2, CgiReqT.H264MLPORT_2, CgiReqT.H264MLTTL_2 };
		private static List<CgiReqT> H264Uniport3 = new List<CgiReqT>() { CgiReqT.H264UNIPORT_3, CgiReqT.H264UNIPORT2_3, CgiReqT.H264MLADD_3, CgiReqT.H264MLPORT_3, CgiReqT.H264MLTTL_3 };
		private static List<CgiReqT> H264Uniport4 = new List<CgiReqT>() { CgiReqT.H264UNIPORT_4, CgiReqT.H264UNIPORT2_4, CgiReqT.H264MLADD_4, CgiReqT.H264MLPORT_4, CgiReqT.H264MLTTL_4 };

		/// <summary>
		/// RTSP-mode entry for stream 1. It has a fixed CameraTypeT value, EnableT naming
		/// H264RTSPMODE, H264MTD as the combo box setting and the H264Uniport list under
		/// TextBoxElement.
		/// </summary>
		private static Dictionary<Type, object> Stream1H264RtspModeFlagChk => new Dictionary<Type, object>()
		{
			{ typeof(StreamFlagT), StreamFlagT.Stream1 },
			{ typeof(CameraTypeT), CameraTypeT.AI_X_Camera },
			{ typeof(EnableT), CgiReqT.H264RTSPMODE },
			{ typeof(ComboBoxElement), CgiReqT.H264MTD },
			{ typeof(TextBoxElement), H264Uniport },
		};

		/// <summary>
		/// Stream 2 RTSP-mode entry, using the _2 settings and H264Uniport2.
		/// </summary>
		private static Dictionary<Type, object> Stream2H264RtspModeFlagChk => new Dictionary<Type, object>()
		{
			{ typeof(StreamFlagT), StreamFlagT.Stream2 },
			{ typeof(CameraTypeT), CameraTypeT.AI_X_Camera },
			{ typeof(EnableT), CgiReqT.H264RTSPMODE_2 },
			{ typeof(ComboBoxElement), CgiReqT.H264MTD_2 },
			{ typeof(TextBoxElement), H264Uniport2 },
		};

		/// <summary>
		/// Stream 3 RTSP-mode entry, using the _3 settings and H264Uniport3.
		/// </summary>
		private static Dictionary<Type, object> Stream3H264RtspModeFlagChk => new Dictionary<Type, object>()
		{
			{ typeof(StreamFlagT), StreamFlagT.Stream3 },
			{ typeof(CameraTypeT), CameraTypeT.AI_X_Camera },
			{ typeof(EnableT), CgiReqT.H264RTSPMODE_3 },
			{ typeof(ComboBoxElement), CgiReqT.H264MTD_3 },
			{ typeof(TextBoxElement), H264Uniport3 },
		};

		/// <summary>
		/// Stream 4 RTSP-mode entry, using the _4 settings and H264Uniport4.
		/// </summary>
		private static Dictionary<Type, object> Stream4H264RtspModeFlagChk => new Dictionary<Type, object>()
		{
			{ typeof(StreamFlagT), StreamFlagT.Stream4 },
			{ typeof(CameraTypeT), CameraTypeT.AI_X_Camera },
			{ typeof(EnableT), CgiReqT.H264RTSPMODE_4 },
			{ typeof(ComboBoxElement), CgiReqT.H264MTD_4 },
			{ typeof(TextBoxElement), H264Uniport4 },
		};

		/// <summary>
		/// RTSP-mode parameters by stream. Streaming lists all four in stream order.
		/// </summary>
		private static Dictionary<StreamFlagT, List<Dictionary<Type, object>>> AutoChangeByRtspModeParam => new Dictionary<StreamFlagT, List<Dictionary<Type, object>>>()
		{
			{
				StreamFlagT.Stream1,
				new List<Dictionary<Type, object>>()
					{
						Stream1H264RtspModeFlagChk,
					}
			},
			{
				StreamFlagT.Stream2,
				new List<Dictionary<Type, object>>()
					{
						Stream2H264RtspModeFlagChk,
					}
			},
			{
				StreamFlagT.Stream3,
				new List<Dictionary<Type, object>>()
					{
						Stream3H264RtspModeFlagChk,
					}
			},
			{
				StreamFlagT.Stream4,
				new List<Dictionary<Type, object>>()
					{
						Stream4H264RtspModeFlagChk,
					}
			},
			{
				StreamFlagT.Streaming,
				new List<Dictionary<Type, object>>()
					{
						Stream1H264RtspModeFlagChk,
						Stream2H264RtspModeFlagChk,
						Stream3H264RtspModeFlagChk,
						Stream4H264RtspModeFlagChk,
					}
			},
		};

		/// <summary>
		/// Transmission-type entry for stream 1. Only this one carries ImagePatternT. The other
		/// streams have just the stream tag, their H264MTD setting and their port list.
		/// </summary>
		private static Dictionary<Type, object> Stream1H264TransmissionTypeFlagChk => new Dictionary<Type, object>()
		{
			{ typeof(StreamFlagT), StreamFlagT.Stream1 },
			{ typeof(ImagePatternT), CgiReqT.ImagePattern },
			{ typeof(ComboBoxElement), CgiReqT.H264MTD },
			{ typeof(TextBoxElement), H264Uniport },
		};

		/// <summary>
		/// Stream 2 transmission-type entry, with no pattern key.
		/// </summary>
		private static Dictionary<Type, object> Stream2H264TransmissionTypeFlagChk => new Dictionary<Type, object>()
		{
			{ typeof(StreamFlagT), StreamFlagT.Stream2 },
			{ typeof(ComboBoxElement), CgiReqT.H264MTD_2 },
			{ typeof(TextBoxElement), H264Uniport2 },
		};

		/// <summary>
		/// Stream 3 transmission-type entry.
		/// </summary>
		private static Dictionary<Type, object> Stream3H264TransmissionTypeFlagChk => new Dictionary<Type, object>()
		{
			{ typeof(StreamFlagT), StreamFlagT.Stream3 },
			{ typeof(ComboBoxElement), CgiReqT.H264MTD_3 },
			{ typeof(TextBoxElement), H264Uniport3 },
		};

		/// <summary>
		/// Stream 4 transmission-type entry.
		/// </summary>
		private static Dictionary<Type, object> Stream4H264TransmissionTypeFlagChk => new Dictionary<Type, object>()
		{
			{ typeof(StreamFlagT), StreamFlagT.Stream4 },
			{ typeof(ComboBoxElement), CgiReqT.H264MTD_4 },
			{ typeof(TextBoxElement), H264Uniport4 },
		};

		/// <summary>
		/// Transmission-type parameters by stream. Streaming lists all four in stream order.
		/// </summary>
		private static Dictionary<StreamFlagT, List<Dictionary<Type, object>>> AutoChangeByTransmissionTypeParam => new Dictionary<StreamFlagT, List<Dictionary<Type, object>>>()
		{
			{
				StreamFlagT.Stream1,
				new List<Dictionary<Type, object>>()
					{
						Stream1H264TransmissionTypeFlagChk,
					}
			},
			{
				StreamFlagT.Stream2,
				new List<Dictionary<Type, object>>()
					{
						Stream2H264TransmissionTypeFlagChk,
					}
			},
			{
				StreamFlagT.Stream3,
				new List<Dictionary<Type, object>>()
					{
						Stream3H264TransmissionTypeFlagChk,
					}
			},
			{
				StreamFlagT.Stream4,
				new List<Dictionary<Type, object>>()
					{
						Stream4H264TransmissionTypeFlagChk,
					}
			},
			{
				StreamFlagT.Streaming,
				new List<Dictionary<Type, object>>()
					{
						Stream1H264TransmissionTypeFlagChk,
						Stream2H264TransmissionTypeFlagChk,
						Stream3H264TransmissionTypeFlagChk,
						Stream4H264TransmissionTypeFlagChk,
					}
			},
        };
        #endregion JpegStreamChangedFuncT

        #region AutoChangeAutoViqs

        /// <summary>
        /// Auto VIQS entry for stream 1. It has the same four-setting List&lt;ComboBoxElement&gt;
        /// as the stream 1 and 2 smart-coding entries, with AUTO_VIQS as the combo box setting.
        /// </summary>
        private static Dictionary<Type, object> Stream1_AutoViqsChk => new Dictionary<Type, object>()
        {
            { typeof(StreamFlagT), StreamFlagT.Stream1 },
            { typeof(ImageModeT), CgiReqT.IMG_MODE },
            { typeof(ImagePatternT), CgiReqT.ImagePattern },
            { typeof(List<ComboBoxElement>), new List<CgiReqT> { CgiReqT.H264, CgiReqT.H264_2, CgiReqT.H264NRFRAMERATE, CgiReqT.H264NRFRAMERATE_2 } },
            { typeof(ComboBoxElement), CgiReqT.AUTO_VIQS },
        };

        /// <summary>
        /// The stream 2 auto VIQS entry has no image mode key and no setting list, only the pattern
        /// and AUTO_VIQS_2.
        /// </summary>
        private static Dictionary<Type, object> Stream2H264RtspMode_AutoViqsChk => new Dictionary<Type, object>()
        {
            { typeof(StreamFlagT), StreamFlagT.Stream2 },
            { typeof(ImagePatternT), CgiReqT.ImagePattern },
            { typeof(ComboBoxElement), CgiReqT.AUTO_VIQS_2 },
        };

		/// <summary>
		/// Auto VIQS parameters exist only for the Stream1, Stream2 and Streaming keys, and
		/// Streaming lists both streams.
		/// </summary>
		private static Dictionary<StreamFlagT, List<Dictionary<Type, object>>> AutoChangeAutoViqsParam => new Dictionary<StreamFlagT, List<Dictionary<Type, object>>>()
		{
			{
				StreamFlagT.Stream1,
				new List<Dictionary<Type, object>>()
					{
						Stream1_AutoViqsChk,
					}
			},
			{
				StreamFlagT.Stream2,
				new List<Dictionary<Type, object>>()
					{
						Stream2H264RtspMode_AutoViqsChk,
					}
			},
			{
				StreamFlagT.Streaming,
				new List<Dictionary<Type, object>>()
					{
						Stream1_AutoViqsChk,
						Stream2H264RtspMode_AutoViqsChk,
					}
			},
		};

		#endregion

		#region JpegStreamChangedParamDic


		/// <summary>
		/// Maps each handler kind to its per-stream parameter table. This initializer reads each
		/// expression-bodied ...Param member once and keeps those instances. A later property read
		/// builds new, separate dictionaries, so edits made through this field and through the
		/// properties don't see each other. It must stay below the H264Uniport fields, because
		/// static initializers run in textual order and an uninitialized list field would be
		/// captured as null.
		/// </summary>
		public static Dictionary<JpegStreamChangedFuncT, Dictionary<StreamFlagT, List<Dictionary<Type, object>>>> JpegStreamChangedParamDic = new Dictionary<JpegStreamChangedFuncT, Dictionary<StreamFlagT, List<Dictionary<Type, object>>>>()
		{
			{ JpegStreamChangedFuncT.AutoChangeStreamSwitch, AutoChangeStreamSwitchParam },
			{ JpegStreamChangedFuncT.AutoChangeResolution, AutoChangeResolutionParam },
			{ JpegStreamChangedFuncT.AutoChangeJpegAndStreamFps, AutoChangeFpsParam },
			{ JpegStreamChangedFuncT.AutoChangeBandWidth, AutoChangeBandWidthParam },
			{ JpegStreamChangedFuncT.AutoChangeQuality, AutoChangeQualityParam },
			{ JpegStreamChangedFuncT.AutoChangeAutoViqs, AutoChangeAutoViqsParam },
			{ JpegStreamChangedFuncT.AutoChangeSmartCoding, AutoChangeSmartCodingParam },
			{ JpegStreamChangedFuncT.AutoChangeRefreshTime, AutoChangeRefreshTimeParam },
			{ JpegStreamChangedFuncT.AutoByPrivacyGuard, AutoByPrivacyGuardParam },
			{ JpegStreamChangedFuncT.AutoChangeFpriority, AutoChangeFpriorityParam },
			{ JpegStreamChangedFuncT.AutoChangeByStreamResolution, AutoChangeByStreamResolutionParam },
			{ JpegStreamChangedFuncT.AutoChangeStreamFps, AutoChangeStreamFpsParam },
			{ JpegStreamChangedFuncT.AutoChangeByRtspMode, AutoChangeByRtspModeParam },
			{ JpegStreamChangedFuncT.AutoChangeByTransmissionType, AutoChangeByTransmissionTypeParam },
        };
		#endregion

		#region static constructor
		/// <summary>
		/// Runs once, after all static field initializers and before the type is first used. It
		/// builds JpegStreamChangedFuncDic from funcs, which binds each handler kind to a static
		/// method, from shared arrays of handler kinds, and from funcTypes, which assigns those
		/// arrays to change kinds.
		/// </summary>
		static JpegStreamChangedBehavior()
		{
			// Each handler kind named in funcTypes must appear here. There are fourteen entries,
			// one per key of JpegStreamChangedParamDic. Each method takes the behavior and one
			// Dictionary<Type, object>, the same element type as the lists in that table.
			var funcs = new Dictionary<JpegStreamChangedFuncT, Action<JpegStreamChangedBehavior, Dictionary<Type, object>>>()
			{
				{ JpegStreamChangedFuncT.AutoChangeStreamSwitch, AutoChangeStreamSwitch },
				{ JpegStreamChangedFuncT.AutoChangeResolution, AutoChangeResolution },
				{ JpegStreamChangedFuncT.AutoChangeJpegAndStreamFps, AutoChangeFps },
				{ JpegStreamChangedFuncT.AutoChangeBandWidth, AutoChangeBandWidth },
				{ JpegStreamChangedFuncT.AutoChangeQuality, AutoChangeQuality },
				{ JpegStreamChangedFuncT.AutoChangeSmartCoding, AutoChangeSmartCoding },
				{ JpegStreamChangedFuncT.AutoChangeRefreshTime, AutoChangeRefreshTime },
				{ JpegStreamChangedFuncT.AutoChangeFpriority, AutoChangeFpriority },
				{ JpegStreamChangedFuncT.AutoChangeByRtspMode, AutoChangeByRtspMode },
				{ JpegStreamChangedFuncT.AutoChangeByTransmissionType, AutoChangeByTransmissionType },
				{ JpegStreamChangedFuncT.AutoChangeAutoViqs, AutoChangeAutoViqs },
				{ JpegStreamChangedFuncT.AutoByPrivacyGuard, AutoByPrivacyGuard },
				{ JpegStreamChangedFuncT.AutoChangeByStreamResolution, AutoChangeByStreamResolution },
				{ JpegStreamChangedFuncT.AutoChangeStreamFps, AutoChangeStreamFps },
			};

			// Handler kinds for an encode-type change. The four streams' EncodeType keys all share
			// this one array.
			var encodeTypeFuncs = new[]
			{
				JpegStreamChangedFuncT.AutoChangeResolution,
				JpegStreamChangedFuncT.AutoChangeJpegAndStreamFps,
				JpegStreamChangedFuncT.AutoChangeBandWidth,
				JpegStreamChangedFuncT.AutoChangeQuality,
				JpegStreamChangedFuncT.AutoChangeSmartCoding,
				JpegStreamChangedFuncT.AutoChangeRefreshTime,
			};
			// Handler kinds for a resolution change, used by streams 1, 2 and 4. Stream 3 has its
			// own array below that leaves out AutoChangeStreamFps.
			var resolutionFuncs = new[]
			{
				JpegStreamChangedFuncT.AutoByPrivacyGuard,
				JpegStreamChangedFuncT.AutoChangeByStreamResolution,
				JpegStreamChangedFuncT.AutoChangeBandWidth,
				JpegStreamChangedFuncT.AutoChangeStreamFps,
			};
			// Handler kinds for an fpriority change, shared by all four streams.
			var fpriorityFuncs = new[]
			{
				JpegStreamChangedFuncT.AutoChangeBandWidth,
				JpegStreamChangedFuncT.AutoChangeQuality,
				JpegStreamChangedFuncT.AutoChangeSmartCoding,
				JpegStreamChangedFuncT.AutoChangeRefreshTime,
			};
			// A smart-coding change triggers only the bandwidth and refresh-time handlers.
			var smartCodingFuncs = new[] { JpegStreamChangedFuncT.AutoChangeBandWidth, JpegStreamChangedFuncT.AutoChangeRefreshTime };
			// RTSP-mode and transmission-type changes each trigger a single matching handler kind.
			var rtspModeFuncs = new[] { JpegStreamChangedFuncT.AutoChangeByRtspMode };
			var transmissionTypeFuncs = new[] { JpegStreamChangedFuncT.AutoChangeByTransmissionType };

			// Maps each change kind to the handler kinds it triggers, in the order they are added
			// to that change's dictionary. InitializeComponent lists eleven kinds, every
			// registered kind except AutoByPrivacyGuard, AutoChangeByStreamResolution and
			// AutoChangeStreamFps. ImageMode leaves out quality, RTSP mode and transmission type,
			// while ImagePattern includes transmission type but not refresh time or fpriority.
			// There are no Stream3 or Stream4 H264 or NrFrameRate keys.
			var funcTypes = new Dictionary<JpegStreamChangedT, JpegStreamChangedFuncT[]>()
			{
				{
					JpegStreamChangedT.InitializeComponent,
					new[]
					{
						JpegStreamChangedFuncT.AutoChangeStreamSwitch,
						JpegStreamChangedFuncT.AutoChangeResolution,
						JpegStreamChangedFuncT.AutoChangeJpegAndStreamFps,
						JpegStreamChangedFuncT.AutoChangeBandWidth,
						JpegStreamChangedFuncT.AutoChangeQuality,
						JpegStreamChangedFuncT.AutoChangeSmartCoding,
						JpegStreamChangedFuncT.AutoChangeRefreshTime,
						JpegStreamChangedFuncT.AutoChangeFpriority,
						JpegStreamChangedFuncT.AutoChangeByRtspMode,
						JpegStreamChangedFuncT.AutoChangeByTransmissionType,
						JpegStreamChangedFuncT.AutoChangeAutoViqs,
					}
				},
				{
					JpegStreamChangedT.ImageMode,
					new[]
					{
						JpegStreamChangedFuncT.AutoChangeStreamSwitch,
						JpegStreamChangedFuncT.AutoChangeResolution,
						JpegStreamChangedFuncT.AutoChangeJpegAndStreamFps,
						JpegStreamChangedFuncT.AutoChangeBandWidth,
						JpegStreamChangedFuncT.AutoChangeSmartCoding,
						JpegStreamChangedFuncT.AutoChangeRefreshTime,
						JpegStreamChangedFuncT.AutoChangeFpriority,
						JpegStreamChangedFuncT.AutoChangeAutoViqs,
					}
				},
				{
					JpegStreamChangedT.ImagePattern,
					new[]
					{
						JpegStreamChangedFuncT.AutoChangeStreamSwitch,
						JpegStreamChangedFuncT.AutoChangeResolution,
						JpegStreamChangedFuncT.AutoChangeJpegAndStreamFps,
						JpegStreamChangedFuncT.AutoChangeBandWidth,
						JpegStreamChangedFuncT.AutoChangeSmartCoding,
						JpegStreamChangedFuncT.AutoChangeAutoViqs,
						JpegStreamChangedFuncT.AutoChangeByTransmissionType,
					}
				},
				{ JpegStreamChangedT.ImageFps, new[] { JpegStreamChangedFuncT.AutoChangeJpegAndStreamFps } },
				{
					JpegStreamChangedT.Stream1H264,
					new[]
					{
						JpegStreamChangedFuncT.AutoChangeStreamFps,
						JpegStreamChangedFuncT.AutoChangeSmartCoding,
						JpegStreamChangedFuncT.AutoChangeAutoViqs,
					}
				},
				{ JpegStreamChangedT.Stream1EncodeType, encodeTypeFuncs },
				{ JpegStreamChangedT.Stream1RtspMode, rtspModeFuncs },
				{ JpegStreamChangedT.Stream1Resolution, resolutionFuncs },
				{ JpegStreamChangedT.Stream1Fpriority, fpriorityFuncs },
				{
					JpegStreamChangedT.Stream1NrFrameRate,
					new[]
					{
						JpegStreamChangedFuncT.AutoChangeStreamFps,
						JpegStreamChangedFuncT.AutoChangeSmartCoding,
						JpegStreamChangedFuncT.AutoChangeAutoViqs,
					}
				},
				{ JpegStreamChangedT.Stream1SmartCoding, smartCodingFuncs },
				{ JpegStreamChangedT.Stream1TransmissionType, transmissionTypeFuncs },
				{ JpegStreamChangedT.Stream2H264, new[] { JpegStreamChangedFuncT.AutoChangeSmartCoding, JpegStreamChangedFuncT.AutoChangeAutoViqs } },
				{ JpegStreamChangedT.Stream2EncodeType, encodeTypeFuncs },
				{ JpegStreamChangedT.Stream2RtspMode, rtspModeFuncs },
				{ JpegStreamChangedT.Stream2Resolution, resolutionFuncs },
				{ JpegStreamChangedT.Stream2Fpriority, fpriorityFuncs },
				{ JpegStreamChangedT.Stream2NrFrameRate, new[] { JpegStreamChangedFuncT.AutoChangeSmartCoding, JpegStreamChangedFuncT.AutoChangeAutoViqs } },
				{ JpegStreamChangedT.Stream2SmartCoding, smartCodingFuncs },
				{ JpegStreamChangedT.Stream2TransmissionType, transmissionTypeFuncs },
				{ JpegStreamChangedT.Stream3EncodeType, encodeTypeFuncs },
				{ JpegStreamChangedT.Stream3RtspMode, rtspModeFuncs },
				{
					JpegStreamChangedT.Stream3Resolution,
					new[]
					{
						JpegStreamChangedFuncT.AutoByPrivacyGuard,
						JpegStreamChangedFuncT.AutoChangeByStreamResolution,
						JpegStreamChangedFuncT.AutoChangeBandWidth,
					}
				},
				{ JpegStreamChangedT.Stream3Fpriority, fpriorityFuncs },
				{ JpegStreamChangedT.Stream3SmartCoding, smartCodingFuncs },
				{ JpegStreamChangedT.Stream3TransmissionType, transmissionTypeFuncs },
				{ JpegStreamChangedT.Stream4EncodeType, encodeTypeFuncs },
				{ JpegStreamChangedT.Stream4RtspMode, rtspModeFuncs },
				{ JpegStreamChangedT.Stream4Resolution, resolutionFuncs },
				{ JpegStreamChangedT.Stream4Fpriority, fpriorityFuncs },
				{ JpegStreamChangedT.Stream4SmartCoding, smartCodingFuncs },
				{ JpegStreamChangedT.Stream4TransmissionType, transmissionTypeFuncs },
			};

			// Replaces the null initial value with a new dictionary. The loop below adds one entry
			// per JpegStreamChangedT value.
			JpegStreamChangedFuncDic = new Dictionary<JpegStreamChangedT, Dictionary<JpegStreamChangedFuncT, Action<JpegStreamChangedBehavior, Dictionary<Type, object>>>>();
			// Iterates every declared JpegStreamChangedT value, not only the funcTypes keys. A
			// change kind missing from funcTypes still gets an empty dictionary, so a lookup by
			// change kind succeeds and finds no handlers.
			foreach (JpegStreamChangedT changed in Enum.GetValues(typeof(JpegStreamChangedT)))
			{
				var funcDic = new Dictionary<JpegStreamChangedFuncT, Action<JpegStreamChangedBehavior, Dictionary<Type, object>>>();
				JpegStreamChangedFuncT[] changedFuncTypes;
				// Change kinds without an array skip this block and keep their empty funcDic.
				if (funcTypes.TryGetValue(changed, out changedFuncTypes))
				{
					foreach (JpegStreamChangedFuncT funcType in changedFuncTypes)
					{
						// The funcs indexer throws KeyNotFoundException if an array names a kind
						// not registered there. Add throws ArgumentException if an array names one
						// kind twice. Either exception aborts the static constructor, and every
						// later use of the type then fails with TypeInitializationException.
						funcDic.Add(funcType, funcs[funcType]);
					}
				}
				// Each change kind gets its own dictionary even when it shares an array such as
				// encodeTypeFuncs. Stream1EncodeType and Stream2EncodeType therefore map to
				// separate dictionaries that hold the same delegates.
				JpegStreamChangedFuncDic.Add(changed, funcDic);
			}

			// Runs after JpegStreamChangedParamDic is built. The RTSP-mode and transmission-type
			// dictionaries stored there, and any built later by a property read, all reference
			// this same H264Uniport object. Whatever AddList does with the nine _CH2 to _CH4
			// settings is therefore seen by both. Only stream 1's list receives them.
			H264Uniport.AddList(new List<CgiReqT> { CgiReqT.H264UNIPORT_CH2, CgiReqT.H264UNIPORT_CH3, CgiReqT.H264UNIPORT_CH4, CgiReqT.H264MLADD_CH2, CgiReqT.H264MLADD_CH3, CgiReqT.H264MLADD_CH4, CgiReqT.H264MLPORT_CH2, CgiReqT.H264MLPORT_CH3, CgiReqT.H264MLPORT_CH4 });
		}
		#endregion

	}
}
