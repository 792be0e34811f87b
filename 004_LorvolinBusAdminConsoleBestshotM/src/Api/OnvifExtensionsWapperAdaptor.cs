/*
 * Turns XML analytics metadata from a camera, delivered through the OnvifExtensionsWapper layer,
 * into lists of BestshotModel for a caller-supplied callback. The native image callback copies
 * each buffer into a locked queue, and a background worker thread started by PlayLive drains it,
 * decodes each entry as ASCII and passes it to AnalysisXML. AnalysisXML parses only frames whose
 * AplSource matches the configured source type. Setup goes through the shared Instance: Initialize
 * configures the connection and registers the callbacks, and SetCallBack and SetAplSourceType
 * should come before PlayLive. Stop ends the worker by clearing the isPlaying flag it polls, and
 * parse failures reach the callback as a single NoData model instead of an exception.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Xml.Linq;

using Lorvolin.Bus.AdminConsole.BestshotMatching.Enums;
using Lorvolin.Bus.AdminConsole.BestshotMatching.Model;

using Lorvolin.Bus.AdminConsole.BestshotMatching.Common;

namespace Lorvolin.Bus.AdminConsole.BestshotMatching.Api
{
    /// <summary>
    /// Adapter between the OnvifExtensionsWapper calls and the rest of the console; all of its
    /// state is per instance except the trace counter.
    /// </summary>
    public class OnvifExtensionsWapperAdaptor
    {
        /// <summary>
        /// Shared instance created when the type is first used and exposed through the Instance
        /// property.
        /// </summary>
        private static readonly OnvifExtensionsWapperAdaptor instance = new OnvifExtensionsWapperAdaptor();

        /// <summary>
        /// Guards Initialize so that repeated calls do nothing until Release clears it.
        /// </summary>
        private bool isInitialize = false;
        /// <summary>
        /// Written by PlayLive and Stop and polled by the worker loop; while it is true, PlayLive
        /// will not start a second worker.
        /// </summary>
        private bool isPlaying = false;
        /// <summary>
        /// Static, so every instance shares one running index in the Print trace output.
        /// </summary>
        private static long traceIndex = 0;

        /// <summary>
        /// Set by PlayLive and reset to null by the worker itself as its last step once the loop
        /// ends.
        /// </summary>
        private Thread workerThread;
        /// <summary>
        /// Raw metadata buffers in arrival order, filled by OnImageCallBack on the receive side and
        /// emptied by the worker; every access to it apart from the unlocked Count check is under
        /// lock on the queue itself.
        /// </summary>
        private Queue<byte[]> xmlQueue = new Queue<byte[]>();
        /// <summary>
        /// Receives one list per matching frame. Its null state also controls intake:
        /// OnImageCallBack only queues data and the worker only parses while it is set.
        /// </summary>
        private Action<List<BestshotModel>> callback;
        private Action<int> playStatusCallBack;
        private Action<int> errorCallBack;
        /// <summary>
        /// ONVIF schema namespace, used to qualify the Frame, Object, Shape and other core element
        /// names; elements inside Extension and Behavior are looked up without it.
        /// </summary>
        XNamespace n = "http://www.onvif.org/ver10/schema";

        /// <summary>
        /// Selects which frames AnalysisXML accepts, by comparing its enum name with each frame's
        /// AplSource attribute, and which extension branch fills the model.
        /// </summary>
        private BestshotAplSourceEnum _bestshotAplSourceType;

        public OnvifExtensionsWapperAdaptor() { }

        /// <summary>
        /// Writes the text between two separator lines that are tagged with the current trace
        /// index, then advances the shared index so the next block gets a new number.
        /// </summary>
        private static void Print(string text)
        {
            Trace.WriteLine(traceIndex.ToString() + "> ++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++");
            Trace.WriteLine(text);
            Trace.WriteLine(traceIndex.ToString() + "> ++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++\r\n\r\n\r\n");
            traceIndex++;
        }

        /// <summary>
        /// Parses one metadata document and invokes the callback once per frame whose AplSource
        /// matches the configured type, with one model per Object in that frame. Any exception from
        /// the parsing (a missing attribute, an empty First(), a bad number, boolean or date) lands
        /// in the outer catch, which logs it and reports a single NoData model; models already
        /// built for the failing frame are discarded. The callback must be set, which the worker
        /// checks before calling this.
        /// </summary>
        public void AnalysisXML(string xml)
        {
            try
            {
                // Drops the first eight characters before parsing. A string shorter than eight
                // characters makes Remove throw, so it ends in the NoData report from the catch;
                // this is what happens to the empty string GetXml returns after a failed dequeue.
                xml = xml.Remove(0, 8);
                XElement root = XElement.Parse(xml);
                // Only the root's first child node is checked. If it is not an element, or has no
                // children, nothing is parsed and the callback is not invoked at all.
                XElement item = root.FirstNode as XElement;

                if (item != null && item.HasElements)
                {
                    // Enum name of the configured source, compared with each frame's AplSource
                    // text. For example, AIFaceDetection matches only AplSource="AIFaceDetection".
                    var source = _bestshotAplSourceType.ToString();
                    // Descendants searches the whole tree, so Frame elements are found at any
                    // depth below the root.
                    foreach (XElement frame in root.Descendants(n + "Frame"))
                    {
                        if (frame.HasElements)
                        {
                            // A Frame without an AplSource attribute throws here, and the whole
                            // document is reported as NoData.
                            var scourceTeyp = frame.Attribute("AplSource").Value.ToString();
                            if (source.Equals(scourceTeyp))
                            {
                                List<BestshotModel> models = new List<BestshotModel>();
                                BestshotModel model = new BestshotModel();

                                DateTime utcTime;
                                // A matching frame without UtcTime yields one NoData model, and
                                // the break leaves the frame loop, so later frames in the same
                                // document are skipped.
                                if (frame.Attributes().FirstOrDefault(attribute => attribute.Name == "UtcTime") != null)
                                {
                                    utcTime = DateTime.Parse(frame.Attribute("UtcTime").Value.ToString());
                                }
                                else
                                {
                                    //No frame data.
                                    model.DataStatus = BestshotDataStatusEnum.NoData;
                                    models.Add(model);
                                    callback.Invoke(models);
                                    break;
                                }

                                // Each Object in the frame becomes one model, and all of them
                                // share the frame's UtcTime. A matching frame with no Object
                                // elements still invokes the callback, with an empty list.
                                foreach (XElement obj in frame.Descendants(n + "Object"))
                                {
                                    // The model built for the no-UtcTime case is replaced here;
                                    // from now on each Object gets a fresh model.
                                    model = new BestshotModel();
                                    model.ImageTime = utcTime;

                                    // A missing GUID attribute or text that is not a GUID throws,
                                    // which sends the whole document to the NoData path.
                                    model.DataGuid = Guid.Parse(obj.Attribute("GUID").Value.ToString());
                                    model.ObjectId = obj.Attribute("ObjectId").Value.ToString();
                                    // The appearance is taken to be the Object's first child node.
                                    // Shape and Class are then searched below it with First(), so
                                    // an Object missing either one throws.
                                    XElement appearance = obj.FirstNode as XElement;

                                    //Bounding Box and Gravity Center
                                    XElement shape = appearance.Descendants(n + "Shape").First();
                                    // Bounding box edges are converted with the shared ToSingle
                                    // helper; only the first BoundingBox under the first Shape is
                                    // read.
                                    XElement boundingBox = shape.Descendants(n + "BoundingBox").First();
                                    model.BoundingBoxLeft = BestshotMatchingCommonFunc.ToSingle(boundingBox.Attribute("left").Value.ToString());
                                    model.BoundingBoxTop = BestshotMatchingCommonFunc.ToSingle(boundingBox.Attribute("top").Value.ToString());
                                    model.BoundingBoxRight = BestshotMatchingCommonFunc.ToSingle(boundingBox.Attribute("right").Value.ToString());
                                    model.BoundingBoxBottom = BestshotMatchingCommonFunc.ToSingle(boundingBox.Attribute("bottom").Value.ToString());

                                    // The gravity center comes from the same Shape as the bounding
                                    // box.
                                    XElement centerOfGravity = shape.Descendants(n + "CenterOfGravity").First();
                                    model.CenterOfGravityX = BestshotMatchingCommonFunc.ToSingle(centerOfGravity.Attribute("x").Value.ToString());
                                    model.CenterOfGravityY = BestshotMatchingCommonFunc.ToSingle(centerOfGravity.Attribute("y").Value.ToString());

                                    //Appearance Type Likelihood
                                    XElement classElement = appearance.Descendants(n + "Class").First();
                                    // Only the first Type under the first Class supplies the
                                    // likelihood.
                                    XElement type = classElement.Descendants(n + "Type").First();
                                    model.Likelihood = BestshotMatchingCommonFunc.ToSingle(type.Attribute("Likelihood").Value.ToString());

                                    //Face Image
                                    IEnumerable<XElement> images = appearance.Descendants(n + "Image");
                                    // The image is optional: with no Image element the model is
                                    // marked NoImage, but parsing continues.
                                    if (images != null && images.Count() > 0)
                                    {
                                        XElement image = images.First();
                                        // Base64 failures are handled locally, so a bad image
                                        // marks only this model NoImage and does not abort the
                                        // document.
                                        try
                                        {
                                            // Only the first Image element is decoded; its text is
                                            // Base64 image bytes.
                                            model.FaceImage = Convert.FromBase64String(image.Value.ToString());

                                        }
                                        catch (Exception ex)
                                        {
                                            BestshotMatchingLogHelper.WriteLog(App.MacAddress, ex);
                                            model.FaceImage = null;
                                            model.DataStatus = BestshotDataStatusEnum.NoImage;
                                        }

                                    }
                                    else
                                    {
                                        // Later steps may still overwrite this status with NoData,
                                        // since each assignment replaces the previous value.
                                        model.DataStatus = BestshotDataStatusEnum.NoImage;
                                    }

                                    //Extension
                                    IEnumerable<XElement> extensions = appearance.Descendants(n + "Extension");
                                    // The first Extension under the appearance is read, and which
                                    // branch runs depends on the configured source type, not on
                                    // the Extension's content. Source types other than the three
                                    // handled here leave the model without any extension info.
                                    if (extensions != null && extensions.Count() > 0)
                                    {
                                        XElement extension = extensions.First();
                                        if (extension != null)
                                        {
                                            if (_bestshotAplSourceType == BestshotAplSourceEnum.AIPeopleDetection)
                                            {
                                                HumanInfo humanInfo = new HumanInfo();

                                                //HumanFace
                                                IEnumerable<XElement> humanFaces = extension.Descendants("HumanFace");
                                                // humanFaces.Descendants searches below every
                                                // HumanFace, but each group takes only the first
                                                // match found.
                                                if (humanFaces != null && humanFaces.Count() > 0)
                                                {
                                                    //Age
                                                    IEnumerable<XElement> ages = humanFaces.Descendants("Age");
                                                    if (ages != null && ages.Count() > 0)
                                                    {
                                                        // Builds each age key from the min and max
                                                        // attributes in document order. For example,
                                                        // min="20" max="29" gives "20_29", and an element
                                                        // with only max="29" gives "_29".
                                                        string name = string.Empty;
                                                        foreach (XElement s in ages.First().Elements())
                                                        {
                                                            name = string.Empty;

                                                            foreach (XAttribute attr in s.Attributes())
                                                            {
                                                                if (attr.Name.LocalName == "min")
                                                                {
                                                                    name += attr.Value;
                                                                }
                                                                else if (attr.Name.LocalName == "max")
                                                                {
                                                                    name += "_" + attr.Value;
                                                                }
                                                            }
                                                            // An age element with neither attribute is added
                                                            // under an empty key.
                                                            humanInfo.HumanFaceAgePropertys.Add(name, BestshotMatchingCommonFunc.ToDouble(s.Value.ToString()));
                                                        }
                                                    }

                                                    //Gender
                                                    IEnumerable<XElement> genders = humanFaces.Descendants("Gender");
                                                    if (genders != null && genders.Count() > 0)
                                                    {
                                                        foreach (XElement s in genders.First().Elements())
                                                        {
                                                            // Gender, hair, facial hair and accessory tables all
                                                            // follow the same pattern: the children of the first
                                                            // matching element, keyed by local name.
                                                            humanInfo.HumanFaceGenderPropertys.Add(s.Name.LocalName.ToString(), BestshotMatchingCommonFunc.ToDouble(s.Value.ToString()));
                                                        }
                                                    }

                                                    //Hair
                                                    IEnumerable<XElement> hairs = humanFaces.Descendants("Hair");
                                                    if (hairs != null && hairs.Count() > 0)
                                                    {
                                                        // Element names here are matched case-sensitively,
                                                        // so "length" and "Color" must appear exactly in
                                                        // that form in the XML.
                                                        IEnumerable<XElement> lengths = hairs.Descendants("length");
                                                        if (lengths != null && lengths.Count() > 0)
                                                        {
                                                            foreach (XElement s in lengths.First().Elements())
                                                            {
                                                                humanInfo.HumanFaceHairLengthPropertys.Add(s.Name.LocalName.ToString(), BestshotMatchingCommonFunc.ToDouble(s.Value.ToString()));
                                                            }
                                                        }

                                                        // Only Color elements under Hair are searched here;
                                                        // body and bag colors are read separately from their
                                                        // own elements.
                                                        IEnumerable<XElement> colors = hairs.Descendants("Color");
                                                        if (colors != null && colors.Count() > 0)
                                                        {
                                                            foreach (XElement s in colors.First().Elements())
                                                            {
                                                                humanInfo.HumanFaceHairColorPropertys.Add(s.Name.LocalName.ToString(), BestshotMatchingCommonFunc.ToDouble(s.Value.ToString()));
                                                            }
                                                        }
                                                    }

                                                    //FacialHair
                                                    IEnumerable<XElement> facialHairs = humanFaces.Descendants("FacialHair");
                                                    if (facialHairs != null && facialHairs.Count() > 0)
                                                    {
                                                        foreach (XElement s in facialHairs.First().Elements())
                                                        {
                                                            humanInfo.HumanFaceFacialHairPropertys.Add(s.Name.LocalName.ToString(), BestshotMatchingCommonFunc.ToDouble(s.Value.ToString()));
                                                        }
                                                    }

                                                    //Accessory
                                                    IEnumerable<XElement> accessorys = humanFaces.Descendants("Accessory");
                                                    if (accessorys != null && accessorys.Count() > 0)
                                                    {
                                                        // Opticals and Mask are read independently, so
                                                        // either one may be present without the other.
                                                        IEnumerable<XElement> opticalses = accessorys.Descendants("Opticals");
                                                        if (opticalses != null && opticalses.Count() > 0)
                                                        {
                                                            foreach (XElement s in opticalses.First().Elements())
                                                            {
                                                                humanInfo.HumanFaceAccessoryOpticalsPropertys.Add(s.Name.LocalName.ToString(), BestshotMatchingCommonFunc.ToDouble(s.Value.ToString()));
                                                            }
                                                        }

                                                        IEnumerable<XElement> masks = accessorys.Descendants("Mask");
                                                        if (masks != null && masks.Count() > 0)
                                                        {
                                                            foreach (XElement s in masks.First().Elements())
                                                            {
                                                                humanInfo.HumanFaceAccessoryMaskPropertys.Add(s.Name.LocalName.ToString(), BestshotMatchingCommonFunc.ToDouble(s.Value.ToString()));
                                                            }
                                                        }
                                                    }
                                                }


                                                //HumanBody
                                                IEnumerable<XElement> humanBodies = extension.Descendants("HumanBody");
                                                // The body groups mirror the face groups: Clothing
                                                // (Tops, Bottoms, Shoes) and Belonging (Bag), each
                                                // optional.
                                                if (humanBodies != null && humanBodies.Count() > 0)
                                                {
                                                    IEnumerable<XElement> clothings = humanBodies.Descendants("Clothing");
                                                    if (clothings != null && clothings.Count() > 0)
                                                    {
                                                        // Tops and Bottoms each provide a Category table and
                                                        // a Color table, while Shoes provides only Color.
                                                        IEnumerable<XElement> tops = clothings.Descendants("Tops");
                                                        if (tops != null && tops.Count() > 0)
                                                        {
                                                            IEnumerable<XElement> categorys = tops.Descendants("Category");
                                                            if (categorys != null && categorys.Count() > 0)
                                                            {
                                                                foreach (XElement s in categorys.First().Elements())
                                                                {
                                                                    humanInfo.HumanBodyClothingTopsCategoryPropertys.Add(s.Name.LocalName.ToString(), BestshotMatchingCommonFunc.ToDouble(s.Value.ToString()));
                                                                }
                                                            }

                                                            IEnumerable<XElement> colors = tops.Descendants("Color");
                                                            if (colors != null && colors.Count() > 0)
                                                            {
                                                                foreach (XElement s in colors.First().Elements())
                                                                {
                                                                    humanInfo.HumanBodyClothingTopsColorPropertys.Add(s.Name.LocalName.ToString(), BestshotMatchingCommonFunc.ToDouble(s.Value.ToString()));
                                                                }
                                                            }
                                                        }

                                                        IEnumerable<XElement> bottoms = clothings.Descendants("Bottoms");
                                                        if (bottoms != null && bottoms.Count() > 0)
                                                        {
                                                            IEnumerable<XElement> categorys = bottoms.Descendants("Category");
                                                            if (categorys != null && categorys.Count() > 0)
                                                            {
                                                                foreach (XElement s in categorys.First().Elements())
                                                                {
                                                                    humanInfo.HumanBodyClothingBottomsCategoryPropertys.Add(s.Name.LocalName.ToString(), BestshotMatchingCommonFunc.ToDouble(s.Value.ToString()));
                                                                }
                                                            }

                                                            IEnumerable<XElement> colors = bottoms.Descendants("Color");
                                                            if (colors != null && colors.Count() > 0)
                                                            {
                                                                foreach (XElement s in colors.First().Elements())
                                                                {
                                                                    humanInfo.HumanBodyClothingBottomsColorPropertys.Add(s.Name.LocalName.ToString(), BestshotMatchingCommonFunc.ToDouble(s.Value.ToString()));
                                                                }
                                                            }
                                                        }

                                                        IEnumerable<XElement> shoes = clothings.Descendants("Shoes");
                                                        if (shoes != null && shoes.Count() > 0)
                                                        {
                                                            IEnumerable<XElement> colors = shoes.Descendants("Color");
                                                            if (colors != null && colors.Count() > 0)
                                                            {
                                                                foreach (XElement s in colors.First().Elements())
                                                                {
                                                                    humanInfo.HumanBodyClothingShoesColorPropertys.Add(s.Name.LocalName.ToString(), BestshotMatchingCommonFunc.ToDouble(s.Value.ToString()));
                                                                }
                                                            }
                                                        }
                                                    }

                                                    // Bag children are handled by name: Bag and NoBag go
                                                    // straight into the bag table, a Color child expands
                                                    // into the bag color table, and other children are
                                                    // ignored.
                                                    IEnumerable<XElement> belongings = humanBodies.Descendants("Belonging");
                                                    if (belongings != null && belongings.Count() > 0)
                                                    {
                                                        IEnumerable<XElement> bags = belongings.Descendants("Bag");
                                                        if (bags != null && bags.Count() > 0)
                                                        {
                                                            foreach (XElement s in bags.First().Elements())
                                                            {
                                                                string name = s.Name.LocalName.ToString();

                                                                if (name.Equals("Bag") || name.Equals("NoBag"))
                                                                {
                                                                    humanInfo.HumanBodyBelongingBagPropertys.Add(name, BestshotMatchingCommonFunc.ToDouble(s.Value.ToString()));
                                                                }
                                                                else if (name.Equals("Color"))
                                                                {
                                                                    // The colors come from the first Color found under
                                                                    // any Bag element, not from the loop's current
                                                                    // child.
                                                                    IEnumerable<XElement> colors = bags.Descendants("Color");
                                                                    if (colors != null && colors.Count() > 0)
                                                                    {
                                                                        foreach (XElement cs in colors.First().Elements())
                                                                        {
                                                                            humanInfo.HumanBodyBelongingBagColorPropertys.Add(cs.Name.LocalName.ToString(), BestshotMatchingCommonFunc.ToDouble(cs.Value.ToString()));
                                                                        }
                                                                    }
                                                                }


                                                            }
                                                        }
                                                    }
                                                }
                                                // HumanInfo is attached even when no HumanFace or
                                                // HumanBody was found, in which case its tables stay
                                                // as a freshly constructed HumanInfo leaves them.
                                                model.SetHumanInfo(humanInfo);
                                            }
                                            else if (_bestshotAplSourceType == BestshotAplSourceEnum.AIVehicleDetection)
                                            {
                                                VehicleInfo vehicleInfo = new VehicleInfo();

                                                var vehicles = extension.Descendants("VehicleInfo");
                                                if (vehicles != null && vehicles.Count() > 0)
                                                {
                                                    XElement vehicle = vehicles.First();

                                                    IEnumerable<XElement> types = vehicle.Descendants("Type");
                                                    if (types != null && types.Count() > 0)
                                                    {
                                                        foreach (XElement s in types.First().Elements())
                                                        {
                                                            vehicleInfo.VehicleTypes.Add(s.Name.LocalName.ToString(), BestshotMatchingCommonFunc.ToDouble(s.Value.ToString()));
                                                        }
                                                    }

                                                    IEnumerable<XElement> colors = vehicle.Descendants("Color");
                                                    if (colors != null && colors.Count() > 0)
                                                    {
                                                        foreach (XElement s in colors.First().Elements())
                                                        {
                                                            vehicleInfo.VehicleColor.Add(s.Name.LocalName.ToString(), BestshotMatchingCommonFunc.ToDouble(s.Value.ToString()));
                                                        }
                                                    }
                                                }
                                                // VehicleInfo is attached even when the extension
                                                // had no VehicleInfo element.
                                                model.SetVehicleInfo(vehicleInfo);
                                            }
                                            else if (_bestshotAplSourceType == BestshotAplSourceEnum.AIFaceDetection)
                                            {
                                                // Face detection needs both a FeatureValue and an
                                                // L2Norm; a missing or empty value marks the model
                                                // NoData, but whatever was decoded is still
                                                // attached.
                                                HumanFaceInfo humanFace = new HumanFaceInfo();
                                                var humanFaces = extension.Descendants(XName.Get("HumanFace"));
                                                if (humanFaces != null && humanFaces.Count() > 0)
                                                {
                                                    XElement human = humanFaces.First();

                                                    var featureValues = human.Descendants(XName.Get("FeatureValue"));
                                                    if (featureValues != null && featureValues.Count() > 0)
                                                    {
                                                        var featureValue = featureValues.First();
                                                        if (!string.IsNullOrEmpty(featureValue.Value.ToString()))
                                                        {
                                                            // The feature vector is kept as the raw bytes
                                                            // decoded from Base64.
                                                            humanFace.Feature = Convert.FromBase64String(featureValue.Value.ToString());
                                                        }
                                                        else
                                                        {
                                                            model.DataStatus = BestshotDataStatusEnum.NoData;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        model.DataStatus = BestshotDataStatusEnum.NoData;
                                                    }

                                                    var l2Norms = human.Descendants(XName.Get("L2Norm"));
                                                    if (l2Norms != null && l2Norms.Count() > 0)
                                                    {
                                                        var l2Norm = l2Norms.First();
                                                        if (!string.IsNullOrEmpty(l2Norm.Value.ToString()))
                                                        {
                                                            // L2Norm is Base64 text whose decoded bytes are read
                                                            // as a single float from offset 0, in the machine's
                                                            // byte order. Fewer than four decoded bytes make
                                                            // BitConverter throw, which sends the document to
                                                            // the NoData path.
                                                            humanFace.L2Norm = BitConverter.ToSingle(Convert.FromBase64String(l2Norm.Value.ToString()), 0);
                                                        }
                                                        else
                                                        {
                                                            model.DataStatus = BestshotDataStatusEnum.NoData;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        model.DataStatus = BestshotDataStatusEnum.NoData;
                                                    }
                                                }
                                                else
                                                {
                                                    model.DataStatus = BestshotDataStatusEnum.NoData;
                                                }
                                                // HumanFaceInfo is attached even when the model was
                                                // marked NoData above.
                                                model.SetHumanFaceInfo(humanFace);
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // An appearance without any Extension is marked NoData for
                                        // every source type.
                                        model.DataStatus = BestshotDataStatusEnum.NoData;
                                    }

                                    //UpperBodyCoordinate and FaceCoordinate
                                    if (_bestshotAplSourceType == BestshotAplSourceEnum.AIPeopleDetection)
                                    {
                                        // Upper-body and face coordinates are read only for people
                                        // detection, from attributes of the first matching
                                        // element. Attributes not named left, top, right or bottom
                                        // are ignored, and a non-integer value throws.
                                        var bodys = appearance.Descendants(n + "UpperBodyCoordinate");
                                        if (bodys != null && bodys.Count() > 0)
                                        {
                                            foreach (XAttribute s in bodys.First().Attributes())
                                            {
                                                if (s.Name.LocalName == "left")
                                                {
                                                    model.UpperBodyCoordinateLeft = Convert.ToInt32(s.Value);
                                                }
                                                else if (s.Name.LocalName == "top")
                                                {
                                                    model.UpperBodyCoordinateTop = Convert.ToInt32(s.Value);
                                                }
                                                else if (s.Name.LocalName == "right")
                                                {
                                                    model.UpperBodyCoordinateRight = Convert.ToInt32(s.Value);
                                                }
                                                else if (s.Name.LocalName == "bottom")
                                                {
                                                    model.UpperBodyCoordinateBottom = Convert.ToInt32(s.Value);
                                                }
                                            }
                                        }

                                        var faces = appearance.Descendants(n + "FaceCoordinate");
                                        if (faces != null && faces.Count() > 0)
                                        {
                                            foreach (XAttribute s in faces.First().Attributes())
                                            {
                                                if (s.Name.LocalName == "left")
                                                {
                                                    model.FaceCoordinateLeft = Convert.ToInt32(s.Value);
                                                }
                                                else if (s.Name.LocalName == "top")
                                                {
                                                    model.FaceCoordinateTop = Convert.ToInt32(s.Value);
                                                }
                                                else if (s.Name.LocalName == "right")
                                                {
                                                    model.FaceCoordinateRight = Convert.ToInt32(s.Value);
                                                }
                                                else if (s.Name.LocalName == "bottom")
                                                {
                                                    model.FaceCoordinateBottom = Convert.ToInt32(s.Value);
                                                }
                                            }
                                        }
                                    }

                                    //Behavior
                                    bool getRecommendedSize = false;
                                    // These three flags record whether each required behavior
                                    // property appeared at least once.
                                    bool getDetectPixelWidth = false;
                                    bool getDetectPixelHeight = false;
                                    // The behavior block is the node immediately after the
                                    // appearance. If that sibling is missing or is not an element,
                                    // no properties are read, and the model ends up NoData through
                                    // the check below.
                                    var behavior = appearance.NextNode as XElement;

                                    if (behavior != null)
                                    {
                                        var behaviorItem = behavior.FirstNode as XElement;
                                        if (behaviorItem != null && behaviorItem.HasElements)
                                        {
                                            // Property elements are unqualified and are dispatched
                                            // by their name attribute. A Property without a name
                                            // attribute throws, and unknown names are ignored.
                                            foreach (XElement property in behaviorItem.Descendants("Property"))
                                            {
                                                switch (property.Attribute("name").Value.ToString())
                                                {
                                                    case "DirectionNamed":
                                                        model.DirectionNamed = property.Value.ToString();
                                                        break;
                                                    case "Color":
                                                        // bool.Parse accepts only "True" or "False", in any
                                                        // letter case and with surrounding whitespace; any
                                                        // other text, such as "1", throws and aborts the
                                                        // document.
                                                        model.Color = bool.Parse(property.Value.ToString());
                                                        break;
                                                    case "Wholebody":
                                                        model.Wholebody = bool.Parse(property.Value.ToString());
                                                        break;
                                                    case "Upperbody":
                                                        model.Upperbody = bool.Parse(property.Value.ToString());
                                                        break;
                                                    case "Face":
                                                        model.Face = bool.Parse(property.Value.ToString());
                                                        break;
                                                    case "RecommendedSize":
                                                        getRecommendedSize = true;
                                                        model.RecommendedSize = bool.Parse(property.Value.ToString());
                                                        break;
                                                    case "DetectPixelWidth":
                                                        getDetectPixelWidth = true;
                                                        // Width and height must be integer text; a value
                                                        // like "12.5" makes int.Parse throw.
                                                        model.DetectPixelWidth = int.Parse(property.Value.ToString());
                                                        break;
                                                    case "DetectPixelHeight":
                                                        getDetectPixelHeight = true;
                                                        model.DetectPixelHeight = int.Parse(property.Value.ToString());
                                                        break;
                                                    default:
                                                        break;
                                                }
                                            }
                                        }
                                    }
                                    // The model is NoData unless RecommendedSize, DetectPixelWidth
                                    // and DetectPixelHeight all appeared. For example, a behavior
                                    // block with only RecommendedSize and DetectPixelWidth leaves
                                    // the height flag false, so the model is marked NoData even
                                    // though both values were stored.
                                    if (!getRecommendedSize || !getDetectPixelHeight || !getDetectPixelWidth)
                                    {
                                        model.DataStatus = BestshotDataStatusEnum.NoData;
                                    }
                                    // The model is added to the list whatever its status, so
                                    // NoData and NoImage entries still reach the callback.
                                    models.Add(model);
                                }
                                // One callback per matching frame, so a document with two matching
                                // frames produces two separate lists.
                                callback.Invoke(models);
                            }
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                // Whatever failed, the caller gets a list holding one model whose only meaningful
                // field is the NoData status.
                BestshotMatchingLogHelper.WriteLog(App.MacAddress, ex);
                List<BestshotModel> models = new List<BestshotModel>();
                BestshotModel model = new BestshotModel();
                model.DataStatus = BestshotDataStatusEnum.NoData;
                models.Add(model);
                callback.Invoke(models);
            }

        }

        #region interface
        /// <summary>
        /// Shared instance; the other methods keep state in its fields, so callers should go
        /// through this one object.
        /// </summary>
        public static OnvifExtensionsWapperAdaptor Instance { get { return instance; } }

        /// <summary>
        /// Pushes the connection settings to the wrapper, wires its four callbacks to this
        /// instance's handlers and then registers the listener, so that events arriving after
        /// registration find the handlers already set. Returns early, without changing anything,
        /// while already initialized.
        /// </summary>
        public void Initialize(OnvifExtensionsWapperParams onvifExtensionsWapperParams)
        {
            if (isInitialize)
                return;

            OnvifExtensionsWapper.Initialization();
            OnvifExtensionsWapper.SetIPAddr(onvifExtensionsWapperParams.ip);
            OnvifExtensionsWapper.SetDeviceType(onvifExtensionsWapperParams.deviceType);
            OnvifExtensionsWapper.SetHttpPort(onvifExtensionsWapperParams.port);
            OnvifExtensionsWapper.SetUserName(onvifExtensionsWapperParams.userName);
            OnvifExtensionsWapper.SetPassword(onvifExtensionsWapperParams.password);
            // Fixed channel maximum passed to the wrapper, independent of the parameters.
            OnvifExtensionsWapper.SetDevMaxChannel(4);

            OnvifExtensionsWapper.OnError = new OnvifExtensionsWapper.IpSDKErrorCallBack(OnErrorCallBack);
            OnvifExtensionsWapper.OnPlayStatus = new OnvifExtensionsWapper.IpSDKPlayStatusCallBack(OnPlayStatusCallBack);
            OnvifExtensionsWapper.OnImage = new OnvifExtensionsWapper.IpSDKImageCallBack(OnImageCallBack);
            OnvifExtensionsWapper.OnPlayStatusCB = new OnvifExtensionsWapper.IpSDKPlayStatusCBCallBack(OnPlayStatusCBCallBack);

            // Registration comes after the callback assignments so that no event can arrive before
            // its handler is set.
            OnvifExtensionsWapper.RegisterListener();

            isInitialize = true;
        }

        /// <summary>
        /// Clearing isPlaying also makes a running worker loop exit, and clearing isInitialize
        /// allows a later Initialize to set everything up again.
        /// </summary>
        public void Release()
        {
            isInitialize = false;
            isPlaying = false;
            OnvifExtensionsWapper.Release();
        }

        /// <summary>
        /// Width is set before height; both go straight to the wrapper.
        /// </summary>
        public void SetImageSize(int width, int height)
        {
            OnvifExtensionsWapper.SetImageWidth(width);
            OnvifExtensionsWapper.SetImageHeight(height);
        }

        public void SetStreamFormat(int format)
        {
            OnvifExtensionsWapper.SetStreamFormat(format);
        }

        public void SetInternetMode(int internetMode)
        {
            OnvifExtensionsWapper.SetInternetMode(internetMode);
        }

        public void SetSecureCommunicationMode(int secureCommunicationMode)
        {
            OnvifExtensionsWapper.SetSecureCommunicationMode(secureCommunicationMode);
        }

        public void SetJPEGResolution(int resolution)
        {
            OnvifExtensionsWapper.SetJPEGResolution(resolution);
        }

        public void SetMPEG4Resolution(int resolution)
        {
            OnvifExtensionsWapper.SetMPEG4Resolution(resolution);
        }

        public void SetH264Resolution(int resolution)
        {
            OnvifExtensionsWapper.SetH264Resolution(resolution);
        }

        /// <summary>
        /// Setting this to null stops new data from being queued and makes the worker discard
        /// whatever is queued.
        /// </summary>
        public void SetCallBack(Action<List<BestshotModel>> callback)
        {
            this.callback = callback;
        }

        public void SetPlayStatusCallBack(Action<int> playStatusCallBack)
        {
            this.playStatusCallBack = playStatusCallBack;
        }

        public void SetErrorCallBack(Action<int> errorCallBack)
        {
            this.errorCallBack = errorCallBack;
        }

        /// <summary>
        /// Takes effect from the next document the worker parses, since AnalysisXML reads the field
        /// fresh on each call.
        /// </summary>
        public void SetAplSourceType(BestshotAplSourceEnum type)
        {
            _bestshotAplSourceType = type;
        }

        /// <summary>
        /// Starts the worker before asking the device to play, so the queue already has a consumer
        /// when data arrives. A second call while playing returns 0 without touching the device or
        /// starting another thread. The status argument is passed by reference to the wrapper's
        /// PlayLive, and that call's result is returned.
        /// </summary>
        public int PlayLive(int channel, ref int status, int model = 0)
        {
            if (isPlaying)
                return 0;

            isPlaying = true;

            // Background thread, so it does not keep the process alive if Stop is never called.
            workerThread = new Thread(AnalysisDataThread);
            workerThread.IsBackground = true;
            workerThread.Start();

            return OnvifExtensionsWapper.PlayLive(channel, ref status, model);
        }

        /// <summary>
        /// Passes straight through to the wrapper and returns its result.
        /// </summary>
        public int Open()
        {
            return OnvifExtensionsWapper.Open();
        }

        /// <summary>
        /// Worker loop: parses queued documents one at a time, in arrival order, until isPlaying
        /// goes false.
        /// </summary>
        private void AnalysisDataThread()
        {
            // Busy-waits with no sleep, so an idle stream keeps one core busy. The queue is shared
            // with the receive callback under a lock on the queue.
            while (isPlaying)
            {
                // Count is read without the lock; the dequeue itself is locked inside GetXml.
                if (xmlQueue.Count > 0)
                {
                    // With no callback, queued data is thrown away, because AnalysisXML would
                    // otherwise invoke a null delegate.
                    if (callback == null)
                    {
                        lock (xmlQueue) { xmlQueue.Clear(); }
                        continue;
                    }

                    // Parsing runs outside the lock, so the receive callback can keep queuing
                    // while a document is processed.
                    string strxml = GetXml(xmlQueue);

                    AnalysisXML(strxml);
                }
            }

            // Anything still queued when playback stops is dropped, so a later PlayLive starts
            // with an empty queue.
            lock (xmlQueue) { xmlQueue.Clear(); }

            // Cleared by the thread itself as its last step.
            workerThread = null;
        }

        /// <summary>
        /// Takes the oldest buffer under the lock and decodes it as ASCII, which turns any byte
        /// above 127 into a question mark. If the dequeue throws, for instance because the queue
        /// was emptied between the Count check and the lock, the error is logged and an empty
        /// string is returned.
        /// </summary>
        private string GetXml(Queue<byte[]> xmlQueue)
        {
            string temp = string.Empty;

            try
            {
                lock (xmlQueue) { temp = Encoding.ASCII.GetString(xmlQueue.Dequeue()); }
            }
            catch (Exception ex)
            {
                BestshotMatchingLogHelper.WriteLog(App.MacAddress, ex);
            }
            return temp;
        }

        /// <summary>
        /// Only clears the flag; the worker finishes the document it is parsing, then leaves its
        /// loop and clears the queue on its own.
        /// </summary>
        public int Stop()
        {
            isPlaying = false;

            return OnvifExtensionsWapper.Stop();
        }
        #endregion

        #region callback
        /// <summary>
        /// Receive side of the queue. Data is copied only when it has bytes and a list callback is
        /// set; otherwise it is dropped here. The type argument is not used.
        /// </summary>
        private void OnImageCallBack(int type, IntPtr bufferPtr, int size)
        {
            if (size > 0 && callback != null)
            {
                // Copies size bytes out of the native buffer, so the queued data is a managed
                // array owned by this class.
                byte[] buffer = new byte[size];
                Marshal.Copy(bufferPtr, buffer, 0, size);
                lock (xmlQueue) { xmlQueue.Enqueue(buffer); }
            }
        }

        /// <summary>
        /// Forwards only the status and drops the channel number. playStatusCallBack must be set
        /// before playback events arrive, or the Invoke throws a NullReferenceException.
        /// </summary>
        private void OnPlayStatusCallBack(int channel, int status)
        {
            playStatusCallBack.Invoke(status);
        }

        /// <summary>
        /// Registered with the wrapper but does nothing with the status.
        /// </summary>
        private void OnPlayStatusCBCallBack(int status)
        {

        }

        /// <summary>
        /// Forwards only the error code and drops the description. errorCallBack must be set before
        /// any error is raised, or the Invoke throws a NullReferenceException.
        /// </summary>
        private void OnErrorCallBack(int error, string description)
        {
            errorCallBack.Invoke(error);
        }
        #endregion
    }
}
