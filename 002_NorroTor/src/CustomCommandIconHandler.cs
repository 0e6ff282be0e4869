/*
 * Supplies the icons for the browser control's custom context-menu commands by overriding the base
 * handler's icon lookup. Each recognised command is mapped to a bitmap from ImageResources. Some
 * commands share an image, and any command not listed gets no icon.
 */
using System.Drawing;
using NorroTor.Browser;
using NorroTor.Browser.Helpers;
using NorroTor.Browser.Helpers.ContextMenu;

internal sealed class CustomCommandIconHandler : ContextMenuHandler
{
    public CustomCommandIconHandler(BrowserControl component)
         :        base(component)
    {
    }

    /// <summary>
    /// The switch maps each command to one resource bitmap and falls through to null for the rest,
    /// so a new command needs a case here to get an icon.
    /// </summary>
    protected override Image getCommandIcon(CustomMenuCommand menuCommand)
    {
        switch (menuCommand)
        {
            case CustomMenuCommand.Back:
                return ImageResources.GetBitmap346();
            case CustomMenuCommand.Forward:
                return ImageResources.GetBitmap347();
            case CustomMenuCommand.Reload:
                return ImageResources.GetBitmap399();
            case CustomMenuCommand.Copy:
            // HtmlEditor has no image of its own and reuses the Copy image.
            case CustomMenuCommand.HtmlEditor:
                return ImageResources.GetBitmap309();
            case CustomMenuCommand.Cut:
                return ImageResources.GetBitmap310();
            case CustomMenuCommand.Paste:
                return ImageResources.GetBitmap390();
            case CustomMenuCommand.Undo:
                return ImageResources.GetBitmap439();
            case CustomMenuCommand.Redo:
                return ImageResources.GetBitmap398();
            case CustomMenuCommand.SelectAll:
                return ImageResources.GetBitmap411();
            case CustomMenuCommand.Delete:
                return ImageResources.GetBitmap312();
            case CustomMenuCommand.Open_With_Articles:
            // The Articles and Texts open-with commands share one image.
            case CustomMenuCommand.Open_With_Texts:
                return ImageResources.GetBitmap387();
            case CustomMenuCommand.Open_With_Table:
                return ImageResources.GetBitmap319();
            case CustomMenuCommand.Open_With_Gallery:
                return ImageResources.GetBitmap423();
        }
        // Any command not matched above, including values added to the enum later, ends here with
        // no image.
        return null;
    }
}
