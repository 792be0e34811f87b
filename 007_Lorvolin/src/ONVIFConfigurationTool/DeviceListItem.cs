/*
 * Represents one ONVIF device as a row in a Windows Forms ListView, keeping the discovery data
 * beside four display columns: number, host, name and model. A row comes either from a discovery
 * probe match or from a manually entered URI plus a name and model. A probe match supplies the
 * endpoint, access URI, name and hardware; a manual entry gets a fresh GUID as its endpoint
 * reference. Both constructors create the sub-items first and then fill them through
 * UpdateSubItem, which writes the columns by position.
 */
using System;
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcOnvifProtocol.Discovery;

namespace ONVIFConfigurationTool
{
    public class DeviceListItem : ListViewItem
    {
        /// <summary>
        /// Passed as the first column only by the manual constructor; the probe-match path shows
        /// ViewNo in that column instead.
        /// </summary>
        private string _no = string.Empty;
        public string No
        {
            set { _no = value; }
            get { return _no; }
        }
        private string _viewno = string.Empty;
        public string ViewNo
        {
            // Also rewrites the first column straight away. SubItems[0] of a ListViewItem is the
            // item's own text, so the visible number changes without a separate UpdateSubItem
            // call.
            set
            {
                _viewno = value;
                if (this.SubItems.Count > 0)
                {
                    this.SubItems[0].Text = _viewno;
                }
            }
            get { return _viewno; }
        }
        private string _endpointReference = string.Empty;
        public string EndpointReference
        {
            set { _endpointReference = value; }
            get { return _endpointReference; }
        }
        private string _onvifaccessuri = string.Empty;
        public string ONVIFAccessURI
        {
            set { _onvifaccessuri = value; }
            get { return _onvifaccessuri; }
        }
        private Lorvolin.Bus.AdminConsole.AcOnvifProtocol.Discovery.ProbeMatchInfo _pminfo;
        public Lorvolin.Bus.AdminConsole.AcOnvifProtocol.Discovery.ProbeMatchInfo ProbeMatchInfo
        {
            set { _pminfo = value; }
            get { return _pminfo; }
        }
        private bool _isManual;
        public bool IsManual
        {
            set { _isManual = value; }
            get { return _isManual; }
        } 

        /// <summary>
        /// CreateSubItem has to run before UpdateProbeMatch. Without the extra sub-items, the Count
        /// &gt; 3 guard in UpdateSubItem would skip the display update.
        /// </summary>
        public DeviceListItem(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.Discovery.ProbeMatchInfo pminfo)
        {
            CreateSubItem();
            _no = string.Empty;
            _isManual = false;
            UpdateProbeMatch(pminfo);
        }
        /// <summary>
        /// Builds a row for a device that was not discovered. EndpointReference gets a new GUID so
        /// each manual entry has its own key, and IsManual is set to true for callers to check.
        /// </summary>
        public DeviceListItem(string IPAddress, string Name, string Model)
        {
            _pminfo = null;
            Guid gid = Guid.NewGuid();
            _endpointReference = gid.ToString();

            CreateSubItem();

            _no = string.Empty;

            Uri new_host = null;
            // IPAddress must parse as an absolute URI. A bare host with no scheme makes new Uri
            // throw UriFormatException, and null or empty input throws ArgumentOutOfRangeException
            // below.
            if (!string.IsNullOrEmpty(IPAddress))
            {
                new_host = new Uri(IPAddress);

                // The access URI keeps the string exactly as entered, while the list shows only
                // its parsed Host part.
                _onvifaccessuri = IPAddress;
            }
            else
            {
                throw new ArgumentOutOfRangeException("Invalid ProbeMatch Information");
            }

            string name = Name;
            
            string model = Model;
            
            _isManual = true;

            UpdateSubItem(_no, new_host.Host, name, model);
        }
        /// <summary>
        /// Can also refresh an existing row from a newer match. If the match yields no access URI,
        /// _onvifaccessuri keeps its previous value, which is empty on the first call, and the host
        /// column is blanked.
        /// </summary>
        public void UpdateProbeMatch(Lorvolin.Bus.AdminConsole.AcOnvifProtocol.Discovery.ProbeMatchInfo pminfo)
        {
            if (pminfo == null)
            {
                throw new ArgumentNullException();
            }
            _pminfo = pminfo;
            _endpointReference = pminfo.Endpoint;
            Uri onvifaccessuri = pminfo.GetONVIFAccessURI();
            if (onvifaccessuri != (Uri)null)
            {
                _onvifaccessuri = onvifaccessuri.AbsoluteUri;
            }
            string name = pminfo.GetNameFromScopes();
            string model = pminfo.GetHardwareFromScopes();
            // The first column gets _viewno here, so a refresh keeps any number already assigned
            // through ViewNo.
            UpdateSubItem(_viewno, onvifaccessuri != (Uri)null ? onvifaccessuri.Host : string.Empty, name, model);
        }

        private void CreateSubItem()
        {
            System.Windows.Forms.ListViewItem.ListViewSubItem subitemno = new System.Windows.Forms.ListViewItem.ListViewSubItem();
            System.Windows.Forms.ListViewItem.ListViewSubItem subitemip = new System.Windows.Forms.ListViewItem.ListViewSubItem();
            System.Windows.Forms.ListViewItem.ListViewSubItem subitemname = new System.Windows.Forms.ListViewItem.ListViewSubItem();
            System.Windows.Forms.ListViewItem.ListViewSubItem subitemmodel = new System.Windows.Forms.ListViewItem.ListViewSubItem();

            this.SubItems.Add(subitemno);
            this.SubItems.Add(subitemip);
            this.SubItems.Add(subitemname);
            this.SubItems.Add(subitemmodel);
        }
        private void UpdateSubItem(string No, string IPAddress, string Name, string Model)
        {
            // Writes nothing unless at least four sub-items exist. Otherwise it fills columns 0 to
            // 3 in order: number, host, name, model.
            if (this.SubItems.Count > 3)
            {
                this.SubItems[0].Text = No;
                this.SubItems[1].Text = IPAddress;
                this.SubItems[2].Text = Name;
                this.SubItems[3].Text = Model;
            }
        }
    }
}
