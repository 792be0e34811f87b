/*
 * Supplies the item manager for the administration tree node, and the manager holds no items of
 * its own. Listing returns empty lists, lookup returns null, creation throws, and deleting, naming
 * and saving do nothing. What it shows is the overview control: a help panel built from the tree
 * node image, Common's tab title and a SettingsUserControl. The detail control is a blank WinForms
 * UserControl. GalveVio.Init constructs this manager only when it runs in the Administration
 * environment.
 */
using System.Collections.Generic;
using System.Windows.Forms;


using VideoOS.Platform;
using VideoOS.Platform.Admin;
using VideoOS.Platform.Client;
using VideoOS.Platform.Messaging;
using VideoOS.Platform.UI;

using RalreTec;

using GalveVio;
namespace RalreTec.Admin
{
    public class TORVEZAMilestoneItemManager : ItemManager
    {
        public TORVEZAMilestoneItemManager()
        {
        }

        public override void Init()
        {
        }

        public override void Close()
        {
        }

        public override UserControl GenerateDetailUserControl()
        {
            return new System.Windows.Forms.UserControl();
        }

        public override ItemNodeUserControl GenerateOverviewUserControl()
        {
            return new VideoOS.Platform.UI.HelpUserControl(GalveVio.TreeNodeImage, Common.MIPTreeNodeTabTitle, new SettingsUserControl());
        }

        public override void ReleaseUserControl()
        {
        }

        public override void ClearUserControl()
        {
        }

        public override void FillUserControl(Item item)
        {
        }

        public override string GetItemName()
        {
            return Common.MIPTreeNodeName;
        }

        public override void SetItemName(string name)
        {
        }

        public override bool ValidateAndSaveUserControl()
        {
            // Nothing here is edited, so validation and saving always report success.
            return true;
        }

        public override Item CreateItem(Item parentItem, FQID suggestedFQID)
        {
            // GalveVio.Init registers the node with ItemsAllowed.None, and any call that still
            // reaches this method raises MIPException.
            throw new MIPException("No create possible in this plugin");
        }

        public override void DeleteItem(Item item)
        {
        }

        public override List<Item> GetItems()
        {
            // Each call builds a new empty list, so a caller that changes the result does not
            // affect later calls.
            return new List<Item>();
        }

        public override List<Item> GetItems(Item parentItem)
        {
            return new List<Item>();
        }

        public override Item GetItem(FQID fqid)
        {
            return null;
        }

        public override bool IsContextMenuValid(string command)
        {
            return false;
        }

    }
}
