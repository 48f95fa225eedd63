using System.Collections.Generic;
using System.Windows.Forms;

namespace SDExplorer.Struct
{
    /// <summary>
    /// Fills the structure tree: dispatchers, streets, houses and lifts, with the image of their
    /// level and the Lift as the lift node's Tag. Houses stay collapsed, so expanding one asks its
    /// lifts' LBs who they are.
    /// </summary>
    public class SetTreeView
    {
        public void Update(List<Disp> st, TreeView tree)
        {
            tree.BeginUpdate();
            tree.Nodes.Clear();
            foreach (var disp in st)
            {
                var dispNode = Add(tree.Nodes, disp.Name, 0, disp);
                foreach (var street in disp.Streets)
                {
                    var streetNode = Add(dispNode.Nodes, street.Name, 1, street);
                    foreach (var house in street.Houses)
                    {
                        var houseNode = Add(streetNode.Nodes, house.Name, 2, house);
                        foreach (var lift in house.Lifts)
                            Add(houseNode.Nodes, lift.Name, 3, lift);
                    }
                    streetNode.Expand();
                }
                dispNode.Expand();
            }
            tree.EndUpdate();
        }

        private static TreeNode Add(TreeNodeCollection nodes, string text, int image, object tag)
        {
            var node = nodes.Add(text);
            node.ImageIndex = node.SelectedImageIndex = image;
            node.Tag = tag;
            return node;
        }
    }
}
