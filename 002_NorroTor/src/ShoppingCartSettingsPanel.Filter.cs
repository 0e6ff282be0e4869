/*
 * Filters and rebuilds the product tree. A timer tick runs ApplyFilter, tints the search box by
 * whether anything matched, and refreshes the toolbar. RebuildTree records the selected elements
 * by their tags, fills the tree with root categories in position order, re-expands stored
 * categories, reselects the same elements and restores the scroll offset. ConfirmAsync sets
 * isRefreshing before delegating, so a later request returns false while that flag stays set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using NorroTor.BL.Project.Settings.ShoppingCart;
using NorroTor.BL.Project.Settings.ShoppingCart.Items;
using NorroTor.BL.Project.Storage.Helpers;
using NorroTor.BL.States;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Drawing;
using System.Threading.Tasks;

public sealed partial class ShoppingCartSettingsPanel : PaneHostControl
{
	void FilterTimer_Tick(object sender, EventArgs e)
	{
		// Stopping first means the filter runs once per timer start rather than on every interval.
		refreshTimer.Stop();

		bool matched = ApplyFilter(null);

		if(String.IsNullOrEmpty(SearchTextBox.RawText))
		{
			SearchTextBox.BackColor = Color.White;
			if(productTree.SelectedNode != null)
				productTree.SelectedNode.EnsureVisible();
		}
		else
		{
			// Light green when the filter matched something, light red when it matched nothing.
			SearchTextBox.BackColor = matched
				? Color.FromArgb(230, 255, 230)
				: Color.FromArgb(255, 230, 230);
		}

		UpdateToolbarState();
	}

	public override async Task<bool> ConfirmAsync(PaneManager.PaneNavigation request)
	{
		if(isRefreshing)
			return false;

		isRefreshing = true;

		return await base.ConfirmAsync(request);
	}

	void RebuildTree()
	{
		DevComponents.AdvTree.Node node;
		// The array is sized to at least the selection count so CopyTo fits; unused slots stay
		// null and are skipped below.
		var selectedNodes = new DevComponents.AdvTree.Node[Math.Max(shoppingCart.ElementList.Count, productTree.SelectedNodes.Count)];
		productTree.SelectedNodes.CopyTo(selectedNodes);

		var selectedItems = new List<ElementData>();
		foreach(DevComponents.AdvTree.Node selectedNode in selectedNodes)
			if(selectedNode != null)
				selectedItems.Add((ElementData)selectedNode.Tag);

		var categories = new List<ProductCategoryData>(shoppingCart.ProductCategoryList);
		categories.Sort(CompareByPosition);

		int scrollY = productTree.AutoScrollPosition.Y;
		productTree.BeginUpdate();
		productTree.Nodes.Clear(); GC.Collect();

		// Only categories with no parent Category become root nodes, and a null from CreateNode
		// skips that category.
		foreach(var category in categories)
			if(String.IsNullOrEmpty(((ElementData)category).Category))
			{
				node = CreateNode(category);
				if(node==null)
					continue;

				productTree.Nodes.Add(node);
				// With no earlier selection, the first root node added becomes selected.
				if(selectedItems.Count == 0 && productTree.Nodes.Count == 1)
					productTree.SelectNode(node, DevComponents.AdvTree.eTreeAction.Code);
			}

		productTree.EndUpdate();

		GC.Collect();
		ExpandStoredCategories();

		DevComponents.AdvTree.Node foundNode;

		// The old nodes were cleared, so each item is found again by its Tag.
		foreach(var item in selectedItems)
		{
			foundNode = FindNodeByTag(productTree.Nodes, item);
			if(foundNode != null)
				productTree.SelectedNodes.Add(foundNode);
		}

		productTree.AutoScrollPosition = new Point(0, scrollY);
		if(productTree.SelectedNode != null)
			productTree.SelectedNode.EnsureVisible();
	}

	[Serializable]
	private sealed class PreloadWorker
	{
		public static System.Threading.ThreadStart InitializerCallback;
		public static readonly PreloadWorker Instance = new PreloadWorker();

		internal void InitializeSerializer()
		{
			// The types from TypeHelper.GetStatesTypes(true) are passed as extra known types for
			// serializing the state list.
			cartSerializer = new XmlSerializer(typeof(List<State<ElementData>>), TypeHelper.GetStatesTypes(true));
		}
	}
}
