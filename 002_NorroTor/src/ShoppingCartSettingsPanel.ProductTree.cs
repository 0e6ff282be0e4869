using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using DevComponents.AdvTree;
using NorroTor.BL.Project.Settings.ShoppingCart;
using NorroTor.BL.Project.Settings.ShoppingCart.Items;
using NorroTor.BL.Project.Settings.ShoppingCart.ProductDeliveryMethods;
using System.Diagnostics;
using System.IO;

using NorroTor.BL.Core.Providers;
using NorroTor.BL.Project.Common;

public sealed partial class ShoppingCartSettingsPanel : PaneHostControl
{
	/// <summary>
	/// Utility method that returns a node for a given element.
	/// </summary>
	/// <param name="element">Element for which a node is to be returned.</param>
	/// <returns></returns>
	private Node CreateNode(ElementData element)
	{
		Node q = new Node();
		q.Cells[0].TextMarkupEnabled = false;
		q.Text = element.Name;
		q.Tag = element;
		// Categories get six empty cells so their rows line up with the product columns; only the
		// last one disables text markup.
		if (element.Type == ShoppingCartElementType.Category)
		{
			q.ImageIndex = 0;
			q.Cells.Add(new Cell());
			q.Cells.Add(new Cell());
			q.Cells.Add(new Cell());
			q.Cells.Add(new Cell());
			q.Cells.Add(new Cell());
			q.Cells.Add(new Cell() { TextMarkupEnabled = false });
			// Children are built recursively, so creating a category node also builds its whole
			// subtree. Passing false skips expanding the node.
			LoadCategoryNodes(q, false);
			return q;
		}
		else
		{
			ProductData x = element as ProductData;
			q.ImageIndex = GetProductStatusIndex(x);
			q.Cells.Add(new Cell(x.Description));
			q.Cells.Add(new Cell(x.SKU));
			// The column filter tracks which product IDs have a SKU value.
			SetColumnFilter(skuColumn, x.ID, !String.IsNullOrEmpty(x.SKU));
			Cell z = new Cell();
			z.ImageAlignment = DevComponents.AdvTree.eCellPartAlignment.MiddleCenter;
			if (x.DeliveryMethod.Type == ProductDeliveryMethodType.Digital)
				z.Images.Image = digitalDeliveryIcon;
			else if (x.DeliveryMethod.Type == ProductDeliveryMethodType.Physical)
				z.Images.Image = physicalDeliveryIcon;
			q.Cells.Add(z);
			z = new Cell();
			z.ImageAlignment = DevComponents.AdvTree.eCellPartAlignment.MiddleCenter;
			if (x.AvailabilityType == ProductAvailabilityType.Fixed)
			{
				if (x.FixedAvailability == ProductAvailability.Available)
					z.Images.Image = inStockIcon;
				else if (x.FixedAvailability == ProductAvailability.Coming)
					z.Images.Image = limitedStockIcon;
				else if (x.FixedAvailability == ProductAvailability.Unavailable)
					z.Images.Image = outOfStockIcon;
			}
			else if (x.AvailabilityType == ProductAvailabilityType.Detailed)
			{
				// Detailed stock shows the available count, followed by the pending count in
				// brackets when it is not zero.
				z.Text = x.AvailableItems.ToString();
				if (x.PendingItems > 0)
				{
					z.Text += " (-" + x.PendingItems.ToString() + ")";
				}
				else if (x.PendingItems < 0)
				{
					z.Text += " (+" + x.PendingItems.ToString() + ")";
				}
				if (x.RealAvailability == ProductAvailability.Unavailable)
					z.Images.Image = outOfStockIcon;
				else if (x.RealAvailability == ProductAvailability.Coming)
					z.Images.Image = limitedStockIcon;
				else if (x.RealAvailability == ProductAvailability.Available)
					z.Images.Image = inStockIcon;
			}
			q.Cells.Add(z);
			// A product counts for the stock column when its cell shows either an icon or text.
			SetColumnFilter(stockColumn2, x.ID, z.Images.Image != null || !String.IsNullOrEmpty(z.Text));
			Cell t = new Cell();
			// The cell stays empty when there is no fixed discount; the coupon icon can still be
			// shown on it.
			if (x.FixedDiscountType == FixedDiscountType.Absolute)
				t = new Cell(StringResolver.GetString(1998650990) + x.FixedDiscountAbsolute.ToString());
			else if (x.FixedDiscountType == FixedDiscountType.Relative)
				t = new Cell(StringResolver.GetString(1998650990) + x.FixedDiscountRelative.ToString() + "%");
			if (x.FixedDiscountCouponEnabled)
			{
				t.ImageAlignment = DevComponents.AdvTree.eCellPartAlignment.MiddleLeft;
				t.Images.Image = couponIcon;
			}
			q.Cells.Add(t);
			// Markup is disabled so that characters in the formatted price are not parsed as cell
			// markup.
			q.Cells.Add(new Cell(x.Price.ToString(StringResolver.GetString(1998696963))) { TextMarkupEnabled = false });
			return q;
		}
	}

	/// <summary>
	/// Filters out nodes to leave only those matching the current name filter.
	/// </summary>
	/// <param name="parent">Indicates the parent within which to filter. A value of null indicates the root node.</param>
	/// <returns>True if at least one node has not been filtered out, else it returns false.</returns>
	private bool ApplyFilter(Node parent)
	{
		productTree.BeginUpdate();
		// Starting as true when the search box is empty means a category with no children still
		// counts as visible when no filter is set, so empty categories are not hidden.
		bool d0 = String.IsNullOrEmpty(SearchTextBox.RawText);
		// A null parent means the top level of the tree.
		foreach (Node w in (parent?.Nodes ?? productTree.Nodes))
		{
			if (w.Tag is ProductCategoryData)
			{
				// Categories are never matched by text; a category stays visible only while at
				// least one descendant is visible, which the recursive call reports.
				w.Visible = ApplyFilter(w);
			}
			else
			{
				ProductData x = w.Tag as ProductData;
				if (x != null)
					w.Visible = String.IsNullOrEmpty(SearchTextBox.RawText) || x.Name.IndexOf(SearchTextBox.RawText, StringComparison.CurrentCultureIgnoreCase) != -1
						|| x.SKU.IndexOf(SearchTextBox.RawText, StringComparison.CurrentCultureIgnoreCase) != -1 || x.Description.IndexOf(SearchTextBox.RawText, StringComparison.CurrentCultureIgnoreCase) != -1;
			}
			// Accumulates across siblings, so one visible child is enough to keep the parent
			// category shown.
			d0 |= w.Visible;
		}
		productTree.EndUpdate();
		return d0;
	}

	/// <summary>
	/// Fills in the tree with the existing list of products and categories.
	/// </summary>
	private void RefreshTree()
	{
		// The rebuild is run through InvokeSafely before filtering and the toolbar update run on
		// the rebuilt nodes.
		ImageHelpers.InvokeSafely(productTree, RebuildTree);
		ApplyFilter(null);
		UpdateToolbarState();
	}

	/// <summary>
	/// Updates the specified node with its child category nodes.
	/// </summary>
	/// <param name="node">Node for which the child category nodes are to be updated.</param>
	private void LoadCategoryNodes(Node node)
	{
		LoadCategoryNodes(node, true);
	}
	private void LoadCategoryNodes(Node node, bool shouldUpdateCaption)
	{
		node.Nodes.Clear();
		ProductCategoryData ke = (ProductCategoryData)node.Tag;
		List<ElementData> cn = shoppingCart.GetCategoryElements(ke.ID);
		// Children are ordered by Position before the nodes are created, so the tree order follows
		// the stored positions.
		cn.Sort(new System.Comparison<ElementData>(CompareByPosition));
		foreach (ElementData cl in cn)
		{
			Node ro = CreateNode(cl);
			if (ro != null)
			{
				node.Nodes.Add(ro);
			}
		}
		if (shouldUpdateCaption)
		{
			ExpandCategoryNode(node);
		}
		// The filter is applied again because freshly built nodes start visible regardless of the
		// current search text.
		ApplyFilter(node);
		UpdateToolbarState();
	}

	/// <summary>
	/// Returns a node that references an element within a given list of nodes.
	/// </summary>
	/// <param name="nodes">Indicates a list of nodes within which to search.</param>
	/// <param name="data">Data for the element to look for.</param>
	/// <returns>A node if a matching element is found or null otherwise.</returns>
	private Node FindNodeByTag(NodeCollection nodes, object data)
	{
		foreach (Node m in nodes)
		{
			if (m.Tag == data)
			{
				return m;
			}
			else if (m.Nodes.Count > 0)
			{
				Node r = FindNodeByTag(m.Nodes, data);
				if (r != null)
				{
					return r;
				}
			}
		}
		// If here, it means it was not found
		return null;
	}

	/// <summary>
	/// Returns a node that references an element within a given list of nodes.
	/// </summary>
	/// <param name="nodes">Indicates a list of nodes within which to search.</param>
	/// <param name="id">ID for the element to look for.</param>
	/// <returns>A node if a matching element is found or null otherwise.</returns>
	private Node FindNodeById(NodeCollection nodes, string id)
	{
		foreach (Node w in nodes)
		{
			// Assumes every node's Tag is an ElementData.
			if ((w.Tag as ElementData).ID.Equals(id))
			{
				return w;
			}
			else if (w.Nodes.Count > 0)
			{
				Node s = FindNodeById(w.Nodes, id);
				if (s != null)
				{
					return s;
				}
			}
		}
		return null;
	}

	/// <summary>
	/// Copies the selected products into an internal container used for duplicating or cutting & pasting.
	/// </summary>
	/// <returns>Indicates whether the copy operation succeeded or not.</returns>
	private bool CopySelectedProducts()
	{
		// Cut and copy act on products only; one selected category cancels the whole operation,
		// and nothing is stored.
		if (productTree.SelectedNodes.Count > 0 && cartSerializer != null)
		{
			bool canDo = true;
			foreach (Node n in productTree.SelectedNodes)
			{
				if (n.Tag is ProductCategoryData)
					canDo = false;
			}
			if (canDo)
			{
				List<ElementData> selectedItems = new List<ElementData>();
				foreach (Node node in productTree.SelectedNodes)
				{
					selectedItems.Add((ProductData)node.Tag);
				}
				// The copied products go into a named entry in the element data source rather than
				// the system clipboard, so paste reads them back from there.
				elementDataSource.SaveMany(StringResolver.GetString(1998697178), selectedItems, SourcesManagerProvider.SourcesManager);
				// Delete is enabled only while no search text is set.
				deleteButton2.Enabled = String.IsNullOrEmpty(SearchTextBox.RawText);
				return true;
			}
		}
		return false;
	}

	/// <summary>
	/// Handles clicks on the "Cut" button.
	/// </summary>
	/// <param name="sender">Sender of the call.</param>
	/// <param name="e">Event arguments.</param>
	private void OnCutClick(object sender, EventArgs e)
	{
		if (CopySelectedProducts())
		{
			// The items are saved before anything is removed, so a failed copy leaves the cart
			// unchanged.
			foreach (Node node in productTree.SelectedNodes)
			{
				if (node.Tag is ProductData)
				{
					ProductData item = shoppingCart.GetProduct(((ProductData)node.Tag).ID);
					if (item != null)
					{
						// The SKU and stock column filters are keyed by product ID and are cleared
						// before removal so they do not keep entries for products that are gone.
						SetColumnFilter(skuColumn, item.ID, false);
						SetColumnFilter(stockColumn2, item.ID, false);
						shoppingCart.RemoveProduct(item.ID);
					}
				}
			}
			RefreshTree();
		}
	}

	/// <summary>
	/// Handles clicks on the "Copy" button.
	/// </summary>
	/// <param name="sender">Sender of the call.</param>
	/// <param name="e">Event arguments.</param>
	private void OnCopyClick(object sender, EventArgs e)
	{
		CopySelectedProducts();
	}

	/// <summary>
	/// Handles clicks on the "Paste" button.
	/// </summary>
	/// <param name="sender">Sender of the call.</param>
	/// <param name="e">Event arguments.</param>
	private void OnPasteClick(object sender, EventArgs e)
	{
		// Paste needs exactly one selected node as the target.
		if (productTree.SelectedNodes.Count != 1)
		{
			return;
		}

		string unparentedProductCategoryID = String.Empty;
		int posn = 0;

		if (productTree.SelectedNode.Tag is ProductCategoryData)
		{
			unparentedProductCategoryID = ((ProductCategoryData)productTree.SelectedNode.Tag).ID;
		}
		else if (productTree.SelectedNode.Tag is ProductData)
		{
			unparentedProductCategoryID = ((ProductData)productTree.SelectedNode.Tag).Category;
			posn = ((ProductData)productTree.SelectedNode.Tag).Position;
		}
		// An empty category ID means the selected node is neither a product nor a category, so
		// there is nowhere to paste.
		if (String.IsNullOrEmpty(unparentedProductCategoryID))
			return;

		ICollection<ElementData> selItems;
		try
		{
			// A missing clipboard entry means nothing was copied yet; a failure while checking is
			// reported as a warning rather than propagated.
			if (!elementDataSource.Exists(StringResolver.GetString(1998697178)))
			{
				return;
			}
		}
		catch
		{
			ImageHelpers.ShowMessage(ControlLocalizer.Translate(StringResolver.GetString(1998631535)), MessageBoxButtons.OK, MessageBoxIcon.Warning);
			return;
		}
		if (cartSerializer != null)
		{
			selItems = new List<ElementData>();
			try
			{
				selItems = elementDataSource.LoadMany(StringResolver.GetString(1998697178), SourcesManagerProvider.SourcesManager);
			}
			catch
			{
				ImageHelpers.ShowMessage(ControlLocalizer.Translate(StringResolver.GetString(1998631535)), MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			Node pasteNode = null;
			foreach (ElementData obj in selItems)
			{
				if (obj.Type == ShoppingCartElementType.Product)
				{
					ProductData data = obj as ProductData;
					data.Category = unparentedProductCategoryID;
					// Pasting onto a product places the items after it, one per step; pasting onto
					// a category leaves every position at 0.
					if (posn != 0)
						posn++;
					data.Position = posn;
					ProductData added = shoppingCart.AddProduct(data);
					// A null result from AddProduct is treated as a name clash, so the name gets a
					// growing numeric suffix until it is accepted. The slug is cleared each time
					// so it is not carried over from the copy.
					if (added == null)
					{
						int i = 0;
						string baseName = data.Name;
						do
						{
							data.Slug = String.Empty;
							data.Name = baseName + (++i);
							added = shoppingCart.AddProduct(data);
						}
						while (added == null);
					}
					// Make sure "SKU" is not duplicated.
					if (!String.IsNullOrEmpty(added.SKU) & shoppingCart.GetProductBySKU(added.SKU, added.ID) != null)
					{
						added.SKU = String.Empty;
					}
					// Runs on every pasted product, whether or not it needed a new name.
					foreach (VisualMedia media in data.Images)
					{
						media.RemoveFG(true);
					}
				}
			}
			RefreshTree();
			if (selItems.Count > 0)
			{
				// Matches by reference against the first loaded item, so the node is found only if
				// AddProduct stored that same instance in the cart.
				pasteNode = FindNodeByTag(productTree.Nodes, selItems.First());
				if (pasteNode != null)
				{
					pasteNode.EnsureVisible();
					productTree.SelectNode(pasteNode, eTreeAction.Code);
				}
			}
		}
	}

	/// <summary>
	/// Handles clicks on the "Import" button.
	/// </summary>
	/// <param name="sender">Sender of the call.</param>
	/// <param name="e">Event arguments.</param>
	private void OnImportClick(object sender, EventArgs e)
	{
		string[] filenames = ImageHelpers.ShowOpenFileDialog(StringResolver.GetString(1998709293), false);
		if (filenames != null)
		{
			try
			{
				try
				{
					// The first attempt does not overwrite. An InvalidOperationException is taken
					// to mean existing elements would be replaced, and the user is asked before
					// retrying with overwrite enabled.
					shoppingCart.ImportCSV(filenames[0], false);
				}
				catch (InvalidOperationException)
				{
					// Users are asked to confirm whether to override existing elements
					if (ImageHelpers.ShowMessage(ControlLocalizer.Translate(StringResolver.GetString(1998697189)), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
					{
						shoppingCart.ImportCSV(filenames[0], true);
					}
					else
					{
						// Declining leaves the cart as the first attempt left it, with no refresh
						// and no success message.
						return;
					}
				}
				RefreshTree(); // Refresh data
				ImageHelpers.ShowMessage(ControlLocalizer.Translate(StringResolver.GetString(1998697096)), MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
			catch (Exception d)
			{
				ImageHelpers.ShowMessage(ControlLocalizer.Translate(StringResolver.GetString(1998697129)) + Environment.NewLine + StringResolver.GetString(1998649586) + d.Message + StringResolver.GetString(1998640563), MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}
	}

	/// <summary>
	/// Handles clicks on the "Export" button.
	/// </summary>
	/// <param name="sender">Sender of the call.</param>
	/// <param name="e">Event arguments.</param>
	private void OnExportClick(object sender, EventArgs e)
	{
		string filename = ImageHelpers.ShowSaveFileDialog(string.Empty, StringResolver.GetString(1998709293), false, true);
		if (filename != null)
		{
			try
			{
				// Export data to plain CSV file
				shoppingCart.ExportCSV(filename);
				ImageHelpers.ShowMessage(ControlLocalizer.Translate(StringResolver.GetString(1998696778)), MessageBoxButtons.OK, MessageBoxIcon.Information);
				// Opens the folder that holds the exported file; if this fails, the export-failure
				// message is shown even though the file was already written.
				Process.Start(Path.GetDirectoryName(filename));
			}
			catch (Exception d)
			{
				ImageHelpers.ShowMessage(ControlLocalizer.Translate(StringResolver.GetString(1998696811)) + Environment.NewLine + StringResolver.GetString(1998649586) + d.Message + StringResolver.GetString(1998640563), MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}
	}

	/// <summary>
	/// Handles clicks on the "Hide/Show" button.
	/// </summary>
	/// <param name="sender">Sender of the call.</param>
	/// <param name="e">Event arguments.</param>
	private void OnToggleHiddenClick(object sender, EventArgs e)
	{
		if (productTree.SelectedNodes.Count > 0)
		{
			ProductData y;
			bool firstHide = false;
			bool firstComplete = false;
			foreach (Node node in productTree.SelectedNodes)
			{
				y = node.Tag as ProductData;
				if (y != null)
				{
					// The first selected product decides the direction: every selected product
					// gets the opposite of that product's hidden state. For example, with one
					// hidden and one shown product, both end up shown.
					if (!firstComplete)
					{
						firstHide = y.Hidden;
						firstComplete = true;
					}
					y.Hidden = !firstHide;
					node.ImageIndex = GetProductStatusIndex(y);
				}
			}
			UpdateToolbarState();
		}
	}

	/// <summary>
	/// Handles clicks on the "Create Category" button.
	/// </summary>
	/// <param name="sender">Sender of the call.</param>
	/// <param name="e">Event arguments.</param>
	private void OnAddCategoryClick(object sender, EventArgs e)
	{
		string unparentedCategoryID = String.Empty;
		int po = 0;

		if (productTree.SelectedNodes.Count == 1)
		{
			if (productTree.SelectedNode.Tag is ProductCategoryData)
			{
				unparentedCategoryID = ((ProductCategoryData)productTree.SelectedNode.Tag).ID;
			}
			else if (productTree.SelectedNode.Tag is ProductData)
			{
				unparentedCategoryID = ((ProductData)productTree.SelectedNode.Tag).Category;
				// When a product is selected, the new category goes into that product's category,
				// one position after it.
				po = ((ProductData)productTree.SelectedNode.Tag).Position + 1;
			}
		}
		// Candidate names are numbered from the current category count plus one, and the number
		// rises until AddCategory accepts a name.
		int i = shoppingCart.ProductCategoryList.Count;
		ProductCategoryData x = null;
		while (x == null)
		{
			x = shoppingCart.AddCategory(String.Format(ControlLocalizer.Translate(StringResolver.GetString(1998696708)), (++i).ToString()), unparentedCategoryID, po);
		}
		// Reloading only the affected branch keeps the expansion state of the rest of the tree; a
		// full rebuild is used only at the top level.
		if (productTree.SelectedNode?.Tag is ProductCategoryData)
		{
			LoadCategoryNodes(productTree.SelectedNode);
		}
		else if (productTree.SelectedNode?.Parent == null)
		{
			RefreshTree();
		}
		else
		{
			LoadCategoryNodes(productTree.SelectedNode.Parent);
		}
		// Looked up by reference to the instance AddCategory returned; the name is then opened for
		// inline editing.
		Node z = FindNodeByTag(productTree.Nodes, x);
		productTree.SelectNode(z, eTreeAction.Code);
		z.EnsureVisible();
		z.BeginEdit();
	}

	/// <summary>
	/// Handles clicks on the "Create Product" button.
	/// </summary>
	/// <param name="sender">Sender of the call.</param>
	/// <param name="e">Event arguments.</param>
	private void OnEditProductClick(object sender, EventArgs e)
	{
		// Adding a product needs exactly one selected node, to decide its category.
		if (productTree.SelectedNodes.Count != 1)
		{
			return;
		}
		string unparentedCategoryID = String.Empty;
		int nav = 0;

		if (productTree.SelectedNode.Tag is ProductCategoryData)
		{
			unparentedCategoryID = ((ProductCategoryData)productTree.SelectedNode.Tag).ID;
		}
		else if (productTree.SelectedNode.Tag is ProductData)
		{
			unparentedCategoryID = ((ProductData)productTree.SelectedNode.Tag).Category;
			// The new product is placed right after the selected product; under a selected
			// category it goes at position 0.
			nav = ((ProductData)productTree.SelectedNode.Tag).Position + 1;
		}
		if (String.IsNullOrEmpty(unparentedCategoryID))
			return;
		var d9 = ProductEditForm.CreateNew(shoppingCart, unparentedCategoryID);
		if (d9.ShowDialog(this.ParentForm) == DialogResult.OK)
		{
			((ElementData)d9.GetProduct()).Position = nav;

			Node z;
			ProductData newProduct = shoppingCart.AddProduct(d9.GetProduct());
			if (productTree.SelectedNode.Tag is ProductCategoryData)
			{
				LoadCategoryNodes(productTree.SelectedNode);
			}
			else if (productTree.SelectedNode.Parent == null)
			{
				RefreshTree();
			}
			else
			{
				LoadCategoryNodes(productTree.SelectedNode.Parent);
			}
			z = FindNodeByTag(productTree.Nodes, newProduct);
			productTree.SelectNode(z, eTreeAction.Code);
			z.EnsureVisible();
		}
		// Disposed whether or not the dialog was confirmed.
		d9.Dispose();
	}

	/// <summary>
	/// Handles clicks on the "Move Up" button.
	/// </summary>
	/// <param name="sender">Sender of the call.</param>
	/// <param name="e">Event arguments.</param>
	private void OnMoveUpClick(object sender, EventArgs e)
	{
		if (productTree.SelectedNodes.Count != 1)
		{
			return;
		}
		ElementData dm = (ElementData)productTree.SelectedNode.Tag;
		InfoAdvShoppingCart.ElementPosition w = shoppingCart.GetPreviousElementPosition(dm);
		// The cart returns the element's own position when there is nothing earlier to move to, so
		// an unchanged category and position means no move and no refresh.
		if (dm.Category.Equals(w.Category) && dm.Position == w.Position)
		{
			return; // Not changed (we assume same parent category and position => same element)
		}
		shoppingCart.UpdateElementPosition(dm, w.Category, w.Position);
		RefreshTree();
	}

	/// <summary>
	/// Handles clicks on the "Delete" button.
	/// </summary>
	/// <param name="sender">Sender of the call.</param>
	/// <param name="e">Event arguments.</param>
	private void OnDeleteClick(object sender, EventArgs e)
	{
		if (productTree.SelectedNodes.Count > 0)
		{
			ProductData x;
			bool containsCategory = false;
			foreach (Node q in productTree.SelectedNodes)
			{
				if (q.Tag is ProductCategoryData)
				{
					containsCategory = true;
					break;
				}
			}
			// The extra warning text is added only when the selection includes a category, since
			// deleting a category removes its contents.
			if (ImageHelpers.ShowMessage(ControlLocalizer.Translate(StringResolver.GetString(1998709749)) + (containsCategory ? (Environment.NewLine + Environment.NewLine + ControlLocalizer.Translate(StringResolver.GetString(1998696739))) : String.Empty),
				MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
			{
				foreach (Node w in productTree.SelectedNodes)
				{
					ProductCategoryData category = w.Tag as ProductCategoryData;
					if (category != null)
					{
						// The callback runs per product removed with the category, so its column
						// filter entries are cleared as well.
						shoppingCart.RemoveCategory(category.ID, product => {
							SetColumnFilter(skuColumn, product.ID, false);
							SetColumnFilter(stockColumn2, product.ID, false);
						});
					}
					else
					{
						x = w.Tag as ProductData;
						if (x != null)
						{
							SetColumnFilter(skuColumn, x.ID, false);
							SetColumnFilter(stockColumn2, x.ID, false);
							shoppingCart.RemoveProduct(x.ID);
						}
					}
				}
				RefreshTree();
			}
		}
	}

	/// <summary>
	/// Handles clicks on the "Edit category or product" button.
	/// </summary>
	/// <param name="sender">Sender of the call.</param>
	/// <param name="e">Event arguments.</param>
	private void OnEditSelectedClick(object sender, EventArgs e)
	{
		// Only a single selected product is edited; categories are ignored here.
		if (productTree.SelectedNodes.Count == 1 && productTree.SelectedNode.Tag is ProductData)
		{
			EditSelectedItem(sender, e);
		}
	}
}
