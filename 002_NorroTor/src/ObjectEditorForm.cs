/*
 * Base editor page that binds a transactional scope to the project's selected object, cast to T,
 * and records that object as the one being edited. During the scope's lifecycle it caches whether
 * the object has a parent page and marks the scope as a draft after MoveNext. It also shows a
 * backup reminder on refresh, asks for confirmation before closing when a page extension change is
 * required, and clears the project's selection state when navigating away. GetContext and
 * GetProviderName return a description of the page or website and its content language.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using NorroTor.BL;
using NorroTor.BL.Core.Providers;
using NorroTor.BL.Project.Objects;
using NorroTor.BL.Project.SiteElements;
using NorroTor.Core.Helpers.AI.Contexts;
using NorroTor.Core.Interfaces;

public class ObjectEditorForm<T> : TransactionalScope<T> where T : InfoObject, IUpdatable<T>, new()
{
	private bool hasParentPage;

	private IContainer components;

	/// <summary>
	/// At run time the factory casts the project's SelectedObject to T and throws
	/// InvalidCastException if the object is another type. In the designer it builds a fresh T
	/// instead.
	/// </summary>
	public ObjectEditorForm()
		: base(() => LicenseManager.UsageMode != LicenseUsageMode.Designtime ? (T)ProjectProvider.Project.SelectedObject : Activator.CreateInstance<T>())
	{
		// Stays true until IsValid reads the object's own flag.
		SetHasParentPage(true);
		if (LicenseManager.UsageMode != LicenseUsageMode.Designtime)
		{
			ProjectProvider.Project.CurrentEditedObject = ProjectProvider.Project.SelectedObject;
		}
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	protected bool GetHasParentPage()
	{
		return hasParentPage;
	}

	protected void SetHasParentPage(bool value)
	{
		hasParentPage = value;
	}

	protected T GetCurrentObject()
	{
		return GetValue();
	}

	public override void MoveNext()
	{
		base.MoveNext();
		SetIsDraft(true);
	}

	public override bool IsValid()
	{
		if (base.IsValid() && GetCurrentObject() != null)
		{
			// Refreshes the cached flag that CanClose uses to choose its message.
			SetHasParentPage(GetCurrentObject().HasParentPage);
			return true;
		}
		return false;
	}

	public override void Refresh2()
	{
		base.Refresh2();
		InfoProject project = ProjectProvider.Project;
		if (project != null && project.MustShowBackupReminder())
		{
			ExpiryDialog dialog = new ExpiryDialog();
			// A null preference is shown as enabled.
			dialog.SetEnableOption(project.UserWantBackupReminder ?? true);
			dialog.SetDays(project.BackupReminderInterval);
			dialog.ShowDialog(ParentForm);
			project.LastBackupReminderShowed = DateTime.Today;
			project.UserWantBackupReminder = dialog.GetEnableOption();
			project.BackupReminderInterval = dialog.GetDays();
		}
	}

	public override bool CanClose()
	{
		// In either branch, closing goes ahead only after the user accepts and
		// AllowPageExtensionChange is called. Cancel returns false without calling base.CanClose.
		if (GetCurrentObject().RequiresPageExtensionChange)
		{
			string message;
			if (GetHasParentPage())
			{
				message = string.Format(ControlLocalizer.Translate(StringResolver.GetString(1998633731)), GetCurrentObject().RequiredPageExtension) + Environment.NewLine + ControlLocalizer.Translate(StringResolver.GetString(1998681871));
				if (ImageHelpers.ShowMessage(message, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
				{
					return false;
				}
				GetCurrentObject().AllowPageExtensionChange();
			}
			else
			{
				message = string.Format(ControlLocalizer.Translate(StringResolver.GetString(1998633823)), GetCurrentObject().RequiredPageExtension) + Environment.NewLine + ControlLocalizer.Translate(StringResolver.GetString(1998681895));
				if (ImageHelpers.ShowMessage(message, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
				{
					return false;
				}
				GetCurrentObject().AllowPageExtensionChange();
			}
		}
		return base.CanClose();
	}

	public override bool ValidateRequest(PaneManager.PaneNavigation navigation)
	{
		// These fields are cleared before the base decides on the navigation, so they stay cleared
		// even if the navigation is refused.
		ProjectProvider.Project.SelectedReportPosition = null;
		ProjectProvider.Project.SelectedReportField = null;
		ProjectProvider.Project.CurrentEditedObject = null;
		return base.ValidateRequest(navigation);
	}

	public virtual Context GetContext(object obj)
	{
		// An object with a parent page yields a WebpageContext that takes its title and
		// description from the parent GridPage when one is found. A null project or a failed
		// lookup leaves the empty defaults.
		if (GetCurrentObject()?.HasParentPage == true)
		{
			WebpageContext webpageContext = new WebpageContext(string.Empty, string.Empty, string.Empty);
			webpageContext.WebsiteTitle = ProjectProvider.Project?.WebsiteTitle ?? string.Empty;
			int? parentPageId = GetCurrentObject()?.ParentPageID;
			if (parentPageId.HasValue)
			{
				if (ProjectProvider.Project?.SiteElements?.GetByID(parentPageId.Value) is GridPage gridPage)
				{
					string title = ((InfoPage)gridPage).Title;
					if (!string.IsNullOrEmpty(title))
					{
						webpageContext.Title = title;
					}
					if (!string.IsNullOrEmpty(((InfoPage)gridPage).Properties?.Description))
					{
						webpageContext.Description = ((InfoPage)gridPage).Properties.Description;
					}
				}
			}
			return webpageContext;
		}
		// Each website field overwrites the empty default only when it is non-empty.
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
		return webSiteContext;
	}

	public virtual string GetProviderName()
	{
		// Returns null when there is no project.
		return ProjectProvider.Project?.WebsiteContentLanguage;
	}

	private void InitializeComponent()
	{
		SuspendLayout();
		AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
		AutoScaleMode = AutoScaleMode.Font;
		Name = StringResolver.GetString(1998682056);
		ResumeLayout(false);
	}
}
