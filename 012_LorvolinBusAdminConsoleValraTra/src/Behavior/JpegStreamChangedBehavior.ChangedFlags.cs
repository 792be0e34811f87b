/*
 * Maps one kind of JPEG or stream setting change to a dictionary that says which auto-change
 * functions apply and which stream flag each one targets. The single method switches on the change
 * kind. Each case either writes the entries inline or starts from a dictionary built by another
 * method of this class and then adds its own entries. Settings that affect the image as a whole
 * mostly use StreamFlagT.All, while per-stream settings name their own stream. Any exception is
 * logged, and the method then returns null instead of a dictionary.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Control;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using System;
using System.Collections.Generic;
using System.Windows.Interactivity;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Behavior
{
    public partial class JpegStreamChangedBehavior : System.Windows.Interactivity.Behavior<GridElement>
    {
        /// <summary>
        /// get the changed flag dic by jpeg stream changed enum
        /// </summary>
        private Dictionary<JpegStreamChangedFuncT, StreamFlagT> GetChangedFlagByJpegStreamChanged(JpegStreamChangedT jpegStreamChanged)
        {
            // The variable starts as null and is only assigned once a case's whole expression has
            // finished building. If a helper call, the copy constructor or an Add inside an
            // initializer throws, the catch block leaves this null, so callers must handle a null
            // return as well as an empty one.
            Dictionary<JpegStreamChangedFuncT, StreamFlagT> flagDic = null;

            // The try wraps every case because several cases copy dictionaries returned by other
            // methods, and any of those calls can fail.
            try
            {
                // Each case builds a new dictionary, so callers never share one instance between
                // two calls. Change kinds with no case of their own, such as Stream3H264 or
                // Stream4NrFrameRate if those values exist, fall through to default and get an
                // empty dictionary.
                switch (jpegStreamChanged)
                {
                    // Initialization is the widest case. It copies the entries from
                    // GetAutoViqsParam and then adds ten functions, all aimed at StreamFlagT.All.
                    // Collection-initializer entries go through Dictionary.Add, so if the copied
                    // dictionary already holds one of these keys, Add throws, the catch logs it
                    // and the result is null.
                    case JpegStreamChangedT.InitializeComponent:
                        flagDic = new Dictionary<JpegStreamChangedFuncT, StreamFlagT>(GetAutoViqsParam(jpegStreamChanged))
                        {
                            { JpegStreamChangedFuncT.AutoChangeStreamSwitch,        StreamFlagT.All     },

                            { JpegStreamChangedFuncT.AutoChangeResolution,          StreamFlagT.All     },
                            { JpegStreamChangedFuncT.AutoChangeJpegAndStreamFps,    StreamFlagT.All     },
                            { JpegStreamChangedFuncT.AutoChangeBandWidth,           StreamFlagT.All     },
                            { JpegStreamChangedFuncT.AutoChangeQuality,             StreamFlagT.All     },

                            { JpegStreamChangedFuncT.AutoChangeSmartCoding,         StreamFlagT.All     },
                            { JpegStreamChangedFuncT.AutoChangeRefreshTime,         StreamFlagT.All     },
                            { JpegStreamChangedFuncT.AutoChangeFpriority,           StreamFlagT.All     },

                            { JpegStreamChangedFuncT.AutoChangeByRtspMode,          StreamFlagT.All },
                            { JpegStreamChangedFuncT.AutoChangeByTransmissionType,  StreamFlagT.All },
                        };

                        break;


                    // ImageMode and ImagePattern share one mapping, so a change to either runs the
                    // same set of functions.
                    case JpegStreamChangedT.ImageMode:
                    case JpegStreamChangedT.ImagePattern:
                        // Five entries for all streams are added on top of the GetAutoViqsParam
                        // copy. Then the entries from GetAutoChangeTransmission are merged through
                        // AddDic with true as its second argument. The behavior of that flag lives
                        // in AddDic, not here.
                        flagDic = new Dictionary<JpegStreamChangedFuncT, StreamFlagT>(GetAutoViqsParam(jpegStreamChanged))
                        {
                            { JpegStreamChangedFuncT.AutoChangeStreamSwitch,            StreamFlagT.All     },

                            { JpegStreamChangedFuncT.AutoChangeResolution,              StreamFlagT.All     },
                            { JpegStreamChangedFuncT.AutoChangeJpegAndStreamFps,        StreamFlagT.All     },
                            { JpegStreamChangedFuncT.AutoChangeBandWidth,               StreamFlagT.All     },

                            { JpegStreamChangedFuncT.AutoChangeSmartCoding,             StreamFlagT.All     },
                        }
                        .AddDic(GetAutoChangeTransmission(), true);

                        break;

                    // An image frame-rate change needs only one function: the shared JPEG and
                    // stream fps adjustment, applied to every stream.
                    case JpegStreamChangedT.ImageFps:
                        flagDic = new Dictionary<JpegStreamChangedFuncT, StreamFlagT>()
                        {
                            { JpegStreamChangedFuncT.AutoChangeJpegAndStreamFps,    StreamFlagT.All     },
                        };

                        break;

                    // The base entries come from GetAutoViqsAndSmartCodingParamDic, scoped to
                    // Stream1. One extra entry is added, and it uses All rather than Stream1. So a
                    // Stream1 H264 change also drives stream-fps adjustment on every stream.
                    case JpegStreamChangedT.Stream1H264:
                        flagDic = new Dictionary<JpegStreamChangedFuncT, StreamFlagT>(GetAutoViqsAndSmartCodingParamDic(jpegStreamChanged, StreamFlagT.Stream1))
                        {
                            { JpegStreamChangedFuncT.AutoChangeStreamFps,           StreamFlagT.All     },
                        };

                        break;

                    // An encode-type change on Stream1 triggers six dependent functions, all
                    // limited to Stream1. Stream2, Stream3 and Stream4 repeat the same six keys
                    // with their own flag, so changing this set means editing all four cases.
                    case JpegStreamChangedT.Stream1EncodeType:
                        flagDic = new Dictionary<JpegStreamChangedFuncT, StreamFlagT>()
                        {
                            { JpegStreamChangedFuncT.AutoChangeResolution,          StreamFlagT.Stream1 },
                            { JpegStreamChangedFuncT.AutoChangeJpegAndStreamFps,    StreamFlagT.Stream1 },
                            { JpegStreamChangedFuncT.AutoChangeBandWidth,           StreamFlagT.Stream1 },
                            { JpegStreamChangedFuncT.AutoChangeQuality,             StreamFlagT.Stream1 },

                            { JpegStreamChangedFuncT.AutoChangeSmartCoding,         StreamFlagT.Stream1 },
                            { JpegStreamChangedFuncT.AutoChangeRefreshTime,         StreamFlagT.Stream1 },
                        };

                        break;

                    // An RTSP mode change maps to one function, scoped to the stream that changed.
                    // The other streams follow the same pattern.
                    case JpegStreamChangedT.Stream1RtspMode:
                        flagDic = new Dictionary<JpegStreamChangedFuncT, StreamFlagT>()
                        {
                            { JpegStreamChangedFuncT.AutoChangeByRtspMode,          StreamFlagT.Stream1 },
                        };

                        break;

                    // The Stream1 resolution case copies the entries from
                    // GetAutoChangedByResolution for Stream1 and adds only bandwidth. If the
                    // copied entries already include AutoChangeBandWidth, the Add throws and the
                    // method returns null.
                    case JpegStreamChangedT.Stream1Resolution:
                        flagDic = new Dictionary<JpegStreamChangedFuncT, StreamFlagT>(GetAutoChangedByResolution(StreamFlagT.Stream1))
                        {
                            { JpegStreamChangedFuncT.AutoChangeBandWidth,   StreamFlagT.Stream1 },
                        };

                        break;

                    // A frame-priority change on a stream drives bandwidth, quality, smart coding
                    // and refresh time, all for that stream only. The same four keys are used for
                    // all four streams.
                    case JpegStreamChangedT.Stream1Fpriority:
                        flagDic = new Dictionary<JpegStreamChangedFuncT, StreamFlagT>()
                        {
                            { JpegStreamChangedFuncT.AutoChangeBandWidth,   StreamFlagT.Stream1 },
                            { JpegStreamChangedFuncT.AutoChangeQuality,     StreamFlagT.Stream1 },
                            { JpegStreamChangedFuncT.AutoChangeSmartCoding, StreamFlagT.Stream1 },
                            { JpegStreamChangedFuncT.AutoChangeRefreshTime, StreamFlagT.Stream1 },
                        };

                        break;

                    // Unlike the other cases, no new dictionary is created here. The result is
                    // whatever GetAutoViqsAndSmartCodingParamDic returns for Stream1, passed
                    // through AddDic with the entries from GetLimitStreamFpsByStream1Fps.
                    // Stream2NrFrameRate has no such merge.
                    case JpegStreamChangedT.Stream1NrFrameRate:
                        flagDic = GetAutoViqsAndSmartCodingParamDic(jpegStreamChanged, StreamFlagT.Stream1)
                        .AddDic(GetLimitStreamFpsByStream1Fps(), true);

                        break;

                    // For Stream1, a smart-coding change drives bandwidth and refresh time. The
                    // Stream2, Stream3 and Stream4 cases list AutoChangeSmartCoding instead of
                    // bandwidth, so the keys are not the same across streams.
                    case JpegStreamChangedT.Stream1SmartCoding:
                        flagDic = new Dictionary<JpegStreamChangedFuncT, StreamFlagT>()
                        {
                            { JpegStreamChangedFuncT.AutoChangeBandWidth,   StreamFlagT.Stream1 },
                            { JpegStreamChangedFuncT.AutoChangeRefreshTime, StreamFlagT.Stream1 },
                        };

                        break;

                    // A transmission-type change maps to one function scoped to the stream that
                    // changed. Stream2, Stream3 and Stream4 have matching cases.
                    case JpegStreamChangedT.Stream1TransmissionType:
                        flagDic = new Dictionary<JpegStreamChangedFuncT, StreamFlagT>()
                        {
                            { JpegStreamChangedFuncT.AutoChangeByTransmissionType,  StreamFlagT.Stream1 },
                        };

                        break;




                    // The Stream2 H264 case returns the helper's dictionary as it is. Unlike
                    // Stream1H264, it adds no stream-fps entry for all streams.
                    case JpegStreamChangedT.Stream2H264:
                        flagDic = GetAutoViqsAndSmartCodingParamDic(jpegStreamChanged, StreamFlagT.Stream2);

                        break;

                    // This case uses collection-initializer syntax without the empty parentheses.
                    // It builds the same kind of empty dictionary as the other cases before adding
                    // the six Stream2 entries.
                    case JpegStreamChangedT.Stream2EncodeType:
                        flagDic = new Dictionary<JpegStreamChangedFuncT, StreamFlagT>
                        {
                            { JpegStreamChangedFuncT.AutoChangeResolution,          StreamFlagT.Stream2 },
                            { JpegStreamChangedFuncT.AutoChangeJpegAndStreamFps,    StreamFlagT.Stream2 },
                            { JpegStreamChangedFuncT.AutoChangeBandWidth,           StreamFlagT.Stream2 },
                            { JpegStreamChangedFuncT.AutoChangeQuality,             StreamFlagT.Stream2 },

                            { JpegStreamChangedFuncT.AutoChangeSmartCoding,         StreamFlagT.Stream2 },
                            { JpegStreamChangedFuncT.AutoChangeRefreshTime,         StreamFlagT.Stream2 },
                        };

                        break;

                    case JpegStreamChangedT.Stream2RtspMode:
                        flagDic = new Dictionary<JpegStreamChangedFuncT, StreamFlagT>()
                        {
                            { JpegStreamChangedFuncT.AutoChangeByRtspMode,          StreamFlagT.Stream2 },
                        };

                        break;

                    // Besides the Stream2 bandwidth entry, a Stream2 resolution change adds
                    // stream-fps adjustment for All. Stream4Resolution adds the same entry, while
                    // the Stream1 and Stream3 resolution cases do not.
                    case JpegStreamChangedT.Stream2Resolution:
                        flagDic = new Dictionary<JpegStreamChangedFuncT, StreamFlagT>(GetAutoChangedByResolution(StreamFlagT.Stream2))
                        {
                            { JpegStreamChangedFuncT.AutoChangeBandWidth,   StreamFlagT.Stream2 },
                            { JpegStreamChangedFuncT.AutoChangeStreamFps,   StreamFlagT.All     },
                        };

                        break;

                    case JpegStreamChangedT.Stream2Fpriority:
                        flagDic = new Dictionary<JpegStreamChangedFuncT, StreamFlagT>()
                        {
                            { JpegStreamChangedFuncT.AutoChangeBandWidth,   StreamFlagT.Stream2 },
                            { JpegStreamChangedFuncT.AutoChangeQuality,     StreamFlagT.Stream2 },
                            { JpegStreamChangedFuncT.AutoChangeSmartCoding, StreamFlagT.Stream2 },
                            { JpegStreamChangedFuncT.AutoChangeRefreshTime, StreamFlagT.Stream2 },
                        };

                        break;

                    // The Stream2 frame-rate change uses only the helper dictionary scoped to
                    // Stream2. The Stream1 case also merges the stream-fps limit entries.
                    case JpegStreamChangedT.Stream2NrFrameRate:
                        flagDic = GetAutoViqsAndSmartCodingParamDic(jpegStreamChanged, StreamFlagT.Stream2);

                        break;

                    case JpegStreamChangedT.Stream2SmartCoding:
                        flagDic = new Dictionary<JpegStreamChangedFuncT, StreamFlagT>()
                        {
                            { JpegStreamChangedFuncT.AutoChangeSmartCoding, StreamFlagT.Stream2 },
                            { JpegStreamChangedFuncT.AutoChangeRefreshTime, StreamFlagT.Stream2 },
                        };

                        break;

                    case JpegStreamChangedT.Stream2TransmissionType:
                        flagDic = new Dictionary<JpegStreamChangedFuncT, StreamFlagT>()
                        {
                            { JpegStreamChangedFuncT.AutoChangeByTransmissionType,  StreamFlagT.Stream2 },
                        };

                        break;



                    // The Stream3 cases cover encode type, RTSP mode, resolution, frame priority,
                    // smart coding and transmission type. There are no H264 or NrFrameRate cases
                    // for Stream3, so those change kinds, if defined, reach default.
                    case JpegStreamChangedT.Stream3EncodeType:
                        flagDic = new Dictionary<JpegStreamChangedFuncT, StreamFlagT>()
                        {
                            { JpegStreamChangedFuncT.AutoChangeResolution,          StreamFlagT.Stream3 },
                            { JpegStreamChangedFuncT.AutoChangeJpegAndStreamFps,    StreamFlagT.Stream3 },
                            { JpegStreamChangedFuncT.AutoChangeBandWidth,           StreamFlagT.Stream3 },
                            { JpegStreamChangedFuncT.AutoChangeQuality,             StreamFlagT.Stream3 },

                            { JpegStreamChangedFuncT.AutoChangeSmartCoding,         StreamFlagT.Stream3 },
                            { JpegStreamChangedFuncT.AutoChangeRefreshTime,         StreamFlagT.Stream3 },
                        };

                        break;

                    case JpegStreamChangedT.Stream3RtspMode:
                        flagDic = new Dictionary<JpegStreamChangedFuncT, StreamFlagT>()
                        {
                            { JpegStreamChangedFuncT.AutoChangeByRtspMode,          StreamFlagT.Stream3 },
                        };

                        break;

                    // The Stream3 resolution case matches Stream1: it copies the resolution
                    // helper's entries and adds bandwidth, with no stream-fps entry for all
                    // streams.
                    case JpegStreamChangedT.Stream3Resolution:
                        flagDic = new Dictionary<JpegStreamChangedFuncT, StreamFlagT>(GetAutoChangedByResolution(StreamFlagT.Stream3))
                        {
                            { JpegStreamChangedFuncT.AutoChangeBandWidth,   StreamFlagT.Stream3 },
                        };

                        break;

                    case JpegStreamChangedT.Stream3Fpriority:
                        flagDic = new Dictionary<JpegStreamChangedFuncT, StreamFlagT>()
                        {
                            { JpegStreamChangedFuncT.AutoChangeBandWidth,   StreamFlagT.Stream3 },
                            { JpegStreamChangedFuncT.AutoChangeQuality,     StreamFlagT.Stream3 },
                            { JpegStreamChangedFuncT.AutoChangeSmartCoding, StreamFlagT.Stream3 },
                            { JpegStreamChangedFuncT.AutoChangeRefreshTime, StreamFlagT.Stream3 },
                        };

                        break;

                    case JpegStreamChangedT.Stream3SmartCoding:
                        flagDic = new Dictionary<JpegStreamChangedFuncT, StreamFlagT>()
                        {
                            { JpegStreamChangedFuncT.AutoChangeSmartCoding, StreamFlagT.Stream3 },
                            { JpegStreamChangedFuncT.AutoChangeRefreshTime, StreamFlagT.Stream3 },
                        };

                        break;

                    case JpegStreamChangedT.Stream3TransmissionType:
                        flagDic = new Dictionary<JpegStreamChangedFuncT, StreamFlagT>()
                        {
                            { JpegStreamChangedFuncT.AutoChangeByTransmissionType,  StreamFlagT.Stream3 },
                        };

                        break;



                    // The Stream4 cases mirror Stream3's set. The only difference is that
                    // Stream4Resolution also adds stream-fps for All, as Stream2Resolution does.
                    case JpegStreamChangedT.Stream4EncodeType:
                        flagDic = new Dictionary<JpegStreamChangedFuncT, StreamFlagT>()
                        {
                            { JpegStreamChangedFuncT.AutoChangeResolution,          StreamFlagT.Stream4 },
                            { JpegStreamChangedFuncT.AutoChangeJpegAndStreamFps,    StreamFlagT.Stream4 },
                            { JpegStreamChangedFuncT.AutoChangeBandWidth,           StreamFlagT.Stream4 },
                            { JpegStreamChangedFuncT.AutoChangeQuality,             StreamFlagT.Stream4 },

                            { JpegStreamChangedFuncT.AutoChangeSmartCoding,         StreamFlagT.Stream4 },
                            { JpegStreamChangedFuncT.AutoChangeRefreshTime,         StreamFlagT.Stream4 },
                        };

                        break;

                    case JpegStreamChangedT.Stream4RtspMode:
                        flagDic = new Dictionary<JpegStreamChangedFuncT, StreamFlagT>()
                        {
                            { JpegStreamChangedFuncT.AutoChangeByRtspMode,          StreamFlagT.Stream4 },
                        };

                        break;

                    // Because AutoChangeStreamFps for All is added here, a Stream4 resolution
                    // change also adjusts fps on the other streams. If the resolution helper's
                    // dictionary already contains that key, Add throws and the method returns
                    // null.
                    case JpegStreamChangedT.Stream4Resolution:
                        flagDic = new Dictionary<JpegStreamChangedFuncT, StreamFlagT>(GetAutoChangedByResolution(StreamFlagT.Stream4))
                        {
                            { JpegStreamChangedFuncT.AutoChangeBandWidth,   StreamFlagT.Stream4 },
                            { JpegStreamChangedFuncT.AutoChangeStreamFps,   StreamFlagT.All     },
                        };

                        break;

                    case JpegStreamChangedT.Stream4Fpriority:
                        flagDic = new Dictionary<JpegStreamChangedFuncT, StreamFlagT>()
                        {
                            { JpegStreamChangedFuncT.AutoChangeBandWidth,   StreamFlagT.Stream4 },
                            { JpegStreamChangedFuncT.AutoChangeQuality,     StreamFlagT.Stream4 },
                            { JpegStreamChangedFuncT.AutoChangeSmartCoding, StreamFlagT.Stream4 },
                            { JpegStreamChangedFuncT.AutoChangeRefreshTime, StreamFlagT.Stream4 },
                        };

                        break;

                    case JpegStreamChangedT.Stream4SmartCoding:
                        flagDic = new Dictionary<JpegStreamChangedFuncT, StreamFlagT>()
                        {
                            { JpegStreamChangedFuncT.AutoChangeSmartCoding, StreamFlagT.Stream4 },
                            { JpegStreamChangedFuncT.AutoChangeRefreshTime, StreamFlagT.Stream4 },
                        };

                        break;

                    case JpegStreamChangedT.Stream4TransmissionType:
                        flagDic = new Dictionary<JpegStreamChangedFuncT, StreamFlagT>()
                        {
                            { JpegStreamChangedFuncT.AutoChangeByTransmissionType,  StreamFlagT.Stream4 },
                        };

                        break;



                    // The explicit Default value and any unmatched value both give an empty
                    // dictionary, not null. A caller can therefore tell "nothing to change" apart
                    // from a failure that was caught below.
                    case JpegStreamChangedT.Default:
                    default:
                        flagDic = new Dictionary<JpegStreamChangedFuncT, StreamFlagT>();

                        break;
                }
            }
            catch (Exception e)
            {
                // The exception is logged with an empty message and is not rethrown, so the caller
                // only sees a null result.
                LogHelper.WriteLogError(e, "");
            }

            // The result is null if an exception was caught, an empty dictionary for Default or an
            // unmatched kind, or the case's mapping otherwise.
            return flagDic;
        }
    }
}
