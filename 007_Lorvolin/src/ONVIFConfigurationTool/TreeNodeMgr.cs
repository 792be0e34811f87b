/*
 * Builds Windows Forms TreeNode hierarchies that show an ONVIF media profile and everything nested
 * in it, and compares a rebuilt tree with the one already shown. GetProfileNode is the entry point
 * of a recursive descent: each Get*Node method takes one schema object, labels a node through
 * TextFormatMgr using a WordId key, stores the object in Tag, and appends children built by
 * further Get*Node calls, so the tree mirrors the object graph. Every builder returns a node even
 * for null input: a bare labelled node with no Tag and no children, so callers can add the result
 * without checking it. Video source, audio source, audio output and PTZ node tokens are looked up
 * in lists held by a DeviceInfo, so the same profile gives a deeper tree when those lists are
 * supplied. UpdateTreeNode and CopyExpandTreeNode pair old and new nodes by child position, carry
 * the expanded state across, and, for UpdateTreeNode, report whether any label differs.
 */
using System;
using System.Text;
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcOnvifProtocol;
using ONVIF_Schema = Lorvolin.Bus.AdminConsole.AcOnvifProtocol.ONVIF_Schema;
using WS_Notification = Lorvolin.Bus.AdminConsole.AcOnvifProtocol.WS_Notification;

namespace ONVIFConfigurationTool
{
    #region === TreeNodeMgrクラス ===
    /// <summary>
    /// TreeNode管理クラス
    /// </summary>
    public class TreeNodeMgr
    {
        /// <summary>
        /// The private constructor blocks instantiation; the class has no fields and every member
        /// is static, so the builders need no setup and share no state between calls.
        /// </summary>
        private TreeNodeMgr()
        { }

        #region === Profile系 ===
        /// <summary>
        /// Profileノード取得
        /// </summary>
        /// <param name="profile">Profile</param>
        /// <param name="deviceInfo">DeviceInfo</param>
        /// <returns>TreeNode</returns>
        public static TreeNode GetProfileNode(ONVIF_Schema.Profile profile, DeviceInfo deviceInfo)
        {
            // The profile node gets its children in ten fixed positions: token at 0, the fixed
            // flag at 1, then the eight configuration subtrees from video source at 2 through PTZ
            // at 9. The positional walk in UpdateTreeNode and the Profile_SelectConfiguration
            // values both line up with this order, so a new child belongs at the end.
            TreeNode node = null;
            if(profile != null)
            {
                node = new TreeNode(TextFormatMgr.GetSepWord(WordId.Profile, profile.Name));
                node.Tag = profile;

                //xsd:string トークン
                TreeNode child1 = new TreeNode(TextFormatMgr.GetSepWord(WordId.Token, profile.token));
                node.Nodes.Add(child1);

                //xsd:boolean 固定
                TreeNode child2 = null;
                // The fixed flag is optional in the schema, and under the XmlSerializer Specified
                // pattern the bool holds its default when fixedSpecified is false. So an unset
                // flag is labelled with a null value rather than False, and the child is still
                // added so that later children keep their positions.
                if(profile.fixedSpecified)
                {
                    child2 = new TreeNode(TextFormatMgr.GetSepWord(WordId.Profilefixed, profile.@fixed.ToString()));
                }
                else
                {
                    child2 = new TreeNode(TextFormatMgr.GetSepWord(WordId.Profilefixed, null));
                }
                node.Nodes.Add(child2);

                //VideoSourceConfiguration
                TreeNode child3 = TreeNodeMgr.GetVideoSourceConfigurationNode(profile.VideoSourceConfiguration, deviceInfo);
                node.Nodes.Add(child3);

                //VideoEncoderConfiguration
                TreeNode child4 = TreeNodeMgr.GetVideoEncoderConfigurationNode(profile.VideoEncoderConfiguration);
                node.Nodes.Add(child4);

                //AudioSourceConfiguration
                TreeNode child5 = TreeNodeMgr.GetAudioSourceConfigurationNode(profile.AudioSourceConfiguration, deviceInfo);
                node.Nodes.Add(child5);

                //AudioEncoderConfiguration
                TreeNode child6 = TreeNodeMgr.GetAudioEncoderConfigurationNode(profile.AudioEncoderConfiguration);
                node.Nodes.Add(child6);

                //AudioOutputConfiguration
                ONVIF_Schema.AudioOutputConfiguration AudioOutputConfiguration = null;
                // AudioOutputConfiguration and AudioDecoderConfiguration live under
                // profile.Extension, not on the profile itself. With no Extension the local stays
                // null and the builder emits its placeholder, so the profile still ends up with
                // ten children.
                if(profile.Extension != null)
                {
                    AudioOutputConfiguration = profile.Extension.AudioOutputConfiguration;
                }
                TreeNode child7 = TreeNodeMgr.GetAudioOutputConfigurationNode(AudioOutputConfiguration, deviceInfo);
                node.Nodes.Add(child7);

                //AudioDecoderConfiguration
                ONVIF_Schema.AudioDecoderConfiguration AudioDecoderConfiguration = null;
                if(profile.Extension != null)
                {
                    AudioDecoderConfiguration = profile.Extension.AudioDecoderConfiguration;
                }
                TreeNode child8 = TreeNodeMgr.GetAudioDecoderConfigurationNode(AudioDecoderConfiguration);
                node.Nodes.Add(child8);

                //metadata
                TreeNode child9 = TreeNodeMgr.GetMetadataConfigurationNode(profile.MetadataConfiguration);
                node.Nodes.Add(child9);

                //PTZConfiguration
                TreeNode child10 = TreeNodeMgr.GetPTZConfigurationNode(profile.PTZConfiguration, deviceInfo);
                node.Nodes.Add(child10);
            }
            else
            {
                // A null profile gives one labelled node with no Tag and no children. Code that
                // reads Tag back as a Profile has to allow for null here.
                node = new TreeNode(TextFormatMgr.GetSepWord(WordId.Profile, null));
            }

            return node;
        }

        /// <summary>
        /// VideoSourceConfigurationノード取得
        /// </summary>
        /// <param name="conf">VideoSourceConfiguration</param>
        /// <param name="deviceInfo">DeviceInfo</param>
        /// <returns>TreeNode</returns>
        public static TreeNode GetVideoSourceConfigurationNode(ONVIF_Schema.VideoSourceConfiguration conf, DeviceInfo deviceInfo)
        {
            // The result has four children: token, use count, the source entry at index 2, and the
            // bounds text at index 3. Only the source entry changes shape depending on whether
            // deviceInfo knows the source.
            TreeNode node = null;
            if(conf != null)
            {
                node = new TreeNode(TextFormatMgr.GetSepWord(WordId.VideoSourceConfiguration, conf.Name));
                node.Tag = conf;

                //xsd:string トークン
                TreeNode child1 = new TreeNode(TextFormatMgr.GetSepWord(WordId.Token, conf.token));
                node.Nodes.Add(child1);

                //xsd:integer 使用カウント
                TreeNode child2 = new TreeNode(TextFormatMgr.GetSepWord(WordId.UseCount, conf.UseCount.ToString()));
                node.Nodes.Add(child2);

                //VideoSource トークン
                ONVIF_Schema.VideoSource videoSource = null;
                // Linear search of the device's video sources for the first one whose token equals
                // conf.SourceToken. String.Compare here is case-sensitive and culture-aware, and
                // it treats two null strings as equal, so a null SourceToken matches a source
                // whose token is also null. With no deviceInfo, no list or no match, videoSource
                // stays null.
                if(deviceInfo != null && deviceInfo.VideoSourceList != null)
                {
                    foreach(ONVIF_Schema.VideoSource vs in deviceInfo.VideoSourceList)
                    {
                        if(String.Compare(vs.token, conf.SourceToken) == 0)
                        {
                            videoSource = vs;
                            break;
                        }
                    }
                }

                TreeNode child3 = null;
                // A match makes index 2 the full VideoSource subtree, labelled with the
                // SourceToken key and the source's own token. Because that token compared equal to
                // conf.SourceToken, the label reads the same as the text-only fallback below; only
                // the children and the Tag differ.
                if(videoSource != null)
                {
                    child3 = GetVideoSouceNode(videoSource, WordId.SourceToken);
                }
                else
                {
                    // Fallback for an unresolved token: a plain text node with no Tag and no
                    // children, so selecting it gives no VideoSource to work with.
                    child3 = new TreeNode(TextFormatMgr.GetSepWord(WordId.SourceToken, conf.SourceToken));
                }
                node.Nodes.Add(child3);

                //IntRectangle 境界
                TreeNode child4 = new TreeNode(TextFormatMgr.GetSepWord(WordId.Bounds, TextFormatMgr.GetIntRectangleWord(conf.Bounds)));
                node.Nodes.Add(child4);
            }
            else
            {
                node = new TreeNode(TextFormatMgr.GetSepWord(WordId.VideoSourceConfiguration, null));
            }

            return node;
        }

        /// <summary>
        /// VideoEncoderConfigurationノード取得
        /// </summary>
        /// <param name="conf">VideoEncoderConfiguration</param>
        /// <returns>TreeNode</returns>
        public static TreeNode GetVideoEncoderConfigurationNode(ONVIF_Schema.VideoEncoderConfiguration conf)
        {
            // The first eight children are always present, in a fixed order. At most one codec
            // child follows, chosen by Encoding, so the node has eight or nine children.
            TreeNode node = null;
            if(conf != null)
            {
                node = new TreeNode(TextFormatMgr.GetSepWord(WordId.VideoEncoderConfiguration, conf.Name));
                node.Tag = conf;

                //xsd:string トークン
                TreeNode child1 = new TreeNode(TextFormatMgr.GetSepWord(WordId.Token, conf.token));
                node.Nodes.Add(child1);

                //xsd:integer 使用カウント
                TreeNode child2 = new TreeNode(TextFormatMgr.GetSepWord(WordId.UseCount, conf.UseCount.ToString()));
                node.Nodes.Add(child2);

                //VideoEncoding エンコード形式
                TreeNode child3 = new TreeNode(TextFormatMgr.GetSepWord(WordId.Encoding, conf.Encoding.ToString()));
                node.Nodes.Add(child3);

                //VideoResolution 解像度
                TreeNode child4 = new TreeNode(TextFormatMgr.GetSepWord(WordId.Resolution, TextFormatMgr.GetResolutionWord(conf.Resolution)));
                node.Nodes.Add(child4);

                //float 品質
                TreeNode child5 = new TreeNode(TextFormatMgr.GetSepWord(WordId.Quality, conf.Quality.ToString()));
                node.Nodes.Add(child5);

                //VideoRateControl レート制御信号
                TreeNode child6 = TreeNodeMgr.GetVideoRateControlNode(conf.RateControl);
                node.Nodes.Add(child6);

                //MulticastConfiguration マルチキャスト
                TreeNode child7 = TreeNodeMgr.GetMulticastConfigurationNode(conf.Multicast);
                node.Nodes.Add(child7);

                //xsd:string セッションタイムアウト
                TreeNode child8 = new TreeNode(TextFormatMgr.GetSepWord(WordId.SessionTimeout, conf.SessionTimeout));
                node.Nodes.Add(child8);

                // Only the codec block that matches Encoding is shown. For MPEG4 or H264 the
                // matching subtree goes to index 8, even if that member is null, in which case a
                // placeholder appears. For any other encoding, such as JPEG, neither block is
                // added and the node stops at eight children. The two checks exclude each other,
                // so a ninth child is never followed by a tenth.
                if(conf.Encoding == ONVIF_Schema.VideoEncoding.MPEG4)
                {
                    //Mpeg4Configuration MPEG4
                    TreeNode child9 = TreeNodeMgr.GetMpeg4ConfigurationNode(conf.MPEG4);
                    node.Nodes.Add(child9);
                }

                if(conf.Encoding == ONVIF_Schema.VideoEncoding.H264)
                {
                    //H264Configuration H264
                    TreeNode child10 = TreeNodeMgr.GetH264ConfigurationNode(conf.H264);
                    node.Nodes.Add(child10);
                }
            }
            else
            {
                node = new TreeNode(TextFormatMgr.GetSepWord(WordId.VideoEncoderConfiguration, null));
            }

            return node;
        }

        /// <summary>
        /// VideoRateControlノード取得
        /// </summary>
        /// <param name="ratecontrol">VideoRateControl</param>
        /// <returns>TreeNode</returns>
        public static TreeNode GetVideoRateControlNode(ONVIF_Schema.VideoRateControl ratecontrol)
        {
            // The header label comes from GetWord with the key alone, while the null branch uses
            // GetSepWord with a null value. The two branches produce their labels through
            // different TextFormatMgr calls, and only the first one carries a Tag and three
            // children.
            TreeNode node = null;
            if(ratecontrol != null)
            {
                node = new TreeNode(TextFormatMgr.GetWord(WordId.RateControl));
                node.Tag = ratecontrol;

                //xsd:int フレームレートリミット
                TreeNode child1 = new TreeNode(TextFormatMgr.GetSepWord(WordId.FrameRateLimit, ratecontrol.FrameRateLimit.ToString()));
                node.Nodes.Add(child1);

                //xsd:int コーディング間隔
                TreeNode child2 = new TreeNode(TextFormatMgr.GetSepWord(WordId.EncodingInterval, ratecontrol.EncodingInterval.ToString()));
                node.Nodes.Add(child2);

                //xsd:int ビットレートリミット
                TreeNode child3 = new TreeNode(TextFormatMgr.GetSepWord(WordId.BitrateLimit, ratecontrol.BitrateLimit.ToString()));
                node.Nodes.Add(child3);
            }
            else
            {
                node = new TreeNode(TextFormatMgr.GetSepWord(WordId.RateControl, null));
            }

            return node;
        }

        /// <summary>
        /// Mpeg4Configurationノード取得
        /// </summary>
        /// <param name="conf">Mpeg4Configuration</param>
        /// <returns>TreeNode</returns>
        public static TreeNode GetMpeg4ConfigurationNode(ONVIF_Schema.Mpeg4Configuration conf)
        {
            TreeNode node = null;
            if(conf != null)
            {
                // Two children: GOV length, then the MPEG4 profile as its enum member name. A null
                // configuration gives the MPEG4 key with a null value and no children.
                node = new TreeNode(TextFormatMgr.GetWord(WordId.MPEG4));
                node.Tag = conf;

                //xsd:int GOV長
                TreeNode child1 = new TreeNode(TextFormatMgr.GetSepWord(WordId.GovLength, conf.GovLength.ToString()));
                node.Nodes.Add(child1);

                //Mpeg4Profile プロファイル名
                TreeNode child2 = new TreeNode(TextFormatMgr.GetSepWord(WordId.Mpeg4Profile, conf.Mpeg4Profile.ToString()));
                node.Nodes.Add(child2);
            }
            else
            {
                node = new TreeNode(TextFormatMgr.GetSepWord(WordId.MPEG4, null));
            }

            return node;
        }

        /// <summary>
        /// H264Configurationノード取得
        /// </summary>
        /// <param name="conf">H264Configuration</param>
        /// <returns>TreeNode</returns>
        public static TreeNode GetH264ConfigurationNode(ONVIF_Schema.H264Configuration conf)
        {
            TreeNode node = null;
            if(conf != null)
            {
                // Same shape as the MPEG4 builder: GOV length, then the H264 profile enum name,
                // with a childless placeholder for null.
                node = new TreeNode(TextFormatMgr.GetWord(WordId.H264));
                node.Tag = conf;

                //xsd:int GOV長
                TreeNode child1 = new TreeNode(TextFormatMgr.GetSepWord(WordId.GovLength, conf.GovLength.ToString()));
                node.Nodes.Add(child1);

                //H264Profile プロファイル名
                TreeNode child2 = new TreeNode(TextFormatMgr.GetSepWord(WordId.H264Profile, conf.H264Profile.ToString()));
                node.Nodes.Add(child2);
            }
            else
            {
                node = new TreeNode(TextFormatMgr.GetSepWord(WordId.H264, null));
            }

            return node;
        }

        /// <summary>
        /// MulticastConfigurationノード取得
        /// </summary>
        /// <param name="conf">MulticastConfiguration</param>
        /// <returns>TreeNode</returns>
        public static TreeNode GetMulticastConfigurationNode(ONVIF_Schema.MulticastConfiguration conf)
        {
            TreeNode node = null;
            if(conf != null)
            {
                // Four children in order: the address subtree, port, TTL and the auto-start flag.
                node = new TreeNode(TextFormatMgr.GetWord(WordId.Multicast));
                node.Tag = conf;

                //IPAddress アドレス
                TreeNode child1 = GetIPAddressNode(conf.Address);
                node.Nodes.Add(child1);

                //xsd:int ポート
                TreeNode child2 = new TreeNode(TextFormatMgr.GetSepWord(WordId.MulticastPort, conf.Port.ToString()));
                node.Nodes.Add(child2);

                //xsd:int ＴＴＬ
                TreeNode child3 = new TreeNode(TextFormatMgr.GetSepWord(WordId.MulticastTTL, conf.TTL.ToString()));
                node.Nodes.Add(child3);

                //xsd:boolean 自動開始
                TreeNode child4 = new TreeNode(TextFormatMgr.GetSepWord(WordId.MulticastAutoStart, conf.AutoStart.ToString()));
                node.Nodes.Add(child4);
            }
            else
            {
                node = new TreeNode(TextFormatMgr.GetSepWord(WordId.Multicast, null));
            }

            return node;
        }

        /// <summary>
        /// IPAddressノード取得
        /// </summary>
        /// <param name="address">IPAddress</param>
        /// <returns>TreeNode</returns>
        public static TreeNode GetIPAddressNode(ONVIF_Schema.IPAddress address)
        {
            TreeNode node = null;
            if(address != null)
            {
                // Three children: the IP type enum name, then both address strings. Both strings
                // are listed whatever Type says, and whichever one is null is passed through as
                // null.
                node = new TreeNode(TextFormatMgr.GetWord(WordId.Address));
                node.Tag = address;

                //IPType 種類
                TreeNode child1 = new TreeNode(TextFormatMgr.GetSepWord(WordId.MulticastIPType, address.Type.ToString()));
                node.Nodes.Add(child1);

                //xsd:string IPv4アドレス
                TreeNode child2 = new TreeNode(TextFormatMgr.GetSepWord(WordId.MulticastIPv4, address.IPv4Address));
                node.Nodes.Add(child2);

                //xsd:string IPｖ6アドレス
                TreeNode child3 = new TreeNode(TextFormatMgr.GetSepWord(WordId.MulticastIPv6, address.IPv6Address));
                node.Nodes.Add(child3);
            }
            else
            {
                node = new TreeNode(TextFormatMgr.GetSepWord(WordId.Address, null));
            }

            return node;
        }

        /// <summary>
        /// AudioSourceConfigurationノード取得
        /// </summary>
        /// <param name="conf">AudioSourceConfiguration</param>
        /// <param name="deviceInfo">DeviceInfo</param>
        /// <returns>TreeNode</returns>
        public static TreeNode GetAudioSourceConfigurationNode(ONVIF_Schema.AudioSourceConfiguration conf, DeviceInfo deviceInfo)
        {
            TreeNode node = null;
            if(conf != null)
            {
                // The node has the same three-child layout as the video source configuration minus
                // the bounds: token, use count, and the source entry at index 2.
                node = new TreeNode(TextFormatMgr.GetSepWord(WordId.AudioSourceConfiguration, conf.Name));
                node.Tag = conf;

                //xsd:string トークン
                TreeNode child1 = new TreeNode(TextFormatMgr.GetSepWord(WordId.Token, conf.token));
                node.Nodes.Add(child1);

                //xsd:integer 使用カウント
                TreeNode child2 = new TreeNode(TextFormatMgr.GetSepWord(WordId.UseCount, conf.UseCount.ToString()));
                node.Nodes.Add(child2);

                //AudioSource トークン
                ONVIF_Schema.AudioSource audioSource = null;
                // Same lookup as for video sources, here by SourceToken in AudioSourceList: the
                // first token that String.Compare reports equal wins, and a missing deviceInfo or
                // list leaves audioSource null.
                if(deviceInfo != null && deviceInfo.AudioSourceList != null)
                {
                    foreach(ONVIF_Schema.AudioSource tempas in deviceInfo.AudioSourceList)
                    {
                        if(String.Compare(tempas.token, conf.SourceToken) == 0)
                        {
                            audioSource = tempas;
                            break;
                        }
                    }
                }

                TreeNode child3 = null;
                if(audioSource != null)
                {
                    // A resolved source becomes a subtree whose label carries its token and which
                    // has one child for the channel count; otherwise the token is only text.
                    child3 = GetAudioSouceNode(audioSource, WordId.SourceToken);
                }
                else
                {
                    child3 = new TreeNode(TextFormatMgr.GetSepWord(WordId.SourceToken, conf.SourceToken));
                }
                node.Nodes.Add(child3);
            }
            else
            {
                node = new TreeNode(TextFormatMgr.GetSepWord(WordId.AudioSourceConfiguration, null));
            }

            return node;
        }

        /// <summary>
        /// AudioEncoderConfigurationノード取得
        /// </summary>
        /// <param name="conf">AudioEncoderConfiguration</param>
        /// <returns>TreeNode</returns>
        public static TreeNode GetAudioEncoderConfigurationNode(ONVIF_Schema.AudioEncoderConfiguration conf)
        {
            TreeNode node = null;
            if(conf != null)
            {
                // Seven children in a fixed order, with the multicast subtree at index 5 and the
                // session timeout string last.
                node = new TreeNode(TextFormatMgr.GetSepWord(WordId.AudioEncoderConfiguration, conf.Name));
                node.Tag = conf;

                //xsd:string トークン
                TreeNode child1 = new TreeNode(TextFormatMgr.GetSepWord(WordId.Token, conf.token));
                node.Nodes.Add(child1);

                //xsd:integer 使用カウント
                TreeNode child2 = new TreeNode(TextFormatMgr.GetSepWord(WordId.UseCount, conf.UseCount.ToString()));
                node.Nodes.Add(child2);

                //AudioEncoding エンコード形式
                TreeNode child3 = new TreeNode(TextFormatMgr.GetSepWord(WordId.Encoding, conf.Encoding.ToString()));
                node.Nodes.Add(child3);

                //xsd:int ビットレート
                TreeNode child4 = new TreeNode(TextFormatMgr.GetSepWord(WordId.Bitrate, conf.Bitrate.ToString()));
                node.Nodes.Add(child4);

                //xsd:int サンプリングレート
                TreeNode child5 = new TreeNode(TextFormatMgr.GetSepWord(WordId.SampleRate, conf.SampleRate.ToString()));
                node.Nodes.Add(child5);

                //MulticastConfiguration マルチキャスト
                TreeNode child6 = TreeNodeMgr.GetMulticastConfigurationNode(conf.Multicast);
                node.Nodes.Add(child6);

                //xsd:string セッションタイムアウト
                TreeNode child7 = new TreeNode(TextFormatMgr.GetSepWord(WordId.SessionTimeout, conf.SessionTimeout));
                node.Nodes.Add(child7);
            }
            else
            {
                node = new TreeNode(TextFormatMgr.GetSepWord(WordId.AudioEncoderConfiguration, null));
            }

            return node;
        }

        /// <summary>
        /// AudioOutputConfigurationノード取得
        /// </summary>
        /// <param name="conf">AudioOutputConfiguration</param>
        /// <param name="deviceInfo">DeviceInfo</param>
        /// <returns>TreeNode</returns>
        public static TreeNode GetAudioOutputConfigurationNode(ONVIF_Schema.AudioOutputConfiguration conf, DeviceInfo deviceInfo)
        {
            TreeNode node = null;
            if(conf != null)
            {
                // Five children: token, use count, the output entry at index 2, send primacy and
                // output level.
                node = new TreeNode(TextFormatMgr.GetSepWord(WordId.AudioOutputConfiguration, conf.Name));
                node.Tag = conf;

                //xsd:string トークン
                TreeNode child1 = new TreeNode(TextFormatMgr.GetSepWord(WordId.Token, conf.token));
                node.Nodes.Add(child1);

                //xsd:integer 使用カウント
                TreeNode child2 = new TreeNode(TextFormatMgr.GetSepWord(WordId.UseCount, conf.UseCount.ToString()));
                node.Nodes.Add(child2);

                //AudioOutput
                ONVIF_Schema.AudioOutput audioOutput = null;
                // The output is looked up by OutputToken in AudioOutputList, using the same
                // first-match String.Compare rule as the source lookups.
                if(deviceInfo != null && deviceInfo.AudioOutputList != null)
                {
                    foreach(ONVIF_Schema.AudioOutput tempao in deviceInfo.AudioOutputList)
                    {
                        if(String.Compare(tempao.token, conf.OutputToken) == 0)
                        {
                            audioOutput = tempao;
                            break;
                        }
                    }
                }

                TreeNode child3 = null;
                if(audioOutput != null)
                {
                    // GetAudioOutputNode adds no children, and the matched token equals
                    // OutputToken, so the resolved node has the same text as the fallback. The
                    // only difference is that its Tag holds the AudioOutput object.
                    child3 = GetAudioOutputNode(audioOutput, WordId.OutputToken);
                }
                else
                {
                    child3 = new TreeNode(TextFormatMgr.GetSepWord(WordId.OutputToken, conf.OutputToken));
                }
                node.Nodes.Add(child3);

                //xsd:boolean 音声のプライマリーを行うかどうか
                TreeNode child4 = new TreeNode(TextFormatMgr.GetSepWord(WordId.SendPrimacy, conf.SendPrimacy));
                node.Nodes.Add(child4);

                //xsd:int 音量
                TreeNode child5 = new TreeNode(TextFormatMgr.GetSepWord(WordId.OutputLevel, conf.OutputLevel.ToString()));
                node.Nodes.Add(child5);
            }
            else
            {
                node = new TreeNode(TextFormatMgr.GetSepWord(WordId.AudioOutputConfiguration, null));
            }

            return node;
        }

        /// <summary>
        /// AudioDecoderConfigurationノード取得
        /// </summary>
        /// <param name="conf">AudioDecoderConfiguration</param>
        /// <returns>TreeNode</returns>
        public static TreeNode GetAudioDecoderConfigurationNode(ONVIF_Schema.AudioDecoderConfiguration conf)
        {
            TreeNode node = null;
            if(conf != null)
            {
                // The smallest configuration subtree: only token and use count follow the header.
                node = new TreeNode(TextFormatMgr.GetSepWord(WordId.AudioDecoderConfiguration, conf.Name));
                node.Tag = conf;

                //xsd:string トークン
                TreeNode child1 = new TreeNode(TextFormatMgr.GetSepWord(WordId.Token, conf.token));
                node.Nodes.Add(child1);

                //xsd:integer 使用カウント
                TreeNode child2 = new TreeNode(TextFormatMgr.GetSepWord(WordId.UseCount, conf.UseCount.ToString()));
                node.Nodes.Add(child2);
            }
            else
            {
                node = new TreeNode(TextFormatMgr.GetSepWord(WordId.AudioDecoderConfiguration, null));
            }

            return node;
        }

        /// <summary>
        /// MetadataConfigurationノード取得
        /// </summary>
        /// <param name="conf">MetadataConfiguration</param>
        /// <returns>TreeNode</returns>
        public static TreeNode GetMetadataConfigurationNode(ONVIF_Schema.MetadataConfiguration conf)
        {
            TreeNode node = null;
            if(conf != null)
            {
                // Five children: token, use count, the events chain at index 2, multicast at index
                // 3 and the session timeout.
                node = new TreeNode(TextFormatMgr.GetSepWord(WordId.MetadataConfiguration, conf.Name));
                node.Tag = conf;

                //xsd:string トークン
                TreeNode child1 = new TreeNode(TextFormatMgr.GetSepWord(WordId.Token, conf.token));
                node.Nodes.Add(child1);

                //xsd:integer 使用カウント
                TreeNode child2 = new TreeNode(TextFormatMgr.GetSepWord(WordId.UseCount, conf.UseCount.ToString()));
                node.Nodes.Add(child2);

                //EventSubscription イベント
                TreeNode child3 = TreeNodeMgr.GetEventSubscriptionNode(conf.Events);
                node.Nodes.Add(child3);

                // MulticastConfiguration マルチキャスト
                TreeNode child4 = TreeNodeMgr.GetMulticastConfigurationNode(conf.Multicast);
                node.Nodes.Add(child4);

                //xsd:string セッションタイムアウト
                TreeNode child5 = new TreeNode(TextFormatMgr.GetSepWord(WordId.SessionTimeout, conf.SessionTimeout));
                node.Nodes.Add(child5);
            }
            else
            {
                node = new TreeNode(TextFormatMgr.GetSepWord(WordId.MetadataConfiguration, null));
            }

            return node;
        }

        /// <summary>
        /// EventSubscriptionノード取得
        /// </summary>
        /// <param name="Events">EventSubscription</param>
        /// <returns>TreeNode</returns>
        public static TreeNode GetEventSubscriptionNode(ONVIF_Schema.EventSubscription Events)
        {
            TreeNode node = null;
            if(Events != null)
            {
                // Unlike the configuration nodes, the header here is the key alone via GetWord,
                // with no name value.
                node = new TreeNode(TextFormatMgr.GetWord(WordId.Events));
                node.Tag = Events;

                //FilterType フィルタ
                TreeNode child1 = TreeNodeMgr.GetFilterTypeNode(Events.Filter);
                node.Nodes.Add(child1);
            }
            else
            {
                node = new TreeNode(TextFormatMgr.GetSepWord(WordId.Events, null));
            }

            return node;
        }

        /// <summary>
        /// FilterTypeノード取得
        /// </summary>
        /// <param name="filterType">FilterType</param>
        /// <returns>TreeNode</returns>
        public static TreeNode GetFilterTypeNode(WS_Notification.FilterType filterType)
        {
            TreeNode node = null;
            if(filterType != null)
            {
                // One child, the topic expression, built even when TopicExpression is null.
                node = new TreeNode(TextFormatMgr.GetWord(WordId.Filter));
                node.Tag = filterType;

                //TopicExpressionType トピック
                TreeNode child1 = TreeNodeMgr.GetTopicExpressionType(filterType.TopicExpression);
                node.Nodes.Add(child1);
            }
            else
            {
                node = new TreeNode(TextFormatMgr.GetSepWord(WordId.Filter, null));
            }

            return node;
        }

        /// <summary>
        /// TopicExpressionTypeノード取得
        /// </summary>
        /// <param name="topictype">TopicExpressionType</param>
        /// <returns>TreeNode</returns>
        public static TreeNode GetTopicExpressionType(WS_Notification.TopicExpressionType topictype)
        {
            TreeNode node = null;
            if(topictype != null)
            {
                // The expression string is the leaf of the events chain and is shown as it stands.
                node = new TreeNode(TextFormatMgr.GetWord(WordId.TopicExpression));
                node.Tag = topictype;

                //xsd:string 記述
                TreeNode child1 = new TreeNode(TextFormatMgr.GetSepWord(WordId.Expression, topictype.Expression));
                node.Nodes.Add(child1);
            }
            else
            {
                node = new TreeNode(TextFormatMgr.GetSepWord(WordId.TopicExpression, null));
            }

            return node;
        }

        /// <summary>
        /// PTZConfigurationノード取得
        /// </summary>
        /// <param name="conf">PTZConfiguration</param>
        /// <param name="deviceInfo">DeviceInfo</param>
        /// <returns>TreeNode</returns>
        public static TreeNode GetPTZConfigurationNode(ONVIF_Schema.PTZConfiguration conf, DeviceInfo deviceInfo)
        {
            TreeNode node = null;
            if(conf != null)
            {
                // Twelve children in fixed order: token, use count, the PTZ node entry at index 2,
                // seven default-space and timeout strings, then pan/tilt limits and zoom limits.
                node = new TreeNode(TextFormatMgr.GetSepWord(WordId.PTZConfiguration, conf.Name));
                node.Tag = conf;

                //トークン
                TreeNode child1 = new TreeNode(TextFormatMgr.GetSepWord(WordId.Token, conf.token));
                node.Nodes.Add(child1);

                //xsd:integer 使用カウント
                TreeNode child2 = new TreeNode(TextFormatMgr.GetSepWord(WordId.UseCount, conf.UseCount.ToString()));
                node.Nodes.Add(child2);

                //PTZNode
                ONVIF_Schema.PTZNode ptznode = null;
                // PTZ nodes are matched on NodeToken in PTZNodeList with the same first-match
                // String.Compare rule used for sources and outputs.
                if(deviceInfo != null && deviceInfo.PTZNodeList != null)
                {
                    foreach(ONVIF_Schema.PTZNode tempptz in deviceInfo.PTZNodeList)
                    {
                        if(String.Compare(tempptz.token, conf.NodeToken) == 0)
                        {
                            ptznode = tempptz;
                            break;
                        }
                    }
                }

                TreeNode child3 = null;
                if(ptznode != null)
                {
                    // A match puts the full PTZNode subtree, including its supported spaces, under
                    // the NodeToken key; otherwise index 2 is a text node with only the token.
                    child3 = GetPTZNodeNode(ptznode, WordId.NodeToken);
                }
                else
                {
                    child3 = new TreeNode(TextFormatMgr.GetSepWord(WordId.NodeToken, conf.NodeToken));
                }
                node.Nodes.Add(child3);

                //xsd:string DefaultAbsolutePantTiltPositionSpace
                TreeNode child4 = new TreeNode(TextFormatMgr.GetSepWord(WordId.DefaultAbsolutePantTiltPositionSpace, conf.DefaultAbsolutePantTiltPositionSpace));
                node.Nodes.Add(child4);

                //xsd:string DefaultAbsoluteZoomPositionSpace
                TreeNode child5 = new TreeNode(TextFormatMgr.GetSepWord(WordId.DefaultAbsoluteZoomPositionSpace, conf.DefaultAbsoluteZoomPositionSpace));
                node.Nodes.Add(child5);

                //xsd:string DefaultRelativePanTiltTranslationSpace
                TreeNode child6 = new TreeNode(TextFormatMgr.GetSepWord(WordId.DefaultRelativePanTiltTranslationSpace, conf.DefaultRelativePanTiltTranslationSpace));
                node.Nodes.Add(child6);

                //xsd:string DefaultRelativeZoomTranslationSpace
                TreeNode child7 = new TreeNode(TextFormatMgr.GetSepWord(WordId.DefaultRelativeZoomTranslationSpace, conf.DefaultRelativeZoomTranslationSpace));
                node.Nodes.Add(child7);

                //xsd:string DefaultContinuousPanTiltVelocitySpace
                TreeNode child8 = new TreeNode(TextFormatMgr.GetSepWord(WordId.DefaultContinuousPanTiltVelocitySpace, conf.DefaultContinuousPanTiltVelocitySpace));
                node.Nodes.Add(child8);

                //xsd:string DefaultContinuousZoomVelocitySpace
                TreeNode child9 = new TreeNode(TextFormatMgr.GetSepWord(WordId.DefaultContinuousZoomVelocitySpace, conf.DefaultContinuousZoomVelocitySpace));
                node.Nodes.Add(child9);

                //xsd:string DefaultPTZTimeout
                TreeNode child10 = new TreeNode(TextFormatMgr.GetSepWord(WordId.DefaultPTZTimeout, conf.DefaultPTZTimeout));
                node.Nodes.Add(child10);

                //PanTiltLimits
                TreeNode child11 = TreeNodeMgr.GetPanTiltLimits(conf.PanTiltLimits);
                node.Nodes.Add(child11);

                //ZoomLimits
                TreeNode child12 = TreeNodeMgr.GetZoomLimits(conf.ZoomLimits);
                node.Nodes.Add(child12);
            }
            else
            {
                node = new TreeNode(TextFormatMgr.GetSepWord(WordId.PTZConfiguration, null));
            }

            return node;
        }

        /// <summary>
        /// PanTiltLimitsノード取得
        /// </summary>
        /// <param name="pantiltlimits">PanTiltLimits</param>
        /// <returns>TreeNode</returns>
        public static TreeNode GetPanTiltLimits(ONVIF_Schema.PanTiltLimits pantiltlimits)
        {
            TreeNode node = null;
            if(pantiltlimits != null)
            {
                node = new TreeNode(TextFormatMgr.GetWord(WordId.PanTiltLimits));
                node.Tag = pantiltlimits;

                //Space2DDescription 2D空間
                TreeNode child1 = TreeNodeMgr.GetSpace2DDescriptionNode(WordId.Range, pantiltlimits.Range);
                node.Nodes.Add(child1);
            }
            else
            {
                node = new TreeNode(TextFormatMgr.GetSepWord(WordId.PanTiltLimits, null));
            }

            return node;
        }

        /// <summary>
        /// ZoomLimitsノード取得
        /// </summary>
        /// <param name="zoomlimits">ZoomLimits</param>
        /// <returns>TreeNode</returns>
        public static TreeNode GetZoomLimits(ONVIF_Schema.ZoomLimits zoomlimits)
        {
            TreeNode node = null;
            if(zoomlimits != null)
            {
                node = new TreeNode(TextFormatMgr.GetWord(WordId.ZoomLimits));
                node.Tag = zoomlimits;

                //Space1DDescription 1D空間
                TreeNode child1 = TreeNodeMgr.GetSpace1DDescriptionNode(WordId.Range, zoomlimits.Range);
                node.Nodes.Add(child1);
            }
            else
            {
                node = new TreeNode(TextFormatMgr.GetSepWord(WordId.ZoomLimits, null));
            }

            return node;
        }

        /// <summary>
        /// PTZNodeノード取得
        /// </summary>
        /// <param name="ptznode">PTZNode</param>
        /// <param name="rootid">ルートKey</param>
        /// <returns>TreeNode</returns>
        public static TreeNode GetPTZNodeNode(ONVIF_Schema.PTZNode ptznode, WordId rootid)
        {
            TreeNode node = null;
            if(ptznode != null)
            {
                //トークン
                node = new TreeNode(TextFormatMgr.GetSepWord(rootid, ptznode.token));
                node.Tag = ptznode;

                //xsd:string 名前
                TreeNode child1 = new TreeNode(TextFormatMgr.GetSepWord(WordId.Name, ptznode.Name));
                node.Nodes.Add(child1);

                //PTZSpaces
                TreeNode child2 = TreeNodeMgr.GetPTZSpacesNode(ptznode.SupportedPTZSpaces);
                node.Nodes.Add(child2);

                //xsd:int プリセットの最大数
                TreeNode child3 = new TreeNode(TextFormatMgr.GetSepWord(WordId.MaximumNumberOfPresets, ptznode.MaximumNumberOfPresets.ToString()));
                node.Nodes.Add(child3);

                //xsd:boolean 復帰
                TreeNode child4 = new TreeNode(TextFormatMgr.GetSepWord(WordId.HomeSupported, ptznode.HomeSupported.ToString()));
                node.Nodes.Add(child4);
            }
            else
            {
                node = new TreeNode(TextFormatMgr.GetSepWord(rootid, null));
            }

            return node;
        }

        /// <summary>
        /// PTZSpacesノード取得
        /// </summary>
        /// <param name="ptzspaces">PTZSpaces</param>
        /// <returns>TreeNode</returns>
        public static TreeNode GetPTZSpacesNode(ONVIF_Schema.PTZSpaces ptzspaces)
        {
            // Unlike most builders, the child count here comes from the data: each of the six
            // arrays adds one child per element, in the fixed order below, and a null array adds
            // nothing. Example: two absolute pan/tilt spaces, one absolute zoom space and the rest
            // null give three children, the first two labelled with the
            // AbsolutePanTiltPositionSpace key. A change in one array shifts the positions of all
            // later children.
            TreeNode node = null;
            if(ptzspaces != null)
            {
                node = new TreeNode(TextFormatMgr.GetWord(WordId.SupportedPTZSpaces));
                node.Tag = ptzspaces;

                //Space2DDescription 絶対的パンとチルトを表す.
                if(ptzspaces.AbsolutePanTiltPositionSpace != null)
                {
                    foreach(ONVIF_Schema.Space2DDescription child1 in ptzspaces.AbsolutePanTiltPositionSpace)
                    {
                        // Each element is passed on with the key for its array, so all entries of
                        // one array share a label. A null element still takes a slot, as a
                        // placeholder node.
                        TreeNode childnode = TreeNodeMgr.GetSpace2DDescriptionNode(WordId.AbsolutePanTiltPositionSpace, child1);
                        node.Nodes.Add(childnode);
                    }
                }

                //Space1DDescription 絶対ズームを表す
                if(ptzspaces.AbsoluteZoomPositionSpace != null)
                {
                    foreach(ONVIF_Schema.Space1DDescription child2 in ptzspaces.AbsoluteZoomPositionSpace)
                    {
                        // 1D spaces use the 1D builder, which has no Y range, so these children
                        // have two sub-entries instead of three.
                        TreeNode childnode = TreeNodeMgr.GetSpace1DDescriptionNode(WordId.AbsoluteZoomPositionSpace, child2);
                        node.Nodes.Add(childnode);
                    }
                }

                //Space2DDescription 相対的なパン、チルト情報を表す
                if(ptzspaces.RelativePanTiltTranslationSpace != null)
                {
                    foreach(ONVIF_Schema.Space2DDescription child3 in ptzspaces.RelativePanTiltTranslationSpace)
                    {
                        TreeNode childnode = TreeNodeMgr.GetSpace2DDescriptionNode(WordId.RelativePanTiltTranslationSpace, child3);
                        node.Nodes.Add(childnode);
                    }
                }

                //Space1DDescription 相対的なズーム情報を表します。
                if(ptzspaces.RelativeZoomTranslationSpace != null)
                {
                    foreach(ONVIF_Schema.Space1DDescription child4 in ptzspaces.RelativeZoomTranslationSpace)
                    {
                        TreeNode childnode = TreeNodeMgr.GetSpace1DDescriptionNode(WordId.RelativeZoomTranslationSpace, child4);
                        node.Nodes.Add(childnode);
                    }
                }

                //Space2DDescription 連続した速度のパンとチルト情報を表す
                if(ptzspaces.ContinuousPanTiltVelocitySpace != null)
                {
                    foreach(ONVIF_Schema.Space2DDescription child5 in ptzspaces.ContinuousPanTiltVelocitySpace)
                    {
                        TreeNode childnode = TreeNodeMgr.GetSpace2DDescriptionNode(WordId.ContinuousPanTiltVelocitySpace, child5);
                        node.Nodes.Add(childnode);
                    }
                }

                //Space1DDescription 連続したズームメーバーの実装を表します。
                if(ptzspaces.ContinuousZoomVelocitySpace != null)
                {
                    foreach(ONVIF_Schema.Space1DDescription child6 in ptzspaces.ContinuousZoomVelocitySpace)
                    {
                        TreeNode childnode = TreeNodeMgr.GetSpace1DDescriptionNode(WordId.ContinuousZoomVelocitySpace, child6);
                        node.Nodes.Add(childnode);
                    }
                }
            }
            else
            {
                node = new TreeNode(TextFormatMgr.GetSepWord(WordId.SupportedPTZSpaces, null));
            }

            return node;
        }

        /// <summary>
        /// Space2DDescriptionノード取得
        /// </summary>
        /// <param name="id">ルートKey</param>
        /// <param name="space2dDesc">Space2DDescription</param>
        /// <returns>TreeNode</returns>
        public static TreeNode GetSpace2DDescriptionNode(WordId id, ONVIF_Schema.Space2DDescription space2dDesc)
        {
            TreeNode node = null;
            if(space2dDesc != null)
            {
                // The label key comes from the caller, so the same builder serves the pan/tilt
                // limits and every 2D space kind. Children are the URI, then the X range and Y
                // range subtrees.
                node = new TreeNode(TextFormatMgr.GetWord(id));
                node.Tag = space2dDesc;

                //xsd:anyURI URI
                TreeNode child1 = new TreeNode(TextFormatMgr.GetSepWord(WordId.URI, space2dDesc.URI));
                node.Nodes.Add(child1);

                //FloatRange xにおける範囲
                TreeNode child2 = TreeNodeMgr.GetFloatRangeNode(WordId.XRange, space2dDesc.XRange);
                node.Nodes.Add(child2);

                //FloatRange yにおける範囲
                TreeNode child3 = TreeNodeMgr.GetFloatRangeNode(WordId.YRange, space2dDesc.YRange);
                node.Nodes.Add(child3);
            }
            else
            {
                node = new TreeNode(TextFormatMgr.GetSepWord(id, null));
            }

            return node;
        }

        /// <summary>
        /// Space1DDescriptionノード取得
        /// </summary>
        /// <param name="id">ルートKey</param>
        /// <param name="space1dDesc">Space1DDescription</param>
        /// <returns>TreeNode</returns>
        public static TreeNode GetSpace1DDescriptionNode(WordId id, ONVIF_Schema.Space1DDescription space1dDesc)
        {
            TreeNode node = null;
            if(space1dDesc != null)
            {
                // Same as the 2D builder without the Y axis. The single range is shown under the
                // XRange key.
                node = new TreeNode(TextFormatMgr.GetWord(id));
                node.Tag = space1dDesc;

                //xsd:anyURI URI
                TreeNode child1 = new TreeNode(TextFormatMgr.GetSepWord(WordId.URI, space1dDesc.URI));
                node.Nodes.Add(child1);

                //FloatRange xにおける範囲
                TreeNode child2 = TreeNodeMgr.GetFloatRangeNode(WordId.XRange, space1dDesc.XRange);
                node.Nodes.Add(child2);
            }
            else
            {
                node = new TreeNode(TextFormatMgr.GetSepWord(id, null));
            }

            return node;
        }

        /// <summary>
        /// FloatRangeノード取得
        /// </summary>
        /// <param name="id">ルートKey</param>
        /// <param name="floatrange">FloatRange</param>
        /// <returns>TreeNode</returns>
        public static TreeNode GetFloatRangeNode(WordId id, ONVIF_Schema.FloatRange floatrange)
        {
            TreeNode node = null;
            if(floatrange != null)
            {
                // Label key from the caller (XRange or YRange). Min then Max follow as two
                // children, each a float formatted by ToString in the current culture.
                node = new TreeNode(TextFormatMgr.GetWord(id));
                node.Tag = floatrange;

                //xsd:float 配置の軸
                TreeNode child1 = new TreeNode(TextFormatMgr.GetSepWord(WordId.Small_Min, floatrange.Min.ToString()));
                node.Nodes.Add(child1);

                //xsd:float 配置の軸
                TreeNode child2 = new TreeNode(TextFormatMgr.GetSepWord(WordId.Small_Max, floatrange.Max.ToString()));
                node.Nodes.Add(child2);
            }
            else
            {
                node = new TreeNode(TextFormatMgr.GetSepWord(id, null));
            }

            return node;
        }

        /// <summary>
        /// AudioOutputノード取得
        /// </summary>
        /// <param name="audioOutput">AudioOutput</param>
        /// <param name="rootid">ルートKey</param>
        /// <returns>TreeNode</returns>
        public static TreeNode GetAudioOutputNode(ONVIF_Schema.AudioOutput audioOutput, WordId rootid)
        {
            TreeNode node = null;
            if(audioOutput != null)
            {
                //トークン
                node = new TreeNode(TextFormatMgr.GetSepWord(rootid, audioOutput.token));
                node.Tag = audioOutput;
            }
            else
            {
                node = new TreeNode(TextFormatMgr.GetSepWord(rootid, null));
            }

            return node;
        }

        /// <summary>
        /// AudioSouceノード取得
        /// </summary>
        /// <param name="audioSource">AudioSource</param>
        /// <param name="rootid">ルートKey</param>
        /// <returns>TreeNode</returns>
        public static TreeNode GetAudioSouceNode(ONVIF_Schema.AudioSource audioSource, WordId rootid)
        {
            TreeNode node = null;
            if(audioSource != null)
            {
                //トークン
                node = new TreeNode(TextFormatMgr.GetSepWord(rootid, audioSource.token));
                node.Tag = audioSource;

                //xsd:int
                TreeNode child1 = new TreeNode(TextFormatMgr.GetSepWord(WordId.Channels, audioSource.Channels.ToString()));
                node.Nodes.Add(child1);
            }
            else
            {
                node = new TreeNode(TextFormatMgr.GetSepWord(rootid, null));
            }

            return node;
        }

        /// <summary>
        /// VideoSouceノード取得
        /// </summary>
        /// <param name="videoSource">VideoSource</param>
        /// <param name="rootid">ルートKey</param>
        /// <returns>TreeNode</returns>
        public static TreeNode GetVideoSouceNode(ONVIF_Schema.VideoSource videoSource, WordId rootid)
        {
            TreeNode node = null;
            if(videoSource != null)
            {
                //トークン
                node = new TreeNode(TextFormatMgr.GetSepWord(rootid, videoSource.token));
                node.Tag = videoSource;

                //float フレームレート
                TreeNode child1 = new TreeNode(TextFormatMgr.GetSepWord(WordId.Framerate, videoSource.Framerate.ToString()));
                node.Nodes.Add(child1);

                //VideoResolution Resolution
                TreeNode child2 = null;
                string resolution = null;
                // A null Resolution skips GetResolutionWord and passes a null value, so the
                // resolution line is still added and the imaging child stays at index 2.
                if(videoSource.Resolution != null)
                {
                    resolution = TextFormatMgr.GetResolutionWord(videoSource.Resolution);
                }
                child2 = new TreeNode(TextFormatMgr.GetSepWord(WordId.Resolution, resolution));
                node.Nodes.Add(child2);

                //Imaging, Imaging20
                TreeNode child3 = null;
                // Imaging settings from the 2.0 schema under Extension win over the older Imaging
                // member. Example: a source with both filled shows only the ImagingSettings20
                // values. With neither, a childless Imaging placeholder takes the slot. The two
                // builders share the header key, so the label does not show which variant is in
                // use; only Tag does.
                if((videoSource.Extension != null) && (videoSource.Extension.Imaging != null))
                {
                    child3 = GetImaging20Node(videoSource.Extension.Imaging);
                }
                else if(videoSource.Imaging != null)
                {
                    child3 = GetImagingNode(videoSource.Imaging);
                }
                else
                {
                    child3 = new TreeNode(TextFormatMgr.GetSepWord(WordId.Imaging, null));
                }
                node.Nodes.Add(child3);
            }
            else
            {
                node = new TreeNode(TextFormatMgr.GetSepWord(rootid, null));
            }

            return node;
        }

        /// <summary>
        /// Ten children in fixed order: backlight, brightness, saturation, contrast, exposure,
        /// focus, IR-cut filter, sharpness, WDR and white balance. The older GetImagingNode uses
        /// the same order and keys at this level.
        /// </summary>
        public static TreeNode GetImaging20Node(ONVIF_Schema.ImagingSettings20 imaging20)
        {
            TreeNode node = null;
            if(imaging20 != null)
            {
                node = new TreeNode(TextFormatMgr.GetWord(WordId.Imaging));
                node.Tag = imaging20;

                //BacklightCompensation
                TreeNode child1 = TreeNodeMgr.GetBacklightCompensation20Node(imaging20.BacklightCompensation);
                node.Nodes.Add(child1);

                //float Brightness
                TreeNode child2;
                // Optional values are checked against their Specified flags. When a flag is false
                // the value field holds only its default, so the line shows a null value instead
                // of a misleading 0. The line is added either way to keep later positions stable.
                if(imaging20.BrightnessSpecified)
                {
                    child2 = new TreeNode(TextFormatMgr.GetSepWord(WordId.Brightness, imaging20.Brightness.ToString()));
                }
                else
                {
                    child2 = new TreeNode(TextFormatMgr.GetSepWord(WordId.Brightness, null));
                }
                node.Nodes.Add(child2);

                //float ColorSaturation
                TreeNode child3;
                if(imaging20.ColorSaturationSpecified)
                {
                    child3 = new TreeNode(TextFormatMgr.GetSepWord(WordId.ColorSaturation, imaging20.ColorSaturation.ToString()));
                }
                else
                {
                    child3 = new TreeNode(TextFormatMgr.GetSepWord(WordId.ColorSaturation, null));
                }
                node.Nodes.Add(child3);

                //float Contrast
                TreeNode child4;
                if(imaging20.ContrastSpecified)
                {
                    child4 = new TreeNode(TextFormatMgr.GetSepWord(WordId.Contrast, imaging20.Contrast.ToString()));
                }
                else
                {
                    child4 = new TreeNode(TextFormatMgr.GetSepWord(WordId.Contrast, null));
                }
                node.Nodes.Add(child4);

                //Exposure
                TreeNode child5 = TreeNodeMgr.GetExposure20Node(imaging20.Exposure);
                node.Nodes.Add(child5);

                //Focus
                TreeNode child6 = TreeNodeMgr.GetFocus20Node(imaging20.Focus);
                node.Nodes.Add(child6);

                //IrCutFilterMode IrCutFilter
                TreeNode child7;
                // IrCutFilter is an enum, so a set value is shown by its member name.
                if(imaging20.IrCutFilterSpecified)
                {
                    child7 = new TreeNode(TextFormatMgr.GetSepWord(WordId.IrCutFilter, imaging20.IrCutFilter.ToString()));
                }
                else
                {
                    child7 = new TreeNode(TextFormatMgr.GetSepWord(WordId.IrCutFilter, null));
                }
                node.Nodes.Add(child7);

                //float Sharpness
                TreeNode child8;
                if(imaging20.SharpnessSpecified)
                {
                    child8 = new TreeNode(TextFormatMgr.GetSepWord(WordId.Sharpness, imaging20.Sharpness.ToString()));
                }
                else
                {
                    child8 = new TreeNode(TextFormatMgr.GetSepWord(WordId.Sharpness, null));
                }
                node.Nodes.Add(child8);

                //WideDynamicRange
                TreeNode child9 = TreeNodeMgr.GetWideDynamicRange20Node(imaging20.WideDynamicRange);
                node.Nodes.Add(child9);

                //WhiteBalance
                TreeNode child10 = TreeNodeMgr.GetWhiteBalance20Node(imaging20.WhiteBalance);
                node.Nodes.Add(child10);
            }
            else
            {
                node = new TreeNode(TextFormatMgr.GetSepWord(WordId.Imaging, null));
            }

            return node;
        }

        /// <summary>
        /// Mode is always written. Level is optional and shown only when LevelSpecified is set,
        /// with a null value otherwise.
        /// </summary>
        public static TreeNode GetBacklightCompensation20Node(ONVIF_Schema.BacklightCompensation20 BacklightCompensation)
        {
            TreeNode node = null;
            if(BacklightCompensation != null)
            {
                node = new TreeNode(TextFormatMgr.GetWord(WordId.BacklightCompensation));
                node.Tag = BacklightCompensation;

                //BacklightCompensationMode Mode
                TreeNode child1;
                child1 = new TreeNode(TextFormatMgr.GetSepWord(WordId.Mode, BacklightCompensation.Mode.ToString()));
                node.Nodes.Add(child1);

                //float Level
                TreeNode child2;
                if(BacklightCompensation.LevelSpecified)
                {
                    child2 = new TreeNode(TextFormatMgr.GetSepWord(WordId.Level, BacklightCompensation.Level.ToString()));
                }
                else
                {
                    child2 = new TreeNode(TextFormatMgr.GetSepWord(WordId.Level, null));
                }
                node.Nodes.Add(child2);
            }
            else
            {
                node = new TreeNode(TextFormatMgr.GetSepWord(WordId.BacklightCompensation, null));
            }

            return node;
        }

        /// <summary>
        /// Twelve children in fixed order: mode, priority, the window rectangle at index 2, then
        /// the exposure time, gain and iris limits and the current values. Mode is written
        /// unconditionally; every other scalar is guarded by its Specified flag.
        /// </summary>
        public static TreeNode GetExposure20Node(ONVIF_Schema.Exposure20 Exposure)
        {
            TreeNode node = null;
            if(Exposure != null)
            {
                node = new TreeNode(TextFormatMgr.GetWord(WordId.Exposure));
                node.Tag = Exposure;

                //ExposureMode Mode
                TreeNode child1;
                child1 = new TreeNode(TextFormatMgr.GetSepWord(WordId.Mode, Exposure.Mode.ToString()));
                node.Nodes.Add(child1);

                //ExposurePriority Priority
                TreeNode child2;
                if(Exposure.PrioritySpecified)
                {
                    child2 = new TreeNode(TextFormatMgr.GetSepWord(WordId.Priority, Exposure.Priority.ToString()));
                }
                else
                {
                    child2 = new TreeNode(TextFormatMgr.GetSepWord(WordId.Priority, null));
                }
                node.Nodes.Add(child2);

                //Rectangle Window
                TreeNode child3 = TreeNodeMgr.GetRectangleNode(WordId.Window, Exposure.Window);
                node.Nodes.Add(child3);

                //float MinExposureTime
                TreeNode child4;
                if(Exposure.MinExposureTimeSpecified)
                {
                    child4 = new TreeNode(TextFormatMgr.GetSepWord(WordId.MinExposureTime, Exposure.MinExposureTime.ToString()));
                }
                else
                {
                    child4 = new TreeNode(TextFormatMgr.GetSepWord(WordId.MinExposureTime, null));
                }
                node.Nodes.Add(child4);

                //float MaxExposureTime
                TreeNode child5;
                if(Exposure.MaxExposureTimeSpecified)
                {
                    child5 = new TreeNode(TextFormatMgr.GetSepWord(WordId.MaxExposureTime, Exposure.MaxExposureTime.ToString()));
                }
                else
                {
                    child5 = new TreeNode(TextFormatMgr.GetSepWord(WordId.MaxExposureTime, null));
                }
                node.Nodes.Add(child5);

                //float MinGain
                TreeNode child6;
                if(Exposure.MinGainSpecified)
                {
                    child6 = new TreeNode(TextFormatMgr.GetSepWord(WordId.MinGain, Exposure.MinGain.ToString()));
                }
                else
                {
                    child6 = new TreeNode(TextFormatMgr.GetSepWord(WordId.MinGain, null));
                }
                node.Nodes.Add(child6);

                //float MaxGain
                TreeNode child7;
                if(Exposure.MaxGainSpecified)
                {
                    child7 = new TreeNode(TextFormatMgr.GetSepWord(WordId.MaxGain, Exposure.MaxGain.ToString()));
                }
                else
                {
                    child7 = new TreeNode(TextFormatMgr.GetSepWord(WordId.MaxGain, null));
                }
                node.Nodes.Add(child7);

                //float MinIris
                TreeNode child8;
                if(Exposure.MinIrisSpecified)
                {
                    child8 = new TreeNode(TextFormatMgr.GetSepWord(WordId.MinIris, Exposure.MinIris.ToString()));
                }
                else
                {
                    child8 = new TreeNode(TextFormatMgr.GetSepWord(WordId.MinIris, null));
                }
                node.Nodes.Add(child8);

                //float MaxIris
                TreeNode child9;
                if(Exposure.MaxIrisSpecified)
                {
                    child9 = new TreeNode(TextFormatMgr.GetSepWord(WordId.MaxIris, Exposure.MaxIris.ToString()));
                }
                else
                {
                    child9 = new TreeNode(TextFormatMgr.GetSepWord(WordId.MaxIris, null));
                }
                node.Nodes.Add(child9);

                //float ExposureTime
                TreeNode child10;
                if(Exposure.ExposureTimeSpecified)
                {
                    child10 = new TreeNode(TextFormatMgr.GetSepWord(WordId.ExposureTime, Exposure.ExposureTime.ToString()));
                }
                else
                {
                    child10 = new TreeNode(TextFormatMgr.GetSepWord(WordId.ExposureTime, null));
                }
                node.Nodes.Add(child10);

                //float Gain
                TreeNode child11;
                if(Exposure.GainSpecified)
                {
                    child11 = new TreeNode(TextFormatMgr.GetSepWord(WordId.Gain, Exposure.Gain.ToString()));
                }
                else
                {
                    child11 = new TreeNode(TextFormatMgr.GetSepWord(WordId.Gain, null));
                }
                node.Nodes.Add(child11);

                //float Iris
                TreeNode child12;
                if(Exposure.IrisSpecified)
                {
                    child12 = new TreeNode(TextFormatMgr.GetSepWord(WordId.Iris, Exposure.Iris.ToString()));
                }
                else
                {
                    child12 = new TreeNode(TextFormatMgr.GetSepWord(WordId.Iris, null));
                }
                node.Nodes.Add(child12);
            }
            else
            {
                node = new TreeNode(TextFormatMgr.GetSepWord(WordId.Exposure, null));
            }

            return node;
        }

        public static TreeNode GetRectangleNode(WordId id, ONVIF_Schema.Rectangle rect)
        {
            TreeNode node = null;
            if(rect != null)
            {
                // Both branches build the header the same way, with the key and a null value, so a
                // present and an absent rectangle have the same label text. They differ only in
                // Tag and in the four children.
                node = new TreeNode(TextFormatMgr.GetSepWord(id, null));
                node.Tag = rect;

                TreeNode child1;
                // Children come in bottom, top, right, left order, each optional and shown with a
                // null value when its Specified flag is false.
                if(rect.bottomSpecified)
                {
                    child1 = new TreeNode(TextFormatMgr.GetSepWord(WordId.bottom, rect.bottom.ToString()));
                }
                else
                {
                    child1 = new TreeNode(TextFormatMgr.GetSepWord(WordId.bottom, null));
                }
                node.Nodes.Add(child1);


                TreeNode child2;
                if(rect.topSpecified)
                {
                    child2 = new TreeNode(TextFormatMgr.GetSepWord(WordId.top, rect.top.ToString()));
                }
                else
                {
                    child2 = new TreeNode(TextFormatMgr.GetSepWord(WordId.top, null));
                }
                node.Nodes.Add(child2);


                TreeNode child3;
                if(rect.rightSpecified)
                {
                    child3 = new TreeNode(TextFormatMgr.GetSepWord(WordId.right, rect.right.ToString()));
                }
                else
                {
                    child3 = new TreeNode(TextFormatMgr.GetSepWord(WordId.right, null));
                }
                node.Nodes.Add(child3);


                TreeNode child4;
                if(rect.leftSpecified)
                {
                    child4 = new TreeNode(TextFormatMgr.GetSepWord(WordId.left, rect.left.ToString()));
                }
                else
                {
                    child4 = new TreeNode(TextFormatMgr.GetSepWord(WordId.left, null));
                }
                node.Nodes.Add(child4);
            }
            else
            {
                node = new TreeNode(TextFormatMgr.GetSepWord(id, null));
            }

            return node;
        }

        /// <summary>
        /// AutoFocusMode is always written; default speed, near limit and far limit depend on their
        /// Specified flags.
        /// </summary>
        public static TreeNode GetFocus20Node(ONVIF_Schema.FocusConfiguration20 Focus)
        {
            TreeNode node = null;
            if(Focus != null)
            {
                node = new TreeNode(TextFormatMgr.GetWord(WordId.Focus));
                node.Tag = Focus;

                //AutoFocusMode AutoFocusMode
                TreeNode child1;
                child1 = new TreeNode(TextFormatMgr.GetSepWord(WordId.AutoFocusMode, Focus.AutoFocusMode.ToString()));
                node.Nodes.Add(child1);

                //float DefaultSpeed
                TreeNode child2;
                if(Focus.DefaultSpeedSpecified)
                {
                    child2 = new TreeNode(TextFormatMgr.GetSepWord(WordId.DefaultSpeed, Focus.DefaultSpeed.ToString()));
                }
                else
                {
                    child2 = new TreeNode(TextFormatMgr.GetSepWord(WordId.DefaultSpeed, null));
                }
                node.Nodes.Add(child2);

                //float NearLimit
                TreeNode child3;
                if(Focus.NearLimitSpecified)
                {
                    child3 = new TreeNode(TextFormatMgr.GetSepWord(WordId.NearLimit, Focus.NearLimit.ToString()));
                }
                else
                {
                    child3 = new TreeNode(TextFormatMgr.GetSepWord(WordId.NearLimit, null));
                }
                node.Nodes.Add(child3);

                //float FarLimit
                TreeNode child4;
                if(Focus.FarLimitSpecified)
                {
                    child4 = new TreeNode(TextFormatMgr.GetSepWord(WordId.FarLimit, Focus.FarLimit.ToString()));
                }
                else
                {
                    child4 = new TreeNode(TextFormatMgr.GetSepWord(WordId.FarLimit, null));
                }
                node.Nodes.Add(child4);
            }
            else
            {
                node = new TreeNode(TextFormatMgr.GetSepWord(WordId.Focus, null));
            }

            return node;
        }

        /// <summary>
        /// Mode is always written and Level only when LevelSpecified is set, matching the backlight
        /// compensation builder.
        /// </summary>
        public static TreeNode GetWideDynamicRange20Node(ONVIF_Schema.WideDynamicRange20 WideDynamicRange)
        {
            TreeNode node = null;
            if(WideDynamicRange != null)
            {
                node = new TreeNode(TextFormatMgr.GetWord(WordId.WideDynamicRange));
                node.Tag = WideDynamicRange;

                //WideDynamicRangeMode Mode
                TreeNode child1;
                child1 = new TreeNode(TextFormatMgr.GetSepWord(WordId.Mode, WideDynamicRange.Mode.ToString()));
                node.Nodes.Add(child1);

                //float Level
                TreeNode child2;
                if(WideDynamicRange.LevelSpecified)
                {
                    child2 = new TreeNode(TextFormatMgr.GetSepWord(WordId.Level, WideDynamicRange.Level.ToString()));
                }
                else
                {
                    child2 = new TreeNode(TextFormatMgr.GetSepWord(WordId.Level, null));
                }
                node.Nodes.Add(child2);
            }
            else
            {
                node = new TreeNode(TextFormatMgr.GetSepWord(WordId.WideDynamicRange, null));
            }

            return node;
        }

        /// <summary>
        /// Mode is always written; the Cr and Cb gains follow in that order, each guarded by its
        /// Specified flag.
        /// </summary>
        public static TreeNode GetWhiteBalance20Node(ONVIF_Schema.WhiteBalance20 WhiteBalance)
        {
            TreeNode node = null;
            if(WhiteBalance != null)
            {
                node = new TreeNode(TextFormatMgr.GetWord(WordId.WhiteBalance));
                node.Tag = WhiteBalance;

                //WhiteBalanceMode Mode
                TreeNode child1;
                child1 = new TreeNode(TextFormatMgr.GetSepWord(WordId.Mode, WhiteBalance.Mode.ToString()));
                node.Nodes.Add(child1);

                //float CrGain
                TreeNode child2;
                if(WhiteBalance.CrGainSpecified)
                {
                    child2 = new TreeNode(TextFormatMgr.GetSepWord(WordId.CrGain, WhiteBalance.CrGain.ToString()));
                }
                else
                {
                    child2 = new TreeNode(TextFormatMgr.GetSepWord(WordId.CrGain, null));
                }
                node.Nodes.Add(child2);

                //float CbGain
                TreeNode child3;
                if(WhiteBalance.CbGainSpecified)
                {
                    child3 = new TreeNode(TextFormatMgr.GetSepWord(WordId.CbGain, WhiteBalance.CbGain.ToString()));
                }
                else
                {
                    child3 = new TreeNode(TextFormatMgr.GetSepWord(WordId.CbGain, null));
                }
                node.Nodes.Add(child3);
            }
            else
            {
                node = new TreeNode(TextFormatMgr.GetSepWord(WordId.WhiteBalance, null));
            }

            return node;
        }

        /// <summary>
        /// Used for the older ImagingSettings when no 2.0 settings are present. The ten top-level
        /// children keep the same order and keys as GetImaging20Node, and the top-level floats
        /// still check their Specified flags. The nested builders it calls write their fields
        /// without any Specified checks.
        /// </summary>
        public static TreeNode GetImagingNode(ONVIF_Schema.ImagingSettings imaging)
        {
            TreeNode node = null;
            if(imaging != null)
            {
                node = new TreeNode(TextFormatMgr.GetWord(WordId.Imaging));
                node.Tag = imaging;

                //BacklightCompensation
                TreeNode child1 = TreeNodeMgr.GetBacklightCompensationNode(imaging.BacklightCompensation);
                node.Nodes.Add(child1);

                //float Brightness
                TreeNode child2;
                if(imaging.BrightnessSpecified)
                {
                    child2 = new TreeNode(TextFormatMgr.GetSepWord(WordId.Brightness, imaging.Brightness.ToString()));
                }
                else
                {
                    child2 = new TreeNode(TextFormatMgr.GetSepWord(WordId.Brightness, null));
                }
                node.Nodes.Add(child2);

                //float ColorSaturation
                TreeNode child3;
                if(imaging.ColorSaturationSpecified)
                {
                    child3 = new TreeNode(TextFormatMgr.GetSepWord(WordId.ColorSaturation, imaging.ColorSaturation.ToString()));
                }
                else
                {
                    child3 = new TreeNode(TextFormatMgr.GetSepWord(WordId.ColorSaturation, null));
                }
                node.Nodes.Add(child3);

                //float Contrast
                TreeNode child4;
                if(imaging.ContrastSpecified)
                {
                    child4 = new TreeNode(TextFormatMgr.GetSepWord(WordId.Contrast, imaging.Contrast.ToString()));
                }
                else
                {
                    child4 = new TreeNode(TextFormatMgr.GetSepWord(WordId.Contrast, null));
                }
                node.Nodes.Add(child4);

                //Exposure
                TreeNode child5 = TreeNodeMgr.GetExposureNode(imaging.Exposure);
                node.Nodes.Add(child5);

                //Focus
                TreeNode child6 = TreeNodeMgr.GetFocusNode(imaging.Focus);
                node.Nodes.Add(child6);

                //IrCutFilterMode IrCutFilter
                TreeNode child7;
                if(imaging.IrCutFilterSpecified)
                {
                    child7 = new TreeNode(TextFormatMgr.GetSepWord(WordId.IrCutFilter, imaging.IrCutFilter.ToString()));
                }
                else
                {
                    child7 = new TreeNode(TextFormatMgr.GetSepWord(WordId.IrCutFilter, null));
                }
                node.Nodes.Add(child7);

                //float Sharpness
                TreeNode child8;
                if(imaging.SharpnessSpecified)
                {
                    child8 = new TreeNode(TextFormatMgr.GetSepWord(WordId.Sharpness, imaging.Sharpness.ToString()));
                }
                else
                {
                    child8 = new TreeNode(TextFormatMgr.GetSepWord(WordId.Sharpness, null));
                }
                node.Nodes.Add(child8);

                //WideDynamicRange
                TreeNode child9 = TreeNodeMgr.GetWideDynamicRangeNode(imaging.WideDynamicRange);
                node.Nodes.Add(child9);

                //WhiteBalance
                TreeNode child10 = TreeNodeMgr.GetWhiteBalanceNode(imaging.WhiteBalance);
                node.Nodes.Add(child10);
            }
            else
            {
                node = new TreeNode(TextFormatMgr.GetSepWord(WordId.Imaging, null));
            }

            return node;
        }

        public static TreeNode GetBacklightCompensationNode(ONVIF_Schema.BacklightCompensation BacklightCompensation)
        {
            TreeNode node = null;
            if(BacklightCompensation != null)
            {
                node = new TreeNode(TextFormatMgr.GetWord(WordId.BacklightCompensation));
                node.Tag = BacklightCompensation;

                //BacklightCompensationMode Mode
                TreeNode child1;
                child1 = new TreeNode(TextFormatMgr.GetSepWord(WordId.Mode, BacklightCompensation.Mode.ToString()));
                node.Nodes.Add(child1);

                //float Level
                TreeNode child2;
                // Level is written directly, with no LevelSpecified check, unlike the 2.0 builder.
                child2 = new TreeNode(TextFormatMgr.GetSepWord(WordId.Level, BacklightCompensation.Level.ToString()));
                node.Nodes.Add(child2);
            }
            else
            {
                node = new TreeNode(TextFormatMgr.GetSepWord(WordId.BacklightCompensation, null));
            }

            return node;
        }

        public static TreeNode GetExposureNode(ONVIF_Schema.Exposure Exposure)
        {
            TreeNode node = null;
            if(Exposure != null)
            {
                // Same twelve children in the same order as GetExposure20Node, but every scalar is
                // written straight from its field with no Specified checks, so an unset value
                // shows its numeric default.
                node = new TreeNode(TextFormatMgr.GetWord(WordId.Exposure));
                node.Tag = Exposure;

                //ExposureMode Mode
                TreeNode child1;
                child1 = new TreeNode(TextFormatMgr.GetSepWord(WordId.Mode, Exposure.Mode.ToString()));
                node.Nodes.Add(child1);

                //ExposurePriority Priority
                TreeNode child2;
                child2 = new TreeNode(TextFormatMgr.GetSepWord(WordId.Priority, Exposure.Priority.ToString()));
                node.Nodes.Add(child2);

                //Rectangle Window
                TreeNode child3 = TreeNodeMgr.GetRectangleNode(WordId.Window, Exposure.Window);
                node.Nodes.Add(child3);

                //float MinExposureTime
                TreeNode child4;
                child4 = new TreeNode(TextFormatMgr.GetSepWord(WordId.MinExposureTime, Exposure.MinExposureTime.ToString()));
                node.Nodes.Add(child4);

                //float MaxExposureTime
                TreeNode child5;
                child5 = new TreeNode(TextFormatMgr.GetSepWord(WordId.MaxExposureTime, Exposure.MaxExposureTime.ToString()));
                node.Nodes.Add(child5);

                //float MinGain
                TreeNode child6;
                child6 = new TreeNode(TextFormatMgr.GetSepWord(WordId.MinGain, Exposure.MinGain.ToString()));
                node.Nodes.Add(child6);

                //float MaxGain
                TreeNode child7;
                child7 = new TreeNode(TextFormatMgr.GetSepWord(WordId.MaxGain, Exposure.MaxGain.ToString()));
                node.Nodes.Add(child7);

                //float MinIris
                TreeNode child8;
                child8 = new TreeNode(TextFormatMgr.GetSepWord(WordId.MinIris, Exposure.MinIris.ToString()));
                node.Nodes.Add(child8);

                //float MaxIris
                TreeNode child9;
                child9 = new TreeNode(TextFormatMgr.GetSepWord(WordId.MaxIris, Exposure.MaxIris.ToString()));
                node.Nodes.Add(child9);

                //float ExposureTime
                TreeNode child10;
                child10 = new TreeNode(TextFormatMgr.GetSepWord(WordId.ExposureTime, Exposure.ExposureTime.ToString()));
                node.Nodes.Add(child10);

                //float Gain
                TreeNode child11;
                child11 = new TreeNode(TextFormatMgr.GetSepWord(WordId.Gain, Exposure.Gain.ToString()));
                node.Nodes.Add(child11);

                //float Iris
                TreeNode child12;
                child12 = new TreeNode(TextFormatMgr.GetSepWord(WordId.Iris, Exposure.Iris.ToString()));
                node.Nodes.Add(child12);
            }
            else
            {
                node = new TreeNode(TextFormatMgr.GetSepWord(WordId.Exposure, null));
            }

            return node;
        }

        public static TreeNode GetFocusNode(ONVIF_Schema.FocusConfiguration Focus)
        {
            TreeNode node = null;
            if(Focus != null)
            {
                // Four children like the 2.0 focus builder: mode, then default speed, near limit
                // and far limit, all written directly.
                node = new TreeNode(TextFormatMgr.GetWord(WordId.Focus));
                node.Tag = Focus;

                //AutoFocusMode AutoFocusMode
                TreeNode child1;
                child1 = new TreeNode(TextFormatMgr.GetSepWord(WordId.AutoFocusMode, Focus.AutoFocusMode.ToString()));
                node.Nodes.Add(child1);

                //float DefaultSpeed
                TreeNode child2;
                child2 = new TreeNode(TextFormatMgr.GetSepWord(WordId.DefaultSpeed, Focus.DefaultSpeed.ToString()));
                node.Nodes.Add(child2);

                //float NearLimit
                TreeNode child3;
                child3 = new TreeNode(TextFormatMgr.GetSepWord(WordId.NearLimit, Focus.NearLimit.ToString()));
                node.Nodes.Add(child3);

                //float FarLimit
                TreeNode child4;
                child4 = new TreeNode(TextFormatMgr.GetSepWord(WordId.FarLimit, Focus.FarLimit.ToString()));
                node.Nodes.Add(child4);
            }
            else
            {
                node = new TreeNode(TextFormatMgr.GetSepWord(WordId.Focus, null));
            }

            return node;
        }

        public static TreeNode GetWideDynamicRangeNode(ONVIF_Schema.WideDynamicRange WideDynamicRange)
        {
            TreeNode node = null;
            if(WideDynamicRange != null)
            {
                // Mode and Level, both written directly.
                node = new TreeNode(TextFormatMgr.GetWord(WordId.WideDynamicRange));
                node.Tag = WideDynamicRange;

                //WideDynamicRangeMode Mode
                TreeNode child1;
                child1 = new TreeNode(TextFormatMgr.GetSepWord(WordId.Mode, WideDynamicRange.Mode.ToString()));
                node.Nodes.Add(child1);

                //float Level
                TreeNode child2;
                child2 = new TreeNode(TextFormatMgr.GetSepWord(WordId.Level, WideDynamicRange.Level.ToString()));
                node.Nodes.Add(child2);
            }
            else
            {
                node = new TreeNode(TextFormatMgr.GetSepWord(WordId.WideDynamicRange, null));
            }

            return node;
        }

        public static TreeNode GetWhiteBalanceNode(ONVIF_Schema.WhiteBalance WhiteBalance)
        {
            TreeNode node = null;
            if(WhiteBalance != null)
            {
                // Mode, Cr gain and Cb gain, all written directly.
                node = new TreeNode(TextFormatMgr.GetWord(WordId.WhiteBalance));
                node.Tag = WhiteBalance;

                //WhiteBalanceMode Mode
                TreeNode child1;
                child1 = new TreeNode(TextFormatMgr.GetSepWord(WordId.Mode, WhiteBalance.Mode.ToString()));
                node.Nodes.Add(child1);

                //float CrGain
                TreeNode child2;
                child2 = new TreeNode(TextFormatMgr.GetSepWord(WordId.CrGain, WhiteBalance.CrGain.ToString()));
                node.Nodes.Add(child2);

                //float CbGain
                TreeNode child3;
                child3 = new TreeNode(TextFormatMgr.GetSepWord(WordId.CbGain, WhiteBalance.CbGain.ToString()));
                node.Nodes.Add(child3);
            }
            else
            {
                node = new TreeNode(TextFormatMgr.GetSepWord(WordId.WhiteBalance, null));
            }

            return node;
        }



        #endregion

        /// <summary>
        /// TreeNodeの更新箇所判定
        /// ※ツリーノードの同ルートにある子ノード同士を比較するのにしか利用しない
        /// </summary>
        /// <param name="oldNode"></param>
        /// <param name="newNode"></param>
        /// <returns></returns>
        public static bool UpdateTreeNode(TreeNode oldNode, TreeNode newNode)
        {
            // Walks the new tree against the old one by child position. Along the way it copies
            // each old node's expanded state onto its new counterpart and returns true if any
            // paired label differs or the new tree has a node with no old partner. Only Text is
            // compared; Tag is not. The walk follows newNode's children, so children that exist
            // only in oldNode are not visited.
            bool retflg = false;
            if(oldNode != null)
            {
                if(newNode != null)
                {
                    //↓展開状態にのみ一致させる
                    if(oldNode.IsExpanded != newNode.IsExpanded)
                    {
                        newNode.Toggle();
                    }

                    //↓子ノードがあれば再帰的に検索する。
                    if(newNode.Nodes.Count > 0)
                    {
                        // The i-th new child is paired with the i-th old child while old children
                        // remain; past that, each new child is compared with null and counts as
                        // added. Example: old children [A, B] and new children [A, B, C] compare A
                        // with A and B with B, then C with null, so the result is true even if A
                        // and B are unchanged.
                        int no = 0;
                        int max = oldNode.Nodes.Count;
                        foreach(TreeNode node in newNode.Nodes)
                        {
                            if(0 <= no && no < max)
                            {
                                // The compound |= on a bool does not short-circuit, so the
                                // recursion runs for every child even after a difference is found,
                                // and expanded state is copied across the whole tree.
                                retflg |= UpdateTreeNode(oldNode.Nodes[no], node);
                                no++;
                            }
                            else
                            {
                                retflg |= UpdateTreeNode(null, node);
                            }
                        }
                    }

                    // A node counts as changed when any descendant changed or its own label
                    // differs under a case-sensitive, culture-aware String.Compare.
                    if(retflg || (String.Compare(oldNode.Text, newNode.Text) != 0))
                    {
                        retflg = true;
                    }
                }
            }
            else if(newNode != null)
            {
                // A new node with no old partner is always reported as changed. Descending into
                // its children has no effect on the result, since each of them is also new and no
                // old state exists to copy.
                retflg = true;
                if(newNode.Nodes.Count > 0)
                {
                    foreach(TreeNode node in newNode.Nodes)
                    {
                        UpdateTreeNode(null, node);
                    }
                }
            }
            else
            {
                // Recursive calls always pass a child of newNode as the second argument, so this
                // is reached only from a top-level call with both arguments null.
                throw new System.ArgumentNullException();
            }

            return retflg;
        }

        /// <summary>
        ///  Expand情報のコピー
        /// </summary>
        /// <param name="oldNode"></param>
        /// <param name="newNode"></param>
        public static void CopyExpandTreeNode(TreeNode oldNode, TreeNode newNode)
        {
            // The same positional walk as UpdateTreeNode, copying only the expanded state and
            // computing no result. A null argument at any level ends that branch without throwing,
            // so new children beyond the old count keep whatever expanded state they were built
            // with.
            if(oldNode != null && newNode != null)
            {
                //↓展開状態にのみ一致させる
                if(oldNode.IsExpanded != newNode.IsExpanded)
                {
                    newNode.Toggle();
                }

                //↓子ノードがあれば再帰的に検索する。
                if(newNode.Nodes.Count > 0)
                {
                    // Children are paired by index exactly as in UpdateTreeNode; once the old
                    // children run out, the remaining new children are passed with a null old node
                    // and stay as they are.
                    int no = 0;
                    int max = oldNode.Nodes.Count;
                    foreach(TreeNode node in newNode.Nodes)
                    {
                        if(0 <= no && no < max)
                        {
                            CopyExpandTreeNode(oldNode.Nodes[no], node);
                            no++;
                        }
                        else
                        {
                            CopyExpandTreeNode(null, node);
                        }
                    }
                }
            }
        }

        #region === 列挙型の定義 ===
        /// <summary>
        /// ProfileのSubNodeに対応する列挙子（Configuration系のみ対象とする）
        /// </summary>
        public enum Profile_SelectConfiguration
        {
            /// <summary>
            /// Unknown takes 0, which is also the token's position among the profile node's
            /// children, and the fixed flag at position 1 has no member.
            /// </summary>
            Unknown = 0,

            /// <summary>
            /// From here the values run 2 through 9, matching the positions at which GetProfileNode
            /// adds each configuration child: video source at 2 through PTZ at 9. Reordering either
            /// the members or the profile's children breaks that match.
            /// </summary>
            VideoSourceConfiguration = 2,
            VideoEncoderConfiguration,
            AudioSourceConfiguration,
            AudioEncoderConfiguration,
            AudioOutputConfiguration,
            AudioDecoderConfiguration,
            MetadataConfiguration,
            PTZConfiguration,
        }
        #endregion
    }
    #endregion
}
