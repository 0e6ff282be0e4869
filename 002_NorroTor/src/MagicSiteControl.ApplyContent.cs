/*
 * Turns generated site content into the open project in three steps. ProcessPendingPages drains
 * the queue of page structures and applies each one to its matching page in the project. Between
 * pages it runs the website building engine's threads. It then marks the generation as finished
 * and discards the saved generation state. ApplyBlogStyles reads the chosen template style and
 * writes fonts, colours, borders and paddings into the project's style and section settings and
 * into the given blog. ApplySectionsContent fills the header, footer, sidebar and sticky bar with
 * the generated content. All three read their input from businessManager.MagicSiteInfo.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using NorroTor.BL;
using NorroTor.BL.Core;
using NorroTor.BL.Core.FileCreation;
using NorroTor.BL.Core.Helpers.MagicSite;
using NorroTor.BL.Core.Providers;
using NorroTor.BL.Core.Settings;
using NorroTor.BL.Project.Helpers;
using NorroTor.BL.Project.Helpers.Fonts;
using NorroTor.BL.Project.MagicSite;
using NorroTor.BL.Project.SiteElements;
using NorroTor.BL.Project.Templates;
using NorroTor.BL.Project.Templates.Properties;
using NorroTor.Core.Helpers.Fonts;
using static NorroTor.BL.Project.MagicSite.MagicSiteProjectHelper;
using X5 = NorroTor.Core.Helpers;

public sealed partial class MagicSiteControl : UserControl
{
	/// <summary>
	///   Method that publishes the queued webpages whose content has been generated.
	/// </summary>
	private void ProcessPendingPages()
	{
		InfoProject curProject = NorroTor.BL.Core.Providers.ProjectProvider.Project;
		WebsiteBuildingEngine WBE = BLManager.GetInstance().WBE;
		bool success = false;
		CancellationToken cancellationToken = cancellation.Token;

		// Start a Task that will publish the pages and elements
		WBE.StartThreads();
		// StartThreads followed by WaitThreads lets the engine finish its pending work before any
		// page is taken from the queue; the same pair is repeated after each page that was found.
		WBE.WaitThreads();

		X5.Log.Add("Going to enter while.", X5.Log.LogLevel.INFO);
		// Loops until every queued page is either published or found missing; each such outcome
		// lowers activeSaveStep by one. A page whose ApplyStructure throws also lowers it, so the
		// loop does not wait on a page that will never be published.
		while (activeSaveStep > 0)
		{
			// The check sits outside the try, so the exception from ThrowIfCancellationRequested
			// is not swallowed by the catch below. It leaves the method before any of the final
			// steps run: the step is not saved and the semaphore is not released.
			if (cancellationToken.IsCancellationRequested)
			{
				X5.Log.Add("Throw task was cancelled exception: ", X5.Log.LogLevel.DEBUG);
				cancellationToken.ThrowIfCancellationRequested();
			}
			// The flag is reset on every pass. It only becomes true when a page is actually handed
			// to ApplyStructure, so an empty queue or a busy page costs a two-second sleep.
			success = false;
			try
			{
				PageStructureResponse pageStructure;
				if (this.pageStructureQueue.TryDequeue(out pageStructure))
				{
					// A name without '/' (for example "contact") resolves against every GridPage
					// in the project by name alone. A name such as "about/team" splits into two
					// levels and takes the nested path below.
					string[] levelNames = pageStructure.full_file_name.Split('/');

					GridPage page = null;
					if (levelNames.Length == 1)
					{
						page = (GridPage)curProject.SiteElements.FirstOrDefault(el => (el is GridPage) &&
								((GridPage)el).Name == pageStructure.page_name);
					}
					else
					{
						var full_name = pageStructure.full_file_name;

						// For nested pages, the generated page list supplies parent_id. The search
						// is then limited to GridPages under that parent, so two pages with the
						// same name under different parents are not confused.
						var webpage = businessManager.MagicSiteInfo.Pages.FirstOrDefault(wp => wp.full_file_name == full_name);
						if (webpage != null)
						{
							var parent = curProject.SiteElements.FirstOrDefault(el => el.NodeID == webpage.parent_id);
							if (parent != null)
							{
								page = (GridPage)curProject.SiteElements.FirstOrDefault(el => (el is GridPage) &&
										el.ParentID == parent.NodeID && ((GridPage)el).Name == pageStructure.page_name);
							}
						}
					}

					if (page != null)
					{
						// A page the engine is still creating is put back at the tail of the queue
						// without lowering activeSaveStep. It is retried on a later pass.
						if (!WBE.IsCreatingPage(page.NodeID))
						{
							// The page is not being processed, it can be sent to be published
							X5.Log.Add("PublishIndividualPage: " + pageStructure.full_file_name, X5.Log.LogLevel.INFO);
							try
							{
								ApplyStructure(pageStructure, page);
								X5.Log.Add("Page published in thread with id: " + pageStructure.full_file_name + ".", X5.Log.LogLevel.INFO);
								// Page being rendered
								--this.activeSaveStep;

								pageStructure.SuccessfullyProcessed = true;
							}
							catch (Exception ex)
							{
								X5.Log.Add("Page published in thread with id: " + pageStructure.full_file_name + " failed.", X5.Log.LogLevel.ERROR);
								X5.Log.Add(ex, X5.Log.LogLevel.ERROR);
								--this.activeSaveStep;
							}
							// Released whether ApplyStructure succeeded or threw, so anything
							// waiting on this page's semaphore is not left blocked;
							// SuccessfullyProcessed tells the two outcomes apart.
							pageStructure.PageProcessed.Release();
							success = true;
						}
						else
						{
							X5.Log.Add("Page published in thread with id: " + pageStructure.full_file_name + " skipped since it is being rendered.", X5.Log.LogLevel.INFO);
							this.pageStructureQueue.Enqueue(pageStructure);
						}
						WBE.StartThreads();
						WBE.WaitThreads();
					}
					else
					{
						// A page that cannot be matched in the project still counts as done,
						// otherwise activeSaveStep would never reach zero.
						X5.Log.Add("Page published in thread with id: " + pageStructure.full_file_name + " skipped.", X5.Log.LogLevel.ERROR);
						--this.activeSaveStep;
					}
				}
			}
			catch (Exception ex)
			{
				// Errors here, such as a cast or lookup failure, are logged without lowering
				// activeSaveStep. The loop then sleeps and tries the next queued item.
				X5.Log.Add(ex, X5.Log.LogLevel.ERROR);
			}

			if (!success)
			{
				Thread.Sleep(2000);
			}
		}

		X5.Log.Add("Exited while.", X5.Log.LogLevel.INFO);

		SetEditing(false);

		// The lock keeps the step change and the disk write together against other code that locks
		// the same MagicSiteInfo object.
		lock (this.businessManager.MagicSiteInfo)
		{
			this.businessManager.MagicSiteInfo.CurrentStep = MagicSiteStep.MagicSiteWebsiteGenerated;
			this.businessManager.MagicSiteInfo.SaveToDisk();
		}
		X5.Log.Add("Set to the home page calling from work", X5.Log.LogLevel.INFO);

		WBE.ElementOnTop.SetPage(InfoPage.GetHomeNodeID());
		this.businessManager.Projects.Save();
		X5.Log.Add("Before all ended.", X5.Log.LogLevel.INFO);
		// Wait for the threads to finish
		WBE.StartThreads();
		WBE.WaitThreads();

		X5.Log.Add("All ended.", X5.Log.LogLevel.INFO);

		// Completion is signalled before the saved state is deleted and replaced. A waiter
		// released here may still see the old MagicSiteInfo object for a short time.
		this.businessManager.MagicSiteInfo.GenerationThreadsCompleted.Release();

		X5.Log.Add("Released semaphore", X5.Log.LogLevel.INFO);

		this.businessManager.MagicSiteInfo.DeleteFromDisk();
		this.businessManager.MagicSiteInfo = new MagicSiteInfoData();

	}

	/// <summary>
	///   Method that updates the styles for the current website.
	/// </summary>
	/// <param name="infoAdvBlog">Blog object to update.</param>
	private void ApplyBlogStyles(NorroTor.BL.Project.Settings.Blog.InfoAdvBlog infoAdvBlog)
	{
		try
		{
			// The deserialized style is kept in the templateStyle field and initStyle runs before
			// any getColor call in this method reads palette colours from it.
			templateStyle = Newtonsoft.Json.JsonConvert.DeserializeObject<TemplateStyle>(businessManager.MagicSiteInfo.TemplateDetails);
			templateStyle.initStyle();

			InfoProject curProject = NorroTor.BL.Core.Providers.ProjectProvider.Project;
			TemplateStylesFacade templateStylesFacade;
			List<string> usedFonts = new List<string>();
			// Every web font in the library is removed in its NORMAL style first. The fonts picked
			// below then start from an empty set.
			foreach (WebFontData webFont in FontsLibraryProvider.FontsLibrary.GetWebFonts())
			{
				FontsLibraryProvider.FontsLibrary.RemoveWebFont(webFont, NorroTor.Core.Helpers.Fonts.FontStyle.NORMAL);
			}
			// Styles - Headings
			templateStylesFacade = curProject.Model.GetTemplateStylesFacade();
			// The heading levels are shifted by one. Project heading H2 takes the pairing's h1, H3
			// takes h2, and so on up to H7 taking h6; the page title uses h1 as well.
			SetTextStyle(templateStylesFacade.Defaults.HeadingsStyles.First(heading => heading.Type == HtmlHeading.H2).Styles, templateStyle.font_pairing.h1, templateStyle.getColor(PaletteColor.dark), usedFonts);
			SetTextStyle(templateStylesFacade.Defaults.HeadingsStyles.First(heading => heading.Type == HtmlHeading.H3).Styles, templateStyle.font_pairing.h2, templateStyle.getColor(PaletteColor.second), usedFonts);
			SetTextStyle(templateStylesFacade.Defaults.HeadingsStyles.First(heading => heading.Type == HtmlHeading.H4).Styles, templateStyle.font_pairing.h3, templateStyle.getColor(PaletteColor.dark), usedFonts);
			SetTextStyle(templateStylesFacade.Defaults.HeadingsStyles.First(heading => heading.Type == HtmlHeading.H5).Styles, templateStyle.font_pairing.h4, templateStyle.getColor(PaletteColor.dark), usedFonts);
			SetTextStyle(templateStylesFacade.Defaults.HeadingsStyles.First(heading => heading.Type == HtmlHeading.H6).Styles, templateStyle.font_pairing.h5, templateStyle.getColor(PaletteColor.dark), usedFonts);
			SetTextStyle(templateStylesFacade.Defaults.HeadingsStyles.First(heading => heading.Type == HtmlHeading.H7).Styles, templateStyle.font_pairing.h6, templateStyle.getColor(PaletteColor.dark), usedFonts);

			// Styles - Body
			SetTextStyle(templateStylesFacade.Defaults.BodyStyle, new TemplateItemStyle { fontface = templateStyle.font_pairing.body, size = templateStyle.font_pairing.size }, templateStyle.getColor(PaletteColor.second), usedFonts);

			// Styles - Title
			SetTextStyle(templateStylesFacade.Defaults.TitleStyle, templateStyle.font_pairing.h1, templateStyle.getColor(PaletteColor.dark), usedFonts);
			// The chained assignment gives all four title border sides the same single transparent
			// XMLColor instance. The path borders below are set the same way.
			templateStylesFacade.Defaults.TitleLineBottomColor = templateStylesFacade.Defaults.TitleLineLeftColor = templateStylesFacade.Defaults.TitleLineTopColor = templateStylesFacade.Defaults.TitleLineRightColor
				= new XMLColor(Color.Transparent);

			// Styles - Path
			XMLColor pathColor = (XMLColor)templateStyle.getColor(PaletteColor.second).Clone();
			pathColor.R = (int)Math.Min(pathColor.R * 1.2, 255);
			pathColor.G = (int)Math.Min(pathColor.G * 1.2, 255);
			pathColor.B = (int)Math.Min(pathColor.B * 1.2, 255);
			SetTextStyle(templateStylesFacade.Defaults.PathStyle, new TemplateItemStyle { fontface = templateStyle.font_pairing.body }, pathColor, usedFonts);
			templateStylesFacade.Defaults.PathLineBottomColor = templateStylesFacade.Defaults.PathLineLeftColor = templateStylesFacade.Defaults.PathLineTopColor = templateStylesFacade.Defaults.PathLineRightColor
				= new XMLColor(Color.Transparent);

			// Styles - Links
			FontContainer defaultText = templateStylesFacade.Defaults.BodyStyle.TextFont;
			SetTextStyle(templateStylesFacade.Defaults.LinkStyles.ActiveLink, new TemplateItemStyle { fontface = templateStyle.font_pairing.body }, templateStyle.getColor(PaletteColor.dark), usedFonts);
			templateStylesFacade.Defaults.LinkStyles.ActiveLinkDecoration = LinkDecoration.UNDERLINE;

			// Hover uses its own settings (no underline), while visited links reuse the active
			// link settings (underline).
			templateStylesFacade.Defaults.LinkStyles.HoverUseActiveLinkSettings = false;
			SetTextStyle(templateStylesFacade.Defaults.LinkStyles.HoverLink, new TemplateItemStyle { fontface = templateStyle.font_pairing.body }, templateStyle.getColor(PaletteColor.dark), usedFonts);
			templateStylesFacade.Defaults.LinkStyles.HoverLinkDecoration = LinkDecoration.NONE;

			templateStylesFacade.Defaults.LinkStyles.VisitedUseActiveLinkSettings = true;

			templateStylesFacade.Defaults.DateFormat = "d/m/y";


			// Styles - Button
			templateStylesFacade.Defaults.FocusOutlineVisible = false;
			templateStylesFacade.Defaults.ButtonBackColor = templateStyle.getColor(PaletteColor.accent);
			templateStylesFacade.Defaults.ButtonForeColor = templateStyle.getColor(PaletteColor.dark);
			SetBorderStyle(templateStyle.border_style.standard_border, new XMLColor(Color.Transparent), templateStylesFacade.Defaults.ButtonBorder);
			// The arguments follow the Left, Top, Right, Bottom order used for FieldPadding below.
			// Buttons get 30 on the sides and 10 above and below.
			templateStylesFacade.Defaults.ButtonPadding = new NorroTor.Core.DataTypes.Padding(30, 10, 30, 10);

			// Styles - Field				
			templateStylesFacade.Defaults.FieldPadding = new NorroTor.Core.DataTypes.Padding(Math.Min(templateStylesFacade.Defaults.FieldPadding.Left, 10),
				Math.Min(templateStylesFacade.Defaults.FieldPadding.Top, 10),
				Math.Min(templateStylesFacade.Defaults.FieldPadding.Right, 10),
				Math.Min(templateStylesFacade.Defaults.FieldPadding.Bottom, 10));
			templateStylesFacade.Defaults.FieldBackColor = templateStyle.getColor(PaletteColor.light);
			templateStylesFacade.Defaults.FieldForeColor = templateStyle.getColor(PaletteColor.dark);
			SetBorderStyle(templateStyle.border_style.standard_border, templateStyle.getColor(PaletteColor.medium), templateStylesFacade.Defaults.FieldBorder);

			// Styles - Tip
			SetBorderStyle(templateStyle.border_style.standard_border, templateStyle.getColor(PaletteColor.dark), templateStylesFacade.Tip.Border, 0);
			// The tip text is 80% of the body size: a 10 pt body font gives 8 pt tips.
			templateStylesFacade.Tip.TextStyle.TextFont = new FontContainer(true, defaultText.FontFamily, defaultText.Size * 0.8f, NorroTor.Core.Helpers.Fonts.FontStyle.NORMAL);
			templateStylesFacade.Tip.TextStyle.TextColor = templateStyle.getColor(PaletteColor.second);
			templateStylesFacade.Tip.TextStyle.BackgroundColor = templateStyle.getColor(PaletteColor.medium);

			// Styles - Email
			templateStylesFacade.Email.BackgroundColor = templateStyle.getColor(PaletteColor.dark);
			SetBorderStyle(templateStyle.border_style.standard_border, new XMLColor(Color.Transparent), templateStylesFacade.Email.BorderStyle, 0);
			templateStylesFacade.Email.BodyStyle.TextFont = (FontContainer)defaultText.Clone();
			templateStylesFacade.Email.BodyStyle.TextColor = templateStyle.getColor(PaletteColor.second);
			templateStylesFacade.Email.BodyStyle.BackgroundColor = templateStyle.getColor(PaletteColor.light);
			templateStylesFacade.Email.FooterStyle.TextFont = (FontContainer)defaultText.Clone();
			templateStylesFacade.Email.FooterStyle.TextColor = templateStyle.getColor(PaletteColor.light);
			templateStylesFacade.Email.FooterStyle.BackgroundColor = templateStyle.getColor(PaletteColor.dark);

			// Styles - ShowBox
			templateStylesFacade.ShowBox.BackgroundColor = templateStyle.getColor(PaletteColor.dark);
			SetBorderStyle(templateStyle.border_style.standard_border, new XMLColor(Color.Transparent), templateStylesFacade.ShowBox.Border, 0);
			templateStylesFacade.ShowBox.TextStyle.TextFont = (FontContainer)defaultText.Clone();
			templateStylesFacade.ShowBox.TextStyle.TextColor = templateStyle.getColor(PaletteColor.second);
			templateStylesFacade.ShowBox.TextStyle.BackgroundColor = templateStyle.getColor(PaletteColor.light);

			// The style changes are written to the project here. An exception in the blog or
			// layout steps below is only logged, so these styles stay applied even if the rest
			// fails.
			curProject.Model.Update(templateStylesFacade);


			// Blog Configuration
			MagicSiteProjectHelper.SetCardStyle(templateStyle, infoAdvBlog.HomePostsCardStyle, infoAdvBlog.BlogEntries.Count);

			SetBorderStyle(templateStyle.border_style.standard_border, new XMLColor(Color.Transparent), infoAdvBlog.BorderStyle, 0);
			infoAdvBlog.SideBarWidth = 210;
			infoAdvBlog.BackgroundColor = templateStyle.getColor(PaletteColor.light);
			infoAdvBlog.TextMargin = new NorroTor.Core.DataTypes.Padding(10);
			infoAdvBlog.TitleFont = new FontContainer(true, defaultText.FontFamily, defaultText.Size, NorroTor.Core.Helpers.Fonts.FontStyle.BOLD);
			infoAdvBlog.TitleColor = templateStyle.getColor(PaletteColor.dark);
			infoAdvBlog.TitleLineColor = templateStyle.getColor(PaletteColor.dark);
			infoAdvBlog.TextFont = new FontContainer(true, defaultText.FontFamily, defaultText.Size * 0.8f, NorroTor.Core.Helpers.Fonts.FontStyle.NORMAL);
			infoAdvBlog.TextColor = templateStyle.getColor(PaletteColor.dark);
			infoAdvBlog.BulletColor = templateStyle.getColor(PaletteColor.dark);
			infoAdvBlog.BulletLineColor = new XMLColor(Color.Transparent);
			infoAdvBlog.BulletImage.Update(SourcesManagerProvider.SourcesManager.Add(@"Arrows\blog\aItem01.gif"));

			// Layout
			TemplateSectionsFacade templateSectionsFacade = (TemplateSectionsFacade)curProject.Model.GetTemplateSectionsFacade().Clone();
			foreach (TemplateProperties templateProperties in templateSectionsFacade.DynamicProperties.Values)
			{
				templateProperties.HeaderBackground.BackgroundColor = templateStyle.getColor(PaletteColor.light);
				templateProperties.Header.BackgroundColor = templateStyle.getColor(PaletteColor.light);

				templateProperties.Content.BackgroundColor = templateStyle.getColor(PaletteColor.light);
				templateProperties.Body.BackgroundColor = templateStyle.getColor(PaletteColor.light);

				templateProperties.Footer.BackgroundColor = templateStyle.getColor(PaletteColor.dark);
				templateProperties.FooterBackground.BackgroundColor = templateStyle.getColor(PaletteColor.dark);

				((TemplateSectionProperties)templateProperties.SideBar).BackgroundColor = new XMLColor(Color.Transparent);
				((TemplateSectionProperties)templateProperties.StickyBar).BackgroundColor = templateStyle.getColor(PaletteColor.light);
			}

			curProject.Model.Update(templateSectionsFacade);


			// usedFonts is passed to every SetTextStyle call above. The project fonts are only
			// updated when that list ends up non-empty.
			if (usedFonts.Count > 0)
			{
				NorroTor.BL.Core.Providers.ProjectProvider.Project.UpdateFonts(usedFonts);
			}
		}
		catch (Exception ex)
		{
			X5.Log.Add(ex, X5.Log.LogLevel.ERROR);
		}
	}

	/// <summary>
	///   Method that updates a section, changing the placeholders with the content to show.
	/// </summary>
	private void ApplySectionsContent()
	{
		try
		{
			NorroTor.BL.Core.Helpers.MagicSite.SectionsContentResponse sectionsContent = JsonConvert.DeserializeObject<NorroTor.BL.Core.Helpers.MagicSite.SectionsContentResponse>(businessManager.MagicSiteInfo.TemplateSectionsContent);

			NorroTor.BL.Project.Templates.Properties.Template curTemplate = NorroTor.BL.Core.Providers.ProjectProvider.Project.Model;

			// Working on a clone keeps the template unchanged until Update at the end.
			// sectionsCollection is the clone's dictionary, so ApplyTemplateStyles edits the
			// clone. If any step throws, including a missing section key, nothing is written back.
			TemplateObjectsCollectionsFacade templateObjectsCollectionsFacade = (TemplateObjectsCollectionsFacade)curTemplate.GetTemplateObjectsCollectionsFacade().Clone();
			Dictionary<TemplateSection, TemplateObjectsCollection> sectionsCollection = templateObjectsCollectionsFacade.ObjectsCollection;

			var breakpoint = NorroTor.BL.Core.Providers.ProjectProvider.Project.BreakPoints.Desktop;
			// Random.Next(1, 9) returns 1 to 8, so the index runs from "01" to "08". An index of 3
			// reads the file "bg03.txt".
			String index = new System.Random().Next(1, 9).ToString("00");

			// The file's text is read once and passed to every section below. A missing file
			// throws and the whole method stops, with the error logged.
			string imageBgr = System.IO.File.ReadAllText(Path.Combine(Application.StartupPath, StringResolver.GetString(1998601932), "bg" + index + ".txt"));

			foreach (Placeholder placeholder in sectionsContent.placeholders)
			{
				// Placeholders whose content starts with "![](" keep that content and add a copy
				// without those four characters, inside a new image markup with full width, auto
				// height, grayscale and cover sizing.
				if (placeholder.content.StartsWith(@"![]("))
				{
					placeholder.content = @"![](" + placeholder.content + StringResolver.GetString(1998635208) + placeholder.content.Substring(4) + @" ;width=100%;height=auto;filter=grayscale(100%);bgsizemode=cover#none)";
				}
				else if (placeholder.content.StartsWith(StringResolver.GetString(1998601856)))
				{
					// Same rewrite for the second prefix, here dropping its first seven
					// characters.
					placeholder.content = @"![](" + placeholder.content + StringResolver.GetString(1998635208) + placeholder.content.Substring(7) + @" ;width=100%;height=auto;filter=grayscale(100%);bgsizemode=cover#none)";
				}
			}

			// Added after the rewrite loop so this text placeholder is never treated as an image.
			sectionsContent.placeholders.Add(new Placeholder { id = "website_description_param", content = NorroTor.BL.Core.Helpers.WebsiteLocalizationHelper.GetLocalization("advancedcpanel.websitedescription", "Website description") });


			ApplyTemplateStyles(TemplateSection.HEADER, sectionsCollection[TemplateSection.HEADER], sectionsContent.header, sectionsContent.placeholders, imageBgr);
			ApplyTemplateStyles(TemplateSection.FOOTER, sectionsCollection[TemplateSection.FOOTER], sectionsContent.footer, sectionsContent.placeholders, imageBgr);

			// Sidebar and sticky bar content is only applied when the desktop breakpoint shows
			// them; header and footer are always applied.
			if (curTemplate.DynamicProperties[breakpoint].SideBarPosition != SideBarPosition.NONE)
			{
				ApplyTemplateStyles(TemplateSection.SIDEBAR, sectionsCollection[TemplateSection.SIDEBAR], sectionsContent.sidebar, sectionsContent.placeholders, imageBgr);
			}

			if (curTemplate.DynamicProperties[breakpoint].StickyBar.Enabled)
			{
				ApplyTemplateStyles(TemplateSection.STICKY, sectionsCollection[TemplateSection.STICKY], sectionsContent.stickybar, sectionsContent.placeholders, imageBgr);
			}

			curTemplate.Update(templateObjectsCollectionsFacade);
		}
		catch (Exception ex)
		{
			X5.Log.Add(ex, X5.Log.LogLevel.ERROR);
		}
	}
}
