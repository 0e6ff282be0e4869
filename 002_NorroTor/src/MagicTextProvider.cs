/*
 * Builds the context for AI text requests from the current project once, at construction. A page
 * context is built when an element id is given, and a website context otherwise. Every field
 * starts as an empty string and is filled only from non-empty project values. The request types
 * come from the text field passed in. The context and language are returned without any further
 * lookup.
 */
using System.Collections.Generic;
using NorroTor.BL.Core.Providers;
using NorroTor.BL.Project.Common.PluginApps.Descriptors.InputFields;
using NorroTor.BL.Project.SiteElements;
using NorroTor.Core.Helpers.AI.Contexts;
using NorroTor.Core.Helpers.AI.Request;

public sealed class MagicTextProvider : IAiRequestProvider
{
	private AppTextField MyAppTextField;

	private Context context;

	private string lang;

	public MagicTextProvider(AppTextField aTextField, int? elementId)
	{
		MyAppTextField = aTextField;
		// Later changes to the project are not reflected, because the context is captured here.
		if (elementId.HasValue)
		{
			WebpageContext webpageContext = new WebpageContext(string.Empty, string.Empty, string.Empty);
			if (!string.IsNullOrEmpty(ProjectProvider.Project?.WebsiteTitle))
			{
				webpageContext.WebsiteTitle = ProjectProvider.Project.WebsiteTitle;
			}
			// If the id is not found or is not a GridPage, the page title and description stay
			// empty, but the website title still applies.
			if (ProjectProvider.Project?.SiteElements?.GetByID(elementId.Value) is GridPage gridPage)
			{
				if (!string.IsNullOrEmpty(gridPage.Title))
				{
					webpageContext.Title = gridPage.Title;
				}
				if (!string.IsNullOrEmpty(gridPage.Properties?.Description))
				{
					webpageContext.Description = gridPage.Properties.Description;
				}
			}
			context = webpageContext;
		}
		else
		{
			WebSiteContext webSiteContext = new WebSiteContext(string.Empty, string.Empty, string.Empty);
			if (!string.IsNullOrEmpty(ProjectProvider.Project?.WebsiteTitle))
			{
				webSiteContext.Title = ProjectProvider.Project.WebsiteTitle;
			}
			if (!string.IsNullOrEmpty(ProjectProvider.Project?.WebsiteCategory))
			{
				webSiteContext.Category = ProjectProvider.Project.WebsiteCategory;
			}
			if (!string.IsNullOrEmpty(ProjectProvider.Project?.WebsiteDescription))
			{
				webSiteContext.Description = ProjectProvider.Project.WebsiteDescription;
			}
			context = webSiteContext;
		}
		// The language is null when no project is loaded.
		lang = ProjectProvider.Project?.WebsiteContentLanguage;
	}

	public List<CreationRequestType> GetCreationRequestTypes(object param)
	{
		return MyAppTextField.MagicTextCreationTypes;
	}

	public List<EditRequestType> GetEditRequestTypes(object param)
	{
		return MyAppTextField.MagicTextEditTypes;
	}

	public Context GetContext(object param)
	{
		return context;
	}

	/// <summary>
	/// Returns the project's content language that was captured in the constructor.
	/// </summary>
	public string GetProviderName()
	{
		return lang;
	}
}
