using System.IO;
using System.Xml;

namespace Lorvolin.Bus.AdminConsole.AcCommon
{
    /// <summary>Reads values from an XML file (e.g. AdminConsoleConfig.xml).</summary>
    public class XmlCtrl
    {
        private XmlDocument _document;

        /// <summary>Loads the file; false when it is missing or not XML.</summary>
        public bool Load(string path)
        {
            _document = null;
            if (string.IsNullOrEmpty(path) || !File.Exists(path))
            {
                return false;
            }
            try
            {
                var document = new XmlDocument();
                document.Load(path);
                _document = document;
                return true;
            }
            catch (XmlException)
            {
                return false;
            }
            catch (IOException)
            {
                return false;
            }
        }

        /// <summary>
        /// Text of the element: name is an XPath ("Root/Item") or, without a '/', the name of an
        /// element anywhere in the file. False when nothing is loaded or no such element exists.
        /// </summary>
        public bool GetXmlText(string name, ref string text)
        {
            if (_document == null || string.IsNullOrEmpty(name))
            {
                return false;
            }
            XmlNode node;
            try
            {
                node = _document.SelectSingleNode(name.IndexOf('/') >= 0 ? name : "//" + name);
            }
            catch (System.Xml.XPath.XPathException)
            {
                return false;
            }
            if (node == null)
            {
                return false;
            }
            text = node.InnerText;
            return true;
        }
    }
}
