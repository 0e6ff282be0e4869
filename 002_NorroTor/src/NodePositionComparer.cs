/*
 * Orders tree nodes by the Position of the ISiteElement held in each node's Tag, adding 0.5 for
 * blog nodes so one sorts after a non-blog node of equal position.
 */
using System.Collections;

using DevComponents.AdvTree;

using NorroTor.BL.Project.Interfaces;

public sealed class NodePositionComparer : IComparer
{
    int IComparer.Compare(object x, object y)
    {
        float xPosition = ((ISiteElement) ((Node) x).Tag).Position;
        float yPosition = ((ISiteElement) ((Node) y).Tag).Position;

        if (SiteTreeEditor.IsBlogNode((Node) x))
        {
            xPosition += 0.5f;
        }

        if (SiteTreeEditor.IsBlogNode((Node) y))
        {
            yPosition += 0.5f;
        }

        return xPosition.CompareTo(yPosition);
    }
}
