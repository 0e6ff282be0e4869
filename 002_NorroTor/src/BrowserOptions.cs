/*
 * Holds the settings for a file browser as one mutable value: lists of allowed extensions and
 * image types, plus flags for multiple selection, folder display and which actions are shown (up
 * link, new folder, delete, rename, upload). Each setting is a plain getter/setter pair with no
 * checks. A default instance has null lists and every flag false. Copying the struct copies the
 * flags, but both copies refer to the same list objects.
 */
using System.Collections.Generic;
using NorroTor.BL.Core.Helpers.FileBrowser;

internal struct BrowserOptions
{
	private List<string> _extensions;
	private bool _allowMultiple;
	private bool _showFolders;
	private List<FileBrowserImageType> _imageTypes;
	private bool _showUpLink;
	private bool _showNewFolder;
	private bool _showDelete;
	private bool _showRename;
	private bool _showUpload;

	public List<string> GetExtensions()
	{
		return _extensions;
	}

	/// <summary>
	/// Keeps the caller's list by reference, so later changes to that list show through
	/// GetExtensions.
	/// </summary>
	public void SetExtensions(List<string> value)
	{
		_extensions = value;
	}

	public bool GetAllowMultiple()
	{
		return _allowMultiple;
	}

	public void SetAllowMultiple(bool value)
	{
		_allowMultiple = value;
	}

	public bool GetShowFolders()
	{
		return _showFolders;
	}

	public void SetShowFolders(bool value)
	{
		_showFolders = value;
	}

	public List<FileBrowserImageType> GetImageTypes()
	{
		return _imageTypes;
	}

	public void SetImageTypes(List<FileBrowserImageType> value)
	{
		_imageTypes = value;
	}

	public bool GetShowUpLink()
	{
		return _showUpLink;
	}

	public void SetShowUpLink(bool value)
	{
		_showUpLink = value;
	}

	public bool GetShowNewFolder()
	{
		return _showNewFolder;
	}

	public void SetShowNewFolder(bool value)
	{
		_showNewFolder = value;
	}

	public bool GetShowDelete()
	{
		return _showDelete;
	}

	public void SetShowDelete(bool value)
	{
		_showDelete = value;
	}

	public bool GetShowRename()
	{
		return _showRename;
	}

	public void SetShowRename(bool value)
	{
		_showRename = value;
	}

	public bool GetShowUpload()
	{
		return _showUpload;
	}

	public void SetShowUpload(bool value)
	{
		_showUpload = value;
	}
}
