using System.Collections.Generic;

namespace SoltaLio
{
    /// <summary>
    /// One product tab of the ribbon, as Ribbon.GetRibbonDetails builds it and CalriMexV2_Ajax_Ribbon sends it as JSON.
    /// </summary>
    public class Ribbon_Tab
    {
        public int Id;
        public string Caption;
        /// <summary>Page that answers the tab's button clicks.</summary>
        public string Action_Page;
        public string Help_Page;
        /// <summary>Script the page runs once the tab is loaded.</summary>
        public string LoadFunction;
        public List<Ribbon_Block> blocks = new List<Ribbon_Block>();
    }

    /// <summary>A group of buttons and combos on a tab.</summary>
    public class Ribbon_Block
    {
        public int Id;
        public string Caption;
        public string Description;
        public string Action_Page;
        /// <summary>Rights flag of the whole block ("1" allowed).</summary>
        public string Rights;
        /// <summary>"1" locks (freezes) the block.</summary>
        public string Freez;
        public List<Ribbon_Block_Item> BlockItems;

        public Ribbon_Block(int id, string caption, string description, string action_Page)
            : this(id, caption, description, action_Page, null, null, new List<Ribbon_Block_Item>())
        {
        }

        public Ribbon_Block(int id, string caption, string description, string action_Page, string rights, string freez, List<Ribbon_Block_Item> blockItems)
        {
            Id = id;
            Caption = caption;
            Description = description;
            Action_Page = action_Page;
            Rights = rights;
            Freez = freez;
            BlockItems = blockItems;
        }
    }

    /// <summary>A button (Type 1) or a combo (Type 2) of a block.</summary>
    public class Ribbon_Block_Item
    {
        public int Id;
        public int Type;
        public string Caption;
        public string Description;
        public string Action_Page;
        /// <summary>Rights flag of the item ("1" allowed).</summary>
        public string Rights;
        /// <summary>"1" locks (freezes) the item.</summary>
        public string Freez;
        /// <summary>Image of the item (no tab sets one).</summary>
        public string Icon;
        public List<ComboItem> ComboItems;

        public Ribbon_Block_Item(int id, int type, string caption, string description)
            : this(id, type, caption, description, null, null, null, null, null)
        {
        }

        public Ribbon_Block_Item(int id, int type, string caption, string description, string action_Page, string rights, string freez, string icon, List<ComboItem> comboItems)
        {
            Id = id;
            Type = type;
            Caption = caption;
            Description = description;
            Action_Page = action_Page;
            Rights = rights;
            Freez = freez;
            Icon = icon;
            ComboItems = comboItems;
        }
    }

    /// <summary>An option of a combo item.</summary>
    public class ComboItem
    {
        public string Value;
        public string Text;

        public ComboItem(string value, string text)
        {
            Value = value;
            Text = text;
        }
    }
}
