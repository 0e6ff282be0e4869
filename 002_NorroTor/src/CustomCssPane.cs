/*
 * Edits the custom CSS of the object selected on the current project page through an embedded
 * editor. MovePrevious loads the CSS: it finds the selected page's selected object, uses its
 * CustomCSS or a default text when that is empty, puts the object ID in place of a placeholder,
 * and shows the ID in a read-only field. CanClose writes the editor text back to the same format
 * before the base class closes.
 */
using NorroTor.BL.Project.SiteElements;
using NorroTor.BL;
using NorroTor.UI;

/// <summary>
/// Represents pane for custom CSS settings.
/// </summary>
public sealed partial class CustomCssPane : LazyCellFormatFacade
{

    /// <summary>
    /// ObjectIDString of the selected object, set on each MovePrevious.
    /// </summary>
    private string id;

    #region Constructors

    public CustomCssPane()
    {
        SetupDesignerSupport();
        // The editor is put into HTML-plus-CSS mode before the controls are localized.
        synEditor.TryNavigate(EditorMode.HTMLPlusCSS);
        ControlLocalizer.LocalizeControls(this.Controls, StringResolver.GetString(1998682572));
        StatusLabel.Text = ControlLocalizer.Translate(StringResolver.GetString(1998682595));
    }

    public override PaneEnum GetActivePane()
    {
        return PaneEnum.CustomCSS;
    }

    public override void MoveNext()
    {
        base.MoveNext();
        // Moving forward marks the pane as a draft.
        SetIsDraft(true);
    }

    #endregion

    #region Methods

    public override void MovePrevious()
    {
        base.MovePrevious();
        InfoProject ip = GetBusinessManager().CurrentProject;
        // The cast throws if the selected page element is not a GridPage.
        GridPage page = (GridPage)ip.SiteElements.GetByID(ip.SelectedPageID);
        id = page.SelectedObject.ObjectIDString;

        // A null or empty CustomCSS falls back to a default text.
        string val = string.IsNullOrEmpty(GetValue().Format.CustomCSS) ? StringResolver.GetString(1998682497) : GetValue().Format.CustomCSS;
        
        synEditor.GetController().SetText(val.Replace(StringResolver.GetString(1998682524), id));

        fileEditSrc.RawText = this.id;
    }
    
    /// <summary>
    /// The editor's text becomes the selected object's CSS before the transaction hands it on.
    /// </summary>
    public override bool CanClose()
    {
        GetValue().Format.CustomCSS = synEditor.GetController().GetText();
        return base.CanClose();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #endregion

}
