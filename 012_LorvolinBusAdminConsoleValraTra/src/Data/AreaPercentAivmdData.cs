/*
 * Holds a fixed table that maps each pairing of detected object (human or vehicle) and drawing
 * type (area or line) to its request codes, and looks up one row by that pairing. Each row's array
 * lists the Set_ code first, then the matching Detect_ code.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using System.Collections.Generic;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Data
{
    public class AreaPercentAivmdData
    {
        public DetectionObjectT DetectionObject { get; set; }
        public DrawingTypeT DrawingType { get; set; }
        public CgiReqT[] CgiReqArray { get; set; }
        public AreaPercentAivmdData(DetectionObjectT detectionObject, DrawingTypeT drawingType, CgiReqT[] cgiReqArray)
        {
            this.DetectionObject = detectionObject;
            this.DrawingType = drawingType;
            this.CgiReqArray = cgiReqArray;
        }

        /// <summary>
        /// Returns the first row whose object and drawing type both match. List.Find returns null
        /// when nothing matches, such as any drawing type other than area or line, so callers must
        /// check for null.
        /// </summary>
        public static AreaPercentAivmdData GetAreaPercentAivmdData(DetectionObjectT detectionObject, DrawingTypeT drawingType)
        {
            return AreaPercentAivmdList.Find(item => item.DetectionObject == detectionObject && item.DrawingType == drawingType);
        }

        /// <summary>
        /// There are four rows, one for each object and shape pairing. No pairing is repeated, so
        /// Find never has to choose between duplicates.
        /// </summary>
        private static List<AreaPercentAivmdData> AreaPercentAivmdList =
            new List<AreaPercentAivmdData>()
            {
                new AreaPercentAivmdData(
                    DetectionObjectT.DetectionObject_Human,
                    DrawingTypeT.DrawingType_Det_Area,
                    new CgiReqT[] {CgiReqT.Set_area_percent_aivmd_human, CgiReqT.Detect_area_percent_aivmd_human}),
                new AreaPercentAivmdData(
                    DetectionObjectT.DetectionObject_Human,
                    DrawingTypeT.DrawingType_Det_Line,
                    new CgiReqT[] {CgiReqT.Set_line_percent_aivmd_human, CgiReqT.Detect_line_percent_aivmd_human}),
                new AreaPercentAivmdData(
                    DetectionObjectT.DetectionObject_Vehicle,
                    DrawingTypeT.DrawingType_Det_Area,
                    new CgiReqT[] {CgiReqT.Set_area_percent_aivmd_vehicle, CgiReqT.Detect_area_percent_aivmd_vehicle}),                    
                new AreaPercentAivmdData(
                    DetectionObjectT.DetectionObject_Vehicle,
                    DrawingTypeT.DrawingType_Det_Line,
                    new CgiReqT[] {CgiReqT.Set_line_percent_aivmd_vehicle, CgiReqT.Detect_line_percent_aivmd_vehicle}),
        };
    }
}
