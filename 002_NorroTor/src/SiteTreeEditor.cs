/*
 * Edits the current project's site structure as a four-column AdvTree in which each Node's Tag
 * carries its ISiteElement. InitializeStructure groups the elements by ParentID, sorts each group
 * by Position and builds nodes recursively. Toolbar buttons, the context menu, keyboard shortcuts
 * and drag-and-drop change both the tree and the elements, then renumber Position from tree order
 * with InsertNodesOrder or SortPositionNode, while ActiveMenu recomputes which commands are
 * enabled. Edits are recorded in _md, _upi and _rfi, and ResetState uses them to regenerate pages,
 * refresh the preview and delete files no page uses any more. MovePrevious must run before the
 * other members, since it sets _ip and builds the tree.
 */
using DevComponents.AdvTree;
using DevComponents.DotNetBar;

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml.Serialization;

using NorroTor.BL;
using NorroTor.BL.Core;
using NorroTor.BL.Core.Providers;
using NorroTor.BL.Project.Common;
using NorroTor.BL.Project.Common.InfoLink;
using NorroTor.BL.Project.Helpers;
using NorroTor.BL.Project.Interfaces;
using NorroTor.BL.Project.Objects;
using NorroTor.BL.Project.SiteElements;
using NorroTor.BL.Project.Storage.Helpers;
using NorroTor.UI;

#pragma warning disable CA1305

/// <summary>
/// Pannello per la struttura del sito.
/// </summary>
public sealed class SiteTreeEditor : PaneHostControl {
   #region Variabili locali

   /// <summary>
   /// Serializzatore per gli appunti.
   /// </summary>
   private ClipboardSerializer<ISiteElement> _sm;

   /// <summary>
   /// Riferimento al progetto corrente.
   /// </summary>
   private InfoProject _ip;

   /// <summary>
   /// Raccolta della struttura del sito.
   /// </summary>
   private SiteElementsCollection _ips;

   /// <summary>
   /// Boolean di stato per identificare se ci sono modifiche da salvare.
   /// </summary>
   private bool _md;

   /// <summary>
   /// Boolean di stato per identificare se è stato richiesto un pannello da aprire.
   /// </summary>
   private bool _o;

   /// <summary>
   /// Boolean di stato per identificare se il pannello a destra è aperto.
   /// </summary>
   private bool _o1;

   /// <summary>
   /// Boolean di protezione per evitare di innescare funzioni durante il caricamento della struttura.
   /// </summary>
   private bool _t;

   /// <summary>
   /// Stack contenente gli ID delle voci rinominate.
   /// </summary>
   private List<int> _upi = new();

   /// <summary>
   /// Stack contenente i nomi dei file HTML accessori rimossi.
   /// </summary>
   private List<string> _rfi = new();

   /// <summary>
   /// Tipo di pannello di scelta da aprire.
   /// </summary>
   private PaneEnum _pe = PaneEnum.Default;

   /// <summary>
   /// Immagine del pulsante proprietà per le pagine.
   /// </summary>
   private Image _propertiesImage = ImageResources.GetBitmap397();

   /// <summary>
   /// Serializer per la lettura e la scrittura degli stati.
   /// </summary>
   private static XmlSerializer _xs;

   /// <summary>
   /// Nome del nodo selezionato.
   /// </summary>
   private static string _selectedName;
   #endregion

   #region Controlli

   /// <summary>
   /// Owns the image list and the context menu; it is disposed in Dispose.
   /// </summary>
   private IContainer components;
   private Panel panelTree;
   /// <summary>
   /// Filled in MoveNext; every node ImageIndex, including the fixed values in CreateBlogNode,
   /// IsHiddenNode and ActiveMenu, is a position in the order the images are added there.
   /// </summary>
   private ImageList imageList;
   private DevComponents.AdvTree.ColumnHeader column1;
   private DevComponents.AdvTree.ColumnHeader column2;
   private DevComponents.AdvTree.ColumnHeader column3;
   private DevComponents.AdvTree.ColumnHeader column4;
   private RoundedButton buttonAddLevel;
   private RoundedButton buttonAddPage;
   private RoundedButton buttonAddSeparator;
   private RoundedButton buttonDelete;
   private RoundedButton buttonRename;
   private RoundedButton buttonMoveUp;
   private RoundedButton buttonMoveDown;
   private DevComponents.DotNetBar.ElementStyle elementStyleSelected;
   private DevComponents.DotNetBar.ElementStyle elementStyleNode;
   private ContextMenuStrip contextMenu;
   private ToolStripMenuItem menuCut;
   private ToolStripMenuItem menuCopy;
   private ToolStripMenuItem menuPaste;
   private ToolStripSeparator menuSeparator1;
   private ToolStripMenuItem menuRename;
   private ToolStripSeparator menuSeparator2;
   private ToolStripMenuItem menuDelete;
   private ToolStripSeparator menuSeparator3;
   private ToolStripMenuItem menuSetHome;
   private DevComponents.DotNetBar.ElementStyle elementStyleColumns;
   /// <summary>
   /// Single-row table that lays out the seven tool strips above the tree, from paste to
   /// properties.
   /// </summary>
   private TableLayoutPanel tableToolbar;
   private ToolStrip toolStripPaste;
   private ToolStripButton buttonPaste;
   private ToolStrip toolStripClipboard;
   private ToolStripButton buttonCut;
   private ToolStripButton buttonCopy;
   private ToolStrip toolStripDivider1;
   private ToolStripSeparator separator1;
   private ToolStrip toolStripExpand;
   private ToolStripButton buttonExpand;
   private ToolStripButton buttonCollapse;
   private ToolStrip toolStripDivider2;
   private ToolStripSeparator separator2;
   private ToolStrip toolStripOptions;
   /// <summary>
   /// The four toggle buttons share one flow-layout strip; MoveNext hides the marked and excluded
   /// toggles and sizes the strip to the other two.
   /// </summary>
   private ToolStripButton toggleHidden;
   private ToolStripButton toggleLocked;
   private ToolStripButton toggleMarked;
   private ToolStripButton toggleExcluded;
   private ToolStrip toolStripProperties;
   private ToolStripSeparator separator3;
   private ToolStripButton buttonProperties;
   /// <summary>
   /// Every node's Tag is an ISiteElement; the extra blog node made by CreateBlogNode shares its
   /// BlogPage with the regular blog node and is told apart only by its Name.
   /// </summary>
   private DevComponents.AdvTree.AdvTree atv1;
   /// <summary>
   /// Opens the pane chosen by SelectEditNode for the selected node; ActiveMenu disables it for
   /// root levels, photogallery pages and multiple selections.
   /// </summary>
   private ToolStripButton buttonOpen;
   private ToolStripButton buttonEffect;
   private ToolStripSeparator menuSeparator4;
   private ToolStripMenuItem menuEffect;
   private ToolStripMenuItem menuCopyEffect;
   private ToolStripMenuItem menuPasteEffect;
   private ToolStripSeparator menuSeparator5;
   private ToolStripMenuItem menuEditEffect;
   #endregion

   #region Inizializzazione pannello principale

   /// <summary>
   /// Inizializza una nuova istanza per il pannello principale.
   /// </summary>
   public SiteTreeEditor() {
      // The pane is marked busy before any control or serializer exists.
      IsBusy = true;

      // The clipboard serializer is built on a background task, so the copy, paste and effect
      // commands check _sm before use and do nothing until it is ready.
      if (_sm == null) {
         Task.Factory.StartNew(delegate {
            _sm = new ClipboardSerializer<ISiteElement>(null);
         });
      }

      // Must run before the localizing and renderer steps below, which touch controls created
      // here.
      InitializeComponent();
      // Language
      ControlLocalizer.LocalizeControls(Controls, StringResolver.GetString(1999197995));

      // Renderer per i menu orizzontali
      toolStripPaste.Renderer = new CompactToolStripRenderer();
      // Each tool strip gets its own CompactToolStripRenderer instance.
      toolStripClipboard.Renderer = new CompactToolStripRenderer();
      toolStripExpand.Renderer = new CompactToolStripRenderer();
      toolStripOptions.Renderer = new CompactToolStripRenderer();
      toolStripProperties.Renderer = new CompactToolStripRenderer();
      toolStripDivider1.Renderer = new CompactToolStripRenderer();
      toolStripDivider2.Renderer = new CompactToolStripRenderer();

      // Serializer
      if (_xs == null) {
         (new Thread(delegate() { _xs = new XmlSerializer(typeof(List<NorroTor.BL.States.State<ISiteElement>>), TypeHelper.GetStatesTypes(true)); })
         { Priority = ThreadPriority.AboveNormal, IsBackground = true }).Start();
      }
   }
   #endregion

   #region Override proprietà

   /// <summary>
   /// This pane always reports itself as PaneEnum.PlanWebsite.
   /// </summary>
   public override PaneEnum GetActivePane() {
      return PaneEnum.PlanWebsite;
   }

   /// <summary>
   /// Walks from the selected element up through ParentElement, stopping at null, the map node or
   /// the special node, and pushes each label on a stack. A stack enumerates last-pushed first, so
   /// for a page "Contatti" under a level "Azienda" it pushes Contatti then Azienda and joins them
   /// as "Azienda", separator, "Contatti", root side first.
   /// </summary>
   public override string GetPageTitle() {
      var titles = new Stack<string>();
      if (_ip != null && _ip.SelectedSiteElementID != InfoPage.GetInvalidPageID()) {
         for (ISiteElement ise = _ip.SiteElements.GetByID(_ip.SelectedSiteElementID);
              ise != null && ise.NodeID != InfoPage.GetMapNode() && ise.NodeID != InfoPage.GetSpecialNode();
              ise = ise.ParentElement) {
            // For the element with NodeID -5 while SelectedPageSubID is -13 (the value
            // atv1_SelectionChanged stores when the blog article node is selected), the article's
            // extended title replaces the label; the cast to BlogPage assumes that element is one.
            titles.Push(ise.NodeID == -5 && _ip.SelectedPageSubID == -13 ? (ise as BlogPage).ArticlePageProperties.ExtendedPageTitle : ise.Label);
         }
      }

      // With no titles collected, for example when no element is selected, only the base title is
      // returned.
      return base.GetPageTitle() + (titles.Count > 0 ? StringResolver.GetString(1999198204) + string.Join(StringResolver.GetString(1998710188), titles) : string.Empty);
   }

   /// <summary>
   /// The name is static, so it is shared by every instance of the pane and survives rebuilding the
   /// tree; SelectNode uses it to choose between nodes that share a NodeID.
   /// </summary>
   internal static string GetSelectedNodeName() {
      return _selectedName;
   }

   /// <summary>
   /// Set from atv1_SelectionChanged with the selected node's Name, which is empty for every node
   /// except the blog article node.
   /// </summary>
   internal static void SetSelectedNodeName(string name) {
      _selectedName = name;
   }
   #endregion

   #region Funzioni controlli pannello

   /// <summary>
   /// Imposta i testi e aggiunge le immagini nell'image list.
   /// </summary>
   public override void MoveNext() {
      // Fills column headers and menu texts from translated resources; column2, the narrow
      // effect-icon column, keeps no text.
      base.MoveNext();
      column1.Text = ControlLocalizer.Translate(StringResolver.GetString(1999198090));
      column3.Text = ControlLocalizer.Translate(StringResolver.GetString(1999198110));
      column4.Text = ControlLocalizer.Translate(StringResolver.GetString(1999198134));

      menuCut.Text = ControlLocalizer.Translate(StringResolver.GetString(1998619745));
      menuCopy.Text = ControlLocalizer.Translate(StringResolver.GetString(1998619769));
      menuPaste.Text = ControlLocalizer.Translate(StringResolver.GetString(1998619670));
      menuRename.Text = ControlLocalizer.Translate(StringResolver.GetString(1999197778));
      menuDelete.Text = ControlLocalizer.Translate(StringResolver.GetString(1999197797));
      menuSetHome.Text = ControlLocalizer.Translate(StringResolver.GetString(1999197820));
      menuEffect.Text = ControlLocalizer.Translate(StringResolver.GetString(1999197723));
      menuCopyEffect.Text = ControlLocalizer.Translate(StringResolver.GetString(1998619769));
      menuPasteEffect.Text = ControlLocalizer.Translate(StringResolver.GetString(1998619670));
      menuEditEffect.Text = ControlLocalizer.Translate(StringResolver.GetString(1998634517));
      // The order of these Add calls defines the icon indices stored on elements and nodes, so
      // inserting or reordering images shifts every icon; each call to MoveNext appends the images
      // again.
      imageList.Images.Add(ImageResources.GetBitmap154());
      imageList.Images.Add(ImageResources.GetBitmap146());
      imageList.Images.Add(ImageResources.GetBitmap160());
      imageList.Images.Add(ImageResources.GetBitmap150());
      imageList.Images.Add(ImageResources.GetBitmap149());
      imageList.Images.Add(ImageResources.GetBitmap152());
      imageList.Images.Add(ImageResources.GetBitmap156());
      imageList.Images.Add(ImageResources.GetBitmap151());
      imageList.Images.Add(ImageResources.GetBitmap166());
      imageList.Images.Add(ImageResources.GetBitmap164());
      imageList.Images.Add(ImageResources.GetBitmap147());
      imageList.Images.Add(ImageResources.GetBitmap137());
      imageList.Images.Add(ImageResources.GetBitmap142());
      imageList.Images.Add(ImageResources.GetBitmap155());
      imageList.Images.Add(ImageResources.GetBitmap157());
      imageList.Images.Add(ImageResources.GetBitmap158());
      imageList.Images.Add(ImageResources.GetBitmap159());
      imageList.Images.Add(ImageResources.GetBitmap163());
      imageList.Images.Add(ImageResources.GetBitmap165());
      imageList.Images.Add(ImageResources.GetBitmap138());
      imageList.Images.Add(ImageResources.GetBitmap143());
      imageList.Images.Add(ImageResources.GetBitmap136());
      imageList.Images.Add(ImageResources.GetBitmap148());
      imageList.Images.Add(ImageResources.GetBitmap144());
      imageList.Images.Add(ImageResources.GetBitmap145());
      imageList.Images.Add(ImageResources.GetBitmap139());
      imageList.Images.Add(ImageResources.GetBitmap140());

      // The marked and excluded toggles are hidden, so the options strip only shows hidden and
      // locked.
      toggleMarked.Visible = false;
      toggleExcluded.Visible = false;

      // Both toggles are briefly auto-sized to measure their natural text widths, then fixed to
      // the wider one so they line up; for example widths 96 and 110 both become 110, and so does
      // the strip.
      toggleHidden.AutoSize = toggleLocked.AutoSize = true;
      int maxWidth = Math.Max(toggleHidden.Width, toggleLocked.Width);
      toggleHidden.AutoSize = toggleLocked.AutoSize = false;
      toggleHidden.Width = toggleLocked.Width = maxWidth;
      toolStripOptions.Width = maxWidth;

      // The add-separator button shows an overlay image on its right and a darker text colour.
      buttonAddSeparator.ImageAlign = ContentAlignment.MiddleRight;
      buttonAddSeparator.ButtonImage = ImageResources.GetBitmap133();
      buttonAddSeparator.ForeColor = Color.DarkSlateGray;
      // Builds a greyed copy of the properties image, draws the same overlay bitmap at its origin,
      // and stores the result in _propertiesImage; ActiveMenu shows this image on the properties
      // button whenever a page is selected. The Graphics is disposed once drawing is done.
      Image imgD = ToolStripRenderer.CreateDisabledImage(_propertiesImage);
      Graphics g = Graphics.FromImage(imgD);
      g.DrawImage(ImageResources.GetBitmap133(), 0, 0);
      _propertiesImage = imgD;
      g.Dispose();
   }
   #endregion

   #region Funzioni principali

   /// <summary>
   /// Collega il pannello al suo gestore.
   /// </summary>
   public override void MovePrevious() {
      // _t makes atv1_SelectionChanged return early while the tree is rebuilt and reselected, so
      // building the tree does not overwrite the project's stored selection.
      _t = true;

      // _ip is first set here; ResetState, GetPageTitle and the edit handlers all read it.
      _ip = ProjectProvider.Project;
      InitializeStructure();
      // Restores the previous selection from the stored element ID plus the static node name, so
      // the blog article node is found again rather than its blog home twin.
      SelectNode(_ip.SelectedSiteElementID);
      _t = false;

      // The base call comes after the tree is built and the guard is cleared.
      base.MovePrevious();
   }

   /// <summary>
   /// Scollega il pannello dal suo gestore.
   /// </summary>
   public override void ResetState() {
      // isWebArt stays true only when neither a full regeneration nor a re-added page already
      // covers the preview's top page; in that case SetTopPage is called at the end.
      bool isWebArt = true;
      string artUrl = string.Empty;
      // Only when the blog page is selected through its article node, artUrl becomes the first
      // blog entry's RelativeUrl without its first character; with no entries it stays empty.
      if (_ip.SelectedPageID == InfoPage.GetBlogNodeID() && atv1.SelectedNode != null && IsBlogNode(atv1.SelectedNode)) {
         var bes = ProjectProvider.Project?.AdvBlog?.BlogEntries;
         if (bes != null && bes.Count > 0)
            artUrl = bes[0].RelativeUrl.Substring(1);
      }
      // The preview's top element is pointed at the selected page, with artUrl selecting the
      // article when one was found.
      GetBusinessManager().WBE.ElementOnTop.SetPage(_ip.SelectedPageID, artUrl);

      // Blog fragments are regenerated after any structural change, or when the blog node's title
      // or description was edited and recorded in _upi.
      if (_md || _upi.Contains(InfoPage.GetBlogNodeID()))
         _ip.AdvBlog.GenerateBlogFGs();

      // A structural change regenerates name-dependent fragments, column widths, page files and
      // the access file, then notifies plugins; the pending per-page list is dropped because this
      // pass covers those pages too.
      if (_md) {
         _ip.GeneratePageNameDependentFGs();
         _ip.UpdateColumnsWidths();
         _ip.CreatePagesFiles();
         ObjectPluginApp.OnSiteElementsUpdate(_ip);
         _ip.Files.Generate(_ip.AccessPHPFG, false, -2);
         _md = false;
         // Set false so SetTopPage is not called a second time after the full regeneration.
         isWebArt = false;
         if (_upi.Count > 0)
            _upi.Clear();
      } else if (_upi.Count > 0) {
         // With only titles or descriptions edited, each recorded page is re-added individually;
         // if one of them is the current top page, SetTopPage is skipped because that page is
         // already being refreshed.
         foreach (int i in _upi) {
            GetBusinessManager().WBE.AddPage(i);
            if (i == GetBusinessManager().WBE.ElementOnTop.GetPage())
               isWebArt = false;
         }

         _upi.Clear();
      }
      if (isWebArt)
         GetBusinessManager().SetTopPage(_ip.SelectedPageID, artUrl);
      // Threads start only after all pages have been queued above.
      GetBusinessManager().WBE.StartThreads();

      // Runs last so it sees the final set of page filenames after renames and deletions.
      GenerateAccessoryFiles();
      base.ResetState();
   }

   /// <summary>
   /// Quando viene premuto un tasto sulla tastiera.
   /// </summary>
   /// <param name="e">KeyEventArgs.</param>
   public override void HandleKeyDown(KeyEventArgs e) {
      // Shortcuts are ignored with no selection and while a cell is being edited, so typed keys
      // reach the editor.
      if (atv1.SelectedNode == null)
         return;
      if (atv1.SelectedNode.IsEditing)
         return;

      // Cancella
      if (e.KeyCode == Keys.Delete && buttonDelete.Enabled) {
         if (atv1.SelectedNode != null)
            buttonDelete_Click(this, EventArgs.Empty);
      }
      // Taglia
      if (ModifierKeys == Keys.Control && e.KeyCode == Keys.X) {
         if (buttonCut.Enabled)
            buttonCut_Click(this, EventArgs.Empty);
      }
      // Copia
      if (ModifierKeys == Keys.Control && e.KeyCode == Keys.C) {
         if (buttonCopy.Enabled)
            buttonCopy_Click(this, EventArgs.Empty);
      }
      // Incolla
      if (ModifierKeys == Keys.Control && e.KeyCode == Keys.V) {
         if (buttonPaste.Enabled)
            buttonPaste_Click(this, EventArgs.Empty);
      }
      // Nuova pagina
      if (ModifierKeys == Keys.Control && e.KeyCode == Keys.P) {
         if (buttonAddPage.Enabled)
            buttonAddPage_Click(this, EventArgs.Empty);
      }
      // Proprietà
      if (ModifierKeys == Keys.Control && e.KeyCode == Keys.Q) {
         if (buttonProperties.Enabled)
            buttonProperties_Click(this, EventArgs.Empty);
      }
      // Nuovo livello
      if (ModifierKeys == Keys.Control && e.KeyCode == Keys.L) {
         if (buttonAddLevel.Enabled)
            buttonAddLevel_Click(this, EventArgs.Empty);
      }
      // Sposta su
      if (ModifierKeys == Keys.Control && e.KeyCode == Keys.U) {
         if (buttonMoveUp.Enabled)
            buttonMoveUp_Click(this, EventArgs.Empty);
      }
      // Sposta giù
      if (ModifierKeys == Keys.Control && e.KeyCode == Keys.D) {
         if (buttonMoveDown.Enabled)
            buttonMoveDown_Click(this, EventArgs.Empty);
      }
      // The base handler runs for every key, whether or not a shortcut matched.
      base.HandleKeyDown(e);
   }

   #endregion

   #region Funzioni di aiuto
   /// <summary>
   /// For each filename recorded in _rfi, scans every InfoPage: found1 is set when some page still
   /// has that HTMLFilename, found2 when some page still has that Filename. An entry unused as an
   /// HTML name is deleted from the HTML folder, and one unused as a page filename from the other
   /// folder, each test made independently. For a page renamed from A to B, both old names of A are
   /// recorded, match nothing afterwards and are deleted; a name another page still uses is kept.
   /// </summary>
   private void GenerateAccessoryFiles() {
      bool found1, found2;
      var notFoundFnames = new List<string>();
      var notFoundBnames = new List<string>();
      found1 = found2 = false;
      foreach (string elem in _rfi) {
         found1 = found2 = false;
         foreach (ISiteElement ise in _ip.SiteElements) {
            if (ise is InfoPage infoPage) {
               if (infoPage.HTMLFilename.Equals(elem))
                  found1 = true;
               if (infoPage.Filename.Equals(elem))
                  found2 = true;
            }
         }

         if (!found1)
            notFoundFnames.Add(elem);
         if (!found2)
            notFoundBnames.Add(elem);
      }

      // html
      foreach (string elem in notFoundFnames) {
         // Paths differ for a new project, which lives under its temp directory, and a saved
         // project under its own folder; a failure on one file is swallowed so the remaining files
         // are still processed.
         try {
            if (BLManager.GetInstance().Projects.IsNew) {
               if (File.Exists(BLManager.GetInstance().GlobalSettings.ProjectsFolder + ProjectProvider.Project.TempDir + StringResolver.GetString(1998636403) + elem))
                  File.Delete(BLManager.GetInstance().GlobalSettings.ProjectsFolder + ProjectProvider.Project.TempDir + StringResolver.GetString(1998636403) + elem);
            } else {
               if (File.Exists(BLManager.GetInstance().GlobalSettings.ProjectsFolder + BLManager.GetInstance().Projects.GetCurrent() + StringResolver.GetString(1999197746) + elem))
                  File.Delete(BLManager.GetInstance().GlobalSettings.ProjectsFolder + BLManager.GetInstance().Projects.GetCurrent() + StringResolver.GetString(1999197746) + elem);
            }
         } catch { }
      }

      foreach (string elem in notFoundBnames) {
         try {
            if (BLManager.GetInstance().Projects.IsNew) {
               if (File.Exists(BLManager.GetInstance().GlobalSettings.ProjectsFolder + ProjectProvider.Project.TempDir + StringResolver.GetString(1999197890) + elem))
                  File.Delete(BLManager.GetInstance().GlobalSettings.ProjectsFolder + ProjectProvider.Project.TempDir + StringResolver.GetString(1999197890) + elem);
            } else {
               if (File.Exists(BLManager.GetInstance().GlobalSettings.ProjectsFolder + BLManager.GetInstance().Projects.GetCurrent() + StringResolver.GetString(1999197901) + elem))
                  File.Delete(BLManager.GetInstance().GlobalSettings.ProjectsFolder + BLManager.GetInstance().Projects.GetCurrent() + StringResolver.GetString(1999197901) + elem);
            }
         } catch { }
      }

      // Cleared so the next ResetState only handles names recorded after this one.
      _rfi.Clear();
   }

   /// <summary>
   /// Searches the whole tree from its top-level nodes.
   /// </summary>
   private Node FindNode(int iP, string strName) {
      return FindNode(iP, strName, atv1.Nodes);
   }

   /// <summary>
   /// Depth-first search returning the first node whose element has the given NodeID and whose Name
   /// matches per IsNodeName; a null name matches only nodes with an empty Name, so FindNode(id,
   /// null) skips the blog article node. Returns null when nothing matches.
   /// </summary>
   private static Node FindNode(int iP, string strName, NodeCollection nc) {
      Node n;

      foreach (Node node in nc) {
         if (node.Tag is ISiteElement infoElement && infoElement.NodeID == iP && IsNodeName(node, strName))
            return node;

         n = FindNode(iP, strName, node.Nodes);
         if (n != null)
            return n;
      }

      return null;
   }

   /// <summary>
   /// If no node matches, the tree is given a null selection and ActiveMenu then disables every
   /// command.
   /// </summary>
   private void SelectNode(int ip) {
      var foundN = FindNode(ip, GetSelectedNodeName(), atv1.Nodes);
      atv1.SelectNode(foundN, eTreeAction.Code);
      foundN?.EnsureVisible();
      ActiveMenu(atv1.SelectedNode);
   }

   /// <summary>
   /// Children are looked up in the ParentID table by this element's NodeID and are already sorted
   /// by Position.
   /// </summary>
   private void InsertNode(ISiteElement elem, NodeCollection nc, Hashtable htSE) {
      Node node;
      var children = (List<ISiteElement>)htSE[elem.NodeID];

      // A level directly under the root is skipped when it has no children, unless it is the map
      // node; any other element is always shown.
      if (!(elem is InfoLevel) || elem.ParentID != InfoPage.GetRoot() || elem.NodeID == InfoPage.GetMapNode() || children != null) {
         // imposto l'elemento
         node = new Node();
         node.Text = elem.Label;
         node.ImageIndex = elem.ImageIndex;
         node.Tag = elem;
         // Text markup is disabled on every cell so labels containing markup-like characters are
         // shown literally.
         node.Cells[0].TextMarkupEnabled = false;

         var cell2 = new Cell { TextMarkupEnabled = false };
         var cell3 = new Cell { TextMarkupEnabled = false };
         var cell4 = new Cell { TextMarkupEnabled = false };

         node.Cells.Add(cell2);
         node.Cells.Add(cell3);
         node.Cells.Add(cell4);

         // aggiungo nell'albero
         nc.Add(node);

         // Called after the node is added because UpdateNodeCells reads the node's Name through
         // IsBlogNode and fills cells 1 to 3, which must exist.
         UpdateNodeCells(node);

         // su richiesta espando il nodo
         if (elem is InfoLevel ipN && ipN.Expanded)
            node.Expand();

         if (children != null) {
            // inserire pagine figlie (se ci sono)
            foreach (ISiteElement el in children)
               InsertNode(el, node.Nodes, htSE);
         } else {
            // A blog page with no children has its text replaced by a translated caption, and a
            // second node for its articles is appended right after it in the same collection,
            // sharing the same BlogPage.
            if (elem is BlogPage bp) {
               node.Text = ControlLocalizer.Translate(StringResolver.GetString(1999197916));
               nc.Add(CreateBlogNode(bp));
            }
         }
      }
   }

   /// <summary>
   /// Only page nodes get extra cells filled; the blog article node takes title and description
   /// from ArticlePageProperties, every other page from Properties.
   /// </summary>
   private static void UpdateNodeCells(Node node) {
      var ip = node.Tag as InfoPage;
      if (ip != null) {
         var properties = ip.PageType == InfoPage.InfoPageType.BlogPage && IsBlogNode(node)
                           ? ((BlogPage)ip).ArticlePageProperties : ip.Properties;
         // The effect icon is only set here, never cleared; menuPasteEffect_Click clears it when
         // the pasted effect is not animated.
         if (ip.Effect.Animated) {
            node.Cells[1].Images.Image = ImageResources.GetBitmap324();
            node.Cells[1].ImageAlignment = eCellPartAlignment.NearCenter;
         }
         // Whether the title column shows anything follows the page's own
         // Properties.AllowExtendedTitle, also for the article node.
         node.Cells[2].Text = ip.Properties.AllowExtendedTitle ? properties.ExtendedPageTitle : string.Empty;
         node.Cells[3].Text = properties.Description;
      }
   }

   /// <summary>
   /// Ascending by Position; ties return 0 and List.Sort does not keep their original order.
   /// </summary>
   private int SortSE(ISiteElement a, ISiteElement b) {
      if (a.Position < b.Position)
         return -1;
      if (a.Position > b.Position)
         return 1;
      return 0;
   }

   /// <summary>
   /// Link levels take their icon from their element again, so a lock change on a linked page shows
   /// after a rebuild; an exception while reading it leaves that icon unchanged. Recurses into
   /// children.
   /// </summary>
   private void RefreshLockedNodes(NodeCollection nc) {
      foreach (Node n in nc) {
         if (IsNodeLink(n)) {
            try {
               n.ImageIndex = ((ISiteElement)(n.Tag as InfoLevel)).ImageIndex;
            } catch { }
         }

         if (n.HasChildNodes)
            RefreshLockedNodes(n.Nodes);
      }
   }

   /// <summary>
   /// Builds the tree in one pass inside BeginUpdate/EndUpdate: groups elements by ParentID, sorts
   /// every group by Position, then inserts the root's children, and InsertNode recursion pulls in
   /// each subtree.
   /// </summary>
   private void InitializeStructure() {
      var hash = new Hashtable();

      // Inizializzo l'albero
      atv1.BeginUpdate();
      atv1.Nodes.Clear();

      // _ips is refreshed here and after every structural change, because FindElement and
      // FindChild search it.
      _ips = GetBusinessManager().CurrentProject.SiteElements;

      // Smisto l'albero e lo elaboro
      foreach (ISiteElement elem in _ips) {
         // Pagine escluse dall'albero
         if (elem is InfoPage && elem.NotInMenuTree)
            continue;

         if (!hash.Contains(elem.ParentID))
            hash[elem.ParentID] = new List<ISiteElement>();

         ((List<ISiteElement>)hash[elem.ParentID]).Add(elem);
      }

      foreach (var sl in hash.Values)
         ((List<ISiteElement>)sl).Sort(SortSE);

      foreach (ISiteElement elem in (List<ISiteElement>)hash[InfoPage.GetRoot()])
         InsertNode(elem, atv1.Nodes, hash);

      atv1.EndUpdate();
      // Selects the first row; callers such as MovePrevious then select the intended node.
      atv1.SelectedIndex = 0;
   }

   /// <summary>
   /// Counts the project's elements of one type; buttonAddPage_Click uses it for the page limit
   /// warning.
   /// </summary>
   private int CountSE(SiteElementType sie) {
      return _ip.SiteElements.CountByType(sie);
   }

   /// <summary>
   /// Inserts a new element, or a pasted one when ise is given, relative to the selection: under a
   /// selected level it is appended as the last child, after a selected page or separator it
   /// becomes the next sibling, and with no selection it goes under the map node. Returns true only
   /// when the element was added, leaving it selected and in rename mode.
   /// </summary>
   private bool AddElement(SiteElementType sie, ISiteElement ise) {
      ISiteElement insEle;
      Node insParNode, insLabelNode;
      ISiteElement insParEle;
      Node childNode;
      int id;
      Point pt;

      int i = 1;

      insEle = null;
      childNode = new Node();
      insLabelNode = null;

      if (atv1.SelectedNode != null) {
         insEle = (ISiteElement)atv1.SelectedNode.Tag;

         if (insEle is InfoLevel) {
            insParEle = insEle;
            insParNode = atv1.SelectedNode;
         } else {
            insParEle = insEle.ParentElement;
            insLabelNode = atv1.SelectedNode;
            insParNode = insLabelNode.Parent;
         }
      } else {
         insParEle = FindElement(InfoPage.GetMapNode());
         insParNode = FindNode(InfoPage.GetMapNode(), null);
      }

      // Levels can only be added directly under the map node; elsewhere a tip appears under the
      // add-level button and nothing is added.
      if (sie == SiteElementType.Level && i == 1 && insParEle.NodeID != InfoPage.GetMapNode()) {
         var pt1 = buttonAddLevel.PointToScreen(new Point(buttonAddLevel.Width / 2, buttonAddLevel.Height));
         var wi = new TipPopup(false, pt1, null);
         wi.Show(ParentForm);
         return false;
      }
      // A separator request always shows a tip under its button and returns false, so separators
      // are never added through this method.
      if (sie == SiteElementType.Separator) {
         var pt1 = buttonAddSeparator.PointToScreen(new Point(buttonAddSeparator.Width / 2, buttonAddSeparator.Height));
         var wi = new TipPopup(false, pt1, null);
         wi.Show(ParentForm);
         return false;
      }

      insEle = null;

      // New elements are created by the project with an empty label under the chosen parent.
      if (ise == null) {
         switch (sie) {
            case SiteElementType.Page: {
               insEle = GetBusinessManager().CurrentProject.CreateNewGridPage(insParEle, string.Empty);
               break;
            }
            case SiteElementType.Level: {
               insEle = GetBusinessManager().CurrentProject.CreateNewLevel(insParEle, string.Empty);
               break;
            }
            default: {
               insEle = GetBusinessManager().CurrentProject.CreateNewSeparator(insParEle, string.Empty);
               break;
            }
         }
      } else {
         // A pasted element is re-parented under the insertion parent and given a free NodeID,
         // keeping its own ID when that one is free.
         insEle = ise as InfoPage;
         insEle.ParentID = insParEle.NodeID;
         insEle.ParentElement = insParEle;

         // Cerco un ID percorribile nella struttura
         id = GetBusinessManager().CurrentProject.SiteElements.GetFreeID(ise.NodeID);
         if (id != ise.NodeID)
            insEle.NodeID = id;

         // Se ci sono troppe voci non aggiungo l'elemento
         if (id == -1)
            insEle = null;
      }

      // Se non riesco ad aggiungere l'elemento chiudo tutto ed esco
      if (insEle == null) {
         // The failure tip is placed under the control that started the action: the paste strip,
         // the add-level button or the add-page button.
         if (ise != null) {
            pt = toolStripPaste.PointToScreen(new Point(toolStripPaste.Width / 2, toolStripPaste.Height));
         } else if (sie == SiteElementType.Level) {
            pt = buttonAddLevel.PointToScreen(new Point(buttonAddLevel.Width / 2, buttonAddLevel.Height));
         } else {
            pt = buttonAddPage.PointToScreen(new Point(buttonAddPage.Width / 2, buttonAddPage.Height));
         }

         var wi = new TipPopup(false, pt, null);
         wi.Show(ParentForm);
         return false;
      }

      // Inserting after a page at Position 2 gives 3; InsertNodesOrder below renumbers the
      // siblings from tree order, so the previous holder of 3 becomes 4. Inserting into a level
      // uses the current child count, which appends.
      if (insLabelNode != null)
         insEle.Position = ((ISiteElement)insLabelNode.Tag).Position + 1;
      else
         insEle.Position = insParNode.Nodes.Count;

      // Imposto l'elemento
      childNode.Text = insEle.Label;
      childNode.ImageIndex = insEle.ImageIndex;
      childNode.Tag = insEle;
      childNode.Cells[0].TextMarkupEnabled = false;

      var colSE = new Cell { TextMarkupEnabled = false };
      var col2SE = new Cell { TextMarkupEnabled = false };
      var col3SE = new Cell { TextMarkupEnabled = false };

      childNode.Cells.Add(colSE);
      childNode.Cells.Add(col2SE);
      childNode.Cells.Add(col3SE);

      // Aggiungo nell'albero
      GetBusinessManager().CurrentProject.SiteElements.Add(insEle);
      _ips = GetBusinessManager().CurrentProject.SiteElements;

      // Position doubles as the child index, which holds because Position values are kept equal to
      // tree order by the renumbering helpers.
      insParNode.Nodes.Insert(insEle.Position, childNode);
      InsertNodesOrder(insParNode);
      insParNode.Expand();
      atv1.SelectedNode = childNode;
      childNode.EnsureVisible();
      // The label opens for editing at once; atv1_CellEditEnding then stores the typed name.
      childNode.BeginEdit();
      _md = true;
      return true;
   }

   /// <summary>
   /// Picks the pane to open for a page type; for a blog page the article node opens the post pane
   /// and the blog node the blog home pane, and any unlisted type opens the page editor.
   /// </summary>
   private void LinkToPageType(InfoPage ip, Node n) {
      switch (ip.PageType) {
         case InfoPage.InfoPageType.Welcome: {
            _pe = PaneEnum.AdvancedWelcomePage;
            break;
         }

         case InfoPage.InfoPageType.BlogPage:
            _pe = IsBlogNode(n) ? PaneEnum.SpecialPageBlogPost : PaneEnum.SpecialPageBlogHome;
            break;

         case InfoPage.InfoPageType.Cart: {
            _pe = PaneEnum.SpecialPageCart;
            break;
         }

         case InfoPage.InfoPageType.CartSearch: {
            _pe = PaneEnum.SpecialPageCartSearch;
            break;
         }

         case InfoPage.InfoPageType.AccessAdmin: {
            _pe = PaneEnum.AdvancedAccessManagement;
            break;
         }

         default: {
            _pe = PaneEnum.CreatePages;
            break;
         }
      }

      // Marks a pane request as pending; buttonOpen_Click or the next atv1_MouseUp raises it and
      // clears the flag.
      _o = true;
   }

   /// <summary>
   /// Decides what opening a node means: a page other than the map or search node requests its
   /// pane, a link level to a page other than search requests the linked page's pane, and a plain
   /// level or separator starts inline renaming. Map and search pages, and links not to a page, do
   /// nothing.
   /// </summary>
   private void SelectEditNode() {
      var node = atv1.SelectedNode;
      if (node != null) {
         // Cleared so the mouse-up after a double-click is allowed to raise the pane requested
         // below.
         _o1 = false;
         var page = node.Tag as InfoPage;
         if (page != null && ((ISiteElement)page).NodeID != InfoPage.GetMapNodeID() && ((ISiteElement)page).NodeID != InfoPage.GetSearchNodeID()) {
            LinkToPageType(page, node);
            return;
         }
         if (!(node.Tag is InfoPage)) {
            if (node.Tag is InfoLevel ipl && ipl.IsSpecialLink) {
               if (ipl.Link is InfoLinkPage ilp) {
                  var ip = ProjectProvider.Project?.SiteElements?.GetByID(ilp.PageID) as InfoPage;
                  if (ip != null && ((ISiteElement)ip).NodeID != InfoPage.GetSearchNodeID()) {
                     LinkToPageType(ip, node);
                     return;
                  }
               }
            } else
               node.BeginEdit();
         }
      }
   }

   /// <summary>
   /// Deletes the selected nodes and their elements. If any selected node is the home page or a
   /// root level, nothing at all is deleted; special nodes in the selection are skipped silently.
   /// </summary>
   private void DeleteNodes() {
      ISiteElement elem;
      var listSelected = new List<Node>();

      // controllo cancellazione elementi non eliminabili
      foreach (Node node in atv1.SelectedNodes) {
         if (IsHomePageNode(node) || IsNodeRoot(node))
            return;
         listSelected.Add(node);
      }

      var collectionDocs = new List<int>();
      bool isLocked;

      foreach (Node node in listSelected) {
         if (!IsNodeSpecial(node)) {
            elem = (ISiteElement)node.Tag;

            // Collects the IDs of the element and all its descendants, children before parents,
            // before the node leaves the tree.
            FindChild(elem, collectionDocs);
            node.Remove();
         }
      }

      isLocked = false;
      for (int i = 0; i < collectionDocs.Count; i++) {
         elem = FindElement(collectionDocs[i]);
         if (elem != null) {
            // Both filenames of each deleted page are queued in _rfi so ResetState can remove
            // their files.
            if (elem is InfoPage infoPage) {
               if (!_rfi.Contains(infoPage.HTMLFilename))
                  _rfi.Add(infoPage.HTMLFilename);
               if (!_rfi.Contains(infoPage.Filename))
                  _rfi.Add(infoPage.Filename);
               if (infoPage.IsLocked)
                  isLocked = true;
            }
            GetBusinessManager().CurrentProject.RemoveNode(elem);
         }
      }

      _ips = GetBusinessManager().CurrentProject.SiteElements;

      _ip.NotifyPageDelete(collectionDocs);

      // Deleting a locked page updates the login page, so the whole tree is rebuilt and link icons
      // refreshed to show the new state; otherwise renumbering positions is enough.
      if (isLocked) {
         GetBusinessManager().CurrentProject.UpdateLoginPage();
         InitializeStructure();
         SortPositionNode();
         RefreshLockedNodes(atv1.Nodes);
      } else
         SortPositionNode();
      _md = true;
   }

   /// <summary>
   /// Post-order walk: for a level, every element in _ips whose ParentID is its NodeID is visited
   /// first, then the element's own ID is added; pages and separators add just themselves.
   /// </summary>
   private void FindChild(ISiteElement elem, List<int> collectionDocs) {
      if (elem is InfoLevel) {
         foreach (ISiteElement elem2 in _ips) {
            // cerco figli da rimuovere
            if (elem2.ParentID == elem.NodeID)
               FindChild(elem2, collectionDocs);
         }
      }

      collectionDocs.Add(elem.NodeID);
   }

   /// <summary>
   /// Linear search of _ips by NodeID; returns null when absent, which DeleteNodes checks.
   /// </summary>
   private ISiteElement FindElement(int strElem) {
      foreach (ISiteElement elem in _ips) {
         if (elem.NodeID == strElem)
            return elem;
      }

      return null;
   }

   /// <summary>
   /// Renumbers the top-level nodes 0, 1, 2 in tree order and each subtree below them.
   /// </summary>
   private void SortPositionNode() {
      int count = 0;
      foreach (Node eNode in atv1.Nodes) {
         ((ISiteElement)eNode.Tag).Position = count++;
         InsertNodesOrder(eNode);
      }
   }

   /// <summary>
   /// Sets the Position of each child of the node to its tree index, recursing into children, then
   /// refreshes that node's cells. Moving C to the top of A, B, C gives C=0, A=1, B=2.
   /// </summary>
   private void InsertNodesOrder(Node insParNode) {
      int count = 0;
      foreach (Node eNode in insParNode.Nodes) {
         ((ISiteElement)eNode.Tag).Position = count++;
         InsertNodesOrder(eNode);
      }
      UpdateNodeCells(insParNode);
   }

   /// <summary>
   /// Re-sorts only the children of the second top-level node, the branch atv1_AfterNodeDrop moves
   /// pages into, using NodePositionComparer.
   /// </summary>
   private void SortNodes() {
      if (atv1.Nodes.Count > 1)
         atv1.Nodes[1].Nodes.Sort(new NodePositionComparer());
   }

   /// <summary>
   /// A root is a top-level node carrying a level.
   /// </summary>
   private bool IsNodeRoot(Node node) {
      return node != null && node.Parent == null && node.Tag is InfoLevel;
   }

   private bool IsHomePageNode(Node node) {
      return node != null && node.Tag is InfoPage && ((InfoPage)node.Tag).IsHomePage;
   }

   private bool IsBlogPageNode(Node node) {
      return node != null && node.Tag is InfoPage && ((InfoPage)node.Tag).PageType == InfoPage.InfoPageType.BlogPage;
   }

   /// <summary>
   /// True for the node whose Name marks it as the blog article node and whose tag is a blog page,
   /// which is the node CreateBlogNode builds.
   /// </summary>
   private bool IsBlogHomeNode(Node node) {
      return IsBlogNode(node) && IsBlogPageNode(node);
   }

   private bool IsCartNode(Node node) {
      return node != null && node.Tag is InfoPage && ((InfoPage)node.Tag).PageType == InfoPage.InfoPageType.Cart;
   }

   /// <summary>
   /// A link level counts as a photogallery node when the page it links to is one; ActiveMenu uses
   /// this to disable the open button.
   /// </summary>
   private bool IsPhotogalleryNode(Node node) {
      if (node == null)
         return false;
      InfoPage ip = null;
      if (node.Tag is InfoPage page) {
         ip = page;
      } else {
         var il = node.Tag as InfoLevel;
         if (il != null && il.IsSpecialLink && il.Link is InfoLinkPage ilp)
            ip = ProjectProvider.Project?.SiteElements?.GetByID(ilp.PageID) as InfoPage;
      }
      return ip != null && ip.PageType == InfoPage.InfoPageType.Photogallery;
   }

   /// <summary>
   /// Checks the CartSearch page type; unlike the other checks it expects a non-null node.
   /// </summary>
   private bool IsSearchNode(Node node) {
      return node.Tag is InfoPage && ((InfoPage)node.Tag).PageType == InfoPage.InfoPageType.CartSearch;
   }

   /// <summary>
   /// A level uses its own IsSpecial flag, a page its own, and anything else, including null, is
   /// not special.
   /// </summary>
   private bool IsNodeSpecial(Node node) {
      return node != null && node.Tag is InfoLevel
                ? ((InfoLevel)node.Tag).IsSpecial
                : node != null && node.Tag is InfoPage && ((InfoPage)node.Tag).IsSpecial;
   }

   private bool IsNodeLink(Node node) {
      return node != null && node.Tag is InfoLevel && ((InfoLevel)node.Tag).IsSpecialLink;
   }

   private bool IsExcludedNode(Node node) {
      return false;
   }

   /// <summary>
   /// Hidden state is read from the node's icon index, not from the element, so it depends on the
   /// image order set in MoveNext.
   /// </summary>
   private bool IsHiddenNode(Node node) {
      return node != null && (node.ImageIndex == 3 || node.ImageIndex == 4 || node.ImageIndex == 5 || node.ImageIndex == 7 || node.ImageIndex == 22);
   }

   /// <summary>
   /// Copies only when both the state serializer and the clipboard serializer are ready; otherwise
   /// nothing happens. Each selected element is cloned and detached with Unset, the list is saved
   /// under the clipboard key, and only afterwards are the clones' sources removed.
   /// </summary>
   private void CopyNode() {
      if (_xs != null && _sm != null) {
         // Prelevo gli elementi selezionati
         var elemList = new List<ISiteElement>();

         foreach (var no2 in atv1.SelectedNodes) {
            var elem = (ISiteElement)((Node)no2).Tag;
            elem = (ISiteElement)elem.Clone();
            elem.Unset();
            elemList.Add(elem);
         }

         _sm.SaveMany(StringResolver.GetString(1999197829), elemList, SourcesManagerProvider.SourcesManager);
         foreach (var elem in elemList)
            elem.RemoveSources();

         // The paste button is enabled right away only when exactly one node was copied from.
         if (atv1.SelectedNodes.Count == 1)
            buttonPaste.Enabled = true;
      }
   }

   /// <summary>
   /// Cut is copy followed by DeleteNodes without the confirmation buttonDelete_Click asks for;
   /// DeleteNodes still refuses home and root nodes and sets _md.
   /// </summary>
   private void buttonCut_Click(object sender, EventArgs e) {
      if (_xs != null) {
         CopyNode();
         DeleteNodes();
         GetBusinessManager().CurrentProject.IsModified = true;
      }
   }

   private void buttonCopy_Click(object sender, EventArgs e) {
      CopyNode();
   }

   /// <summary>
   /// Pastes each stored element via AddElement. Because AddElement selects the node it adds, each
   /// pasted page is placed after the previous one, keeping the copied order.
   /// </summary>
   private void buttonPaste_Click(object sender, EventArgs e) {
      if (_xs != null && _sm.Exists(StringResolver.GetString(1999197829))) {
         ICollection<ISiteElement> el = null;
         try {
            el = _sm.LoadMany(StringResolver.GetString(1999197829), SourcesManagerProvider.SourcesManager);
         } catch {
            ImageHelpers.ShowMessage(ControlLocalizer.Translate(StringResolver.GetString(1998631535)), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return;
         }

         if (el == null) {
            ImageHelpers.ShowMessage(ControlLocalizer.Translate(StringResolver.GetString(1998631535)), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return;
         }

         foreach (var ele in el) {
            // The label is wrapped in a translated format string so the copy is distinguishable
            // from its source.
            ele.Label = string.Format(ControlLocalizer.Translate(StringResolver.GetString(1999197841)), ele.Label);

            // A pasted page cannot remain the home page, and its filename is regenerated from the
            // new label so it does not reuse the source's file.
            if (ele.Type == SiteElementType.Page) {
               var ip = ele as InfoPage;
               if (ip.IsHomePage)
                  ip.IsHomePage = false;
               ip.Properties.AllowFilename = false;
               ip.UpdateLabelFilename();
            }

            if (AddElement(ele.Type, ele)) {
               // Reset runs only after a successful insert; elements AddElement rejects are left
               // as loaded.
               ele.Reset();
               GetBusinessManager().CurrentProject.IsModified = true;
            }
         }
      }
   }

   /// <summary>
   /// Shows a tip under the options strip and unchecks the toggle, so clicking it does not change
   /// the node.
   /// </summary>
   private void toggleHidden_Click(object sender, EventArgs e) {
      var pt = toolStripOptions.PointToScreen(new Point(toolStripOptions.Width / 2, toolStripOptions.Height));
      var winfo = new TipPopup(false, pt, null);
      winfo.Show(this);
      toggleHidden.Checked = false;
   }

   private void toggleMarked_Click(object sender, EventArgs e) {
   }

   /// <summary>
   /// Lock can be toggled for pages other than the home page; special pages qualify only when they
   /// are blog, cart or search pages, and root levels and links are excluded.
   /// </summary>
   private bool CanToggleLock(Node node) {
      if (node.Tag is InfoPage && !IsHomePageNode(node)) {
         if (!IsNodeSpecial(node) || IsBlogPageNode(node) || IsCartNode(node) || IsSearchNode(node)) {
            if (!IsNodeRoot(node) && !IsNodeLink(node))
               return !IsExcludedNode(node);
         }
      }

      return false;
   }

   /// <summary>
   /// Shows a tip under the options strip and unchecks the toggle, so clicking it does not change
   /// the page.
   /// </summary>
   private void toggleLocked_Click(object sender, EventArgs e) {
      var pt = toolStripOptions.PointToScreen(new Point(toolStripOptions.Width / 2, toolStripOptions.Height));
      var winfo = new TipPopup(false, pt, null);
      winfo.Show(this);
      toggleLocked.Checked = false;
   }

   private void toggleExcluded_Click(object sender, EventArgs e) {
   }

   private void buttonAddLevel_Click(object sender, EventArgs e) {
      if (AddElement(SiteElementType.Level, null)) {
         GetBusinessManager().CurrentProject.IsModified = true;
         _md = true;
      }
   }

   private void buttonAddPage_Click(object sender, EventArgs e) {
      // At 500 pages or more, unless the project ignores the warning, a dialog asks for
      // confirmation; Cancel aborts, and the dialog's keep-open choice is stored in
      // IgnorePagesWarning.
      if (CountSE(SiteElementType.Page) >= 500 && !_ip.IgnorePagesWarning) {
         using (var dlg = new MessageDialog2()) {
            dlg.SetCaptionVisible(true);
            dlg.SetMessage(ControlLocalizer.Translate(StringResolver.GetString(1999197867), StringResolver.GetString(1999197508), false));
            dlg.SetButtons(MessageBoxButtons.OKCancel);
            dlg.SetIcon(MessageBoxIcon.Exclamation);
            if (dlg.ShowDialog() == DialogResult.Cancel)
               return;
            _ip.IgnorePagesWarning = dlg.GetKeepOpen();
         }
      }

      if (AddElement(SiteElementType.Page, null)) {
         GetBusinessManager().CurrentProject.IsModified = true;
         _md = true;
      }
   }

   private void buttonAddSeparator_Click(object sender, EventArgs e) {
      if (AddElement(SiteElementType.Separator, null)) {
         GetBusinessManager().CurrentProject.IsModified = true;
         _md = true;
      }
   }

   /// <summary>
   /// Returns false when the node itself is the home page or a special page, when any direct child
   /// page is the home page, or when any child level recursively returns false; otherwise true.
   /// ActiveMenu uses it to enable delete, so a level containing the home page at any depth cannot
   /// be deleted.
   /// </summary>
   private bool HasSpecialNode(Node node) {
      if (node.Tag is InfoPage) {
         if (((InfoPage)node.Tag).IsHomePage || ((InfoPage)node.Tag).IsSpecial)
            return false;
      }

      for (int i = 0; i < node.Nodes.Count; i++) {
         if (node.Nodes[i].Tag is InfoPage) {
            if (((InfoPage)node.Nodes[i].Tag).IsHomePage)
               return false;
         } else if (node.Nodes[i].Tag is InfoLevel && !HasSpecialNode(node.Nodes[i])) {
            return false;
         }
      }

      return true;
   }

   /// <summary>
   /// ok1 says whether deletion may proceed, ok2 whether to ask first, and cb whether to add the
   /// extra paragraph for levels.
   /// </summary>
   private void buttonDelete_Click(object sender, EventArgs e) {
      var ok1 = true;

      // Controllo cancellazione elementi
      bool ok2 = false, cb = false;
      foreach (Node node in atv1.SelectedNodes) {
         if (node.Tag is InfoPage) {
            ok2 = true;
            if (((InfoPage)node.Tag).IsHomePage)
               ok1 = false;
         }

         // The first level that passes HasSpecialNode ends the scan, so later selected nodes are
         // not checked here; DeleteNodes still refuses home and root nodes.
         if (node.Tag is InfoLevel) {
            if (HasSpecialNode(node)) {
               ok2 = true;
               cb = true;
               break;
            }

            ok1 = false;
         }
      }

      // Only a selection that needs confirmation asks; separators alone are deleted without a
      // question. Selecting a page and a deletable level shows the question with the extra
      // paragraph.
      if (ok2 && ok1) {
         if (ImageHelpers.ShowMessage(ControlLocalizer.Translate(StringResolver.GetString(1998709749)) + (cb ? Environment.NewLine + Environment.NewLine + ControlLocalizer.Translate(StringResolver.GetString(1999197659)) : string.Empty),
                                      MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            ok1 = false;
      }
      if (ok1) {
         DeleteNodes();
         GetBusinessManager().CurrentProject.IsModified = true;
         _md = true;
      }
   }

   /// <summary>
   /// Yes and No both proceed, Cancel aborts, and the answer is passed on to OnHomePageChange as
   /// its last argument.
   /// </summary>
   private void menuSetHome_Click(object sender, EventArgs e) {
      var onn = atv1.SelectedNode.Tag as InfoPage;
      var dr = ImageHelpers.ShowMessage(string.Format(ControlLocalizer.Translate(StringResolver.GetString(1999197690)), ((ISiteElement)onn).Label), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
      if (dr != DialogResult.Cancel) {
         // trovo vecchio homenode
         InfoPage ip = GetBusinessManager().CurrentProject.SiteElements.HomeNode;
         // assegno il file della homepage a questo elemento
         onn.Properties.AllowFilename = ip.Properties.AllowFilename;
         // The new home page takes over the old one's filename settings before the old page's
         // flags are cleared.
         onn.Properties.Filename = ip.Properties.Filename;
         // aggiorno homenode
         ip.Properties.AllowFilename = false;
         ip.IsHomePage = false;
         // The old home page loses its filename setting and home flag, and its filename is
         // regenerated from its label.
         ip.UpdateLabelFilename();

         // aggiorno immagine
         FindNode(((ISiteElement)ip).NodeID, null).ImageIndex = ((ISiteElement)ip).ImageIndex;

         // aggiorno questo node
         onn.IsHomePage = true;
         onn.UpdateLabelFilename();
         atv1.SelectedNode.ImageIndex = ((ISiteElement)onn).ImageIndex;

         // aggiorno pagine login
         InfoProject.OnHomePageChange(GetBusinessManager().CurrentProject, ((ISiteElement)ip).NodeID, ((ISiteElement)onn).NodeID, dr == DialogResult.Yes);

         GetBusinessManager().CurrentProject.IsModified = true;
         _md = true;

         // Aggiorno combo
         ActiveMenu(atv1.SelectedNode);
      }
   }

   /// <summary>
   /// Stores the whole page under the effect clipboard key; menuPasteEffect_Click reads only its
   /// Effect back.
   /// </summary>
   private void menuCopyEffect_Click(object sender, EventArgs e) {
      if (_sm != null) {
         var io = atv1.SelectedNode.Tag as InfoPage;
         if (io != null) {
            _sm.Save(StringResolver.GetString(1999197589), io, SourcesManagerProvider.SourcesManager);
         }
      }
   }

   /// <summary>
   /// Each selected page gets its own clone of the stored effect, so later edits to one page's
   /// effect do not affect the others; non-page nodes are skipped.
   /// </summary>
   private void menuPasteEffect_Click(object sender, EventArgs e) {
      if (_sm != null && _sm.Exists(StringResolver.GetString(1999197589))) {
         InfoPage ip;
         PageEffect effect = (_sm.Load(StringResolver.GetString(1999197589), SourcesManagerProvider.SourcesManager) as InfoPage).Effect;

         foreach (Node node in atv1.SelectedNodes) {
            ip = node.Tag as InfoPage;
            if (ip != null) {
               ip.Effect = effect.Clone() as PageEffect;
               // The effect column icon is set or cleared to match the pasted effect.
               node.Cells[1].Images.Image = ip.Effect.Animated ? ImageResources.GetBitmap324() : null;
               node.Cells[1].ImageAlignment = eCellPartAlignment.NearCenter;
            }
         }
         atv1.Refresh();

         GetBusinessManager().CurrentProject.IsModified = true;
         _md = true;
      }
   }

   private void buttonRename_Click(object sender, EventArgs e) {
      atv1.SelectedNode.BeginEdit();
   }

   /// <summary>
   /// Moves the selected node one step up. As first child it leaves its parent and lands just
   /// before it under the grandparent; when the previous sibling is a level that is not a link, it
   /// becomes that level's last child; otherwise it swaps with its predecessor. With A, B, C and C
   /// selected, C is removed, B is a page, and C is inserted at index 1, giving A, C, B.
   /// </summary>
   private void buttonMoveUp_Click(object sender, EventArgs e) {
      var node = atv1.SelectedNode;
      // Trovo nodo su cui spostarmi e indice su cui spostarmi
      var index = node.Index;
      var nP = node.Parent;
      var pN = node.PrevNode;
      // The node is removed before any index is computed, so the indices below refer to the list
      // without it.
      nP.Nodes.Remove(node);

      if (pN == null) {
         // se pN è null vuol dire la precedente è il parent, quindi inserisco prima del parent
         InsertNodesOrder(nP);
         // index is set one past the old parent's index because the insert below subtracts one,
         // placing the node right before the old parent.
         index = nP.Index + 1;
         nP = nP.Parent;
         ((ISiteElement)node.Tag).ParentID = ((ISiteElement)nP.Tag).NodeID;
         ((ISiteElement)node.Tag).ParentElement = (ISiteElement)nP.Tag;
      } else {
         var onn = (ISiteElement)pN.Tag as InfoLevel;
         // se il nodo precedente è un livello allora lo inserisco come ultimo
         if (onn != null && !onn.IsSpecialLink) {
            InsertNodesOrder(nP);
            nP = pN;
            // Count + 1 minus the one subtracted below inserts at Count, so the node ends up last
            // inside the level.
            index = pN.Nodes.Count + 1;
            ((ISiteElement)node.Tag).ParentID = ((ISiteElement)nP.Tag).NodeID;
            ((ISiteElement)node.Tag).ParentElement = (ISiteElement)nP.Tag;
         }
      }

      nP.Nodes.Insert(index - 1, node);
      atv1.SelectedNode = node;

      // Renumbering the final parent keeps Position equal to tree order for the next AddElement or
      // move.
      InsertNodesOrder(nP);
      GetBusinessManager().CurrentProject.IsModified = true;
      _md = true;
   }

   /// <summary>
   /// Moves the selected node one step down. As last child it lands just after its parent under the
   /// grandparent; when the next sibling is a level that is not a link, it becomes that level's
   /// first child; otherwise it swaps with its successor. With A, B, C and A selected, A is
   /// removed, leaving B, C, and is inserted at index 1, giving B, A, C.
   /// </summary>
   private void buttonMoveDown_Click(object sender, EventArgs e) {
      var node = atv1.SelectedNode;
      // Trovo nodo su cui spostarmi e indice su cui spostarmi
      var index = node.Index;
      var parentNode = node.Parent;
      var nNext = node.NextNode;
      parentNode.Nodes.Remove(node);

      if (nNext == null) {
         // se nNext è null vuol dire che è l'ultimo, quindi inserisco dopo il parent
         InsertNodesOrder(parentNode);
         index = parentNode.Index;
         parentNode = parentNode.Parent;
         ((ISiteElement)node.Tag).ParentID = ((ISiteElement)parentNode.Tag).NodeID;
         ((ISiteElement)node.Tag).ParentElement = (ISiteElement)parentNode.Tag;
      } else {
         var onn = (ISiteElement)nNext.Tag as InfoLevel;
         // se il nodo successivo è un livello allora lo inserisco come primo
         if (onn != null && !onn.IsSpecialLink) {
            InsertNodesOrder(parentNode);
            parentNode = nNext;
            // -1 plus the one added below inserts at index 0, the first child of the level.
            index = -1;
            ((ISiteElement)node.Tag).ParentID = ((ISiteElement)parentNode.Tag).NodeID;
            ((ISiteElement)node.Tag).ParentElement = (ISiteElement)parentNode.Tag;
         }
      }

      // The node was removed earlier, so index + 1 places it after the sibling that used to follow
      // it.
      parentNode.Nodes.Insert(index + 1, node);
      atv1.SelectedNode = node;

      InsertNodesOrder(parentNode);
      GetBusinessManager().CurrentProject.IsModified = true;
      _md = true;
   }

   private void buttonExpand_Click(object sender, EventArgs e) {
      if (atv1.SelectedNode == null)
         return;
      var node = atv1.SelectedNode;
      // ExpandAll opens the subtree and Expand opens the node itself.
      node.ExpandAll();
      node.Expand();
   }

   private void buttonCollapse_Click(object sender, EventArgs e) {
      if (atv1.SelectedNode == null)
         return;
      atv1.SelectedNode.CollapseAll();
   }

   private void buttonEffect_Click(object sender, EventArgs e) {
      RaisePaneRequested(PaneEnum.PageEffect);
   }

   /// <summary>
   /// Chooses the properties pane by element type; a node whose tag is none of these three types
   /// opens nothing.
   /// </summary>
   private void buttonProperties_Click(object sender, EventArgs e) {
      var node = atv1.SelectedNode;

      if (node != null) {
         var o = (ISiteElement)node.Tag;
         if (o is InfoPage)
            RaisePaneRequested(PaneEnum.PageProperties);
         else if (o is InfoLevel)
            RaisePaneRequested(PaneEnum.LevelProperties);
         else if (o is InfoSeparator)
            RaisePaneRequested(PaneEnum.SeparatorProperties);
      }
   }

   /// <summary>
   /// Opens the pane for the selected node at once and clears both flags so the next mouse-up does
   /// not raise it again; nodes that start inline renaming leave nothing pending.
   /// </summary>
   private void buttonOpen_Click(object sender, EventArgs e) {
      SelectEditNode();
      if (_o) {
         RaisePaneRequested(_pe);
         _o1 = false;
         _o = false;
      }
   }

   /// <summary>
   /// Recomputes every command's enabled and checked state from the given node, then narrows it for
   /// multiple selections. A null node disables everything and returns early.
   /// </summary>
   private void ActiveMenu(Node n) {
      if (n == null) {
         // Disattivo tutto
         buttonAddLevel.Enabled = false;
         buttonAddPage.Enabled = false;
         buttonAddSeparator.Enabled = false;
         buttonDelete.Enabled = false;
         buttonMoveUp.Enabled = false;
         buttonMoveDown.Enabled = false;
         buttonExpand.Enabled = false;
         buttonCollapse.Enabled = false;
         buttonRename.Enabled = false;
         buttonCopy.Enabled = false;
         buttonCut.Enabled = false;
         buttonPaste.Enabled = false;
         toggleHidden.Enabled = false;
         toggleHidden.Checked = false;
         toggleLocked.Enabled = false;
         toggleLocked.Checked = false;
         toggleMarked.Enabled = false;
         toggleMarked.Checked = false;
         toggleExcluded.Enabled = false;
         toggleExcluded.Checked = false;
         buttonEffect.Enabled = false;
         buttonProperties.Enabled = false;
         buttonOpen.Enabled = false;

         return;
      }

      var o = (ISiteElement)n.Tag;

      ISiteElement o1;
      // The home page can be renamed, copied and moved but never deleted or cut; moving is blocked
      // only at the edge of a top-level level.
      if (IsHomePageNode(n)) {
         // se è homepage
         buttonAddLevel.Enabled = true;
         buttonAddPage.Enabled = true;
         buttonAddSeparator.Enabled = true;
         buttonDelete.Enabled = false;
         // Within a top-level level the first child cannot move up and the last cannot move down;
         // deeper nodes can always move, because buttonMoveUp_Click and buttonMoveDown_Click lift
         // them out of their level.
         buttonMoveUp.Enabled = !IsNodeRoot(n.Parent) || n.PrevNode != null;
         buttonMoveDown.Enabled = !IsNodeRoot(n.Parent) || n.NextNode != null;
         buttonExpand.Enabled = false;
         buttonCollapse.Enabled = false;
         buttonRename.Enabled = true;
         buttonCopy.Enabled = true;
         buttonCut.Enabled = false;
         buttonPaste.Enabled = _sm != null && _sm.Exists(StringResolver.GetString(1999197829));
         toggleHidden.Enabled = true;
         toggleHidden.Checked = IsHiddenNode(n);
         toggleLocked.Enabled = false;
         toggleLocked.Checked = false;
         toggleMarked.Enabled = false;
         toggleMarked.Checked = false;
         toggleExcluded.Enabled = false;
         toggleExcluded.Checked = false;
      } else if (IsNodeRoot(n)) {
         // Se è root
         buttonAddLevel.Enabled = true;
         buttonAddPage.Enabled = true;
         buttonAddSeparator.Enabled = true;
         buttonDelete.Enabled = false;
         buttonRename.Enabled = false;
         buttonMoveUp.Enabled = false;
         buttonMoveDown.Enabled = false;
         buttonExpand.Enabled = true;
         buttonCollapse.Enabled = true;
         buttonPaste.Enabled = _sm != null && _sm.Exists(StringResolver.GetString(1999197829));
         buttonCopy.Enabled = false;
         buttonCut.Enabled = false;
         toggleHidden.Enabled = false;
         toggleHidden.Checked = false;
         toggleLocked.Enabled = false;
         toggleLocked.Checked = false;
         toggleMarked.Enabled = false;
         toggleMarked.Checked = false;
         toggleExcluded.Enabled = false;
         toggleExcluded.Checked = false;
      } else if (IsNodeLink(n)) {
         // Se è un collegamento a una pagina speciale
         buttonAddLevel.Enabled = false;
         buttonAddPage.Enabled = false;
         buttonAddSeparator.Enabled = false;
         buttonDelete.Enabled = true;
         buttonRename.Enabled = true;
         buttonMoveUp.Enabled = !IsNodeRoot(n.Parent) || n.PrevNode != null;
         buttonMoveDown.Enabled = !IsNodeRoot(n.Parent) || n.NextNode != null;
         buttonExpand.Enabled = false;
         buttonCollapse.Enabled = false;
         buttonPaste.Enabled = false;
         buttonCopy.Enabled = false;
         buttonCut.Enabled = false;
         toggleHidden.Enabled = false;
         toggleHidden.Checked = false;
         toggleLocked.Enabled = false;
         toggleLocked.Checked = (o as InfoLevel).GetLinkedSpecialPage().IsLocked;
         toggleMarked.Enabled = false;
         toggleMarked.Checked = false;
         toggleExcluded.Enabled = false;
         toggleExcluded.Checked = false;
      } else {
         // Special nodes cannot be renamed, moved, copied or used as an insert position; delete
         // follows HasSpecialNode.
         buttonAddLevel.Enabled = !IsNodeSpecial(n);
         buttonAddPage.Enabled = !IsNodeSpecial(n);
         buttonAddSeparator.Enabled = !IsNodeSpecial(n);
         buttonRename.Enabled = !IsNodeSpecial(n);
         buttonDelete.Enabled = HasSpecialNode(n);
         buttonMoveUp.Enabled = !IsNodeSpecial(n) && (!IsNodeRoot(n.Parent) || n.PrevNode != null);
         buttonMoveDown.Enabled = !IsNodeSpecial(n) && (!IsNodeRoot(n.Parent) || n.NextNode != null);
         buttonExpand.Enabled = o is InfoLevel;
         buttonCollapse.Enabled = o is InfoLevel;
         buttonCopy.Enabled = !IsNodeSpecial(n) && o is InfoPage;
         buttonCut.Enabled = !IsNodeSpecial(n) && o is InfoPage;
         buttonPaste.Enabled = !IsNodeSpecial(n) && (_sm != null && _sm.Exists(StringResolver.GetString(1999197829)));
         toggleHidden.Enabled = !IsNodeSpecial(n) && !(o is InfoSeparator);
         toggleHidden.Checked = IsHiddenNode(n);
         toggleLocked.Enabled = CanToggleLock(n);
         toggleLocked.Checked = o is InfoPage page && page.IsLocked;
         toggleMarked.Enabled = o is InfoPage && !IsNodeSpecial(n) && !IsExcludedNode(n);
         toggleMarked.Checked = n.ImageIndex == 8;
         // The excluded toggle is enabled only for non-special pages whose icon index is outside
         // the listed values.
         toggleExcluded.Enabled = o is InfoPage && !IsNodeSpecial(n) && (n.ImageIndex != 6 && n.ImageIndex != 7 && n.ImageIndex != 8 && n.ImageIndex != 19 && n.ImageIndex != 20);
         toggleExcluded.Checked = IsExcludedNode(n);
      }

      // Pages show the image prepared in MoveNext on the properties button, other elements the
      // plain image.
      buttonProperties.Image = o is InfoPage ? _propertiesImage : ImageResources.GetBitmap397();
      buttonProperties.ForeColor = o is InfoPage ? Color.DarkSlateGray : Color.Black;
      buttonEffect.Enabled = !IsNodeRoot(n) && !IsNodeLink(n) && o is InfoPage;
      buttonProperties.Enabled = !IsNodeRoot(n) && !IsNodeLink(n) && !(o is InfoSeparator);
      buttonOpen.Enabled = !IsNodeRoot(n) && !IsPhotogalleryNode(n);

      // With several nodes selected, commands that act on one node are disabled. The first level
      // or separator found also disables copy, cut, lock and mark and ends the method, while home
      // or special pages only disable lock and mark.
      if (atv1.SelectedNodes.Count > 1) {
         // se è selezionato più di un elemento
         buttonMoveUp.Enabled = false;
         buttonMoveDown.Enabled = false;
         buttonRename.Enabled = false;
         buttonExpand.Enabled = false;
         buttonCollapse.Enabled = false;
         buttonEffect.Enabled = false;
         buttonProperties.Enabled = false;
         buttonOpen.Enabled = false;
         buttonPaste.Enabled = false;
         toggleExcluded.Enabled = false;

         foreach (Node eNode in atv1.SelectedNodes) {
            if (eNode.Tag != null) {
               o1 = (ISiteElement)eNode.Tag;
               if (o1 is InfoLevel || o1 is InfoSeparator) {
                  buttonCopy.Enabled = false;
                  buttonCut.Enabled = false;
                  toggleLocked.Enabled = false;
                  toggleMarked.Enabled = false;
                  return;
               }

               // Reaching this cast means the element is neither a level nor a separator, and it
               // is treated as a page.
               if (((InfoPage)o1).IsHomePage || ((InfoPage)o1).IsSpecial) {
                  toggleLocked.Enabled = false;
                  toggleMarked.Enabled = false;
               }
            }
         }
      }
   }

   /// <summary>
   /// Ignored while _t is set, before MovePrevious has set _ip, or with no selection.
   /// </summary>
   private void atv1_SelectionChanged(object sender, EventArgs e) {
      if (atv1.SelectedNode == null || _ip == null || _t) {
         return;
      }

      var ise = (ISiteElement)atv1.SelectedNode.Tag;
      if (ise != null) {
         if (ise is InfoPage) {
            // For pages the sub-ID is -13 on the blog article node and the page's own ID
            // otherwise; GetPageTitle reads it back.
            _ip.SelectedPageID = ise.NodeID;
            _ip.SelectedPageSubID = IsBlogNode(atv1.SelectedNode) ? -13 : ise.NodeID;
         } else if (ise is InfoLevel ipl) {
            // A level maps to its linked special page, then to the target of a page link, and
            // otherwise to the home node; separators map to the home node too.
            var ipp = ipl.GetLinkedSpecialPage();
            if (ipp != null) {
               _ip.SelectedPageID = ((ISiteElement)ipp).NodeID;
            } else if (ipl.Link.Type == LinkType.Page) {
               _ip.SelectedPageID = ((InfoLinkPage)ipl.Link).PageID;
            } else {
               _ip.SelectedPageID = InfoPage.GetHomeNodeID();
            }
         } else {
            _ip.SelectedPageID = InfoPage.GetHomeNodeID();
         }
      }

      // The element ID is stored separately from the page ID so MovePrevious can reselect a level
      // or separator.
      _ip.SelectedSiteElementID = ise.NodeID;

      // The Name is kept so SelectNode can tell the blog article node from its twin later.
      SetSelectedNodeName(atv1.SelectedNode.Name);
      ActiveMenu(atv1.SelectedNode);
   }

   /// <summary>
   /// Only pages allow editing cells other than the label, special nodes cannot be renamed, root
   /// levels allow no editing at all, and the description cell of either blog node is locked.
   /// </summary>
   private void atv1_CellEditStarting(object sender, CellEditEventArgs e) {
      if (!((Cell)e.Cell).Equals(atv1.SelectedNode.Cells[0])) {
         if (!(atv1.SelectedNode.Tag is InfoPage))
            e.Cancel = true;
      } else if (IsNodeSpecial(e.Cell.Parent)) {
         e.Cancel = true;
      }

      if (IsNodeRoot(e.Cell.Parent))
         e.Cancel = true;

      if (IsBlogPageNode(e.Cell.Parent) && e.Cell.Equals(atv1.SelectedNode.Cells[3]))
         e.Cancel = true;
   }

   /// <summary>
   /// With no open project every edit is cancelled; unchanged text does nothing.
   /// </summary>
   private void atv1_CellEditEnding(object sender, CellEditEventArgs e) {
      if (GetBusinessManager().CurrentProject == null) {
         e.Cancel = true;
         return;
      }

      if (!e.Cell.Text.Equals(e.NewText)) {
         var ise = (ISiteElement)atv1.SelectedNode.Tag;

         if (((Cell)e.Cell).Equals(atv1.SelectedNode.Cells[0])) {
            ise.Label = e.NewText;

            if (ise is InfoPage) {
               // The old filenames are queued before UpdateLabelFilename replaces them, so
               // GenerateAccessoryFiles can delete the files named after the old label.
               if (!_rfi.Contains(((InfoPage)ise).HTMLFilename))
                  _rfi.Add(((InfoPage)ise).HTMLFilename);
               if (!_rfi.Contains(((InfoPage)ise).Filename))
                  _rfi.Add(((InfoPage)ise).Filename);

               ((InfoPage)ise).UpdateLabelFilename();
            }

            // A rename sets _md because it changes filenames, which needs the full regeneration in
            // ResetState.
            _md = true;
         } else if (((Cell)e.Cell).Equals(atv1.SelectedNode.Cells[2])) {
            var ipp = IsBlogNode(atv1.SelectedNode) ? ((BlogPage)ise).ArticlePageProperties : ((InfoPage)ise).Properties;
            // A non-empty title switches the extended title on and an empty one switches it off.
            ipp.AllowExtendedTitle = !string.IsNullOrEmpty(e.NewText);
            ipp.ExtendedPageTitle = e.NewText;

            // A title or description change only queues the page in _upi for a per-page refresh,
            // unless a full regeneration is already pending or the ID is already listed.
            if (!(_md || _upi.Contains(ise.NodeID)))
               _upi.Add(ise.NodeID);
         } else if (((Cell)e.Cell).Equals(atv1.SelectedNode.Cells[3])) {
            (IsBlogNode(atv1.SelectedNode) ? ((BlogPage)ise).ArticlePageProperties : ((InfoPage)ise).Properties).Description = e.NewText;

            if (!(_md || _upi.Contains(ise.NodeID)))
               _upi.Add(ise.NodeID);
         }

         GetBusinessManager().CurrentProject.IsModified = true;
      }
   }

   private void atv1_AfterCollapse(object sender, AdvTreeNodeEventArgs e) {
      // Only collapses done by the user are stored on the level, so rebuilding or code-driven
      // collapses do not alter the saved Expanded state.
      if (e.Action != eTreeAction.Code && e.Node.Tag is InfoLevel)
         ((InfoLevel)e.Node.Tag).Expanded = false;
   }

   private void atv1_AfterExpand(object sender, AdvTreeNodeEventArgs e) {
      // Only expansions done by the user are stored on the level.
      if (e.Action != eTreeAction.Code && e.Node.Tag is InfoLevel)
         ((InfoLevel)e.Node.Tag).Expanded = true;
   }

   /// <summary>
   /// Right-click copies the button states into the context menu and shows it; any other release
   /// raises a pane requested by a double-click.
   /// </summary>
   private void atv1_MouseUp(object sender, MouseEventArgs e) {
      if (e.Button == MouseButtons.Right) {
         menuCut.Enabled = buttonCut.Enabled;
         menuCopy.Enabled = buttonCopy.Enabled;
         menuPaste.Enabled = buttonPaste.Enabled;
         menuRename.Enabled = buttonRename.Enabled;
         menuDelete.Enabled = buttonDelete.Enabled;

         bool canSetHome = false;
         if (atv1.SelectedNodes.Count == 1) {
            var ip = atv1.SelectedNode.Tag as InfoPage;
            // Setting the home page needs a single page that is not already home, not locked and
            // not working, and whose parent is not the special node.
            if (ip != null && !ip.IsHomePage && !IsExcludedNode(atv1.SelectedNode) && !ip.IsLocked && !ip.IsWorking) {
               var parent = atv1.SelectedNode.Parent?.Tag as InfoLevel;
               canSetHome = parent == null || ((ISiteElement)parent).NodeID != InfoPage.GetSpecialNode();
            }
         }
         menuSetHome.Enabled = canSetHome;

         bool hasPage = false;
         // The effect submenu is enabled if any selected node is a page that is neither root nor
         // link; editing and copying an effect need exactly one selected node.
         for (int i = 0; i < atv1.SelectedNodes.Count && !hasPage; i++) {
            var node = atv1.SelectedNodes[i];
            hasPage = !IsNodeRoot(node) && !IsNodeLink(node) && node.Tag is InfoPage;
         }
         menuEffect.Enabled = hasPage;
         if (menuEffect.Enabled) {
            menuEditEffect.Enabled = menuCopyEffect.Enabled = atv1.SelectedNodes.Count == 1;
            menuPasteEffect.Enabled = _sm != null && _sm.Exists(StringResolver.GetString(1999197589));
         }

         contextMenu.Show(atv1, e.Location);
         return;
      }

      // _o1 makes the pending pane open only once per double-click, even if more mouse-up events
      // follow before it is cleared.
      if (_o && !_o1) {
         _o1 = true;
         RaisePaneRequested(_pe);
         _o = false;
      }
   }
   #endregion

   #region Drag & drop
   /// <summary>
   /// Forces the selection handler first so the project's selected page matches the clicked node
   /// before SelectEditNode decides what to open.
   /// </summary>
   private void atv1_DoubleClick(object sender, EventArgs e) {
      atv1_SelectionChanged(atv1, EventArgs.Empty);

      SelectEditNode();
   }

   /// <summary>
   /// Only a level can receive dropped nodes; their ParentID and ParentElement are updated before
   /// the tree moves them. Drops onto anything else, or at top level, are cancelled.
   /// </summary>
   private void atv1_BeforeNodeDrop(object sender, TreeDragDropEventArgs e) {
      // Controllo conformità spostamento
      Node nodeDrop = e.NewParentNode;

      if (nodeDrop != null) {
         var infoElement = (ISiteElement)nodeDrop.Tag;

         if (infoElement is InfoLevel) {
            foreach (Node n in e.Nodes) {
               var ele = (ISiteElement)n.Tag;
               ele.ParentID = infoElement.NodeID;
               ele.ParentElement = infoElement;
            }
         } else {
            e.Cancel = true;
         }
      } else {
         e.Cancel = true;
      }

      UpdateNodeCells(atv1.SelectedNode);
      ActiveMenu(atv1.SelectedNode);
   }

   /// <summary>
   /// After a drop, every page with a negative NodeID under the new parent is moved into the second
   /// top-level branch as a fresh node, and the dropped node becomes a new level linking to that
   /// page with its submenu hidden. Positions are then renumbered and the special branch re-sorted.
   /// </summary>
   private void atv1_AfterNodeDrop(object sender, TreeDragDropEventArgs e) {
      // converto nodi spostati in position
      Node node;
      InfoPage ip;
      InfoLevel il;

      foreach (Node n in e.NewParentNode.Nodes) {
         ip = n.Tag as InfoPage;
         // The copy repeats InsertNode's four-cell layout so UpdateNodeCells and the column
         // handlers can index cells 1 to 3.
         if (ip != null && ((ISiteElement)ip).NodeID < 0) {
            node = new Node();
            node.Text = n.Text;
            node.ImageIndex = n.ImageIndex;
            node.Tag = ip;
            node.Cells[0].TextMarkupEnabled = false;
            node.Cells.Add(new Cell { TextMarkupEnabled = false });
            node.Cells.Add(new Cell { TextMarkupEnabled = false });
            node.Cells.Add(new Cell { TextMarkupEnabled = false });

            // Sposto la pagina speciale nel ramo delle pagine speciali
            if (atv1.Nodes[1] != null) {
               ((ISiteElement)(InfoPage)node.Tag).ParentID = 2;
               ((ISiteElement)(InfoPage)node.Tag).ParentElement = (InfoLevel)atv1.Nodes[1].Tag;
               // The page is re-parented to ParentID 2 and to the element of the second top-level
               // node, and its new node is appended there.
               atv1.Nodes[1].Nodes.Add(node);
            }

            // Al suo posto creo un livello che la collega
            il = _ip.CreateNewLevel((ISiteElement)e.NewParentNode.Tag, node.Text);
            il.HideSubMenu = true;
            il.Link = new InfoLinkPage();
            ((InfoLinkPage)il.Link).PageID = ((ISiteElement)ip).NodeID;

            _ip.SiteElements.Add(il);

            // The dropped node keeps its place but now carries the link level, and shows the page
            // label except for blog pages.
            n.Tag = il;

            if (!(ip is BlogPage))
               n.Text = ((ISiteElement)ip).Label;

            _ips = GetBusinessManager().CurrentProject.SiteElements;
         }
      }

      // Moving to another parent renumbers the whole tree and expands the target level; reordering
      // within one parent renumbers only that parent.
      if (e.NewParentNode != e.OldParentNode) {
         if (e.NewParentNode.Tag is InfoLevel)
            ((InfoLevel)e.NewParentNode.Tag).Expanded = true;
         SortPositionNode();
      } else
         InsertNodesOrder(e.Node.Parent);

      SortNodes();

      // Dropped nodes missing from the selection are re-selected so multi-node moves stay
      // selected.
      if (atv1.SelectedNodes.Count < e.Nodes.Length) {
         foreach (Node node1 in e.Nodes)
            atv1.SelectedNodes.Add(node1);
      }

      ActiveMenu(atv1.SelectedNode);

      GetBusinessManager().CurrentProject.IsModified = true;
      _md = true;
   }

   private void atv1_NodeDragFeedback(object sender, TreeDragFeedbackEventArgs e) {
      // Drops are refused at top level, for the blog article node, and onto pages, separators,
      // link levels and the special node.
      if (e.ParentNode == null || IsBlogHomeNode(e.DragNode)) {
         e.AllowDrop = false;
         return;
      }

      var ise = (ISiteElement)e.ParentNode.Tag;

      if (ise is InfoPage || ise.NodeID == InfoPage.GetSpecialNode() || ise is InfoSeparator || IsNodeLink(e.ParentNode))
         e.AllowDrop = false;
   }

   private void atv1_BeforeNodeDragStart(object sender, AdvTreeNodeCancelEventArgs e) {
      // Root levels can never be dragged.
      if (IsNodeRoot(e.Node))
         e.Cancel = true;
   }

   #endregion

   #region Funzioni di aiuto

   /// <summary>
   /// Builds the extra node for a blog's articles: its Name is the same marker IsBlogNode checks,
   /// its icon index depends on the lock flag, and its cells show the article effect icon, title
   /// and description in the same four-cell layout as InsertNode.
   /// </summary>
   private static Node CreateBlogNode(BlogPage ip) {
      var node = new Node();

      node.Tag = ip;
      node.Name = StringResolver.GetString(1999198004);
      node.ImageIndex = ((InfoPage)ip).Properties.IsLocked ? 19 : 11;
      node.Text = ControlLocalizer.Translate(StringResolver.GetString(1999198167));
      node.Cells[0].TextMarkupEnabled = false;
      node.Cells.Add(new Cell { TextMarkupEnabled = false });
      if (ip.ArticlePageEffect.Animated) {
         node.Cells[1].Images.Image = ImageResources.GetBitmap324();
         node.Cells[1].ImageAlignment = eCellPartAlignment.NearCenter;
      }
      node.Cells.Add(new Cell { TextMarkupEnabled = false, Text = ip.ArticlePageProperties.ExtendedPageTitle ?? string.Empty });
      node.Cells.Add(new Cell { TextMarkupEnabled = false, Text = ip.ArticlePageProperties.Description ?? string.Empty });

      return node;
   }

   /// <summary>
   /// Blog article nodes are recognised only by their Name, never by their tag.
   /// </summary>
   public static bool IsBlogNode(Node node) {
      return IsNodeName(node, StringResolver.GetString(1999198004));
   }

   /// <summary>
   /// Null and empty names count as equal, so FindNode(id, null) matches every node whose Name is
   /// null or "", which excludes the named blog article node.
   /// </summary>
   private static bool IsNodeName(Node node, string name) {
      return Equals(node.Name, name) || (string.IsNullOrEmpty(node.Name) && string.IsNullOrEmpty(name));
   }
   #endregion

   #region Designer

   /// <summary>
   /// Disposes the designer container, and with it the image list and context menu, before the base
   /// control.
   /// </summary>
   protected override void Dispose(bool disposing) {
      if (disposing && components != null)
         components.Dispose();
      base.Dispose(disposing);
   }

   /// <summary>
   /// Designer layout. Menu items reuse the toolbar click handlers, so both paths share one
   /// implementation; drag-drop copying is off, so a drop always moves, and multi-select allows any
   /// nodes.
   /// </summary>
   private void InitializeComponent() {
      components = new Container();
      panelTree = new Panel();
      atv1 = new DevComponents.AdvTree.AdvTree();
      column1 = new DevComponents.AdvTree.ColumnHeader();
      column2 = new DevComponents.AdvTree.ColumnHeader();
      column3 = new DevComponents.AdvTree.ColumnHeader();
      column4 = new DevComponents.AdvTree.ColumnHeader();
      elementStyleColumns = new DevComponents.DotNetBar.ElementStyle();
      elementStyleSelected = new DevComponents.DotNetBar.ElementStyle();
      imageList = new ImageList(components);
      elementStyleNode = new DevComponents.DotNetBar.ElementStyle();
      tableToolbar = new TableLayoutPanel();
      toolStripPaste = new ToolStrip();
      buttonPaste = new ToolStripButton();
      toolStripClipboard = new ToolStrip();
      buttonCut = new ToolStripButton();
      buttonCopy = new ToolStripButton();
      toolStripDivider1 = new ToolStrip();
      separator1 = new ToolStripSeparator();
      toolStripExpand = new ToolStrip();
      buttonExpand = new ToolStripButton();
      buttonCollapse = new ToolStripButton();
      toolStripDivider2 = new ToolStrip();
      separator2 = new ToolStripSeparator();
      toolStripOptions = new ToolStrip();
      toggleHidden = new ToolStripButton();
      toggleLocked = new ToolStripButton();
      toggleMarked = new ToolStripButton();
      toggleExcluded = new ToolStripButton();
      toolStripProperties = new ToolStrip();
      separator3 = new ToolStripSeparator();
      buttonProperties = new ToolStripButton();
      buttonOpen = new ToolStripButton();
      buttonAddLevel = new RoundedButton();
      buttonAddPage = new RoundedButton();
      buttonAddSeparator = new RoundedButton();
      buttonDelete = new RoundedButton();
      buttonRename = new RoundedButton();
      buttonMoveUp = new RoundedButton();
      buttonMoveDown = new RoundedButton();
      contextMenu = new ContextMenuStrip(components);
      menuCut = new ToolStripMenuItem();
      menuCopy = new ToolStripMenuItem();
      menuPaste = new ToolStripMenuItem();
      menuSeparator1 = new ToolStripSeparator();
      menuRename = new ToolStripMenuItem();
      menuSeparator2 = new ToolStripSeparator();
      menuDelete = new ToolStripMenuItem();
      menuSeparator3 = new ToolStripSeparator();
      menuSetHome = new ToolStripMenuItem();
      menuSeparator4 = new ToolStripSeparator();
      menuEffect = new ToolStripMenuItem();
      menuCopyEffect = new ToolStripMenuItem();
      menuPasteEffect = new ToolStripMenuItem();
      menuSeparator5 = new ToolStripSeparator();
      menuEditEffect = new ToolStripMenuItem();
      buttonEffect = new ToolStripButton();
      panelTree.SuspendLayout();
      ((ISupportInitialize)atv1).BeginInit();
      tableToolbar.SuspendLayout();
      toolStripPaste.SuspendLayout();
      toolStripClipboard.SuspendLayout();
      toolStripDivider1.SuspendLayout();
      toolStripExpand.SuspendLayout();
      toolStripDivider2.SuspendLayout();
      toolStripOptions.SuspendLayout();
      toolStripProperties.SuspendLayout();
      contextMenu.SuspendLayout();
      SuspendLayout();
      //
      // panelTree
      //
      panelTree.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
      panelTree.Controls.Add(atv1);
      panelTree.Controls.Add(tableToolbar);
      panelTree.Location = new Point(20, 20);
      panelTree.Margin = new Padding(20);
      panelTree.Name = StringResolver.GetString(1999197610);
      panelTree.Size = new Size(878, 557);
      panelTree.TabIndex = 2;
      //
      // atv1
      //
      atv1.AllowDrop = true;
      atv1.AllowUserToResizeColumns = false;
      atv1.AlternateRowColor = Color.White;
      atv1.BackColor = Color.FromArgb(252, 252, 252);
      atv1.BackgroundStyle.BorderBottom = eStyleBorderType.Solid;
      atv1.BackgroundStyle.BorderColor = Color.DarkGray;
      atv1.BackgroundStyle.BorderLeft = eStyleBorderType.Solid;
      atv1.BackgroundStyle.BorderRight = eStyleBorderType.Solid;
      atv1.BackgroundStyle.BorderTop = eStyleBorderType.Solid;
      atv1.BackgroundStyle.Class = StringResolver.GetString(1998709307);
      atv1.BackgroundStyle.CornerType = eCornerType.Square;
      atv1.CellEdit = true;
      atv1.Columns.Add(column1);
      atv1.Columns.Add(column2);
      atv1.Columns.Add(column3);
      atv1.Columns.Add(column4);
      atv1.ColumnsBackgroundStyle = elementStyleColumns;
      atv1.ColumnStyleNormal = elementStyleColumns;
      atv1.Dock = DockStyle.Fill;
      atv1.DragDropNodeCopyEnabled = false;
      atv1.ExpandButtonType = eExpandButtonType.Triangle;
      atv1.ExpandWidth = 14;
      atv1.Font = new Font(StringResolver.GetString(1998642436), 10f);
      atv1.FullRowSelect = false;
      atv1.GridColumnLines = false;
      atv1.GroupNodeStyle = elementStyleSelected;
      atv1.ImageList = imageList;
      atv1.LicenseKey = StringResolver.GetString(1998709455);
      atv1.Location = new Point(0, 62);
      atv1.Margin = new Padding(0);
      atv1.MultiSelect = true;
      atv1.MultiSelectRule = eMultiSelectRule.AnyNode;
      atv1.Name = StringResolver.GetString(1999197623);
      atv1.NodeHorizontalSpacing = 1;
      atv1.NodeSpacing = 1;
      atv1.NodeStyle = elementStyleNode;
      atv1.NodeStyleSelected = elementStyleSelected;
      atv1.PathSeparator = StringResolver.GetString(1998709386);
      atv1.Size = new Size(878, 495);
      atv1.Styles.Add(elementStyleSelected);
      atv1.Styles.Add(elementStyleNode);
      atv1.Styles.Add(elementStyleColumns);
      atv1.TabIndex = 1;
      atv1.AfterCollapse += atv1_AfterCollapse;
      atv1.AfterExpand += atv1_AfterExpand;
      atv1.BeforeCellEdit += atv1_CellEditStarting;
      atv1.CellEditEnding += atv1_CellEditEnding;
      atv1.SelectionChanged += atv1_SelectionChanged;
      atv1.BeforeNodeDragStart += atv1_BeforeNodeDragStart;
      atv1.BeforeNodeDrop += atv1_BeforeNodeDrop;
      atv1.NodeDragFeedback += atv1_NodeDragFeedback;
      atv1.AfterNodeDrop += atv1_AfterNodeDrop;
      atv1.DoubleClick += atv1_DoubleClick;
      atv1.MouseUp += atv1_MouseUp;
      //
      // column1
      //
      column1.Name = StringResolver.GetString(1999197249);
      column1.SortingEnabled = false;
      column1.Width.Relative = 37;
      //
      // column2
      //
      column2.Editable = false;
      column2.Name = StringResolver.GetString(1999197266);
      column2.SortingEnabled = false;
      column2.Width.Relative = 3;
      //
      // column3
      //
      column3.Name = StringResolver.GetString(1999197282);
      column3.SortingEnabled = false;
      column3.Width.Relative = 30;
      //
      // column4
      //
      column4.Name = StringResolver.GetString(1998695756);
      column4.SortingEnabled = false;
      column4.Width.Relative = 30;
      //
      // elementStyleColumns
      //
      elementStyleColumns.BackColor = Color.FromArgb(252, 252, 252);
      elementStyleColumns.BorderRight = eStyleBorderType.Solid;
      elementStyleColumns.BorderRightColor = Color.FromArgb(229, 229, 229);
      elementStyleColumns.BorderRightWidth = 1;
      elementStyleColumns.CornerType = eCornerType.Square;
      elementStyleColumns.Font = new Font(StringResolver.GetString(1998642436), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
      elementStyleColumns.Name = StringResolver.GetString(1998709065);
      elementStyleColumns.PaddingBottom = 4;
      elementStyleColumns.PaddingLeft = 3;
      elementStyleColumns.PaddingRight = 3;
      elementStyleColumns.PaddingTop = 3;
      elementStyleColumns.TextColor = Color.Black;
      //
      // elementStyleSelected
      //
      elementStyleSelected.BackColor = Color.FromArgb(213, 222, 230);
      elementStyleSelected.BorderBottomWidth = 1;
      elementStyleSelected.BorderColor = Color.FromArgb(114, 146, 169);
      elementStyleSelected.CornerDiameter = 0;
      elementStyleSelected.CornerType = eCornerType.Square;
      elementStyleSelected.Name = StringResolver.GetString(1998709085);
      elementStyleSelected.PaddingBottom = 1;
      elementStyleSelected.PaddingLeft = 1;
      elementStyleSelected.PaddingRight = 1;
      elementStyleSelected.PaddingTop = 1;
      elementStyleSelected.TextColor = Color.Black;
      //
      // imageList
      //
      imageList.ColorDepth = ColorDepth.Depth16Bit;
      imageList.ImageSize = new Size(16, 16);
      imageList.TransparentColor = Color.Fuchsia;
      //
      // elementStyleNode
      //
      elementStyleNode.BackColorGradientAngle = 90;
      elementStyleNode.BorderBottom = eStyleBorderType.Solid;
      elementStyleNode.BorderBottomWidth = 1;
      elementStyleNode.BorderColor = Color.Transparent;
      elementStyleNode.BorderLeft = eStyleBorderType.Solid;
      elementStyleNode.BorderLeftWidth = 1;
      elementStyleNode.BorderRight = eStyleBorderType.Solid;
      elementStyleNode.BorderRightWidth = 1;
      elementStyleNode.BorderTop = eStyleBorderType.Solid;
      elementStyleNode.BorderTopWidth = 1;
      elementStyleNode.CornerDiameter = 4;
      elementStyleNode.CornerType = eCornerType.Square;
      elementStyleNode.Name = StringResolver.GetString(1998709109);
      elementStyleNode.PaddingBottom = 1;
      elementStyleNode.PaddingLeft = 1;
      elementStyleNode.PaddingRight = 1;
      elementStyleNode.PaddingTop = 1;
      elementStyleNode.TextColor = Color.Black;
      //
      // tableToolbar
      //
      tableToolbar.BackColor = Color.Transparent;
      tableToolbar.ColumnCount = 7;
      tableToolbar.ColumnStyles.Add(new ColumnStyle());
      tableToolbar.ColumnStyles.Add(new ColumnStyle());
      tableToolbar.ColumnStyles.Add(new ColumnStyle());
      tableToolbar.ColumnStyles.Add(new ColumnStyle());
      tableToolbar.ColumnStyles.Add(new ColumnStyle());
      tableToolbar.ColumnStyles.Add(new ColumnStyle());
      tableToolbar.ColumnStyles.Add(new ColumnStyle());
      tableToolbar.Controls.Add(toolStripPaste);
      tableToolbar.Controls.Add(toolStripClipboard);
      tableToolbar.Controls.Add(toolStripDivider1);
      tableToolbar.Controls.Add(toolStripExpand);
      tableToolbar.Controls.Add(toolStripDivider2);
      tableToolbar.Controls.Add(toolStripOptions);
      tableToolbar.Controls.Add(toolStripProperties);
      tableToolbar.Dock = DockStyle.Top;
      tableToolbar.Location = new Point(0, 0);
      tableToolbar.Name = StringResolver.GetString(1998631107);
      tableToolbar.Padding = new Padding(0, 1, 0, 3);
      tableToolbar.RowCount = 1;
      tableToolbar.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
      tableToolbar.Size = new Size(878, 62);
      tableToolbar.TabIndex = 2;
      //
      // toolStripPaste
      //
      toolStripPaste.AllowMerge = false;
      toolStripPaste.BackColor = Color.Transparent;
      toolStripPaste.GripStyle = ToolStripGripStyle.Hidden;
      toolStripPaste.Items.AddRange(new ToolStripItem[] { buttonPaste });
      toolStripPaste.Location = new Point(0, 1);
      toolStripPaste.Name = StringResolver.GetString(1998631084);
      toolStripPaste.Padding = new Padding(0, 0, 1, 2);
      toolStripPaste.RenderMode = ToolStripRenderMode.System;
      toolStripPaste.Size = new Size(70, 58);
      toolStripPaste.TabIndex = 0;
      //
      // buttonPaste
      //
      buttonPaste.BackColor = Color.Transparent;
      buttonPaste.Image = ImageResources.GetBitmap391();
      buttonPaste.ImageScaling = ToolStripItemImageScaling.None;
      buttonPaste.ImageTransparentColor = Color.Magenta;
      buttonPaste.Margin = new Padding(0);
      buttonPaste.Name = StringResolver.GetString(1998619226);
      buttonPaste.Padding = new Padding(5, 5, 5, 0);
      buttonPaste.Size = new Size(67, 56);
      buttonPaste.Text = StringResolver.GetString(1998619226);
      buttonPaste.TextImageRelation = TextImageRelation.ImageAboveText;
      buttonPaste.ToolTipText = StringResolver.GetString(1998619226);
      buttonPaste.Click += buttonPaste_Click;
      //
      // toolStripClipboard
      //
      toolStripClipboard.AllowMerge = false;
      toolStripClipboard.BackColor = Color.Transparent;
      toolStripClipboard.Dock = DockStyle.None;
      toolStripClipboard.GripStyle = ToolStripGripStyle.Hidden;
      toolStripClipboard.Items.AddRange(new ToolStripItem[] { buttonCut, buttonCopy });
      toolStripClipboard.LayoutStyle = ToolStripLayoutStyle.VerticalStackWithOverflow;
      toolStripClipboard.Location = new Point(70, 1);
      toolStripClipboard.Name = StringResolver.GetString(1998695439);
      toolStripClipboard.Padding = new Padding(0);
      toolStripClipboard.RenderMode = ToolStripRenderMode.System;
      toolStripClipboard.Size = new Size(85, 54);
      toolStripClipboard.TabIndex = 1;
      //
      // buttonCut
      //
      buttonCut.Image = ImageResources.GetBitmap310();
      buttonCut.ImageAlign = ContentAlignment.MiddleLeft;
      buttonCut.ImageTransparentColor = Color.Magenta;
      buttonCut.Margin = new Padding(3, 0, 3, 0);
      buttonCut.Name = StringResolver.GetString(1998619637);
      buttonCut.Padding = new Padding(3);
      buttonCut.Size = new Size(78, 26);
      buttonCut.Text = StringResolver.GetString(1998619637);
      buttonCut.ToolTipText = StringResolver.GetString(1998619637);
      buttonCut.Click += buttonCut_Click;
      //
      // buttonCopy
      //
      buttonCopy.Image = ImageResources.GetBitmap309();
      buttonCopy.ImageAlign = ContentAlignment.MiddleLeft;
      buttonCopy.ImageTransparentColor = Color.Magenta;
      buttonCopy.Margin = new Padding(3, 0, 3, 0);
      buttonCopy.Name = StringResolver.GetString(1998619556);
      buttonCopy.Padding = new Padding(3);
      buttonCopy.Size = new Size(78, 26);
      buttonCopy.Text = StringResolver.GetString(1998619556);
      buttonCopy.ToolTipText = StringResolver.GetString(1998619556);
      buttonCopy.Click += buttonCopy_Click;
      //
      // toolStripDivider1
      //
      toolStripDivider1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
      toolStripDivider1.BackColor = Color.Transparent;
      toolStripDivider1.Dock = DockStyle.None;
      toolStripDivider1.GripStyle = ToolStripGripStyle.Hidden;
      toolStripDivider1.Items.AddRange(new ToolStripItem[] { separator1 });
      toolStripDivider1.Location = new Point(155, 1);
      toolStripDivider1.Name = StringResolver.GetString(1998695452);
      toolStripDivider1.RenderMode = ToolStripRenderMode.System;
      toolStripDivider1.Size = new Size(15, 58);
      toolStripDivider1.TabIndex = 2;
      //
      // separator1
      //
      separator1.ForeColor = Color.FromArgb(189, 189, 189);
      separator1.Margin = new Padding(3, 0, 3, 0);
      separator1.Name = StringResolver.GetString(1998630233);
      separator1.Size = new Size(6, 58);
      //
      // toolStripExpand
      //
      toolStripExpand.BackColor = Color.Transparent;
      toolStripExpand.Dock = DockStyle.None;
      toolStripExpand.GripStyle = ToolStripGripStyle.Hidden;
      toolStripExpand.Items.AddRange(new ToolStripItem[] { buttonExpand, buttonCollapse });
      toolStripExpand.LayoutStyle = ToolStripLayoutStyle.VerticalStackWithOverflow;
      toolStripExpand.Location = new Point(170, 1);
      toolStripExpand.Name = StringResolver.GetString(1998695551);
      toolStripExpand.Padding = new Padding(0, 0, 1, 2);
      toolStripExpand.RenderMode = ToolStripRenderMode.System;
      toolStripExpand.Size = new Size(29, 56);
      toolStripExpand.TabIndex = 3;
      //
      // buttonExpand
      //
      buttonExpand.DisplayStyle = ToolStripItemDisplayStyle.Image;
      buttonExpand.Image = ImageResources.GetBitmap330();
      buttonExpand.ImageScaling = ToolStripItemImageScaling.None;
      buttonExpand.ImageTransparentColor = Color.Magenta;
      buttonExpand.Margin = new Padding(0);
      buttonExpand.Name = StringResolver.GetString(1998709204);
      buttonExpand.Padding = new Padding(4);
      buttonExpand.Size = new Size(27, 26);
      buttonExpand.ToolTipText = StringResolver.GetString(1998709204);
      buttonExpand.Click += buttonExpand_Click;
      //
      // buttonCollapse
      //
      buttonCollapse.DisplayStyle = ToolStripItemDisplayStyle.Image;
      buttonCollapse.Image = ImageResources.GetBitmap307();
      buttonCollapse.ImageScaling = ToolStripItemImageScaling.None;
      buttonCollapse.ImageTransparentColor = Color.Magenta;
      buttonCollapse.Margin = new Padding(0);
      buttonCollapse.Name = StringResolver.GetString(1998709220);
      buttonCollapse.Padding = new Padding(4);
      buttonCollapse.Size = new Size(27, 26);
      buttonCollapse.ToolTipText = StringResolver.GetString(1998709220);
      buttonCollapse.Click += buttonCollapse_Click;
      //
      // toolStripDivider2
      //
      toolStripDivider2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
      toolStripDivider2.BackColor = Color.Transparent;
      toolStripDivider2.Dock = DockStyle.None;
      toolStripDivider2.GripStyle = ToolStripGripStyle.Hidden;
      toolStripDivider2.Items.AddRange(new ToolStripItem[] { separator2 });
      toolStripDivider2.Location = new Point(199, 1);
      toolStripDivider2.Name = StringResolver.GetString(1998695511);
      toolStripDivider2.RenderMode = ToolStripRenderMode.System;
      toolStripDivider2.Size = new Size(15, 58);
      toolStripDivider2.TabIndex = 4;
      toolStripDivider2.Text = StringResolver.GetString(1998631151);
      //
      // separator2
      //
      separator2.ForeColor = Color.FromArgb(189, 189, 189);
      separator2.Margin = new Padding(3, 0, 3, 0);
      separator2.Name = StringResolver.GetString(1998695521);
      separator2.Size = new Size(6, 58);
      //
      // toolStripOptions
      //
      toolStripOptions.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
      toolStripOptions.AutoSize = false;
      toolStripOptions.BackColor = Color.Transparent;
      toolStripOptions.Dock = DockStyle.None;
      toolStripOptions.GripStyle = ToolStripGripStyle.Hidden;
      toolStripOptions.Items.AddRange(new ToolStripItem[] { toggleHidden, toggleLocked, toggleMarked, toggleExcluded });
      toolStripOptions.LayoutStyle = ToolStripLayoutStyle.Flow;
      toolStripOptions.Location = new Point(214, 1);
      toolStripOptions.Name = StringResolver.GetString(1999197299);
      toolStripOptions.Padding = new Padding(0);
      toolStripOptions.RenderMode = ToolStripRenderMode.System;
      toolStripOptions.Size = new Size(232, 58);
      toolStripOptions.TabIndex = 5;
      toolStripOptions.Text = StringResolver.GetString(1998631151);
      //
      // toggleHidden
      //
      toggleHidden.AutoSize = false;
      toggleHidden.CheckOnClick = true;
      toggleHidden.Image = ImageResources.GetBitmap152();
      toggleHidden.ImageAlign = ContentAlignment.MiddleLeft;
      toggleHidden.ImageTransparentColor = Color.Magenta;
      toggleHidden.Margin = new Padding(0);
      toggleHidden.Name = StringResolver.GetString(1999197186);
      toggleHidden.Padding = new Padding(3);
      toggleHidden.Size = new Size(115, 26);
      toggleHidden.Text = StringResolver.GetString(1999197186);
      toggleHidden.TextAlign = ContentAlignment.MiddleLeft;
      toggleHidden.ToolTipText = StringResolver.GetString(1999197200);
      toggleHidden.Click += toggleHidden_Click;
      //
      // toggleLocked
      //
      toggleLocked.AutoSize = false;
      toggleLocked.CheckOnClick = true;
      toggleLocked.Image = ImageResources.GetBitmap156();
      toggleLocked.ImageAlign = ContentAlignment.MiddleLeft;
      toggleLocked.ImageTransparentColor = Color.Magenta;
      toggleLocked.Margin = new Padding(0);
      toggleLocked.Name = StringResolver.GetString(1999197225);
      toggleLocked.Padding = new Padding(3);
      toggleLocked.Size = new Size(115, 26);
      toggleLocked.Text = StringResolver.GetString(1999197225);
      toggleLocked.TextAlign = ContentAlignment.MiddleLeft;
      toggleLocked.ToolTipText = StringResolver.GetString(1999197247);
      toggleLocked.Click += toggleLocked_Click;
      //
      // toggleMarked
      //
      toggleMarked.AutoSize = false;
      toggleMarked.CheckOnClick = true;
      toggleMarked.Image = ImageResources.GetBitmap166();
      toggleMarked.ImageAlign = ContentAlignment.MiddleLeft;
      toggleMarked.ImageTransparentColor = Color.Magenta;
      toggleMarked.Margin = new Padding(0);
      toggleMarked.Name = StringResolver.GetString(1999197396);
      toggleMarked.Padding = new Padding(3);
      toggleMarked.Size = new Size(115, 26);
      toggleMarked.Text = StringResolver.GetString(1999197396);
      toggleMarked.ToolTipText = StringResolver.GetString(1999197417);
      toggleMarked.Click += toggleMarked_Click;
      //
      // toggleExcluded
      //
      toggleExcluded.AutoSize = false;
      toggleExcluded.CheckOnClick = true;
      toggleExcluded.Image = ImageResources.GetBitmap136();
      toggleExcluded.ImageAlign = ContentAlignment.MiddleLeft;
      toggleExcluded.ImageTransparentColor = Color.Magenta;
      toggleExcluded.Margin = new Padding(0);
      toggleExcluded.Name = StringResolver.GetString(1999197317);
      toggleExcluded.Padding = new Padding(3);
      toggleExcluded.Size = new Size(115, 26);
      toggleExcluded.Text = StringResolver.GetString(1999197317);
      toggleExcluded.TextAlign = ContentAlignment.MiddleLeft;
      toggleExcluded.ToolTipText = StringResolver.GetString(1999197317);
      toggleExcluded.Click += toggleExcluded_Click;
      //
      // toolStripProperties
      //
      toolStripProperties.AllowMerge = false;
      toolStripProperties.BackColor = Color.Transparent;
      toolStripProperties.GripStyle = ToolStripGripStyle.Hidden;
      toolStripProperties.Items.AddRange(new ToolStripItem[] { separator3, buttonEffect, buttonProperties, buttonOpen });
      toolStripProperties.Location = new Point(446, 1);
      toolStripProperties.Name = StringResolver.GetString(1999234762);
      toolStripProperties.Padding = new Padding(0, 0, 1, 2);
      toolStripProperties.RenderMode = ToolStripRenderMode.System;
      toolStripProperties.Size = new Size(432, 58);
      toolStripProperties.TabIndex = 6;
      //
      // separator3
      //
      separator3.ForeColor = Color.FromArgb(189, 189, 189);
      separator3.Margin = new Padding(3, 0, 3, 0);
      separator3.Name = StringResolver.GetString(1998695879);
      separator3.Size = new Size(6, 56);
      //
      // buttonProperties
      //
      buttonProperties.Image = ImageResources.GetBitmap397();
      buttonProperties.ImageScaling = ToolStripItemImageScaling.None;
      buttonProperties.ImageTransparentColor = Color.Magenta;
      buttonProperties.Margin = new Padding(0);
      buttonProperties.Name = StringResolver.GetString(1999197338);
      buttonProperties.Padding = new Padding(5, 5, 5, 0);
      buttonProperties.Size = new Size(92, 56);
      buttonProperties.Text = StringResolver.GetString(1999197338);
      buttonProperties.TextImageRelation = TextImageRelation.ImageAboveText;
      buttonProperties.Click += buttonProperties_Click;
      //
      // buttonOpen
      //
      buttonOpen.Font = new Font(StringResolver.GetString(1998642436), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
      buttonOpen.Image = ImageResources.GetBitmap321();
      buttonOpen.ImageScaling = ToolStripItemImageScaling.None;
      buttonOpen.ImageTransparentColor = Color.Magenta;
      buttonOpen.Margin = new Padding(0);
      buttonOpen.Name = StringResolver.GetString(1998641805);
      buttonOpen.Padding = new Padding(5, 5, 5, 0);
      buttonOpen.Size = new Size(59, 56);
      buttonOpen.Text = StringResolver.GetString(1998641805);
      buttonOpen.TextDirection = ToolStripTextDirection.Horizontal;
      buttonOpen.TextImageRelation = TextImageRelation.ImageAboveText;
      buttonOpen.ToolTipText = StringResolver.GetString(1998641805);
      buttonOpen.Click += buttonOpen_Click;
      //
      // buttonAddLevel
      //
      buttonAddLevel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      buttonAddLevel.BackColor = Color.FromArgb(239, 241, 245);
      buttonAddLevel.Enabled = false;
      buttonAddLevel.FlatAppearance.BorderColor = Color.FromArgb(167, 186, 205);
      buttonAddLevel.FlatAppearance.MouseOverBackColor = Color.FromArgb(222, 231, 241);
      buttonAddLevel.FlatStyle = FlatStyle.Flat;
      buttonAddLevel.Font = new Font(StringResolver.GetString(1998642436), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
      buttonAddLevel.ImeMode = ImeMode.NoControl;
      buttonAddLevel.Location = new Point(918, 82);
      buttonAddLevel.Margin = new Padding(15, 3, 20, 3);
      buttonAddLevel.Name = StringResolver.GetString(1999197358);
      buttonAddLevel.Size = new Size(130, 30);
      buttonAddLevel.TabIndex = 0;
      buttonAddLevel.Text = StringResolver.GetString(1999197358);
      buttonAddLevel.UseVisualStyleBackColor = false;
      buttonAddLevel.Click += buttonAddLevel_Click;
      //
      // buttonAddPage
      //
      buttonAddPage.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      buttonAddPage.BackColor = Color.FromArgb(239, 241, 245);
      buttonAddPage.Enabled = false;
      buttonAddPage.FlatAppearance.BorderColor = Color.FromArgb(167, 186, 205);
      buttonAddPage.FlatAppearance.MouseOverBackColor = Color.FromArgb(222, 231, 241);
      buttonAddPage.FlatStyle = FlatStyle.Flat;
      buttonAddPage.Font = new Font(StringResolver.GetString(1998642436), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
      buttonAddPage.ImeMode = ImeMode.NoControl;
      buttonAddPage.Location = new Point(918, 120);
      buttonAddPage.Margin = new Padding(3, 5, 3, 3);
      buttonAddPage.Name = StringResolver.GetString(1999197372);
      buttonAddPage.Size = new Size(130, 30);
      buttonAddPage.TabIndex = 1;
      buttonAddPage.Text = StringResolver.GetString(1999197372);
      buttonAddPage.UseVisualStyleBackColor = false;
      buttonAddPage.Click += buttonAddPage_Click;
      //
      // buttonAddSeparator
      //
      buttonAddSeparator.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      buttonAddSeparator.BackColor = Color.FromArgb(239, 241, 245);
      buttonAddSeparator.Enabled = false;
      buttonAddSeparator.FlatAppearance.BorderColor = Color.FromArgb(167, 186, 205);
      buttonAddSeparator.FlatAppearance.MouseOverBackColor = Color.FromArgb(222, 231, 241);
      buttonAddSeparator.FlatStyle = FlatStyle.Flat;
      buttonAddSeparator.Font = new Font(StringResolver.GetString(1998642436), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
      buttonAddSeparator.ImeMode = ImeMode.NoControl;
      buttonAddSeparator.Location = new Point(918, 158);
      buttonAddSeparator.Margin = new Padding(3, 5, 3, 3);
      buttonAddSeparator.Name = StringResolver.GetString(1999197005);
      buttonAddSeparator.Size = new Size(130, 30);
      buttonAddSeparator.TabIndex = 2;
      buttonAddSeparator.Text = StringResolver.GetString(1999197005);
      buttonAddSeparator.UseVisualStyleBackColor = false;
      buttonAddSeparator.Click += buttonAddSeparator_Click;
      //
      // buttonDelete
      //
      buttonDelete.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      buttonDelete.BackColor = Color.FromArgb(239, 241, 245);
      buttonDelete.Enabled = false;
      buttonDelete.FlatAppearance.BorderColor = Color.FromArgb(167, 186, 205);
      buttonDelete.FlatAppearance.MouseOverBackColor = Color.FromArgb(222, 231, 241);
      buttonDelete.FlatStyle = FlatStyle.Flat;
      buttonDelete.Font = new Font(StringResolver.GetString(1998642436), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
      buttonDelete.ImeMode = ImeMode.NoControl;
      buttonDelete.Location = new Point(918, 239);
      buttonDelete.Margin = new Padding(3, 5, 3, 3);
      buttonDelete.Name = StringResolver.GetString(1998600869);
      buttonDelete.Size = new Size(130, 30);
      buttonDelete.TabIndex = 3;
      buttonDelete.Text = StringResolver.GetString(1998600869);
      buttonDelete.UseVisualStyleBackColor = false;
      buttonDelete.Click += buttonDelete_Click;
      //
      // buttonRename
      //
      buttonRename.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      buttonRename.BackColor = Color.FromArgb(239, 241, 245);
      buttonRename.Enabled = false;
      buttonRename.FlatAppearance.BorderColor = Color.FromArgb(167, 186, 205);
      buttonRename.FlatAppearance.MouseOverBackColor = Color.FromArgb(222, 231, 241);
      buttonRename.FlatStyle = FlatStyle.Flat;
      buttonRename.Font = new Font(StringResolver.GetString(1998642436), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
      buttonRename.ImeMode = ImeMode.NoControl;
      buttonRename.Location = new Point(918, 201);
      buttonRename.Margin = new Padding(3, 10, 3, 0);
      buttonRename.Name = StringResolver.GetString(1998600838);
      buttonRename.Size = new Size(130, 30);
      buttonRename.TabIndex = 4;
      buttonRename.Text = StringResolver.GetString(1998600838);
      buttonRename.UseVisualStyleBackColor = false;
      buttonRename.Click += buttonRename_Click;
      //
      // buttonMoveUp
      //
      buttonMoveUp.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      buttonMoveUp.BackColor = Color.FromArgb(239, 241, 245);
      buttonMoveUp.Enabled = false;
      buttonMoveUp.FlatAppearance.BorderColor = Color.FromArgb(167, 186, 205);
      buttonMoveUp.FlatAppearance.MouseOverBackColor = Color.FromArgb(222, 231, 241);
      buttonMoveUp.FlatStyle = FlatStyle.Flat;
      buttonMoveUp.Font = new Font(StringResolver.GetString(1998642436), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
      buttonMoveUp.ButtonImage = ImageResources.GetBitmap378();
      buttonMoveUp.ImeMode = ImeMode.NoControl;
      buttonMoveUp.Location = new Point(918, 282);
      buttonMoveUp.Margin = new Padding(3, 10, 3, 0);
      buttonMoveUp.Name = StringResolver.GetString(1998634680);
      buttonMoveUp.Size = new Size(60, 30);
      buttonMoveUp.TabIndex = 5;
      buttonMoveUp.UseVisualStyleBackColor = false;
      buttonMoveUp.Click += buttonMoveUp_Click;
      //
      // buttonMoveDown
      //
      buttonMoveDown.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      buttonMoveDown.BackColor = Color.FromArgb(239, 241, 245);
      buttonMoveDown.Enabled = false;
      buttonMoveDown.FlatAppearance.BorderColor = Color.FromArgb(167, 186, 205);
      buttonMoveDown.FlatAppearance.MouseOverBackColor = Color.FromArgb(222, 231, 241);
      buttonMoveDown.FlatStyle = FlatStyle.Flat;
      buttonMoveDown.Font = new Font(StringResolver.GetString(1998642436), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
      buttonMoveDown.ButtonImage = ImageResources.GetBitmap373();
      buttonMoveDown.ImeMode = ImeMode.NoControl;
      buttonMoveDown.Location = new Point(988, 282);
      buttonMoveDown.Margin = new Padding(10, 10, 3, 15);
      buttonMoveDown.Name = StringResolver.GetString(1998634666);
      buttonMoveDown.Size = new Size(60, 30);
      buttonMoveDown.TabIndex = 6;
      buttonMoveDown.UseVisualStyleBackColor = false;
      buttonMoveDown.Click += buttonMoveDown_Click;
      //
      // contextMenu
      //
      contextMenu.Font = new Font(StringResolver.GetString(1998642436), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
      contextMenu.Items.AddRange(new ToolStripItem[] { menuCut, menuCopy, menuPaste, menuSeparator1, menuRename, menuSeparator2, menuDelete, menuSeparator3, menuSetHome, menuSeparator4, menuEffect });
      contextMenu.Name = StringResolver.GetString(1998619469);
      contextMenu.Size = new Size(192, 154);
      //
      // menuCut
      //
      menuCut.Image = ImageResources.GetBitmap310();
      menuCut.Name = StringResolver.GetString(1998619624);
      menuCut.Size = new Size(191, 22);
      menuCut.Text = StringResolver.GetString(1998619637);
      menuCut.Click += buttonCut_Click;
      //
      // menuCopy
      //
      menuCopy.Image = ImageResources.GetBitmap309();
      menuCopy.Name = StringResolver.GetString(1998619546);
      menuCopy.Size = new Size(191, 22);
      menuCopy.Text = StringResolver.GetString(1998619556);
      menuCopy.Click += buttonCopy_Click;
      //
      // menuPaste
      //
      menuPaste.Image = ImageResources.GetBitmap390();
      menuPaste.Name = StringResolver.GetString(1998619211);
      menuPaste.Size = new Size(191, 22);
      menuPaste.Text = StringResolver.GetString(1998619226);
      menuPaste.Click += buttonPaste_Click;
      //
      // menuSeparator1
      //
      menuSeparator1.Name = StringResolver.GetString(1998619415);
      menuSeparator1.Size = new Size(188, 6);
      //
      // menuRename
      //
      menuRename.Image = ImageResources.GetBitmap400();
      menuRename.Name = StringResolver.GetString(1998975937);
      menuRename.Size = new Size(191, 22);
      menuRename.Text = StringResolver.GetString(1998600838);
      menuRename.Click += buttonRename_Click;
      //
      // menuSeparator2
      //
      menuSeparator2.Name = StringResolver.GetString(1998619595);
      menuSeparator2.Size = new Size(188, 6);
      //
      // menuDelete
      //
      menuDelete.Image = ImageResources.GetBitmap312();
      menuDelete.Name = StringResolver.GetString(1998630103);
      menuDelete.Size = new Size(191, 22);
      menuDelete.Text = StringResolver.GetString(1998600869);
      menuDelete.Click += buttonDelete_Click;
      //
      // menuSeparator3
      //
      menuSeparator3.Name = StringResolver.GetString(1998619237);
      menuSeparator3.Size = new Size(188, 6);
      //
      // menuSetHome
      //
      menuSetHome.Image = ImageResources.GetBitmap154();
      menuSetHome.Name = StringResolver.GetString(1999197031);
      menuSetHome.Size = new Size(191, 22);
      menuSetHome.Text = StringResolver.GetString(1999197054);
      menuSetHome.Click += menuSetHome_Click;
      //
      // menuSeparator4
      //
      menuSeparator4.Name = StringResolver.GetString(1999198211);
      menuSeparator4.Size = new Size(184, 6);
      //
      // menuEffect
      //
      menuEffect.DropDownItems.AddRange(new ToolStripItem[] { menuCopyEffect, menuPasteEffect, menuSeparator5, menuEditEffect });
      menuEffect.Image = ImageResources.GetBitmap323();
      menuEffect.Name = StringResolver.GetString(1999196945);
      menuEffect.Size = new Size(198, 22);
      menuEffect.Text = StringResolver.GetString(1999196945);
      //
      // menuCopyEffect
      //
      menuCopyEffect.Name = StringResolver.GetString(1999196965);
      menuCopyEffect.Size = new Size(187, 22);
      menuCopyEffect.Text = StringResolver.GetString(1998619556);
      menuCopyEffect.Click += menuCopyEffect_Click;
      //
      // menuPasteEffect
      //
      menuPasteEffect.Name = StringResolver.GetString(1999196985);
      menuPasteEffect.Size = new Size(187, 22);
      menuPasteEffect.Text = StringResolver.GetString(1998619226);
      menuPasteEffect.Click += menuPasteEffect_Click;
      //
      // menuSeparator5
      //
      menuSeparator5.Name = StringResolver.GetString(1999198455);
      menuSeparator5.Size = new Size(184, 6);
      //
      // menuEditEffect
      //
      menuEditEffect.Name = StringResolver.GetString(1999197138);
      menuEditEffect.Size = new Size(187, 22);
      menuEditEffect.Text = StringResolver.GetString(1999197138);
      menuEditEffect.Click += buttonEffect_Click;
      //
      // buttonEffect
      //
      buttonEffect.Font = new Font(StringResolver.GetString(1998642436), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
      buttonEffect.Image = ImageResources.GetBitmap325();
      buttonEffect.ImageScaling = ToolStripItemImageScaling.None;
      buttonEffect.ImageTransparentColor = Color.Magenta;
      buttonEffect.Name = StringResolver.GetString(1999197158);
      buttonEffect.Padding = new Padding(5, 0, 5, 0);
      buttonEffect.Size = new Size(69, 53);
      buttonEffect.Text = StringResolver.GetString(1999197158);
      buttonEffect.TextImageRelation = TextImageRelation.ImageAboveText;
      buttonEffect.ToolTipText = StringResolver.GetString(1999197158);
      buttonEffect.Click += buttonEffect_Click;
      //
      // SiteTreeEditor
      //
      AutoScaleDimensions = new SizeF(6f, 13f);
      AutoScaleMode = AutoScaleMode.Font;
      Controls.Add(buttonMoveDown);
      Controls.Add(buttonMoveUp);
      Controls.Add(buttonRename);
      Controls.Add(buttonDelete);
      Controls.Add(buttonAddSeparator);
      Controls.Add(buttonAddPage);
      Controls.Add(buttonAddLevel);
      Controls.Add(panelTree);
      Name = StringResolver.GetString(1999197174);
      Controls.SetChildIndex(StatusLabel, 0);
      Controls.SetChildIndex(Caption, 0);
      Controls.SetChildIndex(panelTree, 0);
      Controls.SetChildIndex(buttonAddLevel, 0);
      Controls.SetChildIndex(buttonAddPage, 0);
      Controls.SetChildIndex(buttonAddSeparator, 0);
      Controls.SetChildIndex(buttonDelete, 0);
      Controls.SetChildIndex(buttonRename, 0);
      Controls.SetChildIndex(buttonMoveUp, 0);
      Controls.SetChildIndex(buttonMoveDown, 0);
      panelTree.ResumeLayout(false);
      ((ISupportInitialize)atv1).EndInit();
      tableToolbar.ResumeLayout(false);
      tableToolbar.PerformLayout();
      toolStripPaste.ResumeLayout(false);
      toolStripPaste.PerformLayout();
      toolStripClipboard.ResumeLayout(false);
      toolStripClipboard.PerformLayout();
      toolStripDivider1.ResumeLayout(false);
      toolStripDivider1.PerformLayout();
      toolStripExpand.ResumeLayout(false);
      toolStripExpand.PerformLayout();
      toolStripDivider2.ResumeLayout(false);
      toolStripDivider2.PerformLayout();
      toolStripOptions.ResumeLayout(false);
      toolStripOptions.PerformLayout();
      toolStripProperties.ResumeLayout(false);
      toolStripProperties.PerformLayout();
      contextMenu.ResumeLayout(false);
      ResumeLayout(false);
      PerformLayout();
   }
   #endregion
}
