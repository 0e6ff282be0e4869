/*
 * Shows a preview of one project object inside a small panel, drawing a different preview for each
 * object type. SetObject and resize events call RefreshPreview. RefreshPreview hides every preview
 * surface, fills in the name, icon and anchor labels, and then calls Accept on the object so that
 * the matching IObjectVisitor.Visit overload runs. Most overloads draw a Bitmap for previewPicture
 * or render one through PreviewExtensions. Table, text, title, button and plugin-app previews load
 * HTML into a single browser that BrowserHost creates lazily inside browserPanel. When that
 * browser is not ready yet, small holder classes subscribe to BrowserReady and load the HTML
 * later.
 */
#region

using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using NorroTor.Browser;
using NorroTor.Browser.Helpers;
using NorroTor.BL.Core;
using NorroTor.BL.Core.FileCreation.Sources;
using NorroTor.BL.Core.Helpers;
using NorroTor.BL.Core.Libraries;
using NorroTor.BL.Core.Libraries.PluginApps.Exceptions;
using NorroTor.BL.Core.Providers;
using NorroTor.BL.Project.Common.Comments;
using NorroTor.BL.Project.Common.PluginApps.Descriptors;
using NorroTor.BL.Project.Interfaces.Visitor;
using NorroTor.BL.Project.Objects;
using NorroTor.BL.Project.Objects.Animations;
using NorroTor.BL.Project.Settings.Blog;
using NorroTor.BL.Project.SiteElements;
using NorroTor.Core.Helpers;
using static NorroTor.BL.Core.Helpers.WebServer;

#endregion

/// <summary>
/// Acts as the visitor for InfoObject.Accept, so each Visit overload runs only from RefreshPreview,
/// after HidePreview has reset the surfaces and only when previewPicture has a non-zero size.
/// </summary>
public sealed class ObjectPreviewControl : UserControl, IObjectVisitor
{
    /// <summary>
    /// The object being previewed, or null when nothing is selected; RefreshPreview and the visits
    /// read it through GetObject.
    /// </summary>
    private InfoObject currentObject;
    /// <summary>
    /// Page that hosts the object; only the guestbook visit reads it, to compare page extensions.
    /// </summary>
    private GridPage page;
    /// <summary>
    /// Owns the one browser shared by every HTML-based visit; the browser itself is created on
    /// first use and released in DestroyHandle.
    /// </summary>
    private BrowserHost browserHost;
    /// <summary>
    /// Backing delegate for the Changed event kept by AddChanged and RemoveChanged; it is raised
    /// only after the user clicks the preview toggle.
    /// </summary>
    private EventHandler changed;
    private IContainer components;
    private Panel previewPanel;
    private UnderlineLabel anchorIconLabel;
    private UnderlineLabel anchorLabel;
    private ActionLabel previewToggle;
    private UnderlineLabel objectLabel;
    private PictureBox previewPicture;
    private UnderlineLabel previewBorderLabel;
    private Panel browserPanel;
    private RoundedButton installButton;

    /// <summary>
    /// Controls are localized after InitializeComponent has created them. The toggle starts
    /// checked, so previews are enabled by default.
    /// </summary>
    public ObjectPreviewControl()
    {
      InitializeComponent();
      ControlLocalizer.LocalizeControls(Controls, StringResolver.GetString(1998634424));
      browserHost = new BrowserHost();
      previewToggle.Checked = true;
    }

    public InfoObject GetObject()
    {
      return currentObject;
    }

    /// <summary>
    /// Redraws only when the new value differs by object.Equals, so assigning the same object again
    /// keeps the current preview. Assigning null after an object triggers a refresh that hides all
    /// surfaces.
    /// </summary>
    public void SetObject(InfoObject value)
    {
      bool isChanged = !object.Equals(currentObject, value);
      currentObject = value;
      if (isChanged)
      {
        RefreshPreview();
      }
    }

    public GridPage GetPage()
    {
      return page;
    }

    public void SetPage(GridPage value)
    {
      page = value;
    }

    public bool IsPreviewEnabled()
    {
      return previewToggle.Checked;
    }

    /// <summary>
    /// The owner and flag are packed into a PreviewToggleState so that ApplyEnabled can run on the
    /// toggle's UI thread through InvokeSafely. ApplyEnabled throws if the toggle has no handle
    /// yet.
    /// </summary>
    public void SetPreviewEnabled(bool enabled)
    {
      PreviewToggleState state = new PreviewToggleState();
      state.owner = this;
      state.enabled = enabled;
      ImageHelpers.InvokeSafely(previewToggle, new Action(state.ApplyEnabled));
    }

    /// <summary>
    /// Uses a lock-free loop. It combines the handler with the delegate it last read and stores the
    /// result only if the field still holds that delegate. If another thread changed the field in
    /// between, CompareExchange returns the newer value and the loop retries with it.
    /// </summary>
    public void AddChanged(EventHandler handler)
    {
      EventHandler previous;
      EventHandler current = changed;
      do
      {
        previous = current;
        EventHandler combined = (EventHandler) Delegate.Combine(previous, handler) ;

        current = Interlocked.CompareExchange<EventHandler>(ref changed, combined, previous) ;
      }

      while (current != previous)
        ;
    }

    /// <summary>
    /// Same compare-exchange retry as AddChanged, using Delegate.Remove. Removing a handler that
    /// was never added leaves the list as it was.
    /// </summary>
    public void RemoveChanged(EventHandler handler)
    {
      EventHandler previous;
      EventHandler current = changed;
      do
      {
        previous = current;
        EventHandler remaining = (EventHandler) Delegate.Remove(previous, handler) ;

        current = Interlocked.CompareExchange<EventHandler>(ref changed, remaining, previous) ;
      }

      while (current != previous)
        ;
    }

    /// <summary>
    /// The browser is removed while the host panel still exists, before the base handle is torn
    /// down, so ReleaseBrowser can take it out of the panel's Controls.
    /// </summary>
    protected override void DestroyHandle()
    {
      browserHost.ReleaseBrowser();
      base.DestroyHandle();
    }

    /// <summary>
    /// Shows or hides the preview to match the new toggle state, then notifies listeners. The field
    /// is copied to a local so the null check and the invoke see the same delegate.
    /// </summary>
    private void OnPreviewToggleClick(object sender, EventArgs e)
    {
      if (previewToggle.Checked)
      {
          RefreshPreview();
      }
      else
      {
          HidePreview();
      }

      EventHandler eventHandler = changed;
      eventHandler?.Invoke( this, EventArgs.Empty) ;
    }

    /// <summary>
    /// Bitmaps are drawn at the current previewPicture size, so a resize with an object present
    /// redraws them at the new size.
    /// </summary>
    private void OnControlResize(object sender, EventArgs e)
    {
      if (GetObject() != null && IsPreviewEnabled())
      {
        RefreshPreview();
      }
    }

    /// <summary>
    /// Runs only for a plugin app whose install dialog returns OK. The grandparent editor is then
    /// told to refresh: a GridPageEditor commits its editing state, a TemplateEditor reloads its
    /// images, and any other parent gets nothing.
    /// </summary>
    private void OnInstallButtonClick(object sender, EventArgs e)
    {
      if (GetObject() is ObjectPluginApp pluginApp && new PluginInstallDialog( pluginApp.UUID).ShowDialog() == DialogResult.OK)
      {
        if (Parent?.Parent is GridPageEditor gridPageEditor)
        {
          gridPageEditor.CommitEditingState();
        }
        else if (Parent?.Parent is TemplateEditor templateEditor)
        {
          templateEditor.RefreshImages();
        }
      }
    }

    /// <summary>
    /// Marshals itself onto the UI thread first. The non-zero size check matters because the visits
    /// create Bitmaps of exactly previewPicture.Width by previewPicture.Height, and a zero
    /// dimension makes the Bitmap constructor throw.
    /// </summary>
    public void RefreshPreview()
    {
      if (InvokeRequired)
      {
        Invoke( new MethodInvoker(RefreshPreview)) ;
      }
      else
      {
        HidePreview();
        if (GetObject() != null && IsPreviewEnabled() && previewPicture.Width != 0 && previewPicture.Height != 0)
        {
          // Both anchor labels appear only when the object has a non-empty Anchor.
          anchorIconLabel.Visible = anchorLabel.Visible = !string.IsNullOrEmpty(GetObject().Anchor);
          anchorLabel.Text = GetObject().Anchor;
          objectLabel.Visible = true;
          objectLabel.Image = PreviewExtensions.GetObjectPreview( GetObject());
          // The three leading line breaks push the name below the icon, which objectLabel draws at
          // top centre. One resolved substring of the localized name is replaced by another.
          objectLabel.Text = Environment.NewLine + Environment.NewLine + Environment.NewLine +
                     GetObject().GetLocalizedName(false).Replace(StringResolver.GetString(1998637058) ,
                                                           StringResolver.GetString(1998634058) );
          if (previewPicture.Size.Width*previewPicture.Size.Height != 0)
          {
            // Double dispatch: the object calls back the Visit overload for its own type, and that
            // overload decides which surface becomes visible.
            GetObject().Accept( this) ;
          }
        }
        else
        {
          if (objectLabel.Visible)
          {
            objectLabel.Visible = false;
          }
        }
      }
    }

    /// <summary>
    /// Resets every surface a visit can show, so leftovers from the previous object never stay on
    /// screen. previewPanel and the anchor labels are not touched here.
    /// </summary>
    private void HidePreview()
    {
      browserPanel.Visible = false;
      objectLabel.Visible = false;
      previewPicture.Visible = false;
      previewBorderLabel.Visible = false;
      installButton.Visible = false;
    }

    /// <summary>
    /// BringToFront puts the picture above browserPanel, which overlaps the same area. The border
    /// label is shown behind the picture as its frame.
    /// </summary>
    private void ShowImage(Image image)
    {
      previewPicture.Image = image;
      previewPicture.Visible = true;
      previewPicture.BringToFront();
      previewBorderLabel.Visible = true;
    }

    /// <summary>
    /// Draws a file information card. It shows the icon at top right, the bold name, a type line
    /// and a separator, then rows for folder, size and date, and finally width and height when
    /// these are positive. Rows are lineHeight + 2 apart: with lineHeight 15 the type is at y 20,
    /// the line at 39, and the folder, size, date, width and height rows at 51, 68, 85, 102 and
    /// 119.
    /// </summary>
    private void DrawFileInfo(string filePath, string displayName, string originalPath, int width, int height)
    {
      // Returns without drawing for an empty path or a path equal, ignoring case, to one resolved
      // value. After HidePreview this leaves the picture hidden.
      if (string.IsNullOrEmpty(filePath) || filePath.ToLower().Equals(StringResolver.GetString(1998634067)))
      {
        return;
      }

      Image image = new Bitmap(previewPicture.Width, previewPicture.Height);
      using (Graphics graphics = Graphics.FromImage(image))
      {
        graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
        // The height of one measured sample string is rounded up and used as the row unit for
        // every line below.
        int lineHeight = (int)Math.Ceiling(graphics.MeasureString(StringResolver.GetString(1998643067), Font).Height);
        using (var brush = new SolidBrush(previewPicture.BackColor))
        {
            graphics.FillRectangle( brush, 0, 0, previewPicture.Width, previewPicture.Height);
        }

        // ExtractAssociatedIcon fails for paths that are not existing local files, such as URLs.
        // Its exceptions are swallowed and the standard information icon is used instead.
        Icon icon = null;
        try
        {
            icon = Icon.ExtractAssociatedIcon(filePath);
        }
        catch
        {
        }

        if (icon == null)
        {
            icon = SystemIcons.Information;
        }

        graphics.DrawIcon( icon, previewPicture.Width - icon.Width, 0) ;
        // A display name, when given, replaces the path both in the bold title and as the source
        // of the extension.
        string text = string.IsNullOrEmpty(displayName)
                         ? filePath
                         : displayName;
        using (StringFormat format = new StringFormat())
        {
          // EllipsisPath keeps the start and end of a long path and drops its middle.
          format.Trimming = System.Drawing.StringTrimming.EllipsisPath;
          using (Font boldFont = new Font(Font, FontStyle.Bold))
          {
              graphics.DrawString(text, boldFont, Brushes.Black, new Rectangle(0, 3, previewPicture.Width - icon.Width, lineHeight ), format) ;
          }

          string extension = string.Empty;
          // If the extension cannot be read, the error is logged and the method returns before the
          // bitmap is assigned, so nothing is shown.
          try
          {
            extension = Path.GetExtension(text);
          }
          catch (Exception ex)
          {
            Log.Add( ex, Log.LogLevel.Error) ;
            return;
          }

          if (!string.IsNullOrEmpty(extension))
          {
            // The leading dot is dropped and the rest uppercased, e.g. ".mp4" becomes "MP4", which
            // is appended to a resolved prefix and translated as one key.
            extension = extension.ToUpper().Substring(1);
          }

          graphics.DrawString(
                         ControlLocalizer.Translate(StringResolver.GetString(1998636365) + extension) , Font,
                         Brushes.Gray, 0, 3 + lineHeight + 2) ;
          graphics.DrawLine(Pens.Gray, 0, (lineHeight + 2)*2 + 5, previewPicture.Width, (lineHeight + 2)*2 + 5);
          graphics.DrawString(
                         ControlLocalizer.Translate(StringResolver.GetString(1998634077)) , Font,
                         Brushes.Black, 0, (lineHeight + 2)*3);
          // Values start at x 70, leaving the left column for the captions. A null folder from
          // GetDirectoryName is drawn as an empty string.
          graphics.DrawString(Path.GetDirectoryName(originalPath) ?? string.Empty, Font, Brushes.Black, new Rectangle(70, (lineHeight + 2)*3, previewPicture.Width - icon.Width - 70, lineHeight ), format) ;
        }

        graphics.DrawString(
                       ControlLocalizer.Translate(StringResolver.GetString(1998634107)) , Font, Brushes.Black,
                       0, (lineHeight + 2)*4);
        try
        {
            // Size is shown in whole kilobytes by integer division: 1,536,000 bytes / 1024 = 1500,
            // then formatted and given a suffix. Failures, such as a URL path, fall back to a
            // resolved text.
            text = (new FileInfo(filePath).Length/1024L).ToString(StringResolver.GetString(1998634001))
                  + StringResolver.GetString(1998634015) ;
        }
        catch
        {
            text = StringResolver.GetString(1998650990) ;
        }

        if (!string.IsNullOrEmpty(text))
        {
            graphics.DrawString(text, Font, Brushes.Black, 70, (lineHeight + 2)*4);
        }

        graphics.DrawString(
                       ControlLocalizer.Translate(StringResolver.GetString(1998634021)) , Font, Brushes.Black,
                       0, (lineHeight + 2)*5);
        try
        {
            // Any failure reading the access time falls back to the same resolved text used for
            // the size.
            text = new FileInfo(filePath).LastAccessTime.ToLongDateString();
        }
        catch
        {
            text = StringResolver.GetString(1998650990) ;
        }

        if (!string.IsNullOrEmpty(text))
        {
            graphics.DrawString(text, Font, Brushes.Black, 70, (lineHeight + 2)*5);
        }

        // Callers pass 0 to leave out the width and height rows, for example for gallery items.
        if (width > 0)
        {
          graphics.DrawString(
                         ControlLocalizer.Translate(StringResolver.GetString(1998634179)) ,
                         Font, Brushes.Black, 0, (lineHeight + 2)*6);
          graphics.DrawString(width.ToString()  + StringResolver.GetString(1998634206),
                         Font, Brushes.Black, 70, (lineHeight + 2)*6);
        }

        if (height > 0)
        {
          graphics.DrawString(
                         ControlLocalizer.Translate(StringResolver.GetString(1998634212)) , Font,
                         Brushes.Black, 0, (lineHeight + 2)*7);
          graphics.DrawString(height.ToString()  + StringResolver.GetString(1998634206),
                         Font, Brushes.Black, 70, (lineHeight + 2)*7);
        }
      }

      previewPicture.Image = image;
      previewPicture.Visible = true;
      previewPicture.BringToFront();
    }

    /// <summary>
    /// Only WebAnimator animations get a preview. Their source is looked up by id in the current
    /// project, and if no source is found nothing is drawn.
    /// </summary>
    void IObjectVisitor.Visit(ObjectAnimation animation)
    {
      BLManager manager = BLManager.GetInstance();
      if (animation.Animation.Type == AnimationType.WebAnimator)
      {
        WebAnimatorAnimation webAnimation = animation.Animation as WebAnimatorAnimation;

        Source source = manager.CurrentProject.Sources.GetSourceByRef(webAnimation.Wax5Source.SourceId);

        if (source != null)
        {
          DrawFileInfo(source.RealPath, source.FileName, source.OriginalPath, webAnimation.OriginalSize.Width, webAnimation.OriginalSize.Height);
        }
      }
    }

    void IObjectVisitor.Visit(ObjectBlogPostList blogPostList)
    {
      Image image = new Bitmap(previewPicture.Width, previewPicture.Height);
      using (Graphics graphics = Graphics.FromImage(image))

      {
        graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
        using (SolidBrush brush = new SolidBrush( previewPicture.BackColor)) 
        {
            graphics.FillRectangle( brush, 0, 0, previewPicture.Width, previewPicture.Height);
        }

        int lineHeight = (int)graphics.MeasureString(StringResolver.GetString(1998643067) , Font).Height;
        using (StringFormat format = new StringFormat())
        {
          format.Trimming = System.Drawing.StringTrimming.EllipsisCharacter;
          BLManager manager = BLManager.GetInstance();
          int row = 0;
          int maxRows = (int) Math.Ceiling((double) previewPicture.Height/(lineHeight + 4));
          for (int index = 0;
               index < blogPostList.BlogPosts.Count && row < maxRows;
               index++)
          {
            ObjectBlogPostListItem item = blogPostList.BlogPosts[index] ;
            // Post ids that the blog no longer resolves are skipped without using up a row.
            BlogEntryData post = manager.CurrentProject.AdvBlog.GetPost(item.BlogPostID);
            if (post != null)
            {
                graphics.DrawString(post.Title, previewPicture.Font, Brushes.Black, new Rectangle(0, (row*(lineHeight + 4)), previewPicture.Width/2, lineHeight),
                              format) ;
              format.Trimming = System.Drawing.StringTrimming.EllipsisPath;
              string category = post.Category;

              graphics.DrawString(category, Font, Brushes.Gray, new Rectangle(previewPicture.Width / 2, (row*(lineHeight + 4)), previewPicture.Width / 2, lineHeight),
                              format);
              if (row > 0)
              {
                graphics.DrawLine(Pens.LightGray, 0, (row*(lineHeight + 4)) - 2, previewPicture.Width, (row*(lineHeight + 4)) - 2);
              }

              row++;
            }
          }
        }
      }

      previewPicture.Image = image;
      previewPicture.Visible = true;
      previewPicture.BringToFront();
    }

    /// <summary>
    /// No preview is drawn for dynamic text, so only the name label stays visible.
    /// </summary>
    void IObjectVisitor.Visit(ObjectDynamicText dynamicText)
    {
    }

    /// <summary>
    /// Draws one row per form field: the label in the left three fifths and the translated field
    /// type in grey in the right two fifths. With width 284, integer division gives 284 / 5 = 56,
    /// so columns of 168 and 112 pixels. Rows beyond the bitmap height are clipped.
    /// </summary>
    void IObjectVisitor.Visit(ObjectEmailForm emailForm)
    {
      Image image = new Bitmap(previewPicture.Width, previewPicture.Height);
      using (Graphics graphics = Graphics.FromImage(image))

      {
        graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
        using (SolidBrush brush = new SolidBrush( previewPicture.BackColor)) 
        {
            graphics.FillRectangle( brush, 0, 0, previewPicture.Width, previewPicture.Height);
        }

        int lineHeight = (int)graphics.MeasureString(StringResolver.GetString(1998643067) , Font).Height;
        using (StringFormat format = new StringFormat())

        {
          format.Trimming = System.Drawing.StringTrimming.EllipsisCharacter;
          for (int index = 0; index < emailForm.FormFields.Count; index++)
          {
            graphics.DrawString(emailForm.FormFields[index].Label, Font, Brushes.Black,
                          new Rectangle(0, index*(lineHeight + 4), previewPicture.Width/5*3, lineHeight), format);
            graphics.DrawString(
                          ControlLocalizer.Translate(StringResolver.GetString(1998634112) 
                                   + emailForm.FormFields[index].Type) , Font, Brushes.Gray,
                          new Rectangle(previewPicture.Width/5*3, index*(lineHeight + 4), previewPicture.Width/5*2, lineHeight), format);
            if (index > 0)
            {
              graphics.DrawLine(Pens.LightGray, 0, index*(lineHeight + 4) - 2, previewPicture.Width, index*(lineHeight + 4) - 2);
            }
          }
        }
      }

      previewPicture.Image = image;
      previewPicture.Visible = true;
      previewPicture.BringToFront();
    }

    /// <summary>
    /// Shows nothing for an empty gallery. Otherwise the rendered cover is preferred. Without a
    /// cover, an info card is drawn for the first item, using its source id for local sources or
    /// its URL for internet ones. Other source types show nothing.
    /// </summary>
    void IObjectVisitor.Visit(ObjectGallery gallery)
    {
      if (gallery.Items.Count > 0)
      {
        Image cover = PreviewExtensions.GetGalleryCover( gallery, previewPicture.Size);
        if (cover != null)
        {
            ShowImage( cover) ;
        }
        else
        {
          if (gallery.Items[0].SourceType == ObjectGalleryItemSourceEnum.LocalSource)
          {
              DrawFileInfo(gallery.Items[0].FilePath.SourceId, null, null, 0, 0) ;
          }
          else
          {
            if (gallery.Items[0].SourceType == ObjectGalleryItemSourceEnum.InternetFile
                || gallery.Items[0].SourceType == ObjectGalleryItemSourceEnum.InternetSource)
            {
                DrawFileInfo(gallery.Items[0].Url, null, null, 0, 0) ;
            }
          }
        }
      }
    }

    /// <summary>
    /// Draws a bold header with the comment system type, a separator, a detail line for the type,
    /// and possibly a warning icon with a message about page extensions.
    /// </summary>
    void IObjectVisitor.Visit(ObjectGuestbook guestbook)
    {
      Image image = new Bitmap(previewPicture.Width, previewPicture.Height);
      using (Graphics graphics = Graphics.FromImage(image))

      {
        graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
        int lineHeight = (int)Math.Ceiling(graphics.MeasureString(StringResolver.GetString(1998643067), Font).Height);
        graphics.FillRectangle(new SolidBrush( previewPicture.BackColor), 0, 0, previewPicture.Width, previewPicture.Height) ;
        using (StringFormat format = new StringFormat())
        {
          format.Trimming = System.Drawing.StringTrimming.EllipsisPath;
          graphics.DrawString(
                         ControlLocalizer.Translate(StringResolver.GetString(1998634136))
                         + StringResolver.GetString(1998640923)
                         + ControlLocalizer.Translate(StringResolver.GetString(1998634173) 
                                  + guestbook.Comments.Type) ,
                         new Font(Font, FontStyle.Bold), Brushes.Black, new Rectangle(0, 3, previewPicture.Width, lineHeight), format) ;
          graphics.DrawLine(Pens.Gray, 0, lineHeight + 2 + 5, previewPicture.Width, lineHeight + 2 + 5);
          // The detail line depends on the comment system: Wsx5 boxes show their translated
          // subtype, Disqus boxes show the site short name, and other types leave the line empty.
          if (guestbook.Comments.Type == CommentsType.Wsx5)
          {
            graphics.DrawString(
                           ControlLocalizer.Translate(StringResolver.GetString(1998634173) 
                                             + ((Wsx5CommentsBox) guestbook.Comments).Type) , Font, Brushes.Black, 0,
                           (lineHeight + 2)*2);
          }
          else
          {
            if (guestbook.Comments.Type == CommentsType.Disqus)
            {
              graphics.DrawString(((DisqusCommentsBox) guestbook.Comments).SiteShortName, Font, Brushes.Black, 0, (lineHeight + 2)*2) ;
            }
          }

          bool hasParentPage = guestbook.HasParentPage;
          // Because && binds tighter than ||, the warning shows when either the guestbook has a
          // parent page, needs a special extension and the known page neither needs one nor uses
          // the required one, or the guestbook has no parent page and the project model does not
          // need a special extension.
          if (guestbook.RequiresSpecialPageExtension && hasParentPage
              && GetPage() != null && !GetPage().RequiresSpecialPageExtension
              && (guestbook.RequiredPageExtension != GetPage().Properties.RealFileNameFormat) || !hasParentPage &&
              !ProjectProvider.Project.Model.RequiresSpecialPageExtension)
          {
            graphics.DrawImage(ImageResources.GetBitmap285(), 0, (lineHeight + 2)*4) ;
            // The message text depends on whether a parent page exists, and either text is
            // formatted with the same resolved argument.
            string message = (hasParentPage
                              ? StringResolver.GetString(1998633731)
                              : StringResolver.GetString(1998633823));
            graphics.DrawString(string.Format(
                                  ControlLocalizer.Translate(message) , 
                                  StringResolver.GetString(1998633751)), Font, Brushes.Black,
                           new Rectangle(20, (lineHeight + 2)*4, previewPicture.Width - 20, previewPicture.Height - (lineHeight + 2)*4));
          }
        }
      }

      previewPicture.Image = image;
      previewPicture.Visible = true;
      previewPicture.BringToFront();
    }

    /// <summary>
    /// Draws the raw HTML as plain text, cut to its first 2048 characters and clipped to the
    /// picture, with a one-pixel border in the border label's colour. Width - 1 and Height - 1 keep
    /// the right and bottom edges inside the bitmap.
    /// </summary>
    void IObjectVisitor.Visit(ObjectHTMLCode htmlCode)
    {
      Image image = new Bitmap(previewPicture.Width, previewPicture.Height);
      using (Graphics graphics = Graphics.FromImage(image))

      {
        graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
        using (SolidBrush brush = new SolidBrush( previewPicture.BackColor)) 
        {
            graphics.FillRectangle( brush, 0, 0, previewPicture.Width, previewPicture.Height);
        }

        graphics.DrawString(htmlCode.UserHTML.Length > 2048
                          ? htmlCode.UserHTML.Substring(0, 2048)
                          : htmlCode.UserHTML, new Font(StringResolver.GetString(1998633757) , 9), Brushes.Black,
                      new Rectangle(0, 0, previewPicture.Width, previewPicture.Height));
        using (Pen pen = new Pen(previewBorderLabel.BackColor))

        {
            graphics.DrawRectangle( pen, new Rectangle(0, 0, previewPicture.Width - 1, previewPicture.Height - 1)) ;
        }
      }

      previewPicture.Image = image;
      previewPicture.Visible = true;
      previewPicture.BringToFront();
    }

    void IObjectVisitor.Visit(ObjectImage imageObject)
    {
      Image preview = null;
      // Images that can oversize are rendered from a clone whose parent is cleared first. The
      // clone's sources are removed afterwards, and the using block disposes it, so the project
      // object is left untouched.
      if (!imageObject.CanOversize)
      {
        preview = PreviewExtensions.RenderObjectPreview( imageObject, previewPicture.Size, null) ;
      }
      else
      {
        using (ObjectImage copy = (ObjectImage) imageObject.Clone())
        {
          copy.OnParentSet(null);
          preview = PreviewExtensions.RenderObjectPreview(copy, previewPicture.Size, null);
          copy.RemoveSources();
        }
      }

      if (preview != null)
      {
          ShowImage( preview) ;
      }
      else
      {
        // When nothing could be rendered, only internet-file images fall back to an info card with
        // their stored size.
        if (imageObject.Source == OriginType.InternetFile)
        {
            DrawFileInfo(imageObject.InternetFile, null, null, imageObject.InternetFileSize.Width, imageObject.InternetFileSize.Height) ;
        }
      }
    }

    /// <summary>
    /// The preview image from the app descriptor is preferred. Without one, the app's preview HTML
    /// is loaded into the shared browser. Missing installs, pending updates and other errors are
    /// turned into a message that is drawn as a bitmap, with the install button offered where the
    /// app can be installed.
    /// </summary>
    void IObjectVisitor.Visit(ObjectPluginApp pluginApp)
    {
      PluginAppPreview preview = new PluginAppPreview();
      preview.pluginApp = pluginApp;
      preview.owner = this;
      previewPanel.Visible = true;
      installButton.Visible = false;
      string message = string.Empty;
      preview.browser = browserHost.GetBrowser( browserPanel) ;
      // GetBrowser returns null while browserPanel has no handle. The method then stops with
      // previewPanel visible and nothing drawn.
      if (preview.browser == null)
      {
        return;
      }

      PluginAppsLibrary library = BLManager.GetInstance().PluginApps;
        // Fetched before the try block so the not-installed handler can read the price.
        AppDescriptor remoteDescriptor = library.GetRemoteAppDescriptor(preview.pluginApp.UUID);
        Image previewImage;

        try
        {
            double width, height;
            previewImage = null;
            FullAppDescriptor descriptor = preview.pluginApp.AppDescriptor;
            // A preview image that cannot be decoded is ignored, which leads to the browser path
            // if the app checks pass.
            try
            {
                if (descriptor.PreviewImage != null)
                {
                    previewImage = Image.FromStream(descriptor.PreviewImage);
                }
            }
            catch
            {
            }

            // Checked after the image is loaded. These two cases leave the try block as exceptions
            // and are handled by the catch blocks below.
            if (!library.IsAppAvailable(preview.pluginApp.UUID))
            {
                throw new NotInstalledException(preview.pluginApp.GetLocalizedName(true));
            }

            if (preview.pluginApp.NeedUpdate || library.IsUpdateAvailable(preview.pluginApp.UUID))
            {
                throw new NotUpdatedException(preview.pluginApp.GetLocalizedName(true));
            }

            if (previewImage != null)
            {
                width = Convert.ToDouble(previewImage.Width);
                height = Convert.ToDouble(previewImage.Height);
                // Fits the image inside the picture while keeping its aspect ratio. For 600x300 in
                // 284x156, height = round(284 / 600 * 300) = 142, giving 284x142. For 200x400,
                // width = round(156 / 400 * 200) = 78, giving 78x156.
                if (width > previewPicture.Width)
                {
                    height = Math.Round(Convert.ToDouble(previewPicture.Width) / width * height);
                    width = previewPicture.Width;
                }

                if (height > previewPicture.Height)
                {
                    width = Math.Round(Convert.ToDouble(previewPicture.Height) / height * width);
                    height = previewPicture.Height;
                }

                previewPicture.Image = new Bitmap(previewImage, new Size(Convert.ToInt32(Math.Round(width)), Convert.ToInt32(Math.Round(height))));
                previewPicture.Visible = true;
                previewPicture.BringToFront();
            }
            else
            {
                // Removes the web server files registered under the preview tag before new preview
                // HTML is loaded.
                WebServer.RemoveUnsafeFileByTag(ObjectPluginApp.PreviewTag);
                browserPanel.Visible = true;
                browserPanel.BringToFront();
                // Enabled is set only around the load call and left false afterwards, also when
                // loading is deferred to BrowserReady.
                preview.browser.Enabled = true;
                if (preview.browser.IsInitialized)
                {
                    // The HTML is loaded against a base URL made of the proxy prefix and the site
                    // root, and sized by the whole control's Size.
                    preview.browser.LoadHTML(preview.pluginApp.GetPreviewHtml(Size), LoadHtmlSchemeHandlerFactory.LoadHtmlResourceProxyUrl + SiteUrl(string.Empty)) ;
                }
                else
                {
                    // A not-yet-initialized browser loads later through the PluginAppPreview
                    // holder, which keeps the app and owner for that moment.
                    preview.browser.BrowserReady += new EventHandler(preview.OnBrowserReady) ;
                }

                preview.browser.Enabled = false;
                preview.pluginApp.ClearCachedData();
            }
        }
        catch (NotInstalledException)
        {
            // Availability is checked again. If the app is unavailable, one message is shown. If
            // it is available and licensed, the same message as the update case is shown.
            // Otherwise the install button appears, and its text and the message depend on the
            // remote descriptor: none gives the generic error, a price above zero one wording, and
            // a free app another.
            if (!library.IsAppAvailable(preview.pluginApp.UUID))
            {
                message = ControlLocalizer.Translate(StringResolver.GetString(1998633779) , 
                                             StringResolver.GetString(1998633933), false);
            }
            else
            {
                if (library.IsAppLicenced(preview.pluginApp.UUID))
                {
                    message = ControlLocalizer.Translate(StringResolver.GetString(1998633867)
                                                 , StringResolver.GetString(1998633903), false);
                }
                else
                {
                    installButton.Visible = true;
                    if (remoteDescriptor == null)
                    {
                        message = ControlLocalizer.Translate(StringResolver.GetString(1998636073),
                                                     StringResolver.GetString(1998633481), false);
                        browserPanel.Visible = false;
                    }
                    else if (remoteDescriptor.Price > 0)
                    {
                        message = ControlLocalizer.Translate(StringResolver.GetString(1998633501),
                                                     StringResolver.GetString(1998633665), false);
                        installButton.Text = ControlLocalizer.Translate(
                                                           StringResolver.GetString(1998640154)
                                                           , StringResolver.GetString(1998640191), false);
                    }
                    else
                    {
                        message = ControlLocalizer.Translate(StringResolver.GetString(1998633649),
                                                     StringResolver.GetString(1998633305), false);
                        installButton.Text = ControlLocalizer.Translate(StringResolver.GetString(1998640325), StringResolver.GetString(1998640370), false);
                    }
                }
            }

            // Whichever branch ran, the browser stays hidden so the drawn message is what the user
            // sees.
            browserPanel.Visible = false;
        }
        catch (NotUpdatedException)
        {
            message = ControlLocalizer.Translate(StringResolver.GetString(1998633867), StringResolver.GetString(1998633903), false);
            browserPanel.Visible = false;
        }
        catch (PluginAppException ex)
        {
            message = ex.Message;
            browserPanel.Visible = false;
        }
        catch (Exception)
        {
            message = ControlLocalizer.Translate(StringResolver.GetString(1998636073), StringResolver.GetString(1998633481), false);
            browserPanel.Visible = false;
        }

            // Any message replaces the preview with a 10-point text bitmap. The install button is
            // brought above the picture when shown, since both share the same area.
            if (!string.IsNullOrEmpty(message))
            {
                WebServer.RemoveUnsafeFileByTag(ObjectPluginApp.PreviewTag);
                Image image = new Bitmap(previewPicture.Width, previewPicture.Height);
                using (Graphics graphics = Graphics.FromImage(image))
                {
                    graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
                    graphics.FillRectangle(new SolidBrush(previewPicture.BackColor), 0, 0, previewPicture.Width, previewPicture.Height);
                    Font messageFont = new Font(Font.Name, 10f, Font.Style, Font.Unit, Font.GdiCharSet, Font.GdiVerticalFont);
                    graphics.DrawString(message, messageFont, Brushes.Black, new Rectangle(0, 0, previewPicture.Width, previewPicture.Height), StringFormat.GenericDefault);
                }

                previewPicture.Image = image;
                previewPicture.Visible = true;
                previewPicture.BringToFront();
                if (installButton.Visible)
                {
                    installButton.BringToFront();
                }
            }
        }

        /// <summary>
        /// Product lists get no drawn preview, so only the name label stays visible.
        /// </summary>
        void IObjectVisitor.Visit(ObjectProductList productList)
    {
    }

    /// <summary>
    /// Loads the table's sized HTML into the shared browser, or defers the load to BrowserReady
    /// through a TablePreview when the browser is not initialized yet.
    /// </summary>
    void IObjectVisitor.Visit(ObjectTable tableObject)
    {
      TablePreview preview = new TablePreview();
      preview.table = tableObject;
      preview.browser = browserHost.GetBrowser(browserPanel);
      
      if (preview.browser == null)
      {
        return;
      }

      browserPanel.Visible = true;
      browserPanel.BringToFront();
      preview.browser.Enabled = true;
      if (preview.browser.IsInitialized)
      {
        preview.browser.LoadHTML(preview.table.GetSizedPreview(preview.table.MaxInnerWidth)) ;
      }
      else
      {
        preview.browser.BrowserReady += new EventHandler(preview.OnBrowserReady) ;
      }
    }

    /// <summary>
    /// Same browser flow as tables, using the text object's sized HTML.
    /// </summary>
    void IObjectVisitor.Visit(ObjectText textObject)
    {
      TextPreview preview = new TextPreview();
      preview.text = textObject;
      preview.browser = browserHost.GetBrowser( browserPanel);
      if (preview.browser == null)
      {
        return;
      }

      browserPanel.Visible = true;
      browserPanel.BringToFront();
      preview.browser.Enabled = true;
      if (preview.browser.IsInitialized)
      {
        preview.browser.LoadHTML(preview.text.GetSizedPreview(preview.text.MaxInnerWidth)) ;
      }
      else
      {
        preview.browser.BrowserReady += new EventHandler(preview.OnBrowserReady) ;
      }
    }

    /// <summary>
    /// Local files get a full info card only when the file is set; internet files and video service
    /// URLs pass their URL as the path. Both use the video's width and height. Any other source
    /// shows nothing.
    /// </summary>
    void IObjectVisitor.Visit(ObjectVideoSound videoSound)
    {
      var subject = videoSound;

      if (subject.Source == VideoSourceEnum.LocalFile && !subject.LocalFile.IsEmpty)
        DrawFileInfo(subject.LocalFile.RealPath, subject.LocalFile.FileName, subject.LocalFile.FilePath, subject.VidWidth,
            subject.VidHeight);
      else if (subject.Source == VideoSourceEnum.InternetFile)
        DrawFileInfo(subject.InternetFile, null, null, subject.VidWidth, subject.VidHeight);
      else if (subject.Source == VideoSourceEnum.VideoService)
        DrawFileInfo(subject.VideoServiceUrl, null, null, subject.VidWidth, subject.VidHeight);
    }

    /// <summary>
    /// A null render leaves the picture hidden, so only the labels show. The same applies to
    /// search, content slider and portfolio below.
    /// </summary>
    void IObjectVisitor.Visit(ObjectMenu menu)
    {
      Image preview = PreviewExtensions.RenderObjectPreview( menu, previewPicture.Size, null);
      if (preview != null)
      {
          ShowImage( preview) ;
      }
    }

    /// <summary>
    /// HTML is sized by browserPanel. When loading is deferred, TitlePreview reads the panel size
    /// at ready time, so a resize in between is taken into account.
    /// </summary>
    void IObjectVisitor.Visit(ObjectTitle titleObject)
    {
      TitlePreview preview = new TitlePreview();
      preview.title = titleObject;
      preview.owner = this;
      preview.browser = browserHost.GetBrowser(browserPanel);
      if (preview.browser == null)
      {
        return;
      }

      browserPanel.Visible = true;
      browserPanel.BringToFront();
      preview.browser.Enabled = true;
      if (preview.browser.IsInitialized)
      {
        preview.browser.LoadHTML(preview.title.GetPreviewHtml(browserPanel.Size));
      }
      else
      {
        preview.browser.BrowserReady += new EventHandler(preview.OnBrowserReady) ;
      }
    }

    void IObjectVisitor.Visit(ObjectSearch search)
    {
      Image preview = PreviewExtensions.RenderObjectPreview( search, previewPicture.Size, null);
      if (preview != null)
      {
          ShowImage( preview) ;
      }
    }

    void IObjectVisitor.Visit(ObjectContentSlider contentSlider)
    {
      Image preview = PreviewExtensions.RenderObjectPreview( contentSlider, previewPicture.Size, null);
      if (preview != null)
      {
          ShowImage( preview) ;
      }
    }

    /// <summary>
    /// Same browser flow as titles, using the button's preview HTML.
    /// </summary>
    void IObjectVisitor.Visit(ObjectButton buttonObject)
    {
      ButtonPreview preview = new ButtonPreview();
      preview.button = buttonObject;
      preview.owner = this;
      preview.browser = browserHost.GetBrowser(browserPanel);
      if (preview.browser == null)
      {
        return;
      }

      browserPanel.Visible = true;
      browserPanel.BringToFront();
      preview.browser.Enabled = true;
      if (preview.browser.IsInitialized)
      {
        preview.browser.LoadHTML(preview.button.GetPreviewHtml(browserPanel.Size));
      }
      else
      {
        preview.browser.BrowserReady += new EventHandler(preview.OnBrowserReady) ;
      }
    }

    void IObjectVisitor.Visit(ObjectPortfolio portfolio)
    {
      Image preview = PreviewExtensions.RenderObjectPreview( portfolio, previewPicture.Size, null);
      if (preview != null)
      {
          ShowImage( preview) ;
      }
    }

    /// <summary>
    /// Disposes the components container, which owns the UnderlineLabels created with it.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
          components.Dispose();
      }

      base.Dispose(disposing);
    }

    /// <summary>
    /// browserPanel, at x 95, and previewPanel, at x 106, overlap, so which one is visible depends
    /// on the BringToFront calls in the visits. Resize is wired to OnControlResize here.
    /// </summary>
    private void InitializeComponent()
    {
      components = new Container();
      previewPanel = new Panel();
      previewPicture = new PictureBox();
      previewBorderLabel = new UnderlineLabel(components);
      anchorIconLabel = new UnderlineLabel(components);
      anchorLabel = new UnderlineLabel(components);
      previewToggle = new ActionLabel();
      objectLabel = new UnderlineLabel(components);
      browserPanel = new Panel();
      installButton = new RoundedButton();
      previewPanel.SuspendLayout();
      browserPanel.SuspendLayout();
      SuspendLayout();
      // 
      // previewPanel
      // 
      previewPanel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
      previewPanel.Controls.Add(previewBorderLabel);
      previewPanel.Controls.Add(previewPicture);
      previewPanel.Location = new Point(106, 29);
      previewPanel.Name = StringResolver.GetString(1998633451);
      previewPanel.Size = new Size(298, 156);
      previewPanel.TabIndex = 87;
      // 
      // previewPicture
      // 
      previewPicture.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
      previewPicture.BackColor = Color.FromArgb(249, 249, 249);
      previewPicture.CausesValidation = false;
      previewPicture.Location = new Point(14, 0);
      previewPicture.Name = StringResolver.GetString(1998633465);
      previewPicture.Size = new Size(284, 156);
      previewPicture.SizeMode = PictureBoxSizeMode.CenterImage;
      previewPicture.TabIndex = 88;
      // 
      // previewBorderLabel
      // 
      previewBorderLabel.BackColor = Color.FromArgb(204, 204, 204);
      previewBorderLabel.Font = new Font(StringResolver.GetString(1998642436), 9f);
      previewBorderLabel.Location = new Point(14, 0);
      previewBorderLabel.Margin = new Padding(3, 0, 3, 2);
      previewBorderLabel.Name = StringResolver.GetString(1998633358);
      previewBorderLabel.Size = new Size(284, 146);
      previewBorderLabel.TabIndex = 88;
      // 
      // anchorIconLabel
      // 
      anchorIconLabel.Font = new Font(StringResolver.GetString(1998642436), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
      anchorIconLabel.Image = ImageResources.GetBitmap291();
      anchorIconLabel.ImageAlign = ContentAlignment.MiddleLeft;
      anchorIconLabel.Location = new Point(5, 147);
      anchorIconLabel.Name = StringResolver.GetString(1998633377);
      anchorIconLabel.Size = new Size(95, 13);
      anchorIconLabel.TabIndex = 84;
      anchorIconLabel.Visible = false;
      // 
      // anchorLabel
      // 
      anchorLabel.AutoEllipsis = true;
      anchorLabel.Font = new Font(StringResolver.GetString(1998642436), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
      anchorLabel.Location = new Point(5, 163);
      anchorLabel.Name = StringResolver.GetString(1998633397);
      anchorLabel.Size = new Size(84, 15);
      anchorLabel.TabIndex = 85;
      anchorLabel.TextAlign = ContentAlignment.MiddleLeft;
      anchorLabel.Visible = false;
      // 
      // previewToggle
      // 
      previewToggle.SetScaleMode(AutoScaleMode.Inherit);
      previewToggle.AutoSize = true;
      previewToggle.BackgroundImageLayout = ImageLayout.None;
      previewToggle.Checked = true;
      previewToggle.Location = new Point(1, -1);
      previewToggle.OuterMargin = new Padding(3, 0, 3, 0);
      previewToggle.Name = StringResolver.GetString(1998633036);
      previewToggle.Size = new Size(110, 20);
      previewToggle.TabIndex = 86;
      previewToggle.Text = StringResolver.GetString(1998633036);
      previewToggle.AddClickListener(new EventHandler(OnPreviewToggleClick));
      // 
      // objectLabel
      // 
      objectLabel.Font = new Font(StringResolver.GetString(1998642436), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
      objectLabel.ImageAlign = ContentAlignment.TopCenter;
      objectLabel.Location = new Point(3, 29);
      objectLabel.Margin = new Padding(3, 0, 3, 15);
      objectLabel.MaximumSize = new Size(77, 82);
      objectLabel.MinimumSize = new Size(77, 50);
      objectLabel.Name = StringResolver.GetString(1998633053);
      objectLabel.Size = new Size(77, 82);
      objectLabel.TabIndex = 83;
      objectLabel.TextAlign = ContentAlignment.TopCenter;
      // 
      // browserPanel
      // 
      browserPanel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
      browserPanel.Location = new Point(95, 29);
      browserPanel.Name = StringResolver.GetString(1998633076);
      browserPanel.Size = new Size(309, 156);
      browserPanel.TabIndex = 89;
      // 
      // installButton
      // 
      installButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
      installButton.BackColor = Color.FromArgb(239, 241, 245);
      installButton.FlatAppearance.BorderColor = Color.FromArgb(167, 186, 205);
      installButton.FlatAppearance.MouseOverBackColor = Color.FromArgb(222, 231, 241);
      installButton.FlatStyle = FlatStyle.Flat;
      installButton.Font = new Font(StringResolver.GetString(1998642436), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
      installButton.ButtonImage = null;
      installButton.ImeMode = ImeMode.NoControl;
      installButton.Dimmed = false;
      installButton.Location = new Point(260, 80);
      installButton.Margin = new Padding(15, 3, 20, 3);
      installButton.Name = StringResolver.GetString(1998639454);
      installButton.Size = new Size(130, 30);
      installButton.TabIndex = 90;
      installButton.Text = StringResolver.GetString(1998639454);
      installButton.UseVisualStyleBackColor = false;
      installButton.Visible = false;
      installButton.Click += new EventHandler(OnInstallButtonClick);
      // 
      // ObjectPreviewControl
      // 
      AutoScaleMode = AutoScaleMode.None;
      BackColor = Color.FromArgb(249, 249, 249);
      Controls.Add(anchorIconLabel);
      Controls.Add(anchorLabel);
      Controls.Add(previewToggle);
      Controls.Add(objectLabel);
      Controls.Add(browserPanel);
      Controls.Add(previewPanel);
      Controls.Add(installButton);
      Name = StringResolver.GetString(1998632965);
      Size = new Size(404, 185);
      Resize += new EventHandler(OnControlResize);
      previewPanel.ResumeLayout(false);
      browserPanel.ResumeLayout(false);
      ResumeLayout(false);
      PerformLayout();
    }

    /// <summary>
    /// Keeps the browser and table for a deferred load. Its handler loads directly, without
    /// marshaling.
    /// </summary>
    private sealed class TablePreview
    {
      public BrowserControl browser;
      public ObjectTable table;

      public TablePreview()
      {
      }

      internal void OnBrowserReady(object sender, EventArgs e)
      {
          browser.LoadHTML(table.GetSizedPreview(table.MaxInnerWidth));
      }
    }

    /// <summary>
    /// Keeps what a deferred button load needs. The owner is kept so that browserPanel's size is
    /// read when the browser becomes ready.
    /// </summary>
    private sealed class ButtonPreview
    {
      public BrowserControl browser;
      public ObjectButton button;
      public ObjectPreviewControl owner;

      public ButtonPreview()
      {
      }

      internal void OnBrowserReady(object sender, EventArgs e)
      {
        // InvokeAsync runs the load on the browser's thread, and the panel size is read when that
        // call runs, not when the handler was attached.
        ImageHelpers.InvokeAsync(browser, () => browser.LoadHTML(button.GetPreviewHtml(owner.browserPanel.Size)));
      }
    }

    private sealed class TitlePreview
    {
      public BrowserControl browser;
      public ObjectTitle title;
      public ObjectPreviewControl owner;

      public TitlePreview()
      {
      }

      internal void OnBrowserReady(object sender, EventArgs e)
      {
        ImageHelpers.InvokeAsync(browser, () => browser.LoadHTML(title.GetPreviewHtml(owner.browserPanel.Size)));
      }
    }

    /// <summary>
    /// Carries the owner and the flag into the delegate that InvokeSafely runs on the toggle's
    /// thread.
    /// </summary>
    private sealed class PreviewToggleState
    {
      public ObjectPreviewControl owner;
      public bool enabled;

      public PreviewToggleState()
      {
      }

      internal void ApplyEnabled()
      {
        // Setting the flag before the toggle has a window handle is refused with an exception.
        if (!owner.previewToggle.IsHandleCreated)
        {
          throw new InvalidOperationException(StringResolver.GetString(1998634482));
        }

        owner.previewToggle.Checked = enabled;
      }
    }

    /// <summary>
    /// Text counterpart of TablePreview; the deferred load also runs directly on the ready event.
    /// </summary>
    private sealed class TextPreview
    {
      public BrowserControl browser;
      public ObjectText text;

      public TextPreview()
      {
      }

      internal void OnBrowserReady(object sender, EventArgs e)
      {
          browser.LoadHTML(text.GetSizedPreview(text.MaxInnerWidth));
      }
    }

    /// <summary>
    /// Creates one browser lazily and docks it in the first parent it is given. Later calls return
    /// the same browser whatever parent they pass, until ReleaseBrowser clears it.
    /// </summary>
    private sealed class BrowserHost
    {
      private BrowserControl browser;
      private Control hostControl;

      public BrowserHost()
      {
      }

      public BrowserControl GetBrowser(Control parent)
      {
        Control host = parent;
        // Null is returned until the parent has a handle, and every caller treats null as "skip
        // this preview".
        if (!host.IsHandleCreated)
        {
          return null;
        }

        if (host.InvokeRequired)
        {
          // A call from another thread runs itself again on the parent's thread, stores the result
          // in the field and returns that field.
          ImageHelpers.InvokeSafely(host, () => browser = GetBrowser(host));
          return browser;
        }

        if (browser == null)
        {
          hostControl = host;
          browser = new BrowserControl
            {
              ShowSpinner = false, DownloadEnabled = false
            };
          hostControl.Controls.Add(browser);
          browser.Dock = DockStyle.Fill;
          browser.Location = new Point(0, 0);
          BrowserControlExtensions.InitializeWithSpinner(browser, string.Empty, false, false, null);
          // The context menu works only in debug mode and only when browser debugging is not
          // hidden.
          browser.CtxMenu.Disable = !BLManager.GetInstance().DebugConfiguration.DebugMode
                                || BLManager.GetInstance().DebugConfiguration.HideBrowserDebug;
        }

        return browser;
      }

      /// <summary>
      /// On the UI thread the browser is removed and disposed right away. From another thread,
      /// removal is queued with BeginInvoke, and only if the host still has a handle. Clearing the
      /// field makes the next GetBrowser create a new browser.
      /// </summary>
      public void ReleaseBrowser()
      {
        if (hostControl != null && !hostControl.IsDisposed)
        {
          if (hostControl.InvokeRequired)
          {
            if (hostControl.IsHandleCreated)
            {
              hostControl.BeginInvoke(new MethodInvoker(RemoveBrowser));
            }

            return;
          }

          if (browser != null && !browser.IsDisposed && !browser.Disposing)
          {
            hostControl.Controls.Remove(browser);
            try
            {
                // Dispose errors are logged, and the field is still cleared afterwards.
                browser.Dispose() ;
            }
            catch (Exception ex)
            {
                Log.Add( ex, Log.LogLevel.Error) ;
            }

            browser = null;
          }
        }
      }

      /// <summary>
      /// UI-thread removal queued by ReleaseBrowser. It checks the browser's state again because
      /// the browser may have been disposed before the call runs.
      /// </summary>
      private void RemoveBrowser()
      {
        if (browser != null && !browser.IsDisposed && !browser.Disposing)
        {
          hostControl.Controls.Remove(browser);
          try
          {
              browser.Dispose() ;
          }
          catch (Exception ex)
          {
              Log.Add( ex, Log.LogLevel.Error) ;
          }

          browser = null;
        }
      }
    }

    /// <summary>
    /// Keeps the app and owner for a deferred plugin preview. Unlike the button and title holders,
    /// it sizes by the whole control and loads without marshaling.
    /// </summary>
    private sealed class PluginAppPreview
    {
      public BrowserControl browser;
      public ObjectPluginApp pluginApp;
      public ObjectPreviewControl owner;

      public PluginAppPreview()
      {
      }

      internal void OnBrowserReady(object sender, EventArgs e)
      {
        browser.LoadHTML(pluginApp.GetPreviewHtml(owner.Size),
                     LoadHtmlSchemeHandlerFactory.LoadHtmlResourceProxyUrl + SiteUrl(string.Empty));
      }
    }
}
