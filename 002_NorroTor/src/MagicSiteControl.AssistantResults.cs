/*
 * Stores an assistant-driven site builder's results in the shared businessManager.MagicSiteInfo
 * object and then turns them into a real project. Each small handler takes one kind of result:
 * chat text, website info, template suggestions, template code, blog posts and products, pages,
 * sections or site structure. It writes that result under a lock on MagicSiteInfo, moves
 * CurrentStep forward and, apart from the chat handlers, persists with SaveToDisk. BuildSite
 * imports the chosen template through TryImportTemplate and rebuilds pages, menu, blog, SEO and
 * settings from the stored data. It blocks until SaveBlogPostsAndProducts releases
 * BlogPostsAndProductsAvailable, then starts ProcessPendingPages on a background task.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Newtonsoft.Json;
using NorroTor.BL;
using NorroTor.BL.Core;
using NorroTor.BL.Core.Helpers;
using NorroTor.BL.Core.Helpers.MagicSite;
using NorroTor.BL.Core.Libraries;
using NorroTor.BL.Core.Providers;
using NorroTor.BL.Project;
using NorroTor.BL.Project.Interfaces;
using NorroTor.BL.Project.MagicSite;
using NorroTor.BL.Project.Objects.RichText;
using NorroTor.BL.Project.Common;
using NorroTor.BL.Project.SiteElements;
using NorroTor.BL.Project.Settings;
using NorroTor.BL.Project.Settings.Blog;
using NorroTor.BL.Project.Settings.Seo;
using NorroTor.BL.Project.Templates.Properties;
using NorroTor.BL.Project.Facades;
using NorroTor.BL.Project.Common.InfoLink;
using NorroTor.Core.Helpers;
using NorroTor.Core.Interfaces;
using System.IO;
using System.Threading.Tasks;
using System.Net;

public sealed partial class MagicSiteControl : UserControl
{
	/// <summary>
	/// Appends messages in order, skipping any with null or empty content and any equal to the
	/// current last message. Because the check reads the list after each add, two identical
	/// consecutive messages in one batch collapse to one, while non-adjacent repeats are kept.
	/// </summary>
	private void AddChatMessages(List<ChatMessage> messages)
	{
		// Every writer in this file locks on the same MagicSiteInfo instance, so chat updates and
		// step changes from different threads don't interleave.
		lock (businessManager.MagicSiteInfo)
		{
			foreach (ChatMessage message in messages)
			{
				// If the content is not valid, or if the last chat message is identical to the next one, ignore it
				if (string.IsNullOrEmpty(message.content) || (businessManager.MagicSiteInfo.ChatMessages.Count > 0 && businessManager.MagicSiteInfo.ChatMessages[businessManager.MagicSiteInfo.ChatMessages.Count - 1].Equals(message)))
				{
					continue;
				}
				businessManager.MagicSiteInfo.ChatMessages.Add(message);
			}
		}
	}

	/// <summary>
	/// Streams assistant output into the last chat message, starting a new one when the previous
	/// one was marked finished or the list is empty. Chunk text is concatenated onto content, and a
	/// Wait chunk stores its text as the message id. Any other chunk type only ensures a message
	/// exists and that CurrentStep is Chat. Nothing is saved to disk here.
	/// </summary>
	private void AppendChatChunk(ChunkType chunkType, string chunk)
	{
		lock (businessManager.MagicSiteInfo)
		{
			businessManager.MagicSiteInfo.CurrentStep = MagicSiteStep.Chat;
			ChatMessage chatMessage;
			if (businessManager.MagicSiteInfo.IsLastChatMessageFinished || businessManager.MagicSiteInfo.ChatMessages.Count == 0)
			{
				chatMessage = new ChatMessage
				{
					role = StringResolver.GetString(1998586590),
					type = StringResolver.GetString(1998586606)
				};
				businessManager.MagicSiteInfo.ChatMessages.Add(chatMessage);
				// Clearing the flag makes following chunks extend this new message until
				// MarkChatMessageFinished sets it again.
				businessManager.MagicSiteInfo.IsLastChatMessageFinished = false;
			}
			else
			{
				chatMessage = businessManager.MagicSiteInfo.ChatMessages[businessManager.MagicSiteInfo.ChatMessages.Count - 1];
			}
			if (chunkType == ChunkType.Chunk)
			{
				// This is a text chunk of the current message
				chatMessage.content += chunk;
				return;
			}
			if (chunkType == ChunkType.Wait)
			{
				// This is a "wait" chunk indicating the search id of the current message
				chatMessage.id = chunk;
			}
		}
	}

	/// <summary>
	/// After this, the next AppendChatChunk call opens a fresh message instead of extending the
	/// last one.
	/// </summary>
	private void MarkChatMessageFinished()
	{
		lock (businessManager.MagicSiteInfo)
		{
			businessManager.MagicSiteInfo.IsLastChatMessageFinished = true;
		}
	}

	private void ApplyWebsiteInfo(WebsiteInfo websiteInfo)
	{
		lock (businessManager.MagicSiteInfo)
		{
			businessManager.MagicSiteInfo.WebsiteInfo = websiteInfo;
			// The step becomes WaitingForWebsiteInfo only when status equals the resolved string;
			// any other status, including null, returns the flow to Chat.
			businessManager.MagicSiteInfo.CurrentStep = ((!(websiteInfo.status == StringResolver.GetString(1998586616))) ? MagicSiteStep.Chat : MagicSiteStep.WaitingForWebsiteInfo);
			businessManager.MagicSiteInfo.SaveToDisk();
		}
	}

	/// <summary>
	/// The first response is kept as the SuggestedTemplates object itself; later responses only
	/// overwrite call_id and response_id, so their other fields are dropped. Each call appends its
	/// templates list to all_templates, giving one inner list per response; three calls produce
	/// three inner lists in arrival order.
	/// </summary>
	private void AddTemplateSuggestions(TemplateResponse response)
	{
		lock (businessManager.MagicSiteInfo)
		{
			if (businessManager.MagicSiteInfo.SuggestedTemplates == null)
			{
				businessManager.MagicSiteInfo.SuggestedTemplates = response;
			}
			else
			{
				businessManager.MagicSiteInfo.SuggestedTemplates.call_id = response.call_id;
				businessManager.MagicSiteInfo.SuggestedTemplates.response_id = response.response_id;
			}
			// Needed for the first response too, since the stored object is that response and its
			// all_templates may be null.
			if (businessManager.MagicSiteInfo.SuggestedTemplates.all_templates == null)
			{
				businessManager.MagicSiteInfo.SuggestedTemplates.all_templates = new List<List<NorroTor.BL.Core.Helpers.MagicSite.Template>>();
			}
			businessManager.MagicSiteInfo.SuggestedTemplates.all_templates.Add(response.templates);
			businessManager.MagicSiteInfo.CurrentStep = MagicSiteStep.TemplateChoice;
			businessManager.MagicSiteInfo.SaveToDisk();
		}
	}

	private void SaveTemplateDetails(string templateDetails, string templateCode)
	{
		lock (businessManager.MagicSiteInfo)
		{
			businessManager.MagicSiteInfo.TemplateDetails = templateDetails;
			businessManager.MagicSiteInfo.TemplateCode = templateCode;
			businessManager.MagicSiteInfo.CurrentStep = MagicSiteStep.BuildingTemplatePlanningPages;
			businessManager.MagicSiteInfo.SaveToDisk();
		}
		// Called after the lock is released, so the notifier runs without holding MagicSiteInfo.
		magicSiteNotifier.SetTemplateId(StringResolver.GetString(1998587534));
	}

	/// <summary>
	/// The data is always stored and saved, but BlogPostsAndProductsAvailable is released only when
	/// withImages is true. BuildSite waits on it, so a call with withImages false does not unblock
	/// the build.
	/// </summary>
	private void SaveBlogPostsAndProducts(string blogPosts, string products, bool withImages)
	{
		lock (businessManager.MagicSiteInfo)
		{
			businessManager.MagicSiteInfo.BlogPosts = blogPosts;
			businessManager.MagicSiteInfo.Products = products;
			businessManager.MagicSiteInfo.BlogPostsAndProductsWithImages = withImages;
			if (withImages)
			{
				businessManager.MagicSiteInfo.BlogPostsAndProductsAvailable.Release();
			}
			businessManager.MagicSiteInfo.SaveToDisk();
		}
	}

	/// <summary>
	/// SavePages and SaveCreatedPages store the same list and differ only in the step they move to.
	/// </summary>
	private void SavePages(List<Page> pages)
	{
		lock (businessManager.MagicSiteInfo)
		{
			businessManager.MagicSiteInfo.Pages = pages;
			businessManager.MagicSiteInfo.CurrentStep = MagicSiteStep.WaitingForThemeGeneration;
			businessManager.MagicSiteInfo.SaveToDisk();
		}
	}

	private void SaveCreatedPages(List<Page> pages)
	{
		lock (businessManager.MagicSiteInfo)
		{
			businessManager.MagicSiteInfo.Pages = pages;
			businessManager.MagicSiteInfo.CurrentStep = MagicSiteStep.BuildingPages;
			businessManager.MagicSiteInfo.SaveToDisk();
		}
	}

	private void SaveTemplateSections(string sectionsContent)
	{
		lock (businessManager.MagicSiteInfo)
		{
			businessManager.MagicSiteInfo.TemplateSectionsContent = sectionsContent;
			businessManager.MagicSiteInfo.CurrentStep = MagicSiteStep.BuildingPagesContent;
			businessManager.MagicSiteInfo.SaveToDisk();
		}
	}

	/// <summary>
	/// Stores the site structure and properties that BuildSite later reads, then resets the page
	/// queue after leaving the lock.
	/// </summary>
	private void ApplySiteStructure(SiteStructureResponse response)
	{
		lock (businessManager.MagicSiteInfo)
		{
			businessManager.MagicSiteInfo.SiteStructure = response.site_structure;
			businessManager.MagicSiteInfo.SiteProperties = response.site_properties;
			businessManager.MagicSiteInfo.CurrentStep = MagicSiteStep.WaitingForBuildingTheWebsite;
			businessManager.MagicSiteInfo.SaveToDisk();
		}
		ResetPageQueue();
	}

	/// <summary>
	/// Replaces the queue with an empty one, dropping any page structures still queued, then
	/// schedules RunStartupAsync through ImageHelpers.InvokeAsync with this control.
	/// </summary>
	private void ResetPageQueue()
	{
		pageStructureQueue = new ConcurrentQueue<PageStructureResponse>();
		ImageHelpers.InvokeAsync(this, new Action(RunStartupAsync));
	}

	/// <summary>
	/// Returns false, after logging, if any step of download, import or model replacement throws;
	/// BuildSite retries on false. Removing the imported template afterwards is best effort and
	/// cannot turn a success into a failure.
	/// </summary>
	private bool TryImportTemplate()
	{
		TemplateMetadata templateMetadata = null;
		try
		{
			// Download the template file
			string tempFileName = Path.GetTempFileName();
			WebClient webClient = new WebClient
			{
				Headers =
				{
					{ StringResolver.GetString(1998622963), ProductVersionProvider.RequestUserAgent }
				}
			};
			// The address is built from two resolved strings around TemplateCode, which is set by
			// SaveTemplateDetails.
			byte[] data = webClient.DownloadData(StringResolver.GetString(1998586504) + businessManager.MagicSiteInfo.TemplateCode + StringResolver.GetString(1998649716));
			File.WriteAllBytes(tempFileName, data);
			// Import the template
			templateMetadata = BLManager.GetInstance().Templates.Import(tempFileName, ControlLocalizer.Translate(StringResolver.GetString(1998586552)), null);
			// Set the template
			ProjectProvider.Project.SetModel(templateMetadata.GetTemplate(false, false), NorroTor.BL.Project.Templates.Properties.Template.BreakPointsMergeType.Responsive, NorroTor.BL.Project.Templates.Properties.Template.ObjectsMergeType.Replace);
			ProjectProvider.Project.ModelID = ProjectProvider.Project.Model.ID;
			ProjectProvider.Project.CreatedWithMagicSite = true;
			ProjectProvider.Project.MagicSiteInfo = businessManager.MagicSiteInfo;
			// Rebuild the model for the new template settings to take effect
			ProjectProvider.Project.RebuildModel();
		}
		catch (Exception ex)
		{
			// If an exception occurs, log it and return false
			Log.Add(ex, Log.LogLevel.Error);
			return false;
		}
		try
		{
			// Remove the template from the template library to avoid cluttering it
			// The project already has all the data from the model.
			BLManager.GetInstance().Templates.Remove(templateMetadata.ID);
		}
		catch
		{
			// If removal from the template library fails, ignore the exception
		}
		return true;
	}

	/// <summary>
	/// Runs in stages: template import with retries, removal of old pages and levels, blog rebuild,
	/// general, SEO and export settings, responsive settings, then one site element per
	/// SiteStructure.pages entry, section content and the background page processor. Exceptions
	/// after the import are logged and rethrown only when IsEditing returns true.
	/// </summary>
	private void BuildSite()
	{
		InfoProject project = ProjectProvider.Project;
		// TryImportTemplate is called at most three times and attempts counts failures, so it
		// reaches 3 only when all three fail; a success on the third try leaves it at 2.
		int attempts = 0;
		// Download the AI-powered template and import it in NorroTor.
		// The template is cleaned further below.
		while (attempts < 3 && !TryImportTemplate())
		{
			attempts++;
		}
		// If we reached the maximum number of attempts, throw an exception
		if (attempts == 3)
		{
			// On total failure the assistant is stopped and browser2 shows the offline page. The
			// script bridge is registered if possible, and the thrown exception ends BuildSite
			// before the page cleanup.
			Log.Add(StringResolver.GetString(1998586210) + businessManager.MagicSiteInfo.TemplateCode, Log.LogLevel.Info);
			StopMagicSite();
			browser2.LoadHTML(BuildOfflineHtml());
			try
			{
				RegisterScriptBridge(null, EventArgs.Empty);
			}
			catch
			{
			}
			throw new Exception(ControlLocalizer.Translate(StringResolver.GetString(1998586124)));
		}
		try
		{
			// Clean up the existing pages and menu items
			List<ISiteElement> elementsToRemove = (from element in project.SiteElements
				where element is GridPage && !((InfoPage)element).IsSpecial && element.NodeID != InfoPage.GetHomeNodeID() || element is InfoLevel && !((InfoLevel)element).IsSpecial && element.NodeID != 1
				select element).ToList();
			// The query spares special pages, the home page and the level with NodeID 1. Matches
			// are first copied into a list so SiteElements isn't changed while the query
			// enumerates it.
			foreach (ISiteElement node in elementsToRemove)
			{
				project.RemoveNode(node);
			}
			// Wait for blog posts and products to be available
			businessManager.MagicSiteInfo.BlogPostsAndProductsAvailable.Wait();
			// Update the settings
			InfoAdvBlog infoAdvBlog = (InfoAdvBlog)project.AdvBlog.Clone();
			// Remove all blog posts
			foreach (string slug in (from entry in infoAdvBlog.BlogEntries
				select entry.Slug).ToList())
			{
				infoAdvBlog.RemovePost(slug);
			}
			// Remove the featured posts block from the blog
			bool removed = false;
			// The removed flag stops the loop after the first featured block, so indexes shifted
			// by RemoveSideBlockAt are never read; any further featured blocks stay.
			for (int index = 0; index < infoAdvBlog.SideBar.Count && !removed; index++)
			{
				if (infoAdvBlog.SideBar[index].Type == SideBlockType.BlogPosts_Featured)
				{
					infoAdvBlog.RemoveSideBlockAt(index);
					removed = true;
				}
			}
			// Add the new blog posts
			if (!string.IsNullOrEmpty(businessManager.MagicSiteInfo.BlogPosts))
			{
				// Posts are created only when the stored pages include a PostPage, since only
				// those pages link to posts below. Each post gets a downloaded cover, alt text and
				// a unique slug derived from its title.
				if (businessManager.MagicSiteInfo.Pages.Any((Page candidate) => candidate.type == PageType.PostPage))
				{
					BlogPostList blogPostList = JsonConvert.DeserializeObject<BlogPostList>(businessManager.MagicSiteInfo.BlogPosts);
					foreach (BlogPost blogPost in blogPostList.blog_posts)
					{
						BlogEntryData blogEntryData = infoAdvBlog.CreateEmptyPost();
						blogEntryData.Title = blogPost.title;
						blogEntryData.Category = blogPost.category;
						blogEntryData.BriefDescription = blogPost.description;
						((InfoRichText)blogEntryData).RawHTML = blogPost.description;
						blogEntryData.UpdateWordCount();
						blogEntryData.Cover.Update(MagicSiteProjectHelper.DownloadOnlineImage(blogPost.image));
						blogEntryData.CoverAccessibilityProps = new AccessibilityProperties
						{
							Alt = blogPost.image.alt
						};
						infoAdvBlog.SetPostSlug(blogEntryData, infoAdvBlog.GetUniqueSlugFromString(blogEntryData.Title));
						infoAdvBlog.AddPost(blogEntryData);
					}
				}
			}
			// Update the website info
			InfoProjectGeneralSettingsFacade generalSettingsFacade = project.GetGeneralSettingsFacade();
			SiteProperties siteProperties = businessManager.MagicSiteInfo.SiteProperties;
			// General and SEO settings are applied in separate try blocks, so a failure in either
			// is logged and the rest of the build continues.
			try
			{
				generalSettingsFacade.WebsiteTitle = siteProperties.website_title;
				generalSettingsFacade.WebsiteDescription = siteProperties.website_description;
				project.Update(generalSettingsFacade);
			}
			catch (Exception exception)
			{
				Log.Add(StringResolver.GetString(1998586167), Log.LogLevel.Error);
				Log.Add(exception, Log.LogLevel.Error);
			}
			Address addressInfo = siteProperties.address_info;
			try
			{
				InfoAdvSeo infoAdvSeo = (InfoAdvSeo)project.AdvSeo.Clone();
				infoAdvSeo.EnableRichDataTypes = true;
				// Website address, contact information, and business hours
				LocalBusinessData localBusinessData = infoAdvSeo.LocalBusiness;
				if (addressInfo != null)
				{
					localBusinessData.Name = addressInfo.name;
					localBusinessData.Address = addressInfo.street_address;
					localBusinessData.Locality = addressInfo.city;
					localBusinessData.Region = addressInfo.state_province;
					localBusinessData.PostalCode = addressInfo.zip;
					localBusinessData.Country = addressInfo.country;
					localBusinessData.Telephone = addressInfo.phone;
					localBusinessData.Email = addressInfo.email;
				}
				// Existing hours are cleared before new ones are added; Enabled is set only when a
				// list is present, and is true only if it has entries.
				localBusinessData.OpeningHours.Clear();
				if (siteProperties.opening_hours != null)
				{
					localBusinessData.OpeningHours.Enabled = siteProperties.opening_hours.Count > 0;
					foreach (OpeningHour openingHour in siteProperties.opening_hours)
					{
						// Times may use a colon or a dot, so "09:30" and "18.00" give 9, 30, 18
						// and 0. A value not splitting into exactly two parts skips that weekday.
						// Non-numeric parts make int.Parse throw, and the catch below then skips
						// the whole SEO update.
						string[] openParts = openingHour.open.Split(':', '.');
						string[] closeParts = openingHour.close.Split(':', '.');
						if (openParts.Length == 2 && closeParts.Length == 2)
						{
							localBusinessData.OpeningHours.AddRange(openingHour.weekday, int.Parse(openParts[0]), int.Parse(openParts[1]), int.Parse(closeParts[0]), int.Parse(closeParts[1]));
						}
					}
				}
				((IUpdatable<InfoAdvSeo>)project.AdvSeo).Update(infoAdvSeo);
			}
			catch (Exception exception2)
			{
				Log.Add(StringResolver.GetString(1998586328), Log.LogLevel.Error);
				Log.Add(exception2, Log.LogLevel.Error);
			}
			// Update the export / publish settings
			if (addressInfo != null && !string.IsNullOrEmpty(addressInfo.email))
			{
				// The contact email also becomes the common address for export data management,
				// but only when one was provided.
				InfoProjectInternetExportFacade internetExportFacade = project.GetInternetExportFacade();
				internetExportFacade.DataManagement.CommonEmailAddress = addressInfo.email;
				project.Update(internetExportFacade);
			}
			// Configure the template responsive behavior
			TemplateResponsiveFacade templateResponsiveFacade = project.Model.GetTemplateResponsiveFacade();
			templateResponsiveFacade.ResponsiveTextMargin = true;
			templateResponsiveFacade.ResponsiveMinTextSize = 0xB;
			templateResponsiveFacade.ResponsiveMaxReduction = 0x1E;
			project.Model.Update(templateResponsiveFacade);
			// Update blog settings
			ApplyBlogStyles(infoAdvBlog);
			((IUpdatable<InfoAdvBlog>)project.AdvBlog).Update(infoAdvBlog);
			// Create new pages
			ISiteElement menuNode = project.SiteElements.MenuNode;
			// Starts at 1 and grows by one for each grid page created below.
			activeSaveStep = 1;
			int menuPosition = 0;
			int pagePosition = 0;
			foreach (PageStructure page in businessManager.MagicSiteInfo.SiteStructure.pages)
			{
				// A full_file_name without a slash is a top-level menu entry. With a slash, the
				// first part names the parent page and the second names the child, and the last
				// part is always used as the filename.
				string[] pathParts = page.full_file_name.Split('/');
				string fileName = pathParts[pathParts.Length - 1];
				ISiteElement parentNode;
				Page pageInfo;
				if (pathParts.Length == 1)
				{
					parentNode = menuNode;
					pageInfo = businessManager.MagicSiteInfo.Pages.FirstOrDefault((Page candidate) => candidate.name == page.name);
					// Top-level entries take consecutive menu positions, so the first three get 1,
					// 2 and 3.
					pagePosition = (menuPosition += 1);
				}
				else
				{
					Page parentPage = businessManager.MagicSiteInfo.Pages.FirstOrDefault((Page candidate) => candidate.name == pathParts[0]);
					if (parentPage != null)
					{
						// A parent whose lowercased name equals the resolved string matches the
						// level linking to the whole blog, with no category. Any other parent
						// matches a visible element whose label equals its name, ignoring case.
						parentNode = project.SiteElements.FirstOrDefault((ISiteElement element) => parentPage.name.ToLower() == StringResolver.GetString(1998628967) ? (element is InfoLevel infoLevel && infoLevel.Link is InfoLinkBlog infoLinkBlog && string.IsNullOrEmpty(infoLinkBlog.Category)) : (parentPage.name.ToLower() == element.Label.ToLower() && !element.IsHidden));
						if (parentNode == null)
						{
							// With no match, a new menu level is created for the parent at the
							// next menu position.
							parentNode = project.CreateNewLevel(menuNode, parentPage.name);
							parentNode.Position = (menuPosition += 1);
							project.SiteElements.Add(parentNode);
						}
						else if (!(parentNode is InfoLevel))
						{
							// When the match is a page rather than a level, it is hidden and a new
							// level linking to its NodeID takes its menu place. Child pages go
							// under that level.
							parentNode.IsHidden = true;
							InfoLinkPage infoLinkPage = new InfoLinkPage
							{
								PageID = parentNode.NodeID
							};
							parentNode = project.CreateNewLevel(menuNode, parentPage.name);
							parentNode.Position = (menuPosition += 1);
							((InfoLevel)parentNode).Link = infoLinkPage;
							project.SiteElements.Add(parentNode);
						}
						pageInfo = businessManager.MagicSiteInfo.Pages.FirstOrDefault((Page candidate) => candidate.name == pathParts[1]);
						// Child pages are positioned by the current count of grid pages, so their
						// order follows creation order rather than menuPosition.
						pagePosition = project.SiteElements.Count((ISiteElement element) => element is GridPage);
					}
					else
					{
						// Entries whose parent isn't among the stored pages are skipped entirely.
						parentNode = null;
						pageInfo = null;
					}
				}
				if (pageInfo != null)
				{
					ISiteElement siteElement = null;
					if (pageInfo.type == PageType.ContentPage || pageInfo.type == PageType.ProductCategoryPage || pageInfo.type == PageType.ProductDetailPage)
					{
						// Content and product pages become grid pages. The page title is stored as
						// an extended title only when it differs from the menu name, and the
						// filename comes from the last path part.
						siteElement = project.CreateNewGridPage(parentNode, pageInfo.name);
						PageProperties properties = ((GridPage)siteElement).Properties;
						if (page.title != pageInfo.name)
						{
							properties.AllowExtendedTitle = true;
							properties.ExtendedPageTitle = page.title;
						}
						properties.Description = page.description;
						properties.Keywords = string.Join(StringResolver.GetString(1998642160), page.keywords);
						properties.AllowFilename = true;
						properties.Filename = fileName;
					}
					else if (pageInfo.type == PageType.HomePage)
					{
						// The home node already exists, so a top-level home entry gives back the
						// slot taken above. With menuPosition 2 before it, it goes to 3 and back
						// to 2, and the next page gets 3. The home node is relabelled and updated,
						// and no new element is created.
						pagePosition = (menuPosition = menuPosition - 1);
						project.SiteElements.HomeNode.Label = pageInfo.name;
						PageProperties properties2 = ((InfoPage)project.SiteElements.HomeNode).Properties;
						if (page.title != pageInfo.name)
						{
							properties2.AllowExtendedTitle = true;
							properties2.ExtendedPageTitle = page.title;
						}
						properties2.Description = page.description;
						properties2.Keywords = string.Join(StringResolver.GetString(1998642160), page.keywords);
					}
					else if (pageInfo.type == PageType.BlogCategoryWithPostList)
					{
						// There is already a blog with the blog posts
						ISiteElement siteElement2 = project.SiteElements.FirstOrDefault((ISiteElement element) => element is InfoLevel && ((InfoLevel)element).Link is InfoLinkBlog);
						// A new level is created only when no level links to the blog yet; no link
						// is set on it here.
						if (siteElement2 == null)
						{
							siteElement = project.CreateNewLevel(parentNode, pageInfo.name);
						}
					}
					else if (pageInfo.type == PageType.AllPostsList)
					{
						siteElement = project.CreateNewLevel(parentNode, pageInfo.name);
						((InfoLevel)siteElement).Link = new InfoLinkBlog();
					}
					else if (pageInfo.type == PageType.CategoryPostList)
					{
						siteElement = project.CreateNewLevel(parentNode, pageInfo.name);
						((InfoLevel)siteElement).Link = new InfoLinkBlog
						{
							Category = pageInfo.name
						};
					}
					else if (pageInfo.type == PageType.PostPage)
					{
						// Posts are matched by exact title against entries already in the cloned
						// blog, so a post page whose post wasn't created above is skipped.
						BlogEntryData blogEntryData2 = infoAdvBlog.BlogEntries.FirstOrDefault((BlogEntryData entry) => entry.Title == pageInfo.name);
						if (blogEntryData2 != null)
						{
							siteElement = project.CreateNewLevel(parentNode, pageInfo.name);
							((InfoLevel)siteElement).Link = new InfoLinkBlogPost
							{
								PostId = blogEntryData2.ID
							};
						}
					}
					// Only newly created elements are added. Hidden state comes from the page
					// info, and only grid pages advance activeSaveStep.
					if (siteElement != null)
					{
						siteElement.IsHidden = pageInfo.hidden;
						siteElement.Position = pagePosition;
						project.SiteElements.Add(siteElement);
						if (siteElement is GridPage)
						{
							activeSaveStep++;
						}
					}
				}
			}
			// Runs after all elements are added; ProcessPendingPages then starts on a task tied to
			// the cancellation token.
			ApplySectionsContent();
			// Start the thread that assigns the text to pages
			backgroundTask = Task.Factory.StartNew(new Action(ProcessPendingPages), cancellation.Token);
		}
		catch (Exception ex2)
		{
			// Outside editing mode the failure is dropped without logging.
			if (IsEditing())
			{
				Log.Add(StringResolver.GetString(1998586240), Log.LogLevel.Error);
				Log.Add(ex2, Log.LogLevel.Error);
				throw ex2;
			}
		}
	}
}
