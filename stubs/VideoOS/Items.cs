// Stand-in for the host SDK's item tree: nodes a plug-in adds to the management tree, their items and the manager that serves them.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using VideoOS.Platform.Admin;

namespace VideoOS.Platform
{
    public enum Category
    {
        Properties
    }

    public enum ItemsAllowed
    {
        None
    }

    /// <summary>
    /// Identifies an item or a site and the server that holds it.
    /// </summary>
    public class FQID
    {
        public ServerId ServerId { get; set; }
    }

    public class ServerId
    {
        public string ServerScheme { get; set; }
        public int Serverport { get; set; }
    }

    public class Item
    {
        public FQID FQID { get; set; }
        public string Name { get; set; }
    }

    public class MIPException : Exception
    {
        public MIPException(string message) : base(message)
        {
        }
    }

    /// <summary>
    /// One node of the management tree.
    /// </summary>
    public class ItemNode
    {
        public ItemNode(Guid kind, Guid parentKind, string name, Image image, string namePlural, Image imagePlural,
            Category category, bool isConfigurable, ItemsAllowed itemsAllowed, ItemManager itemManager, List<ItemNode> children)
        {
            Kind = kind;
            ParentKind = parentKind;
            Name = name;
            Image = image;
            NamePlural = namePlural;
            ImagePlural = imagePlural;
            Category = category;
            IsConfigurable = isConfigurable;
            ItemsAllowed = itemsAllowed;
            ItemManager = itemManager;
            Children = children ?? new List<ItemNode>();
        }

        public Guid Kind { get; }
        public Guid ParentKind { get; }
        public string Name { get; }
        public Image Image { get; }
        public string NamePlural { get; }
        public Image ImagePlural { get; }
        public Category Category { get; }
        public bool IsConfigurable { get; }
        public ItemsAllowed ItemsAllowed { get; }
        public ItemManager ItemManager { get; }
        public List<ItemNode> Children { get; }
    }

    /// <summary>
    /// Serves the items and pages of one tree node.
    /// </summary>
    public abstract class ItemManager
    {
        public abstract void Init();
        public abstract void Close();
        public abstract UserControl GenerateDetailUserControl();
        public abstract ItemNodeUserControl GenerateOverviewUserControl();
        public abstract void ReleaseUserControl();
        public abstract void ClearUserControl();
        public abstract void FillUserControl(Item item);
        public abstract string GetItemName();
        public abstract void SetItemName(string name);
        public abstract bool ValidateAndSaveUserControl();
        public abstract Item CreateItem(Item parentItem, FQID suggestedFQID);
        public abstract void DeleteItem(Item item);
        public abstract List<Item> GetItems();
        public abstract List<Item> GetItems(Item parentItem);
        public abstract Item GetItem(FQID fqid);
        public abstract bool IsContextMenuValid(string command);
    }
}

namespace VideoOS.Platform.Admin
{
    /// <summary>
    /// A page the management client shows for a tree node.
    /// </summary>
    public class ItemNodeUserControl : UserControl
    {
    }
}

namespace VideoOS.Platform.UI
{
    /// <summary>
    /// Overview page: an image and a title above the plug-in's own control.
    /// </summary>
    public class HelpUserControl : ItemNodeUserControl
    {
        public HelpUserControl(Image image, string title, UserControl content)
        {
            var picture = new PictureBox { Image = image, Dock = DockStyle.Left, SizeMode = PictureBoxSizeMode.AutoSize };
            var header = new Label { Text = title, Dock = DockStyle.Fill, Font = new Font(Font.FontFamily, 14F) };
            var top = new Panel { Dock = DockStyle.Top, Height = 40 };
            top.Controls.Add(header);
            top.Controls.Add(picture);
            content.Dock = DockStyle.Fill;
            Controls.Add(content);
            Controls.Add(top);
        }
    }
}
