// Stand-in for Telerik's RadTreeView: only what page3Treeview uses.
using System;
using System.Collections.Generic;
using System.Windows.Controls;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.telerik.com/2008/xaml/presentation", "Telerik.Windows.Controls")]

namespace Telerik.Windows.Controls
{
    public class ContainerBindingCollection : List<object>
    {
    }

    public class RadTreeView : TreeView
    {
        public string PathSeparator { get; set; }

        public void ExpandItemByPath(string path)
        {
            string textPath = TextSearch.GetTextPath(this);
            ItemsControl level = this;
            foreach (string part in path.Split(new string[] { PathSeparator }, StringSplitOptions.None))
            {
                level.UpdateLayout();
                TreeViewItem found = null;
                foreach (object item in level.Items)
                {
                    if (part.Equals(item.GetType().GetProperty(textPath).GetValue(item)))
                    {
                        found = (TreeViewItem)level.ItemContainerGenerator.ContainerFromItem(item);
                    }
                }
                if (found == null)
                {
                    return;
                }
                found.IsExpanded = true;
                level = found;
            }
        }
    }
}
