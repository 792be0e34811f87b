/*
 * Builds Windows Forms TreeNode hierarchies that show media profiles, their configurations, PTZ
 * data and imaging settings from the schema types, and compares a rebuilt tree with an existing
 * one. Each builder is a static method that takes one schema object and returns a node whose Tag
 * holds that object when it is present. Builders call smaller builders for nested objects, so
 * GetProfileNode reaches many of the others. A null input still yields a leaf labelled through
 * TextFormatMgr with a null value, which keeps each parent's child positions fixed. UpdateTreeNode
 * and CopyExpandTreeNode pair old and new children by position to detect label changes and carry
 * expansion state over.
 */
using System;
using System.Text;
using Lorvolin.Bus.AdminConsole.AcOnvifProtocol;
using Lorvolin.Bus.AdminConsole.AcOnvifProtocol.ONVIF_Schema;
using Lorvolin.Bus.AdminConsole.AcOnvifProtocol.WS_Notification;
using Lorvolin.Bus.AdminConsole.AcOnvifProtocol.Media2Service;

namespace ONVIFConfigurationTool
{
    /// <summary>
    /// ツリーの階層構造情報を作成するためのクラスです。
    /// </summary>
    public class TreeNodeMgrT
    {

        /// <summary>
        /// Profile選択時の設定要素を定義(ComboBoxで使用)
        /// </summary>
        public enum Profile_SelectConfiguration
        {
            /// <summary>
            /// The named values are Unknown at 0 and then 2 to 9, so 1 has no member; an integer 1
            /// cast to this enum gives an unnamed value rather than an exception, and a switch over
            /// these members would match none of them.
            /// </summary>
            Unknown = 0,                    // 不明
            VideoSourceConfiguration = 2,   // VideoSourceConfiguration
            VideoEncoderConfiguration = 3,  // VideoEncoderConfiguration
            AudioSourceConfiguration = 4,   // AudioSourceConfiguration
            AudioEncoderConfiguration = 5,  // AudioEncoderConfiguration
            AudioOutputConfiguration = 6,   // AudioOutputConfiguration
            AudioDecoderConfiguration = 7,  // AudioDecoderConfiguration
            MetadataConfiguration = 8,      // MetadataConfiguration
            PTZConfiguration = 9,           // PTZConfiguration
        }

        /// <summary>
        /// 作成を禁止します。
        /// </summary>
        private TreeNodeMgrT()
        {
        }

        /// <summary>
        /// プロファイルのツリービュー用のノードを作成します。
        /// </summary>
        /// <param name="profile">プロファイル情報。</param>
        /// <param name="deviceInfo">デバイス情報。</param>
        /// <returns>プロファイルのノード情報。</returns>
        public static System.Windows.Forms.TreeNode GetProfileNode(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.Media2Service.MediaProfile profile, DeviceInfo deviceInfo)
        {
            // Starts from null and assigns exactly one node in each branch, the pattern every
            // builder below follows, so a caller always receives a node and needs no null check.
            // For a present profile the root carries the profile name and ten children in a fixed
            // order: token, fixed flag, then one node per configuration slot from video source to
            // PTZ, because each slot builder returns a node for null input too.
            System.Windows.Forms.TreeNode node = null;
            if (profile != null)
            {
                // Tag keeps the MediaProfile object itself, so code holding the node can get the
                // profile back without parsing the label text; every builder here sets Tag only in
                // its non-null branch, so placeholder nodes carry a null Tag.
                node = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.Profile, profile.Name));
                node.Tag = profile;

                // Child order matters beyond display: UpdateTreeNode and CopyExpandTreeNode match
                // children of an old and a new tree by index, so inserting, removing or reordering
                // an Add here shifts every later pairing and can make unchanged nodes look changed
                // or copy expansion onto the wrong child.
                System.Windows.Forms.TreeNode tokenNode = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.Token, profile.token));
                node.Nodes.Add(tokenNode);

                System.Windows.Forms.TreeNode fixedNode = null;
                // fixedSpecified follows the XmlSerializer convention of a companion flag for an
                // optional value-type member; when it is false the bool field still reads false,
                // so checking the flag keeps a missing attribute from being shown as a real False.
                // ToString on the bool gives True or False.
                if (profile.fixedSpecified)
                {
                    fixedNode = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.Profilefixed, profile.@fixed.ToString()));
                }
                else
                {
                    fixedNode = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.Profilefixed, null));
                }
                node.Nodes.Add(fixedNode);

                // profile.Configurations is dereferenced without a check, so a profile whose
                // Configurations is null throws NullReferenceException here; single slots inside
                // it may be null, because each configuration builder turns null into a placeholder
                // node instead of failing.
                System.Windows.Forms.TreeNode videoSrcConfNode = GetVideoSourceConfigurationNode(profile.Configurations.VideoSource, deviceInfo);
                node.Nodes.Add(videoSrcConfNode);

                System.Windows.Forms.TreeNode videoEncoderNode = GetVideoEncoderConfigurationNode(profile.Configurations.VideoEncoder);
                node.Nodes.Add(videoEncoderNode);

                System.Windows.Forms.TreeNode audioSrcConfNode = GetAudioSourceConfigurationNode(profile.Configurations.AudioSource, deviceInfo);
                node.Nodes.Add(audioSrcConfNode);

                System.Windows.Forms.TreeNode audioEncoderNode = GetAudioEncoderConfigurationNode(profile.Configurations.AudioEncoder);
                node.Nodes.Add(audioEncoderNode);

                //-----Audio Output Configuration is Null-----
                AudioOutputConfiguration tmpAudioOutputConfiguration = null;
                // Whether or not the if runs, tmpAudioOutputConfiguration ends equal to
                // profile.Configurations.AudioOutput, so a missing output reaches
                // GetAudioOutputConfigurationNode as null and comes back as a placeholder; the
                // decoder below works the same way.
                if (profile.Configurations.AudioOutput != null)
                {
                    tmpAudioOutputConfiguration = profile.Configurations.AudioOutput;
                }
                System.Windows.Forms.TreeNode audioOutputNode = GetAudioOutputConfigurationNode(tmpAudioOutputConfiguration, deviceInfo);
                node.Nodes.Add(audioOutputNode);

                //-----Audio Decoder Configuration is Null-----
                AudioDecoderConfiguration tmpAudioDecoderConfiguration = null;
                if (profile.Configurations.AudioDecoder != null)
                {
                    tmpAudioDecoderConfiguration = profile.Configurations.AudioDecoder;
                }
                System.Windows.Forms.TreeNode audioDcoderNode = GetAudioDecoderConfigurationNode(tmpAudioDecoderConfiguration);
                node.Nodes.Add(audioDcoderNode);

                System.Windows.Forms.TreeNode metadataNode = GetMetadataConfigurationNode(profile.Configurations.Metadata);
                node.Nodes.Add(metadataNode);

                //-----PTZ Configuration is Null-----
                System.Windows.Forms.TreeNode ptzConfNode = GetPTZConfigurationNode(profile.Configurations.PTZ, deviceInfo);
                // deviceInfo is passed on so the PTZ builder can replace the bare node token with
                // the matching PTZ node's details; with a null deviceInfo or no match it falls
                // back to a plain token leaf.
                node.Nodes.Add(ptzConfNode);
            }
            else
            {
                // A null profile still gets a node, labelled through GetSepWord with a null value
                // and holding no Tag and no children, so a caller that adds the result to a tree
                // gets a visible placeholder instead of an exception.
                node = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.Profile, null));
            }

            return node;
        }

        /// <summary>
        /// ビデオソースコンフィギュレーションのツリービュー用のノードを作成します。
        /// </summary>
        /// <param name="conf">ビデオソースコンフィギュレーション情報。</param>
        /// <param name="deviceInfo">デバイス情報。</param>
        /// <returns>ビデオソースコンフィギュレーションのノード情報。</returns>
        public static System.Windows.Forms.TreeNode GetVideoSourceConfigurationNode(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.ONVIF_Schema.VideoSourceConfiguration conf, DeviceInfo deviceInfo)
        {
            // For a present configuration the node holds five children in order: token, use count,
            // view mode, the extension subtree and bounds.
            System.Windows.Forms.TreeNode node = null;
            if (conf != null)
            {
                node = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.VideoSourceConfiguration, conf.Name));
                node.Tag = conf;

                System.Windows.Forms.TreeNode tokenNode = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.Token, conf.token));
                node.Nodes.Add(tokenNode);

                // UseCount is shown through ToString with no null check; a count of 2 shows as 2
                // after the UseCount word, with the joining of word and value left to GetSepWord.
                System.Windows.Forms.TreeNode useCountNode = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.UseCount, conf.UseCount.ToString()));
                node.Nodes.Add(useCountNode);

                System.Windows.Forms.TreeNode viewModeNode = null;
                // ViewMode is a reference that may be absent, so null goes to GetSepWord as the
                // value instead of calling ToString on it, which would throw
                // NullReferenceException.
                if (conf.ViewMode != null)
                {
                    viewModeNode = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.ViewMode, conf.ViewMode.ToString()));
                }
                else
                {
                    viewModeNode = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.ViewMode, null));
                }
                node.Nodes.Add(viewModeNode);

                // GetExtentionNode handles a null extension itself, so the extension child is
                // added in both cases and bounds stays in fifth position.
                System.Windows.Forms.TreeNode extentionNode = GetExtentionNode(conf.Extension);
                node.Nodes.Add(extentionNode);

                // Bounds is formatted by TextFormatMgr.GetIntRectangleWord before being joined to
                // the Bounds word; this leaf gets no Tag and no children, so the rectangle is only
                // available here as text.
                System.Windows.Forms.TreeNode boundsNode = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.Bounds, TextFormatMgr.GetIntRectangleWord(conf.Bounds)));
                node.Nodes.Add(boundsNode);
            }
            else
            {
                // A missing video source configuration yields a childless placeholder labelled
                // with the VideoSourceConfiguration word and a null value.
                node = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.VideoSourceConfiguration, null));
            }

            return node;
        }

        /// <summary>
        /// ビデオソースコンフィギュレーション拡張情報のツリービュー用のノードを作成します。
        /// </summary>
        /// <param name="conf">ビデオソースコンフィギュレーション情報。</param>
        /// <returns>ビデオソースコンフィギュレーション情報のノード情報。</returns>
        public static System.Windows.Forms.TreeNode GetExtentionNode(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.ONVIF_Schema.VideoSourceConfigurationExtension conf)
        {
            // Builds the extension subtree with two children, rotate then extension2, each made by
            // its own builder so that a null at either level still gives a node in the same
            // position.
            System.Windows.Forms.TreeNode node = null;
            if (conf != null)
            {
                // The present case builds its label with GetWord and the absent case with
                // GetSepWord and null; whatever difference those two TextFormatMgr calls produce
                // in the text is what UpdateTreeNode sees when an extension appears or disappears
                // between two builds.
                node = new System.Windows.Forms.TreeNode(TextFormatMgr.GetWord(WordId.Extension));
                node.Tag = conf;

                System.Windows.Forms.TreeNode rotateNode = GetRotateNode(conf.Rotate);
                node.Nodes.Add(rotateNode);

                System.Windows.Forms.TreeNode extention2Node = GetExtention2Node(conf.Extension);
                node.Nodes.Add(extention2Node);
            }
            else
            {
                node = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.Extension, null));
            }

            return node;
        }

        /// <summary>
        /// Rotate情報のツリービュー用のノードを作成します。
        /// </summary>
        /// <param name="conf">ビデオソースコンフィギュレーション情報。</param>
        /// <returns>ビデオソースコンフィギュレーションの拡張情報のノード情報。</returns>
        public static System.Windows.Forms.TreeNode GetRotateNode(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.ONVIF_Schema.Rotate conf)
        {
            // Rotate gets three children: mode, degree and its own extension. Mode and degree are
            // read through ToString with no null check, while Extension is checked first.
            System.Windows.Forms.TreeNode node = null;
            if (conf != null)
            {
                node = new System.Windows.Forms.TreeNode(TextFormatMgr.GetWord(WordId.Rotate));
                node.Tag = conf;

                System.Windows.Forms.TreeNode modeNode = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.Mode, conf.Mode.ToString()));
                node.Nodes.Add(modeNode);

                // Degree is converted with ToString; if it is a floating-point number, the decimal
                // separator follows the current culture, so 90.5 may read with a comma on some
                // systems.
                System.Windows.Forms.TreeNode degreeNode = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.Degree, conf.Degree.ToString()));
                node.Nodes.Add(degreeNode);

                System.Windows.Forms.TreeNode extensionNode = null;
                // Extension is rendered through its own ToString, so the text shown is whatever
                // that type's ToString returns rather than a nested subtree; null becomes a
                // value-less label as elsewhere.
                if (conf.Extension != null)
                {
                    extensionNode = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.Extension, conf.Extension.ToString()));
                }
                else
                {
                    extensionNode = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.Extension, null));
                }
                node.Nodes.Add(extensionNode);
            }
            else
            {
                node = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.Rotate, null));
            }

            return node;
        }


        /// <summary>
        /// 2拡張情報情報のツリービュー用のノードを作成します。
        /// </summary>
        /// <param name="conf">ビデオソースコンフィギュレーション情報。</param>
        /// <returns>ビデオソースコンフィギュレーション情報のノード情報。</returns>
        public static System.Windows.Forms.TreeNode GetExtention2Node(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.ONVIF_Schema.VideoSourceConfigurationExtension2 conf)
        {
            // Builds the second-level extension node under the Extension2 word; a present
            // SceneOrientation is expanded by GetSceneOrientationNode and added as this node's
            // child.
            System.Windows.Forms.TreeNode node = null;
            if (conf != null)
            {
                node = new System.Windows.Forms.TreeNode(TextFormatMgr.GetWord(WordId.Extension2));
                node.Tag = conf;

                System.Windows.Forms.TreeNode tmptmp;
                if (conf.SceneOrientation != null)
                {
                    tmptmp = GetSceneOrientationNode(conf.SceneOrientation);
                    node.Nodes.Add(tmptmp);
                }
                else
                {
                    tmptmp = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.SceneOrientation, null));
                }
            }
            else
            {
                node = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.Extension, null));
            }

            return node;
        }

        /// <summary>
        /// LensDescription情報のツリービュー用のノードを作成します。
        /// </summary>
        /// <param name="extention">レンズデスクリプション情報。</param>
        /// <returns>ビデオソースコンフィギュレーション情報のノード情報。</returns>
        public static System.Windows.Forms.TreeNode GetLensDescriptionNode(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.ONVIF_Schema.LensDescription extention)
        {
            // Shows a lens description as focal length, offset and projection children. Only
            // Projection[0] is read, so the Projection array must be non-null and hold at least
            // one entry here, or the indexer throws; any further projections do not appear in the
            // tree.
            System.Windows.Forms.TreeNode node = null;
            if (extention != null)
            {
                node = new System.Windows.Forms.TreeNode(TextFormatMgr.GetWord(WordId.LensDescription));
                node.Tag = extention;

                System.Windows.Forms.TreeNode focalLenthNode = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.FocalLength, null));
                node.Nodes.Add(focalLenthNode);

                System.Windows.Forms.TreeNode offsetNode = GetOffsetNode(extention.Offset);
                node.Nodes.Add(offsetNode);

                System.Windows.Forms.TreeNode projectionNode = GetProjectionNode(extention.Projection[0]);
                node.Nodes.Add(projectionNode);
            }
            else
            {
                node = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.LensDescription, null));
            }

            return node;
        }


        /// <summary>
        /// LensOffset情報のツリービュー用のノードを作成します。
        /// </summary>
        /// <param name="conf">レンズデスクリプション情報。</param>
        /// <returns>レンズデスクリプションのノード情報。</returns>
        public static System.Windows.Forms.TreeNode GetOffsetNode(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.ONVIF_Schema.LensOffset conf)
        {
            // Offset node lists x then y through ToString; offsets of 0.1 and -0.2 show those
            // numbers after the x and y words, with the decimal separator taken from the current
            // culture when they are floating-point.
            System.Windows.Forms.TreeNode node = null;
            if (conf != null)
            {
                node = new System.Windows.Forms.TreeNode(TextFormatMgr.GetWord(WordId.Offset));
                node.Tag = conf;

                System.Windows.Forms.TreeNode xNode = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.x, conf.x.ToString()));
                node.Nodes.Add(xNode);

                System.Windows.Forms.TreeNode yNode = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.y, conf.y.ToString()));
                node.Nodes.Add(yNode);
            }
            else
            {
                node = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.Offset, null));
            }

            return node;
        }

        /// <summary>
        /// Projection情報のツリービュー用のノードを作成します。
        /// </summary>
        /// <param name="conf">レンズプロジェクション情報。</param>
        /// <returns>レンズデスクリプションのノード情報。</returns>
        public static System.Windows.Forms.TreeNode GetProjectionNode(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.ONVIF_Schema.LensProjection conf)
        {
            // Projection gets angle, radius and transmittance children, each converted with
            // ToString and not checked for null.
            System.Windows.Forms.TreeNode node = null;
            if (conf != null)
            {
                node = new System.Windows.Forms.TreeNode(TextFormatMgr.GetWord(WordId.Projection));
                node.Tag = conf;

                // Angle, radius and transmittance keep this order, so any code that finds them by
                // child index depends on it.
                System.Windows.Forms.TreeNode angleNode = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.Angle, conf.Angle.ToString()));
                node.Nodes.Add(angleNode);

                System.Windows.Forms.TreeNode radiusNode = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.Radius, conf.Radius.ToString()));
                node.Nodes.Add(radiusNode);

                System.Windows.Forms.TreeNode transmittanceNode = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.Transmittance, conf.Transmittance.ToString()));
                node.Nodes.Add(transmittanceNode);
            }
            else
            {
                node = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.Projection, null));
            }

            return node;
        }


        /// <summary>
        /// SceneOrientation情報のツリービュー用のノードを作成します。
        /// </summary>
        /// <param name="conf">シーン情報。</param>
        /// <returns>ビデオソースコンフィギュレーション情報のノード情報。</returns>
        public static System.Windows.Forms.TreeNode GetSceneOrientationNode(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.ONVIF_Schema.SceneOrientation conf)
        {
            // Scene orientation shows mode and orientation. Both are read through ToString without
            // a null check, so a null reference in either would throw here rather than give a
            // placeholder.
            System.Windows.Forms.TreeNode node = null;
            if (conf != null)
            {
                node = new System.Windows.Forms.TreeNode(TextFormatMgr.GetWord(WordId.SceneOrientation));
                node.Tag = conf;

                System.Windows.Forms.TreeNode modeNode = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.Mode, conf.Mode.ToString()));
                node.Nodes.Add(modeNode);

                System.Windows.Forms.TreeNode orientationNode = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.Orientation, conf.Orientation.ToString()));
                node.Nodes.Add(orientationNode);
            }
            else
            {
                node = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.SceneOrientation, null));
            }

            return node;
        }


        /// <summary>
        /// ビデオエンコーダーコンフィギュレーションのツリービュー用のノードを作成します。
        /// </summary>
        /// <param name="conf">ビデオソースコンフィギュレーション情報。</param>
        /// <returns>ビデオエンコーダーコンフィギュレーションのノード情報。</returns>
        public static System.Windows.Forms.TreeNode GetVideoEncoderConfigurationNode(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.ONVIF_Schema.VideoEncoder2Configuration conf)
        {
            // A video encoder configuration yields nine children in order: token, use count, GOV
            // length, profile, encoding, resolution, quality, rate control and multicast. The
            // parameter type is VideoEncoder2Configuration, the type GetProfileNode passes from
            // Configurations.VideoEncoder.
            System.Windows.Forms.TreeNode node = null;
            if (conf != null)
            {
                node = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.VideoEncoderConfiguration, conf.Name));
                node.Tag = conf;

                System.Windows.Forms.TreeNode tokenNode = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.Token, conf.token));
                node.Nodes.Add(tokenNode);

                System.Windows.Forms.TreeNode useCountNode = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.UseCount, conf.UseCount.ToString()));
                node.Nodes.Add(useCountNode);

                // GovLength, Encoding and Quality are converted with ToString and never
                // null-checked, unlike Profile just below.
                System.Windows.Forms.TreeNode govLengthNode = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.GovLength, conf.GovLength.ToString()));
                node.Nodes.Add(govLengthNode);

                System.Windows.Forms.TreeNode mpeg4ProfileNode = null;
                // Profile is checked for null before ToString because it can be absent; the leaf
                // reuses the Profile word that also labels media profiles at the top of the tree.
                if (conf.Profile != null)
                {
                    mpeg4ProfileNode = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.Profile, conf.Profile.ToString()));
                }
                else
                {
                    mpeg4ProfileNode = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.Profile, null));
                }
                node.Nodes.Add(mpeg4ProfileNode);

                System.Windows.Forms.TreeNode encodingNode = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.Encoding, conf.Encoding.ToString()));
                node.Nodes.Add(encodingNode);

                // Resolution text comes from TextFormatMgr.GetResolutionWord, which receives
                // conf.Resolution as it is, null included; GetVideoSouceNode below checks
                // Resolution for null before making the same call.
                System.Windows.Forms.TreeNode resolutionNode = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.Resolution, TextFormatMgr.GetResolutionWord(conf.Resolution)));
                node.Nodes.Add(resolutionNode);

                System.Windows.Forms.TreeNode qualityNode = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.Quality, conf.Quality.ToString()));
                node.Nodes.Add(qualityNode);

                // Rate control and multicast come from shared builders; the multicast builder also
                // serves the audio encoder and metadata configurations, so a change in it shows in
                // all three subtrees.
                System.Windows.Forms.TreeNode rateControlNode = GetVideoRateControlNode(conf.RateControl);
                node.Nodes.Add(rateControlNode);

                System.Windows.Forms.TreeNode multicastNode = GetMulticastConfigurationNode(conf.Multicast);
                node.Nodes.Add(multicastNode);
            }
            else
            {
                node = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.VideoEncoderConfiguration, null));
            }

            return node;
        }

        /// <summary>
        /// RateControl情報のツリービュー用のノードを作成します。
        /// </summary>
        /// <param name="ratecontrol">レート情報。</param>
        /// <returns>ビデオソースコンフィギュレーション情報のノード情報。</returns>
        public static System.Windows.Forms.TreeNode GetVideoRateControlNode(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.ONVIF_Schema.VideoRateControl2 ratecontrol)
        {
            // Rate control is shown as three leaves, ConstantBitRate, FrameRateLimit and
            // BitrateLimit, each converted with ToString; a null rate control gives a RateControl
            // placeholder.
            System.Windows.Forms.TreeNode node = null;
            if (ratecontrol != null)
            {
                node = new System.Windows.Forms.TreeNode(TextFormatMgr.GetWord(WordId.RateControl));
                node.Tag = ratecontrol;

                // Each value is shown as ToString gives it; a frame rate limit of 30 reads 30
                // after the FrameRateLimit word, and no unit is added by this code.
                System.Windows.Forms.TreeNode cbrNode = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.ConstantBitRate, ratecontrol.ConstantBitRate.ToString()));
                node.Nodes.Add(cbrNode);

                System.Windows.Forms.TreeNode fpsNode = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.FrameRateLimit, ratecontrol.FrameRateLimit.ToString()));
                node.Nodes.Add(fpsNode);

                System.Windows.Forms.TreeNode bitRateNode = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.BitrateLimit, ratecontrol.BitrateLimit.ToString()));
                node.Nodes.Add(bitRateNode);
            }
            else
            {
                node = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.RateControl, null));
            }

            return node;
        }


        /// <summary>
        /// マルチキャスト情報のノードを作成します。
        /// </summary>
        /// <param name="conf">マルチキャスト情報。</param>
        /// <returns>ビデオソースコンフィギュレーション情報のノード情報。</returns>
        public static System.Windows.Forms.TreeNode GetMulticastConfigurationNode(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.ONVIF_Schema.MulticastConfiguration conf)
        {
            // The multicast node holds the address subtree followed by port, TTL and auto-start
            // leaves.
            System.Windows.Forms.TreeNode node = null;
            if (conf != null)
            {
                node = new System.Windows.Forms.TreeNode(TextFormatMgr.GetWord(WordId.Multicast));
                node.Tag = conf;

                // The address has its own builder because it nests a type and two address strings;
                // a null address still adds an Address placeholder, so port stays the second
                // child.
                System.Windows.Forms.TreeNode tmpNode = GetIPAddressNode(conf.Address);
                node.Nodes.Add(tmpNode);

                // Port, TTL and AutoStart are read with ToString; a port of 5000 and a TTL of 1
                // become the texts 5000 and 1.
                System.Windows.Forms.TreeNode portNode = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.MulticastPort, conf.Port.ToString()));
                node.Nodes.Add(portNode);

                System.Windows.Forms.TreeNode ttlNode = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.MulticastTTL, conf.TTL.ToString()));
                node.Nodes.Add(ttlNode);

                System.Windows.Forms.TreeNode autoStartNode = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.MulticastAutoStart, conf.AutoStart.ToString()));
                node.Nodes.Add(autoStartNode);
            }
            else
            {
                node = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.Multicast, null));
            }

            return node;
        }

        /// <summary>
        /// IP情報のノードを作成します。
        /// </summary>
        /// <param name="address">マルチキャスト情報。</param>
        /// <returns>ビデオソースコンフィギュレーション情報のノード情報。</returns>
        public static System.Windows.Forms.TreeNode GetIPAddressNode(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.ONVIF_Schema.IPAddress address)
        {
            // The IP address node lists type, IPv4 and IPv6 in that order; both address strings
            // are shown whatever Type says, and an absent one reaches GetSepWord as null like any
            // missing field here.
            System.Windows.Forms.TreeNode node = null;
            if (address != null)
            {
                node = new System.Windows.Forms.TreeNode(TextFormatMgr.GetWord(WordId.Address));
                node.Tag = address;

                System.Windows.Forms.TreeNode ipTypeNode = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.MulticastIPType, address.Type.ToString()));
                node.Nodes.Add(ipTypeNode);

                System.Windows.Forms.TreeNode ipv4Node = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.MulticastIPv4, address.IPv4Address));
                node.Nodes.Add(ipv4Node);

                System.Windows.Forms.TreeNode ipv6Node = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.MulticastIPv6, address.IPv6Address));
                node.Nodes.Add(ipv6Node);
            }
            else
            {
                node = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.Address, null));
            }

            return node;
        }


        /// <summary>
        /// オーディオソースのツリービュー用のノードを作成します。
        /// </summary>
        /// <param name="conf">オーディオソース情報。</param>
        /// <param name="deviceInfo">デバイス情報。</param>
        /// <returns>オーディオソースのノード情報。</returns>
        public static System.Windows.Forms.TreeNode GetAudioSourceConfigurationNode(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.ONVIF_Schema.AudioSourceConfiguration conf, DeviceInfo deviceInfo)
        {
            // An audio source configuration shows token, use count and a source entry; the source
            // entry becomes a subtree when deviceInfo holds an audio source whose token matches
            // SourceToken, and a plain token leaf otherwise.
            System.Windows.Forms.TreeNode node = null;
            if (conf != null)
            {
                node = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.AudioSourceConfiguration, conf.Name));
                node.Tag = conf;

                System.Windows.Forms.TreeNode tokenNode = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.Token, conf.token));
                node.Nodes.Add(tokenNode);

                System.Windows.Forms.TreeNode useCountNode = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.UseCount, conf.UseCount.ToString()));
                node.Nodes.Add(useCountNode);

                System.Windows.Forms.TreeNode sourceTokenNode = null;
                AudioSource audioSource = null;
                // The search runs only when both deviceInfo and its AudioSourceList exist; it is a
                // linear scan that stops at the first match, so with duplicate tokens the earliest
                // source in the list wins.
                if (deviceInfo != null && deviceInfo.AudioSourceList != null)
                {
                    foreach (AudioSource src in deviceInfo.AudioSourceList)
                    {
                        // string.Compare with two arguments is case-sensitive and culture-aware,
                        // and returns 0 for two nulls, so a source without a token matches a
                        // configuration whose SourceToken is also null.
                        if (string.Compare(src.token, conf.SourceToken) == 0)
                        {
                            audioSource = src;
                            break;
                        }
                    }
                }

                // With a match, GetAudioSouceNode labels the subtree with the SourceToken word and
                // the source's own token, which compared equal to conf.SourceToken, so the label
                // reads like the fallback leaf while the node gains a Tag and a Channels child.
                if (audioSource != null)
                {
                    sourceTokenNode = GetAudioSouceNode(audioSource, WordId.SourceToken);
                }
                else
                {
                    sourceTokenNode = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.SourceToken, conf.SourceToken));
                }

                node.Nodes.Add(sourceTokenNode);
            }
            else
            {
                node = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.AudioSourceConfiguration, null));
            }

            return node;
        }

        /// <summary>
        /// オーディオエンコーダコンフィギュレーションのツリービュー用のノードを作成します。
        /// </summary>
        /// <param name="conf">オーディオエンコーダコンフィギュレーション情報。</param>
        /// <returns>オーディオエンコーダコンフィギュレーションのノード情報。</returns>
        public static System.Windows.Forms.TreeNode GetAudioEncoderConfigurationNode(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.ONVIF_Schema.AudioEncoder2Configuration conf)
        {
            // An audio encoder configuration yields token, use count, encoding, bitrate, sample
            // rate and multicast, with the scalar fields converted by ToString and no Specified
            // flags consulted.
            System.Windows.Forms.TreeNode node = null;
            if (conf != null)
            {
                node = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.AudioEncoderConfiguration, conf.Name));
                node.Tag = conf;

                System.Windows.Forms.TreeNode tokenNode = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.Token, conf.token));
                node.Nodes.Add(tokenNode);

                System.Windows.Forms.TreeNode useCountNode = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.UseCount, conf.UseCount.ToString()));
                node.Nodes.Add(useCountNode);

                System.Windows.Forms.TreeNode encodingNode = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.Encoding, conf.Encoding.ToString()));
                node.Nodes.Add(encodingNode);

                System.Windows.Forms.TreeNode bitrateNode = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.Bitrate, conf.Bitrate.ToString()));
                node.Nodes.Add(bitrateNode);

                System.Windows.Forms.TreeNode samplerateNode = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.SampleRate, conf.SampleRate.ToString()));
                node.Nodes.Add(samplerateNode);

                System.Windows.Forms.TreeNode multicastNode = GetMulticastConfigurationNode(conf.Multicast);
                node.Nodes.Add(multicastNode);
            }
            else
            {
                node = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.AudioEncoderConfiguration, null));
            }

            return node;
        }

        /// <summary>
        /// オーディオ出力コンフィギュレーションのツリービュー用のノードを作成します。
        /// </summary>
        /// <param name="conf">オーディオ出力コンフィギュレーション情報。</param>
        /// <param name="deviceInfo">デバイス情報。</param>
        /// <returns>オーディオ出力コンフィギュレーションのノード情報。</returns>
        public static System.Windows.Forms.TreeNode GetAudioOutputConfigurationNode(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.ONVIF_Schema.AudioOutputConfiguration conf, DeviceInfo deviceInfo)
        {
            // An audio output configuration has five children: token, use count, output entry,
            // send primacy and output level. The output entry resolves OutputToken against
            // deviceInfo.AudioOutputList by the same rule used for audio source tokens.
            System.Windows.Forms.TreeNode node = null;
            if (conf != null)
            {
                node = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.AudioOutputConfiguration, conf.Name));
                node.Tag = conf;

                System.Windows.Forms.TreeNode tokenNode = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.Token, conf.token));
                node.Nodes.Add(tokenNode);

                System.Windows.Forms.TreeNode useCountNode = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.UseCount, conf.UseCount.ToString()));
                node.Nodes.Add(useCountNode);

                System.Windows.Forms.TreeNode outputTokenNode = null;
                AudioOutput audioOutput = null;
                // The scan runs only with a non-null deviceInfo and list, takes the first output
                // whose token compares equal, and leaves audioOutput null when nothing matches or
                // the list is empty.
                if (deviceInfo != null && deviceInfo.AudioOutputList != null)
                {
                    foreach (AudioOutput output in deviceInfo.AudioOutputList)
                    {
                        if (string.Compare(output.token, conf.OutputToken) == 0)
                        {
                            audioOutput = output;
                            break;
                        }
                    }
                }

                if (audioOutput != null)
                {
                    // GetAudioOutputNode gives a leaf labelled with the OutputToken word and the
                    // output's token and tagged with the AudioOutput, so a match sets the Tag but
                    // adds no children.
                    outputTokenNode = GetAudioOutputNode(audioOutput, WordId.OutputToken);
                }
                else
                {
                    outputTokenNode = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.OutputToken, conf.OutputToken));
                }

                node.Nodes.Add(outputTokenNode);

                // SendPrimacy is passed as it is, not through ToString, so a null value reaches
                // GetSepWord like any other missing text; OutputLevel below is converted with
                // ToString.
                System.Windows.Forms.TreeNode sendPrimacyNode = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.SendPrimacy, conf.SendPrimacy));
                node.Nodes.Add(sendPrimacyNode);

                System.Windows.Forms.TreeNode outputLevelNode = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.OutputLevel, conf.OutputLevel.ToString()));
                node.Nodes.Add(outputLevelNode);
            }
            else
            {
                node = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.AudioOutputConfiguration, null));
            }

            return node;
        }

        /// <summary>
        /// オーディオデコーダコンフィギュレーションのツリービュー用のノードを作成します。
        /// </summary>
        /// <param name="conf">オーディオデコーダコンフィギュレーション情報。</param>
        /// <returns>オーディオデコーダコンフィギュレーションのノード情報。</returns>
        public static System.Windows.Forms.TreeNode GetAudioDecoderConfigurationNode(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.ONVIF_Schema.AudioDecoderConfiguration conf)
        {
            // An audio decoder configuration shows only token and use count, so its node has two
            // children when present.
            System.Windows.Forms.TreeNode node = null;
            if (conf != null)
            {
                node = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.AudioDecoderConfiguration, conf.Name));
                node.Tag = conf;

                System.Windows.Forms.TreeNode tokenNode = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.Token, conf.token));
                node.Nodes.Add(tokenNode);

                System.Windows.Forms.TreeNode useCountNode = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.UseCount, conf.UseCount.ToString()));
                node.Nodes.Add(useCountNode);
            }
            else
            {
                node = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.AudioDecoderConfiguration, null));
            }

            return node;
        }

        /// <summary>
        /// メタデータコンフィギュレーションのツリービュー用のノードを作成します。
        /// </summary>
        /// <param name="conf">メタデータコンフィギュレーション情報。</param>
        /// <returns>メタデータコンフィギュレーションのノード情報。</returns>
        public static System.Windows.Forms.TreeNode GetMetadataConfigurationNode(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.ONVIF_Schema.MetadataConfiguration conf)
        {
            // A metadata configuration lists token, use count, events subtree, multicast subtree
            // and session timeout, in that order.
            System.Windows.Forms.TreeNode node = null;
            if (conf != null)
            {
                node = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.MetadataConfiguration, conf.Name));
                node.Tag = conf;

                System.Windows.Forms.TreeNode tokenNode = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.Token, conf.token));
                node.Nodes.Add(tokenNode);

                System.Windows.Forms.TreeNode useCountNode = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.UseCount, conf.UseCount.ToString()));
                node.Nodes.Add(useCountNode);

                // Events lead into a three-level chain, Events to Filter to TopicExpression, each
                // level with its own builder and placeholder, so a missing filter ends the chain
                // with a Filter placeholder.
                System.Windows.Forms.TreeNode eventsNode = GetEventSubscriptionNode(conf.Events);
                node.Nodes.Add(eventsNode);

                System.Windows.Forms.TreeNode multicastNode = GetMulticastConfigurationNode(conf.Multicast);
                node.Nodes.Add(multicastNode);

                // SessionTimeout goes to GetSepWord without ToString, as do the PTZ default space
                // values and timeout further down.
                System.Windows.Forms.TreeNode sessionTimeoutNode = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.SessionTimeout, conf.SessionTimeout));
                node.Nodes.Add(sessionTimeoutNode);
            }
            else
            {
                node = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.MetadataConfiguration, null));
            }

            return node;
        }

        /// <summary>
        /// メタデータイベント情報のツリービュー用のノードを作成します。
        /// </summary>
        /// <param name="Events">メタデータイベント情報。</param>
        /// <returns>メタデータイベント情報のノード情報。</returns>
        public static System.Windows.Forms.TreeNode GetEventSubscriptionNode(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.ONVIF_Schema.EventSubscription Events)
        {
            // An event subscription node has a single child, the filter subtree, present or
            // placeholder.
            System.Windows.Forms.TreeNode node = null;
            if (Events != null)
            {
                node = new System.Windows.Forms.TreeNode(TextFormatMgr.GetWord(WordId.Events));
                node.Tag = Events;

                System.Windows.Forms.TreeNode filterNode = GetFilterTypeNode(Events.Filter);
                node.Nodes.Add(filterNode);
            }
            else
            {
                node = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.Events, null));
            }

            return node;
        }

        /// <summary>
        /// メタデータイベントのフィルターのツリービュー用のノードを作成します。
        /// </summary>
        /// <param name="filterType">メタデータイベントの情報。</param>
        /// <returns>メタデータイベントのノード情報。</returns>
        public static System.Windows.Forms.TreeNode GetFilterTypeNode(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.WS_Notification.FilterType filterType)
        {
            // The filter node has a single child built from TopicExpression; the local name
            // filterTypeNode holds that topic expression node, not another filter.
            System.Windows.Forms.TreeNode node = null;
            if (filterType != null)
            {
                node = new System.Windows.Forms.TreeNode(TextFormatMgr.GetWord(WordId.Filter));
                node.Tag = filterType;

                System.Windows.Forms.TreeNode filterTypeNode = GetTopicExpressionType(filterType.TopicExpression);
                node.Nodes.Add(filterTypeNode);
            }
            else
            {
                node = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.Filter, null));
            }

            return node;
        }

        /// <summary>
        /// メタデータ情報のツリービュー用のノードを作成します。
        /// </summary>
        /// <param name="topictype">メタデータ情報。</param>
        /// <returns>メタデータ情報のノード情報。</returns>
        public static System.Windows.Forms.TreeNode GetTopicExpressionType(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.WS_Notification.TopicExpressionType topictype)
        {
            // A topic expression shows its Expression string as one leaf; a null Expression is
            // passed on as it is.
            System.Windows.Forms.TreeNode node = null;
            if (topictype != null)
            {
                node = new System.Windows.Forms.TreeNode(TextFormatMgr.GetWord(WordId.TopicExpression));
                node.Tag = topictype;

                System.Windows.Forms.TreeNode expressionNode = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.Expression, topictype.Expression));
                node.Nodes.Add(expressionNode);
            }
            else
            {
                node = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.TopicExpression, null));
            }

            return node;
        }

        /// <summary>
        /// PTZコンフィギュレーションのツリービュー用のノードを作成します。
        /// </summary>
        /// <param name="conf">ビデオソースコンフィギュレーション情報。</param>
        /// <param name="deviceInfo">デバイス情報。</param>
        /// <returns>PTZコンフィギュレーションのノード情報。</returns>
        public static System.Windows.Forms.TreeNode GetPTZConfigurationNode(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.ONVIF_Schema.PTZConfiguration conf, DeviceInfo deviceInfo)
        {
            // A PTZ configuration yields twelve children: token, use count, node entry, six
            // default space values, default timeout, pan-tilt limits and zoom limits.
            System.Windows.Forms.TreeNode node = null;
            if (conf != null)
            {
                node = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.PTZConfiguration, conf.Name));
                node.Tag = conf;

                System.Windows.Forms.TreeNode tokenNode = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.Token, conf.token));
                node.Nodes.Add(tokenNode);

                System.Windows.Forms.TreeNode useCountNode = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.UseCount, conf.UseCount.ToString()));
                node.Nodes.Add(useCountNode);

                System.Windows.Forms.TreeNode nodeTokenNode = null;
                PTZNode ptzNodeRef = null;
                // NodeToken is resolved against deviceInfo.PTZNodeList by a first-match scan with
                // string.Compare, the same rule as the audio source and output lookups.
                if (deviceInfo != null && deviceInfo.PTZNodeList != null)
                {
                    foreach (PTZNode ptzNode in deviceInfo.PTZNodeList)
                    {
                        if (string.Compare(ptzNode.token, conf.NodeToken) == 0)
                        {
                            ptzNodeRef = ptzNode;
                            break;
                        }
                    }
                }

                if (ptzNodeRef != null)
                {
                    // A matching PTZ node is expanded by GetPTZNodeNode under the NodeToken word,
                    // bringing its name, supported spaces, preset count and home flag into this
                    // branch; without a match only the token string is shown.
                    nodeTokenNode = GetPTZNodeNode(ptzNodeRef, WordId.NodeToken);
                }
                else
                {
                    nodeTokenNode = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.NodeToken, conf.NodeToken));
                }

                node.Nodes.Add(nodeTokenNode);

                // The six default spaces are shown as their raw values without ToString, each on
                // its own leaf, or as a value-less label when absent.
                System.Windows.Forms.TreeNode defaultAbsolutePantTiltPositionSpaceNode = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.DefaultAbsolutePantTiltPositionSpace, conf.DefaultAbsolutePantTiltPositionSpace));
                node.Nodes.Add(defaultAbsolutePantTiltPositionSpaceNode);

                System.Windows.Forms.TreeNode defaultAbsoluteZoomPositionSpaceNode = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.DefaultAbsoluteZoomPositionSpace, conf.DefaultAbsoluteZoomPositionSpace));
                node.Nodes.Add(defaultAbsoluteZoomPositionSpaceNode);

                System.Windows.Forms.TreeNode defaultRelativePanTiltTranslationSpaceNode = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.DefaultRelativePanTiltTranslationSpace, conf.DefaultRelativePanTiltTranslationSpace));
                node.Nodes.Add(defaultRelativePanTiltTranslationSpaceNode);

                System.Windows.Forms.TreeNode defaultRelativeZoomTranslationSpaceNode = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.DefaultRelativeZoomTranslationSpace, conf.DefaultRelativeZoomTranslationSpace));
                node.Nodes.Add(defaultRelativeZoomTranslationSpaceNode);

                System.Windows.Forms.TreeNode defaultContinuousPanTiltVelocitySpaceNode = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.DefaultContinuousPanTiltVelocitySpace, conf.DefaultContinuousPanTiltVelocitySpace));
                node.Nodes.Add(defaultContinuousPanTiltVelocitySpaceNode);

                System.Windows.Forms.TreeNode defaultContinuousZoomVelocitySpaceNode = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.DefaultContinuousZoomVelocitySpace, conf.DefaultContinuousZoomVelocitySpace));
                node.Nodes.Add(defaultContinuousZoomVelocitySpaceNode);

                System.Windows.Forms.TreeNode defaultPTZTimeoutNode = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.DefaultPTZTimeout, conf.DefaultPTZTimeout));
                node.Nodes.Add(defaultPTZTimeoutNode);

                // Limits go through builders that wrap a Range: a 2D space description for pan and
                // tilt, a 1D one for zoom.
                System.Windows.Forms.TreeNode panTiltLimitsNode = GetPanTiltLimits(conf.PanTiltLimits);
                node.Nodes.Add(panTiltLimitsNode);

                System.Windows.Forms.TreeNode zoomLimitsNode = GetZoomLimits(conf.ZoomLimits);
                node.Nodes.Add(zoomLimitsNode);
            }
            else
            {
                node = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.PTZConfiguration, null));
            }

            return node;
        }

        /// <summary>
        /// パンチルト位置情報のツリービュー用のノードを作成します。
        /// </summary>
        /// <param name="pantiltlimits">パンチルト位置。</param>
        /// <returns>パンチルト位置のノード情報。</returns>
        public static System.Windows.Forms.TreeNode GetPanTiltLimits(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.ONVIF_Schema.PanTiltLimits pantiltlimits)
        {
            // Pan-tilt limits hold one child, the Range built as a Space2DDescription under the
            // Range word, which yields URI, XRange and YRange beneath it.
            System.Windows.Forms.TreeNode node = null;
            if (pantiltlimits != null)
            {
                node = new System.Windows.Forms.TreeNode(TextFormatMgr.GetWord(WordId.PanTiltLimits));
                node.Tag = pantiltlimits;

                //---pantiltlimits.Range情報-----
                System.Windows.Forms.TreeNode tmpNode = GetSpace2DDescriptionNode(WordId.Range, pantiltlimits.Range);
                node.Nodes.Add(tmpNode);
            }
            else
            {
                node = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.PanTiltLimits, null));
            }

            return node;
        }

        /// <summary>
        /// ズーム位置情報のツリービュー用のノードを作成します。
        /// </summary>
        /// <param name="zoomlimits">ズーム位置。</param>
        /// <returns>ズーム位置のノード情報。</returns>
        public static System.Windows.Forms.TreeNode GetZoomLimits(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.ONVIF_Schema.ZoomLimits zoomlimits)
        {
            // Zoom limits hold one Range child built as a Space1DDescription, so it has URI and
            // XRange but no YRange.
            System.Windows.Forms.TreeNode node = null;
            if (zoomlimits != null)
            {
                node = new System.Windows.Forms.TreeNode(TextFormatMgr.GetWord(WordId.ZoomLimits));
                node.Tag = zoomlimits;

                //---zoomlimits.Range情報-----
                System.Windows.Forms.TreeNode tmpNode = GetSpace1DDescriptionNode(WordId.Range, zoomlimits.Range);
                node.Nodes.Add(tmpNode);
            }
            else
            {
                node = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.ZoomLimits, null));
            }

            return node;
        }

        /// <summary>
        /// PTZのツリービュー用のノードを作成します。
        /// </summary>
        /// <param name="ptznode">ビデオソースコンフィギュレーション情報。</param>
        /// <returns>PTZのノード情報。</returns>
        public static System.Windows.Forms.TreeNode GetPTZNodeNode(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.ONVIF_Schema.PTZNode ptznode, WordId rootid)
        {
            // Builds a PTZ node subtree labelled with the caller's rootid and the node token, so
            // the same builder can appear under different headings; its children are name,
            // supported spaces, maximum presets and home support.
            System.Windows.Forms.TreeNode node = null;
            if (ptznode != null)
            {
                node = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(rootid, ptznode.token));
                node.Tag = ptznode;

                System.Windows.Forms.TreeNode nameNode = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.Name, ptznode.Name));
                node.Nodes.Add(nameNode);

                // Supported spaces can expand into many children, one per space description,
                // through GetPTZSpacesNode.
                System.Windows.Forms.TreeNode supportedPTZSpacesNode = GetPTZSpacesNode(ptznode.SupportedPTZSpaces);
                node.Nodes.Add(supportedPTZSpacesNode);

                // MaximumNumberOfPresets and HomeSupported are converted by ToString; a maximum of
                // 16 and a true flag read 16 and True.
                System.Windows.Forms.TreeNode maximumNumberOfPresetsNode = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.MaximumNumberOfPresets, ptznode.MaximumNumberOfPresets.ToString()));
                node.Nodes.Add(maximumNumberOfPresetsNode);

                System.Windows.Forms.TreeNode homeSupportedNode = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.HomeSupported, ptznode.HomeSupported.ToString()));
                node.Nodes.Add(homeSupportedNode);
            }
            else
            {
                node = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(rootid, null));
            }

            return node;
        }


        /// <summary>
        /// サポートしているPTZスペース情報のツリービュー用のノードを作成します。
        /// </summary>
        /// <param name="ptzspaces">ビデオソースコンフィギュレーション情報。</param>
        /// <returns>サポートしているPTZスペースのノード情報。</returns>
        public static System.Windows.Forms.TreeNode GetPTZSpacesNode(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.ONVIF_Schema.PTZSpaces ptzspaces)
        {
            // Collects the supported spaces of six kinds into one flat list of children. Each
            // array may be null, which skips that kind, or empty, which adds nothing, so the child
            // count equals the total number of descriptions; one absolute pan-tilt space and two
            // absolute zoom spaces give three children.
            System.Windows.Forms.TreeNode node = null;
            if (ptzspaces != null)
            {
                node = new System.Windows.Forms.TreeNode(TextFormatMgr.GetWord(WordId.SupportedPTZSpaces));
                node.Tag = ptzspaces;

                System.Windows.Forms.TreeNode tmpNode;

                //------1つ目------
                if (ptzspaces.AbsolutePanTiltPositionSpace != null)
                {
                    // Each description becomes its own child headed by the kind's word, in array
                    // order; pan-tilt kinds use the 2D builder and zoom kinds the 1D builder, and
                    // the five other kinds below repeat this pattern.
                    foreach (Space2DDescription item in ptzspaces.AbsolutePanTiltPositionSpace)
                    {
                        tmpNode = GetSpace2DDescriptionNode(WordId.AbsolutePanTiltPositionSpace, item);
                        node.Nodes.Add(tmpNode);
                    }
                }

                //------2つ目------
                if (ptzspaces.AbsoluteZoomPositionSpace != null)
                {
                    // Because all six kinds share one child list, an extra entry in an earlier
                    // kind shifts the index of every later child, and UpdateTreeNode then compares
                    // each later child against a different old node.
                    foreach (Space1DDescription item in ptzspaces.AbsoluteZoomPositionSpace)
                    {
                        tmpNode = GetSpace1DDescriptionNode(WordId.AbsoluteZoomPositionSpace, item);
                        node.Nodes.Add(tmpNode);
                    }
                }

                //------3つ目------
                if (ptzspaces.RelativePanTiltTranslationSpace != null)
                {
                    foreach (Space2DDescription item in ptzspaces.RelativePanTiltTranslationSpace)
                    {
                        tmpNode = GetSpace2DDescriptionNode(WordId.RelativePanTiltTranslationSpace, item);
                        node.Nodes.Add(tmpNode);
                    }
                }

                //------4つ目------
                if (ptzspaces.RelativeZoomTranslationSpace != null)
                {
                    foreach (Space1DDescription item in ptzspaces.RelativeZoomTranslationSpace)
                    {
                        tmpNode = GetSpace1DDescriptionNode(WordId.RelativeZoomTranslationSpace, item);
                        node.Nodes.Add(tmpNode);
                    }
                }

                //------5つ目------
                if (ptzspaces.ContinuousPanTiltVelocitySpace != null)
                {
                    foreach (Space2DDescription item in ptzspaces.ContinuousPanTiltVelocitySpace)
                    {
                        tmpNode = GetSpace2DDescriptionNode(WordId.ContinuousPanTiltVelocitySpace, item);
                        node.Nodes.Add(tmpNode);
                    }
                }

                //------6つ目------
                if (ptzspaces.ContinuousZoomVelocitySpace != null)
                {
                    // Continuous zoom velocity spaces are added last, so their children follow
                    // those of the five earlier kinds.
                    foreach (Space1DDescription item in ptzspaces.ContinuousZoomVelocitySpace)
                    {
                        tmpNode = GetSpace1DDescriptionNode(WordId.ContinuousZoomVelocitySpace, item);
                        node.Nodes.Add(tmpNode);
                    }
                }
            }
            else
            {
                node = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.SupportedPTZSpaces, null));
            }

            return node;
        }

        /// <summary>
        /// PTZ位置情報のツリービュー用のノードを作成します。
        /// </summary>
        /// <param name="space2dDesc">PTZ位置情報。</param>
        /// <returns>PTZ位置情報のノード情報。</returns>
        public static System.Windows.Forms.TreeNode GetSpace2DDescriptionNode(WordId id, Lorvolin.Bus.AdminConsole.AcOnvifProtocol.ONVIF_Schema.Space2DDescription space2dDesc)
        {
            // The heading comes from the caller's id through GetWord, so one method serves ranges
            // and absolute, relative and continuous spaces alike; children are URI, XRange and
            // YRange.
            System.Windows.Forms.TreeNode node = null;
            if (space2dDesc != null)
            {
                node = new System.Windows.Forms.TreeNode(TextFormatMgr.GetWord(id));
                node.Tag = space2dDesc;

                System.Windows.Forms.TreeNode uriNode = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.URI, space2dDesc.URI));
                node.Nodes.Add(uriNode);

                // Both ranges go through GetFloatRangeNode with the fixed XRange and YRange words,
                // and a missing range still adds a placeholder so YRange stays third.
                System.Windows.Forms.TreeNode XRangeNode = GetFloatRangeNode(WordId.XRange, space2dDesc.XRange);
                node.Nodes.Add(XRangeNode);

                System.Windows.Forms.TreeNode YRangeNode = GetFloatRangeNode(WordId.YRange, space2dDesc.YRange);
                node.Nodes.Add(YRangeNode);
            }
            else
            {
                node = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(id, null));
            }

            return node;
        }

        /// <summary>
        /// ズーム位置情報のツリービュー用のノードを作成します。
        /// </summary>
        /// <param name="space1dDesc">ズーム位置情報。</param>
        /// <returns>PTZ位置情報のノード情報。</returns>
        public static System.Windows.Forms.TreeNode GetSpace1DDescriptionNode(WordId id, Lorvolin.Bus.AdminConsole.AcOnvifProtocol.ONVIF_Schema.Space1DDescription space1dDesc)
        {
            // Same heading rule and URI child as the 2D builder, but only an XRange child, which
            // is why zoom spaces show one range and pan-tilt spaces two.
            System.Windows.Forms.TreeNode node = null;
            if (space1dDesc != null)
            {
                node = new System.Windows.Forms.TreeNode(TextFormatMgr.GetWord(id));
                node.Tag = space1dDesc;

                System.Windows.Forms.TreeNode uriNode = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.URI, space1dDesc.URI));
                node.Nodes.Add(uriNode);

                System.Windows.Forms.TreeNode XRangeNode = GetFloatRangeNode(WordId.XRange, space1dDesc.XRange);
                node.Nodes.Add(XRangeNode);
            }
            else
            {
                node = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(id, null));
            }

            return node;
        }

        /// <summary>
        /// 座標位置情報にち配されるフアウトの範囲情報のツリービュー用のノードを作成します。
        /// </summary>
        /// <param name="floatrange">フロート型設定状態情報。</param>
        /// <returns>フロート型設定状態のノード情報。</returns>
        public static System.Windows.Forms.TreeNode GetFloatRangeNode(WordId id, Lorvolin.Bus.AdminConsole.AcOnvifProtocol.ONVIF_Schema.FloatRange floatrange)
        {
            // A float range node headed by the caller's id with Min then Max children. For a range
            // from -1 to 1 the two leaves carry -1 and 1 after the Small_Min and Small_Max words;
            // if the values are floating-point, ToString uses the current culture, so 0.5 can
            // appear with a comma.
            System.Windows.Forms.TreeNode node = null;
            if (floatrange != null)
            {
                node = new System.Windows.Forms.TreeNode(TextFormatMgr.GetWord(id));
                node.Tag = floatrange;

                System.Windows.Forms.TreeNode minNode = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.Small_Min, floatrange.Min.ToString()));
                node.Nodes.Add(minNode);

                System.Windows.Forms.TreeNode maxNode = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.Small_Max, floatrange.Max.ToString()));
                node.Nodes.Add(maxNode);
            }
            else
            {
                node = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(id, null));
            }

            return node;
        }

        /// <summary>
        /// オーディオ出力情報のツリービュー用のノードを作成します。
        /// </summary>
        /// <param name="audioOutput">オーディオ出力情報。</param>
        /// <param name="rootid"></param>
        /// <returns>デバイスのノード情報。</returns>
        public static System.Windows.Forms.TreeNode GetAudioOutputNode(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.ONVIF_Schema.AudioOutput audioOutput, WordId rootid)
        {
            // An audio output entry is a single leaf whose label joins rootid with the output
            // token and whose Tag holds the AudioOutput; no further fields are shown.
            System.Windows.Forms.TreeNode node = null;
            if (audioOutput != null)
            {
                node = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(rootid, audioOutput.token));
                node.Tag = audioOutput;
            }
            else
            {
                node = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(rootid, null));
            }

            return node;
        }

        /// <summary>
        /// オーディオ入力情報のツリービュー用のノードを作成します。
        /// </summary>
        /// <param name="audioSource">オーディオ入力情報。</param>
        /// <param name="rootid"></param>
        /// <returns>デバイスのノード情報。</returns>
        public static System.Windows.Forms.TreeNode GetAudioSouceNode(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.ONVIF_Schema.AudioSource audioSource, WordId rootid)
        {
            // The audio source entry takes its label from rootid and the source token, sets Tag to
            // the AudioSource and adds one Channels child.
            System.Windows.Forms.TreeNode node = null;
            if (audioSource != null)
            {
                node = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(rootid, audioSource.token));
                node.Tag = audioSource;

                // Channels is converted by ToString, so a source with 2 channels shows 2 after the
                // Channels word.
                System.Windows.Forms.TreeNode channelNode = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.Channels, audioSource.Channels.ToString()));
                node.Nodes.Add(channelNode);
            }
            else
            {
                node = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(rootid, null));
            }

            return node;
        }


        /// <summary>
        /// ビデオソース情報のツリービュー用のノードを作成します。
        /// </summary>
        /// <param name="videoSource">ビデオソース情報。</param>
        /// <param name="rootid"></param>
        /// <returns>デバイスのノード情報。</returns>
        public static System.Windows.Forms.TreeNode GetVideoSouceNode(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.ONVIF_Schema.VideoSource videoSource, WordId rootid)
        {
            // A video source node is labelled with rootid and the source token, with framerate,
            // resolution and imaging children in that order.
            System.Windows.Forms.TreeNode node = null;
            if (videoSource != null)
            {
                node = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(rootid, videoSource.token));
                node.Tag = videoSource;

                System.Windows.Forms.TreeNode framerateNode = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.Framerate, videoSource.Framerate.ToString()));
                node.Nodes.Add(framerateNode);

                System.Windows.Forms.TreeNode resolutionNode = null;
                // resolutionStr stays null when Resolution is missing, so the Resolution leaf is
                // still added with a null value and GetResolutionWord is called only for a present
                // resolution.
                string resolutionStr = null;
                if (videoSource.Resolution != null)
                {
                    resolutionStr = TextFormatMgr.GetResolutionWord(videoSource.Resolution);
                }
                resolutionNode = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.Resolution, resolutionStr));
                node.Nodes.Add(resolutionNode);

                System.Windows.Forms.TreeNode imagingNode = null;
                // Imaging comes from Extension.Imaging first, shown by the ImagingSettings20
                // builder, and from the older Imaging member only when the extension or its
                // imaging is missing; if both are absent an Imaging placeholder keeps the child in
                // third place. The two builders take different types, so their subtrees differ in
                // which fields check Specified flags.
                if (videoSource.Extension != null && videoSource.Extension.Imaging != null)
                {
                    imagingNode = GetImaging20Node(videoSource.Extension.Imaging);
                }
                else if (videoSource.Imaging != null)
                {
                    imagingNode = GetImagingNode(videoSource.Imaging);
                }
                else
                {
                    imagingNode = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.Imaging, null));
                }

                node.Nodes.Add(imagingNode);
            }
            else
            {
                node = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(rootid, null));
            }

            return node;
        }

        /// <summary>
        /// この関数はVersion2.0でのImaging情報の表示を行います。
        /// Imaging情報のツリービュー用のノードを作成します。
        /// </summary>
        /// <param name="imaging20">Imaging情報。</param>
        /// <returns>Imaging情報のノード情報。</returns>
        public static System.Windows.Forms.TreeNode GetImaging20Node(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.ONVIF_Schema.ImagingSettings20 imaging20)
        {
            // The ImagingSettings20 subtree has ten children in order: backlight compensation,
            // brightness, color saturation, contrast, exposure, focus, IR cut filter, sharpness,
            // wide dynamic range and white balance.
            System.Windows.Forms.TreeNode node = null;
            if (imaging20 != null)
            {
                node = new System.Windows.Forms.TreeNode(TextFormatMgr.GetWord(WordId.Imaging));
                node.Tag = imaging20;

                System.Windows.Forms.TreeNode backlightCompNode = GetBacklightCompensation20Node(imaging20.BacklightCompensation);
                node.Nodes.Add(backlightCompNode);

                System.Windows.Forms.TreeNode brightnessNode = null;
                // Brightness, color saturation, contrast, IR cut filter and sharpness are optional
                // here; their Specified flags choose between a ToString value and a null value, so
                // an unset field is not shown with its default value.
                if (imaging20.BrightnessSpecified)
                {
                    brightnessNode = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.Brightness, imaging20.Brightness.ToString()));
                }
                else
                {
                    brightnessNode = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.Brightness, null));
                }
                node.Nodes.Add(brightnessNode);

                System.Windows.Forms.TreeNode colorSaturationNode = null;
                if (imaging20.ColorSaturationSpecified)
                {
                    colorSaturationNode = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.ColorSaturation, imaging20.ColorSaturation.ToString()));
                }
                else
                {
                    colorSaturationNode = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.ColorSaturation, null));
                }
                node.Nodes.Add(colorSaturationNode);

                System.Windows.Forms.TreeNode contrastNode = null;
                if (imaging20.ContrastSpecified)
                {
                    contrastNode = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.Contrast, imaging20.Contrast.ToString()));
                }
                else
                {
                    contrastNode = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.Contrast, null));
                }
                node.Nodes.Add(contrastNode);

                // Exposure and focus use the 20-suffixed builders, which honour Specified flags,
                // unlike GetExposureNode and GetFocusNode used by the older settings.
                System.Windows.Forms.TreeNode exposureNode = GetExposure20Node(imaging20.Exposure);
                node.Nodes.Add(exposureNode);

                System.Windows.Forms.TreeNode focusNode = GetFocus20Node(imaging20.Focus);
                node.Nodes.Add(focusNode);

                System.Windows.Forms.TreeNode irFilterNode = null;
                if (imaging20.IrCutFilterSpecified)
                {
                    irFilterNode = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.IrCutFilter, imaging20.IrCutFilter.ToString()));
                }
                else
                {
                    irFilterNode = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.IrCutFilter, null));
                }
                node.Nodes.Add(irFilterNode);

                System.Windows.Forms.TreeNode sharpnessNode = null;
                if (imaging20.SharpnessSpecified)
                {
                    sharpnessNode = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.Sharpness, imaging20.Sharpness.ToString()));
                }
                else
                {
                    sharpnessNode = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.Sharpness, null));
                }
                node.Nodes.Add(sharpnessNode);

                // Wide dynamic range and white balance also use their 20-suffixed builders,
                // keeping the last two positions the same as in GetImagingNode.
                System.Windows.Forms.TreeNode wdrNode = GetWideDynamicRange20Node(imaging20.WideDynamicRange);
                node.Nodes.Add(wdrNode);

                System.Windows.Forms.TreeNode wbNode = GetWhiteBalance20Node(imaging20.WhiteBalance);
                node.Nodes.Add(wbNode);
            }
            else
            {
                node = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.Imaging, null));
            }

            return node;
        }

        /// <summary>
        /// BackLight情報のツリービュー用のノードを作成します。
        /// </summary>
        /// <param name="BacklightCompensation">BackLight情報。</param>
        /// <returns>BackLight情報のノード情報。</returns>
        public static System.Windows.Forms.TreeNode GetBacklightCompensation20Node(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.ONVIF_Schema.BacklightCompensation20 BacklightCompensation)
        {
            // For BacklightCompensation20, Mode is shown directly, and Level only when
            // LevelSpecified is true, otherwise as a value-less Level leaf.
            System.Windows.Forms.TreeNode node = null;
            if (BacklightCompensation != null)
            {
                node = new System.Windows.Forms.TreeNode(TextFormatMgr.GetWord(WordId.BacklightCompensation));
                node.Tag = BacklightCompensation;

                System.Windows.Forms.TreeNode modeNode = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.Mode, BacklightCompensation.Mode.ToString()));
                node.Nodes.Add(modeNode);

                System.Windows.Forms.TreeNode levelNode = null;
                if (BacklightCompensation.LevelSpecified)
                {
                    levelNode = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.Level, BacklightCompensation.Level.ToString()));
                }
                else
                {
                    levelNode = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.Level, null));
                }
                node.Nodes.Add(levelNode);
            }
            else
            {
                node = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.BacklightCompensation, null));
            }

            return node;
        }

        /// <summary>
        /// この関数はVersion2.0のImaging情報表示専用の関数です。
        /// Exposure情報のツリービュー用のノードを作成します。
        /// </summary>
        /// <param name="Exposure">Exposure情報。</param>
        /// <returns>Exposure情報のノード情報。</returns>
        public static System.Windows.Forms.TreeNode GetExposure20Node(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.ONVIF_Schema.Exposure20 Exposure)
        {
            // The Exposure20 subtree has twelve children: mode, priority, window, then min and max
            // for exposure time, gain and iris, then the current exposure time, gain and iris.
            System.Windows.Forms.TreeNode node = null;
            if (Exposure != null)
            {
                node = new System.Windows.Forms.TreeNode(TextFormatMgr.GetWord(WordId.Exposure));
                node.Tag = Exposure;

                //--------基本設定--------
                System.Windows.Forms.TreeNode modeNode = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.Mode, Exposure.Mode.ToString()));
                node.Nodes.Add(modeNode);

                System.Windows.Forms.TreeNode priorityNode = null;
                // Every field after Mode except the window has a Specified flag that picks between
                // a ToString value and a null value.
                if (Exposure.PrioritySpecified)
                {
                    priorityNode = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.Priority, Exposure.Priority.ToString()));
                }
                else
                {
                    priorityNode = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.Priority, null));
                }
                node.Nodes.Add(priorityNode);

                //---Rectangle情報---
                System.Windows.Forms.TreeNode windowNode = GetRectangleNode(WordId.Window, Exposure.Window);
                // The exposure window goes through GetRectangleNode under the Window word, which
                // yields bottom, top, right and left leaves; the older exposure builder makes the
                // same call.
                node.Nodes.Add(windowNode);

                // Limits come in pairs, exposure time first, then gain, then iris, and the current
                // values follow, so limits take positions four to nine among the children and
                // current values ten to twelve.
                System.Windows.Forms.TreeNode minExposureTime = null;
                if (Exposure.MinExposureTimeSpecified)
                {
                    minExposureTime = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.MinExposureTime, Exposure.MinExposureTime.ToString()));
                }
                else
                {
                    minExposureTime = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.MinExposureTime, null));
                }
                node.Nodes.Add(minExposureTime);

                System.Windows.Forms.TreeNode maxExposureTime = null;
                if (Exposure.MaxExposureTimeSpecified)
                {
                    maxExposureTime = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.MaxExposureTime, Exposure.MaxExposureTime.ToString()));
                }
                else
                {
                    maxExposureTime = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.MaxExposureTime, null));
                }
                node.Nodes.Add(maxExposureTime);

                System.Windows.Forms.TreeNode minGainNode = null;
                if (Exposure.MinGainSpecified)
                {
                    minGainNode = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.MinGain, Exposure.MinGain.ToString()));
                }
                else
                {
                    minGainNode = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.MinGain, null));
                }
                node.Nodes.Add(minGainNode);

                System.Windows.Forms.TreeNode maxGainNode = null;
                if (Exposure.MaxGainSpecified)
                {
                    maxGainNode = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.MaxGain, Exposure.MaxGain.ToString()));
                }
                else
                {
                    maxGainNode = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.MaxGain, null));
                }
                node.Nodes.Add(maxGainNode);

                System.Windows.Forms.TreeNode minIrisNode = null;
                if (Exposure.MinIrisSpecified)
                {
                    minIrisNode = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.MinIris, Exposure.MinIris.ToString()));
                }
                else
                {
                    minIrisNode = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.MinIris, null));
                }
                node.Nodes.Add(minIrisNode);

                System.Windows.Forms.TreeNode maxIrisNode = null;
                if (Exposure.MaxIrisSpecified)
                {
                    maxIrisNode = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.MaxIris, Exposure.MaxIris.ToString()));
                }
                else
                {
                    maxIrisNode = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.MaxIris, null));
                }
                node.Nodes.Add(maxIrisNode);

                // Current exposure time, gain and iris each have their own Specified flag, so they
                // can be shown or left blank independently of the limits above.
                System.Windows.Forms.TreeNode expTimeNode = null;
                if (Exposure.ExposureTimeSpecified)
                {
                    expTimeNode = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.ExposureTime, Exposure.ExposureTime.ToString()));
                }
                else
                {
                    expTimeNode = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.ExposureTime, null));
                }
                node.Nodes.Add(expTimeNode);

                System.Windows.Forms.TreeNode gainNode = null;
                if (Exposure.GainSpecified)
                {
                    gainNode = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.Gain, Exposure.Gain.ToString()));
                }
                else
                {
                    gainNode = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.Gain, null));
                }
                node.Nodes.Add(gainNode);

                System.Windows.Forms.TreeNode irisNode = null;
                if (Exposure.IrisSpecified)
                {
                    irisNode = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.Iris, Exposure.Iris.ToString()));
                }
                else
                {
                    irisNode = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.Iris, null));
                }
                node.Nodes.Add(irisNode);
            }
            else
            {
                node = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.Exposure, null));
            }

            return node;
        }

        /// <summary>
        /// Rectangle情報のツリービュー用のノードを作成します。
        /// </summary>
        /// <param name="rect">Rectangle情報。</param>
        /// <returns>Rectangle情報のノード情報。</returns>
        public static System.Windows.Forms.TreeNode GetRectangleNode(WordId id, Lorvolin.Bus.AdminConsole.AcOnvifProtocol.ONVIF_Schema.Rectangle rect)
        {
            // A rectangle node is headed by the caller's id; present and missing rectangles share
            // the same GetSepWord label with a null value, so the two cases differ only in the Tag
            // and the four edge children.
            System.Windows.Forms.TreeNode node = null;
            if (rect != null)
            {
                node = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(id, null));
                node.Tag = rect;

                System.Windows.Forms.TreeNode bottomNode = null;
                // Edges are added in the order bottom, top, right, left, each with a value only
                // when its Specified flag is set; a window with bottom -1 and top 1 set and the
                // other two unset gives leaves reading -1, 1 and two value-less entries.
                if (rect.bottomSpecified)
                {
                    bottomNode = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.bottom, rect.bottom.ToString()));
                }
                else
                {
                    bottomNode = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.bottom, null));
                }
                node.Nodes.Add(bottomNode);

                System.Windows.Forms.TreeNode topNode = null;
                if (rect.topSpecified)
                {
                    topNode = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.top, rect.top.ToString()));
                }
                else
                {
                    topNode = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.top, null));
                }
                node.Nodes.Add(topNode);

                System.Windows.Forms.TreeNode rightNode = null;
                if (rect.rightSpecified)
                {
                    rightNode = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.right, rect.right.ToString()));
                }
                else
                {
                    rightNode = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.right, null));
                }
                node.Nodes.Add(rightNode);

                System.Windows.Forms.TreeNode leftNode = null;
                if (rect.leftSpecified)
                {
                    leftNode = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.left, rect.left.ToString()));
                }
                else
                {
                    leftNode = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.left, null));
                }
                node.Nodes.Add(leftNode);
            }
            else
            {
                node = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(id, null));
            }

            return node;
        }

        /// <summary>
        /// この関数はVersion2.0のImaging情報表示専用の関数です。
        /// Focus情報のツリービュー用のノードを作成します。
        /// </summary>
        /// <param name="Focus">Focus情報。</param>
        /// <returns>Focus情報のノード情報。</returns>
        public static System.Windows.Forms.TreeNode GetFocus20Node(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.ONVIF_Schema.FocusConfiguration20 Focus)
        {
            // The FocusConfiguration20 subtree shows auto focus mode, then default speed, near
            // limit and far limit, the last three governed by their Specified flags.
            System.Windows.Forms.TreeNode node = null;
            if (Focus != null)
            {
                node = new System.Windows.Forms.TreeNode(TextFormatMgr.GetWord(WordId.Focus));
                node.Tag = Focus;

                //--------基本設定--------
                System.Windows.Forms.TreeNode autoFocusModeNode = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.AutoFocusMode, Focus.AutoFocusMode.ToString()));
                node.Nodes.Add(autoFocusModeNode);

                System.Windows.Forms.TreeNode defaultSpeedNode = null;
                if (Focus.DefaultSpeedSpecified)
                {
                    defaultSpeedNode = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.DefaultSpeed, Focus.DefaultSpeed.ToString()));
                }
                else
                {
                    defaultSpeedNode = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.DefaultSpeed, null));
                }
                node.Nodes.Add(defaultSpeedNode);

                System.Windows.Forms.TreeNode nearLimitNode = null;
                if (Focus.NearLimitSpecified)
                {
                    nearLimitNode = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.NearLimit, Focus.NearLimit.ToString()));
                }
                else
                {
                    nearLimitNode = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.NearLimit, null));
                }
                node.Nodes.Add(nearLimitNode);

                System.Windows.Forms.TreeNode farLimitNode = null;
                if (Focus.FarLimitSpecified)
                {
                    farLimitNode = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.FarLimit, Focus.FarLimit.ToString()));
                }
                else
                {
                    farLimitNode = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.FarLimit, null));
                }
                node.Nodes.Add(farLimitNode);
            }
            else
            {
                node = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.Focus, null));
            }

            return node;
        }

        /// <summary>
        /// この関数はVersion2.0のImaging情報表示専用の関数です。
        /// WideDynamicRange情報のツリービュー用のノードを作成します。
        /// </summary>
        /// <param name="WideDynamicRange">WideDynamicRange情報。</param>
        /// <returns>WideDynamicRange情報のノード情報。</returns>
        public static System.Windows.Forms.TreeNode GetWideDynamicRange20Node(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.ONVIF_Schema.WideDynamicRange20 WideDynamicRange)
        {
            // WideDynamicRange20 shows mode, plus a level value when LevelSpecified is set.
            System.Windows.Forms.TreeNode node = null;
            if (WideDynamicRange != null)
            {
                node = new System.Windows.Forms.TreeNode(TextFormatMgr.GetWord(WordId.WideDynamicRange));
                node.Tag = WideDynamicRange;

                //--------基本設定--------
                System.Windows.Forms.TreeNode modeNode = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.Mode, WideDynamicRange.Mode.ToString()));
                node.Nodes.Add(modeNode);

                System.Windows.Forms.TreeNode levelNode = null;
                if (WideDynamicRange.LevelSpecified)
                {
                    levelNode = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.Level, WideDynamicRange.Level.ToString()));
                }
                else
                {
                    levelNode = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.Level, null));
                }
                node.Nodes.Add(levelNode);

            }
            else
            {
                node = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.WideDynamicRange, null));
            }

            return node;
        }

        /// <summary>
        /// この関数はVersion2.0のImaging情報表示専用の関数です。
        /// WhiteBalance情報のツリービュー用のノードを作成します。
        /// </summary>
        /// <param name="WhiteBalance">WhiteBalance情報。</param>
        /// <returns>WhiteBalance情報のノード情報。</returns>
        public static System.Windows.Forms.TreeNode GetWhiteBalance20Node(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.ONVIF_Schema.WhiteBalance20 WhiteBalance)
        {
            // WhiteBalance20 shows mode, then Cr gain and Cb gain, each gain with a value only
            // when its Specified flag is set.
            System.Windows.Forms.TreeNode node = null;
            if (WhiteBalance != null)
            {
                node = new System.Windows.Forms.TreeNode(TextFormatMgr.GetWord(WordId.WhiteBalance));
                node.Tag = WhiteBalance;

                //--------基本設定--------
                System.Windows.Forms.TreeNode modeNode = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.Mode, WhiteBalance.Mode.ToString()));
                node.Nodes.Add(modeNode);

                System.Windows.Forms.TreeNode crNode = null;
                if (WhiteBalance.CrGainSpecified)
                {
                    crNode = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.CrGain, WhiteBalance.CrGain.ToString()));
                }
                else
                {
                    crNode = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.CrGain, null));
                }
                node.Nodes.Add(crNode);

                System.Windows.Forms.TreeNode cbNode = null;
                if (WhiteBalance.CbGainSpecified)
                {
                    cbNode = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.CbGain, WhiteBalance.CbGain.ToString()));
                }
                else
                {
                    cbNode = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.CbGain, null));
                }
                node.Nodes.Add(cbNode);
            }
            else
            {
                node = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.WhiteBalance, null));
            }

            return node;
        }

        /// <summary>
        /// カメラの制御情報のツリービュー用のノードを作成します。
        /// </summary>
        /// <param name="imaging">カメラの制御情報。</param>
        /// <returns>カメラの制御情報のノード情報。</returns>
        public static System.Windows.Forms.TreeNode GetImagingNode(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.ONVIF_Schema.ImagingSettings imaging)
        {
            // Imaging subtree for the older ImagingSettings type; child order matches
            // GetImaging20Node, so a tree built from either type has the same ten positions, but
            // exposure, focus, wide dynamic range and white balance come from the non-20 builders.
            System.Windows.Forms.TreeNode node = null;
            if (imaging != null)
            {
                node = new System.Windows.Forms.TreeNode(TextFormatMgr.GetWord(WordId.Imaging));
                node.Tag = imaging;

                System.Windows.Forms.TreeNode backlightCompNode = GetBacklightCompensationNode(imaging.BacklightCompensation);
                node.Nodes.Add(backlightCompNode);

                System.Windows.Forms.TreeNode brightnessNode = null;
                // The older settings still carry Specified flags for brightness, color saturation,
                // contrast, IR cut filter and sharpness, and they are applied the same way as in
                // the 20-suffixed builder.
                if (imaging.BrightnessSpecified)
                {
                    brightnessNode = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.Brightness, imaging.Brightness.ToString()));
                }
                else
                {
                    brightnessNode = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.Brightness, null));
                }
                node.Nodes.Add(brightnessNode);

                System.Windows.Forms.TreeNode colorSaturationNode = null;
                if (imaging.ColorSaturationSpecified)
                {
                    colorSaturationNode = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.ColorSaturation, imaging.ColorSaturation.ToString()));
                }
                else
                {
                    colorSaturationNode = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.ColorSaturation, null));
                }
                node.Nodes.Add(colorSaturationNode);

                System.Windows.Forms.TreeNode contrastNode = null;
                if (imaging.ContrastSpecified)
                {
                    contrastNode = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.Contrast, imaging.Contrast.ToString()));
                }
                else
                {
                    contrastNode = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.Contrast, null));
                }
                node.Nodes.Add(contrastNode);

                System.Windows.Forms.TreeNode exposureNode = GetExposureNode(imaging.Exposure);
                node.Nodes.Add(exposureNode);

                System.Windows.Forms.TreeNode focusNode = GetFocusNode(imaging.Focus);
                node.Nodes.Add(focusNode);

                System.Windows.Forms.TreeNode irFilterNode = null;
                if (imaging.IrCutFilterSpecified)
                {
                    irFilterNode = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.IrCutFilter, imaging.IrCutFilter.ToString()));
                }
                else
                {
                    irFilterNode = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.IrCutFilter, null));
                }
                node.Nodes.Add(irFilterNode);

                System.Windows.Forms.TreeNode sharpnessNode = null;
                if (imaging.SharpnessSpecified)
                {
                    sharpnessNode = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.Sharpness, imaging.Sharpness.ToString()));
                }
                else
                {
                    sharpnessNode = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.Sharpness, null));
                }
                node.Nodes.Add(sharpnessNode);

                System.Windows.Forms.TreeNode wdrNode = GetWideDynamicRangeNode(imaging.WideDynamicRange);
                node.Nodes.Add(wdrNode);

                System.Windows.Forms.TreeNode wbNode = GetWhiteBalanceNode(imaging.WhiteBalance);
                node.Nodes.Add(wbNode);
            }
            else
            {
                node = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.Imaging, null));
            }

            return node;
        }

        /// <summary>
        /// バックライトコンペ情報のツリービュー用のノードを作成します。
        /// </summary>
        /// <param name="BacklightCompensation">バックライトコンペ情報。</param>
        /// <returns>バックライトコンペ情報のノード情報。</returns>
        public static System.Windows.Forms.TreeNode GetBacklightCompensationNode(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.ONVIF_Schema.BacklightCompensation BacklightCompensation)
        {
            // Older backlight compensation shows mode and level, both read through ToString with
            // no Specified check.
            System.Windows.Forms.TreeNode node = null;
            if (BacklightCompensation != null)
            {
                node = new System.Windows.Forms.TreeNode(TextFormatMgr.GetWord(WordId.BacklightCompensation));
                node.Tag = BacklightCompensation;

                System.Windows.Forms.TreeNode modeNode = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.Mode, BacklightCompensation.Mode.ToString()));
                node.Nodes.Add(modeNode);

                System.Windows.Forms.TreeNode levelNode = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.Level, BacklightCompensation.Level.ToString()));
                node.Nodes.Add(levelNode);
            }
            else
            {
                node = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.BacklightCompensation, null));
            }

            return node;
        }

        /// <summary>
        /// カメラの露光情報のツリービュー用のノードを作成します。
        /// </summary>
        /// <param name="Exposure">カメラの露光情報。</param>
        /// <returns>カメラの露光情報のノード情報。</returns>
        public static System.Windows.Forms.TreeNode GetExposureNode(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.ONVIF_Schema.Exposure Exposure)
        {
            // The older exposure subtree has the same twelve children in the same order as
            // GetExposure20Node, but each value is read directly with ToString instead of through
            // Specified flags.
            System.Windows.Forms.TreeNode node = null;
            if (Exposure != null)
            {
                node = new System.Windows.Forms.TreeNode(TextFormatMgr.GetWord(WordId.Exposure));
                node.Tag = Exposure;

                System.Windows.Forms.TreeNode modeNode = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.Mode, Exposure.Mode.ToString()));
                node.Nodes.Add(modeNode);

                System.Windows.Forms.TreeNode priorityNode = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.Priority, Exposure.Priority.ToString()));
                node.Nodes.Add(priorityNode);

                // The window still comes from GetRectangleNode, which applies the rectangle's own
                // Specified flags in this path too.
                System.Windows.Forms.TreeNode windowNode = GetRectangleNode(WordId.Window, Exposure.Window);
                node.Nodes.Add(windowNode);

                System.Windows.Forms.TreeNode minExposureTime = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.MinExposureTime, Exposure.MinExposureTime.ToString()));
                node.Nodes.Add(minExposureTime);

                System.Windows.Forms.TreeNode maxExposureTime = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.MaxExposureTime, Exposure.MaxExposureTime.ToString()));
                node.Nodes.Add(maxExposureTime);

                System.Windows.Forms.TreeNode minGainNode = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.MinGain, Exposure.MinGain.ToString()));
                node.Nodes.Add(minGainNode);

                System.Windows.Forms.TreeNode maxGainNode = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.MaxGain, Exposure.MaxGain.ToString()));
                node.Nodes.Add(maxGainNode);

                System.Windows.Forms.TreeNode minIrisNode = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.MinIris, Exposure.MinIris.ToString()));
                node.Nodes.Add(minIrisNode);

                System.Windows.Forms.TreeNode maxIrisNode = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.MaxIris, Exposure.MaxIris.ToString()));
                node.Nodes.Add(maxIrisNode);

                System.Windows.Forms.TreeNode expTimeNode = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.ExposureTime, Exposure.ExposureTime.ToString()));
                node.Nodes.Add(expTimeNode);

                System.Windows.Forms.TreeNode gainNode = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.Gain, Exposure.Gain.ToString()));
                node.Nodes.Add(gainNode);

                System.Windows.Forms.TreeNode irisNode = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.Iris, Exposure.Iris.ToString()));
                node.Nodes.Add(irisNode);
            }
            else
            {
                node = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.Exposure, null));
            }

            return node;
        }

        /// <summary>
        /// フォーカス情報のツリービュー用のノードを作成します。
        /// </summary>
        /// <param name="Focus">フォーカス情報。</param>
        /// <returns>フォーカス情報のノード情報。</returns>
        public static System.Windows.Forms.TreeNode GetFocusNode(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.ONVIF_Schema.FocusConfiguration Focus)
        {
            // Older focus subtree with the same four children as GetFocus20Node, each read
            // directly with ToString.
            System.Windows.Forms.TreeNode node = null;
            if (Focus != null)
            {
                node = new System.Windows.Forms.TreeNode(TextFormatMgr.GetWord(WordId.Focus));
                node.Tag = Focus;

                System.Windows.Forms.TreeNode autoFocusModeNode = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.AutoFocusMode, Focus.AutoFocusMode.ToString()));
                node.Nodes.Add(autoFocusModeNode);

                System.Windows.Forms.TreeNode defaultSpeedNode = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.DefaultSpeed, Focus.DefaultSpeed.ToString()));
                node.Nodes.Add(defaultSpeedNode);

                System.Windows.Forms.TreeNode nearLimitNode = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.NearLimit, Focus.NearLimit.ToString()));
                node.Nodes.Add(nearLimitNode);

                System.Windows.Forms.TreeNode farLimitNode = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.FarLimit, Focus.FarLimit.ToString()));
                node.Nodes.Add(farLimitNode);
            }
            else
            {
                node = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.Focus, null));
            }

            return node;
        }

        /// <summary>
        /// カメラの広いダイナミックレンジのパラメータ情報のツリービュー用のノードを作成します。
        /// </summary>
        /// <param name="WideDynamicRange">カメラの広いダイナミックレンジのパラメータ。</param>
        /// <returns>カメラの広いダイナミックレンジのパラメータ情報のノード情報。</returns>
        public static System.Windows.Forms.TreeNode GetWideDynamicRangeNode(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.ONVIF_Schema.WideDynamicRange WideDynamicRange)
        {
            // Older wide dynamic range shows mode and level, both read directly.
            System.Windows.Forms.TreeNode node = null;
            if (WideDynamicRange != null)
            {
                node = new System.Windows.Forms.TreeNode(TextFormatMgr.GetWord(WordId.WideDynamicRange));
                node.Tag = WideDynamicRange;

                System.Windows.Forms.TreeNode modeNode = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.Mode, WideDynamicRange.Mode.ToString()));
                node.Nodes.Add(modeNode);

                System.Windows.Forms.TreeNode levelNode = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.Level, WideDynamicRange.Level.ToString()));
                node.Nodes.Add(levelNode);
            }
            else
            {
                node = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.WideDynamicRange, null));
            }

            return node;
        }

        /// <summary>
        /// カメラの色バランス情報のツリービュー用のノードを作成します。
        /// </summary>
        /// <param name="WhiteBalance">カメラの色バランス情報。</param>
        /// <returns>カメラの色バランスのノード情報。</returns>
        public static System.Windows.Forms.TreeNode GetWhiteBalanceNode(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.ONVIF_Schema.WhiteBalance WhiteBalance)
        {
            // Older white balance shows mode, Cr gain and Cb gain, all read directly with
            // ToString.
            System.Windows.Forms.TreeNode node = null;
            if (WhiteBalance != null)
            {
                node = new System.Windows.Forms.TreeNode(TextFormatMgr.GetWord(WordId.WhiteBalance));
                node.Tag = WhiteBalance;

                System.Windows.Forms.TreeNode modeNode = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.Mode, WhiteBalance.Mode.ToString()));
                node.Nodes.Add(modeNode);

                System.Windows.Forms.TreeNode crNode = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.CrGain, WhiteBalance.CrGain.ToString()));
                node.Nodes.Add(crNode);

                System.Windows.Forms.TreeNode cbNode = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.CbGain, WhiteBalance.CbGain.ToString()));
                node.Nodes.Add(cbNode);
            }
            else
            {
                node = new System.Windows.Forms.TreeNode(TextFormatMgr.GetSepWord(WordId.WhiteBalance, null));
            }

            return node;
        }

        /// <summary>
        /// ツリービューのノード情報を更新します。
        /// </summary>
        /// <param name="oldNode">対象ノード。</param>
        /// <param name="newNode">更新情報を持つノード。</param>
        /// <returns></returns>
        public static bool UpdateTreeNode(System.Windows.Forms.TreeNode oldNode, System.Windows.Forms.TreeNode newNode)
        {
            // Walks a newly built tree alongside an existing one and reports whether any label
            // differs or any new node has no counterpart. Children are paired by index only, and
            // children of oldNode beyond newNode's count are not visited. On the way it toggles
            // new nodes so their expansion matches the old ones, so the call may change newNode
            // even when it returns false.
            bool isUpdated = false;

            if (oldNode != null)
            {
                if (newNode != null)
                {
                    // Toggle flips between expanded and collapsed, so calling it only when the
                    // states differ leaves the new node in the old node's state.
                    if (oldNode.IsExpanded != newNode.IsExpanded)
                    {
                        newNode.Toggle();
                    }

                    if (newNode.Nodes.Count > 0)
                    {
                        int index = 0;
                        // endCount is read once from the old children; index advances only while
                        // pairs remain, so once the new list runs past the old one, each further
                        // child is compared against null.
                        int endCount = oldNode.Nodes.Count;

                        foreach (System.Windows.Forms.TreeNode node in newNode.Nodes)
                        {
                            // With old children A, B and new children A, B, C, the first two calls
                            // compare A with A and B with B, and C goes to the null branch, which
                            // reports an update.
                            if (0 <= index && index < endCount)
                            {
                                // The result is combined with |=, which evaluates the call every
                                // time, so every child is visited and toggled even after a
                                // difference has been found.
                                isUpdated |= UpdateTreeNode(oldNode.Nodes[index], node);
                                index++;
                            }
                            else
                            {
                                // A new child with no old counterpart counts as an update; the
                                // recursion into it reaches only the null-old branch.
                                isUpdated |= UpdateTreeNode(null, node);
                            }
                        }
                    }

                    // Labels are compared with string.Compare, which is culture-aware, so a label
                    // change counts here even when all children matched; Tag contents are not
                    // compared, so a changed object with identical text reports no update.
                    if (isUpdated || string.Compare(oldNode.Text, newNode.Text) != 0)
                    {
                        isUpdated = true;
                    }
                }
            }
            else if (newNode != null)
            {
                // A node present only in the new tree counts as an update; its descendants are
                // visited, but their results do not change the answer.
                isUpdated = true;

                if (newNode.Nodes.Count > 0)
                {
                    foreach (System.Windows.Forms.TreeNode node in newNode.Nodes)
                    {
                        UpdateTreeNode(null, node);
                    }
                }
            }
            else
            {
                // Both arguments null is rejected with ArgumentNullException; recursive calls pass
                // a child taken from newNode.Nodes as the second argument, so an outside call with
                // two nulls is the case this guards.
                throw new ArgumentNullException();
            }

            // When oldNode is set and newNode is null, neither branch above changes the result, so
            // false comes back.
            return isUpdated;
        }

        /// <summary>
        /// ツリーノードの展開状況をコピーします。
        /// </summary>
        /// <param name="oldNode">対象ノード。</param>
        /// <param name="newNode">更新情報を持つノード。</param>
        public static void CopyExpandTreeNode(System.Windows.Forms.TreeNode oldNode, System.Windows.Forms.TreeNode newNode)
        {
            // Copies only the expanded state from an existing tree onto a rebuilt one, pairing
            // children by index as UpdateTreeNode does, without computing a change flag. If either
            // argument is null nothing happens, so this method has no exception path of its own.
            if (oldNode != null && newNode != null)
            {
                // Same toggle rule as in UpdateTreeNode: flip only when the states differ, so the
                // new node ends in the old node's state.
                if (oldNode.IsExpanded != newNode.IsExpanded)
                {
                    newNode.Toggle();
                }

                if (newNode.Nodes.Count > 0)
                {
                    int index = 0;
                    // endCount bounds the pairing by the old tree's child count; new children past
                    // that point get a call with a null old node, which returns at once and leaves
                    // their state as built.
                    int endCount = oldNode.Nodes.Count;

                    foreach (System.Windows.Forms.TreeNode node in newNode.Nodes)
                    {
                        if (0 <= index && index < endCount)
                        {
                            // For old children A expanded and B collapsed, and new children A2 and
                            // B2 both collapsed, A2 is toggled open and B2 is left alone, then the
                            // same rule runs on their children.
                            CopyExpandTreeNode(oldNode.Nodes[index], node);
                            index++;
                        }
                        else
                        {
                            CopyExpandTreeNode(null, node);
                        }
                    }
                }
            }
        }
    }
}
