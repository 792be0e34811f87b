/*
 * Wraps a single bool that XmlSerializer writes as the element's text content, through XmlText,
 * rather than as a child element. The parameterless constructor, which XmlSerializer needs, starts
 * the value at false.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Lorvolin.Bus.AdminConsole.AcOnvifProtocol.Wslib.WCF_Custom {
    [System.Xml.Serialization.XmlTypeAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    public class CustomBool {
        /// <summary>
        /// カスタムBool
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public bool Bool {
            get {
                return boolField;
            }
            set {
                boolField = value;
            }
        }

        bool boolField;


        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CustomBool() {
            boolField  = false;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="Boolval">Bool値</param>
        public CustomBool(Boolean Boolval) {
            // Stores the given value, so Bool reads it back unchanged.
            boolField  = Boolval;
        }
    }
}
