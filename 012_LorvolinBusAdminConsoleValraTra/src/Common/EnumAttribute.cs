using System.Collections.Generic;
using System.Linq;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Common
{
    /// <summary>
    /// 自定义 Enum 扩展
    /// </summary>
    public class EnumAttribute : EnumExtendAttribute
    {
        public CameraTypeT CameraType { get; private set; }

        public List<CgiReqT> CgiReqList { get; private set; }

        public object EnumField { get; private set; }

        /// <summary>
        /// Stores the enum field this attribute describes plus the camera type and device requests
        /// it applies to.
        /// </summary>
        public EnumAttribute(object enumField, string displayText, int valueCgi, CameraTypeT cameraType, params CgiReqT[] cgiReqArray) : base(displayText, valueCgi)
        {
            EnumField = enumField;
            CameraType = cameraType;
            // An explicitly passed null array leaves CgiReqList null; with no requests given,
            // params supplies an empty array and the list is empty.
            if (cgiReqArray != null)
            {
                CgiReqList = cgiReqArray.ToList();
            }
        }

        /// <summary>
        /// The form the enums write with every argument named (value, ExtendvalueDictionaryString,
        /// resourceid, cameraTypeT, reqs); the order of the parameters only keeps it apart from the one above.
        /// </summary>
        public EnumAttribute(string ExtendvalueDictionaryString, object value, int resourceid, CameraTypeT cameraTypeT, CgiReqT[] reqs)
            : this(value, ExtendvalueDictionaryString, resourceid, cameraTypeT, reqs) { }

        /// <summary>
        /// EnumField stays null with this overload.
        /// </summary>
        public EnumAttribute(string value, int lanId, CameraTypeT cameraType, params CgiReqT[] cgiReqArray) : base(value, lanId) 
        {
            CameraType = cameraType;
            if (cgiReqArray != null)
            {
                CgiReqList = cgiReqArray.ToList();
            }
        }
    }
}
