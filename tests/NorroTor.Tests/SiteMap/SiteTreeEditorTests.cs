using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using DevComponents.AdvTree;
using NorroTor.BL;
using NorroTor.BL.Core;
using NorroTor.BL.Project.Interfaces;
using NorroTor.BL.Project.SiteElements;
using Xunit;

namespace NorroTor.Tests.SiteMap
{
    [Collection("BLManager")]
    public class SiteTreeEditorTests
    {
        /// <summary>
        /// Each TreeView row's Tag is the AdvTree Node whose Tag is the site element. The search
        /// descends into child rows and returns null if nothing is found.
        /// </summary>
        private static TreeNode Row(TreeNodeCollection rows, object element)
        {
            foreach (TreeNode row in rows)
            {
                if (((Node)row.Tag).Tag == element)
                    return row;
                TreeNode found = Row(row.Nodes, element);
                if (found != null)
                    return found;
            }
            return null;
        }

        /// <summary>
        /// Depth-first search: the first control of type T found below the parent is returned, or
        /// null if there is none.
        /// </summary>
        private static T Find<T>(Control parent) where T : Control
        {
            foreach (Control child in parent.Controls)
            {
                T found = child as T ?? Find<T>(child);
                if (found != null)
                    return found;
            }
            return null;
        }

        // Raises a protected Control.OnXxx on the tree's rows, as the window system does.
        private static void Raise(Control control, string method, object args)
        {
            typeof(Control).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new[] { args });
        }

        [Fact]
        public void APageClickedAndDraggedOntoAnotherLevelIsSelectedThenMovedThere()
        {
            PumpedContext.OnUiThread(() =>
            {
                InfoProject project = InfoProject.CreateNew("Site", "Home");
                InfoLevel products = project.CreateNewLevel(project.SiteElements.MenuNode, "Products");
                project.SiteElements.Add(products);
                GridPage prices = project.CreateNewGridPage(products, "Price list");
                project.SiteElements.Add(prices);
                GridPage about = project.CreateNewGridPage(project.SiteElements.MenuNode, "About us");
                project.SiteElements.Add(about);
                BLManager.GetInstance().CurrentProject = project;
    
                using (Form form = new Form { ClientSize = new Size(900, 600) })
                {
                    // As PaneManager.OpenPane and MainForm.ShowPane do for the "Plan website" step.
                    SiteTreeEditor editor = new SiteTreeEditor { Dock = DockStyle.Fill };
                    editor.SetCurrentStep(CreationStep.PlanWebsite);
                    editor.MoveNext();
                    form.Controls.Add(editor);
                    form.Show();
                    editor.MovePrevious();
                    // Pending window messages are run so the rows are laid out before their Bounds
                    // are read.
                    Application.DoEvents();
                    AdvTree tree = Find<AdvTree>(editor);
                    TreeView rows = Find<TreeView>(tree);
    
                    Rectangle aboutRow = Row(rows.Nodes, about).Bounds;
                    // A click 5 px inside the row's left edge, at its vertical middle. MouseDown
                    // and MouseUp are raised in that order, as a real click sends them.
                    Raise(rows, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, aboutRow.X + 5, aboutRow.Y + aboutRow.Height / 2, 0));
                    Raise(rows, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, aboutRow.X + 5, aboutRow.Y + aboutRow.Height / 2, 0));
    
                    Assert.Same(about, tree.SelectedNode.Tag);
                    Assert.Equal(about.NodeID, project.SelectedPageID);
                    Assert.Equal(about.NodeID, project.SelectedSiteElementID);
    
                    // Dropped on the top quarter of "Price list": first child of "Products".
                    Rectangle pricesRow = Row(rows.Nodes, prices).Bounds;
                    // DragEventArgs carry screen coordinates, unlike the client coordinates of
                    // MouseEventArgs, so the point is converted. One pixel below the row's top
                    // falls in its top quarter.
                    Point drop = rows.PointToScreen(new Point(pricesRow.X + 5, pricesRow.Y + 1));
                    DataObject data = new DataObject(new[] { tree.SelectedNode });
                    // DragOver is raised before DragDrop, as in a real drag, and the drop carries
                    // Move as its effect.
                    Raise(rows, "OnDragOver", new DragEventArgs(data, 0, drop.X, drop.Y, DragDropEffects.Move, DragDropEffects.None));
                    Raise(rows, "OnDragDrop", new DragEventArgs(data, 0, drop.X, drop.Y, DragDropEffects.Move, DragDropEffects.Move));
    
                    Assert.Equal(products.NodeID, about.ParentID);
                    Assert.Same(products, ((ISiteElement)about).ParentElement);
                    // Dropped above "Price list", "About us" takes position 0 and pushes "Price
                    // list" to position 1.
                    Assert.Equal(0, about.Position);
                    Assert.Equal(1, prices.Position);
                    Assert.Same(products, tree.SelectedNode.Parent.Tag);
                    Assert.True(project.IsModified);
                }
            });
        }
    }
}
