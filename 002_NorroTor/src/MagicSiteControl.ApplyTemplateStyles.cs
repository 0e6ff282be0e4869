/*
 * Restyles the objects of one template section in place so that they follow the current template
 * style and the section's generated content. It walks the objects and pairs each one with the
 * Element whose id matches. It then branches on the object's runtime type: text, image, title,
 * button, menu, search, or a plugin app with one fixed UUID. Every branch reads the palette, font
 * pairing and border style from the shared this.templateStyle field, so that field must be
 * populated before the method runs. Text objects pass through regex callbacks on a single
 * MagicSiteReplacer that carries the placeholders. A logo image is written to a temporary SVG file
 * before it is attached.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Text.RegularExpressions;
using NorroTor.BL.Core.Settings;
using NorroTor.BL.Project.MagicSite;
using NorroTor.BL.Project.Objects;
using NorroTor.BL.Project.Common;
using NorroTor.BL.Core.Helpers;
using NorroTor.BL.Core.Helpers.MagicSite;
using NorroTor.BL.Project.Helpers.Fonts;
using System.Drawing.Drawing2D;
using NorroTor.BL.Core;
using NorroTor.BL.Project.Helpers;
using NorroTor.BL.Project.SiteElements;
using NorroTor.BL.Project.Objects.PluginApps;
using NorroTor.BL.Project.Common.InfoLink;
using NorroTor.BL.Project.Templates;
using NorroTor.BL.Project.Templates.Properties;
using NorroTor.BL.Core.FileCreation.Sources;
using NorroTor.BL.Project.Common.PluginApps.Descriptors.InputFields;

public sealed partial class MagicSiteControl : UserControl
{
    /// <summary>
    /// The section selects between palette slots for body text and for the logo colour. Elements
    /// supply each object's content, image, link, text style and social entries, matched by id.
    /// Placeholders feed the HTML substitution in text objects. logoSvg is raw SVG markup that is
    /// recoloured only for the logo element. Nothing is returned; every change lands on the objects
    /// in the collection.
    /// </summary>
    private void ApplyTemplateStyles(TemplateSection section, TemplateObjectsCollection objects, List<NorroTor.BL.Core.Helpers.MagicSite.Element> elements, List<NorroTor.BL.Core.Helpers.MagicSite.Placeholder> placeholders, string logoSvg) {
          // One replacer serves every object in the loop. Its owner and placeholders are assigned
          // before any Regex.Replace runs, because the MatchEvaluator callbacks below read them
          // while each match is processed.
          MagicSiteReplacer replacer = new MagicSiteReplacer();
          replacer.owner = this;
          replacer.placeholders = placeholders;
          foreach (TemplateObject templateObject in objects)
          {
               // Objects and elements are paired by id. If several elements share an id,
               // FirstOrDefault takes the first one in list order, and the later ones are ignored
               // for this object.
               NorroTor.BL.Core.Helpers.MagicSite.Element element = elements.FirstOrDefault(e => e.id == templateObject.ID);
               // The as-casts below are tried in a fixed order: text, image, title, button, menu,
               // search, plugin app. The first type that matches decides the branch. An object of
               // any other type, or a plugin app with a different UUID, leaves this loop
               // unchanged.
               InfoObject infoObject = templateObject.Object;
               ObjectText textObject = infoObject as ObjectText;

               // Text objects are styled through the first tab only. The CSS and HTML of any
               // further tabs are not touched.
               if (textObject != null)
               {
                    // Each match of the resolved pattern in the tab's raw CSS is handed to
                    // replacer.ReplaceColor, and its return value replaces the match. The match
                    // ignores case, and the result is written straight back to RawCSS.
                    textObject.Tabs.First().RawCSS = Regex.Replace(textObject.Tabs.First().RawCSS, StringResolver.GetString(1998601553), new MatchEvaluator(replacer.ReplaceColor), RegexOptions.IgnoreCase);
                    // Placeholder markers in the raw HTML are replaced through
                    // replacer.FindPlaceholderContent, which has access to the placeholders list.
                    // The result stays in the local text and reaches the tab only through
                    // SetHTMLContent below.
                    string text = Regex.Replace(textObject.Tabs.First().RawHTML, StringResolver.GetString(1998601478), new MatchEvaluator(replacer.FindPlaceholderContent), RegexOptions.IgnoreCase);

                    // This default instance is always overwritten by one of the two branches that
                    // follow, so its initial value is never used.
                    XMLColor textColor = new XMLColor();

                    // Section (TemplateSection)5 takes its body text colour from palette slot 0.
                    // Every other section uses slot 2. The same section test picks the logo colour
                    // further down.
                    if (section == (TemplateSection)5) { textColor = this.templateStyle.getColor((PaletteColor)0); }
                    else { textColor = this.templateStyle.getColor((PaletteColor)2); }

                    // This prefixes the content with a leading style rule that sets the body colour and
                    // size. The rule targets every element that is not a heading, inline or list
                    // tag, so those tags keep their own styling. The font size is scaled by 12/14
                    // and truncated to an int before CSSHelpers formats it. For example, a pairing
                    // size of 16 gives 16 * 12 / 14 = 13.71, which becomes 13, and a size of 14
                    // gives exactly 12.
                    text = "<style> :not(h1):not(h2):not(h3):not(h4):not(h5):not(h6):not(label):not(strong):not(blockquote):not(ol):not(ul):not(dl):not(span):not(a):not(b):not(i):not(u):not(s):not(button):not(mark):not(small) { color:"
                                  + textColor.ToCSS(false, (string)null) + "; font-size: " + CSSHelpers.FontSize((float)(int)
                                  (this.templateStyle.font_pairing.size * 12f / 14f), (UnitType)4, false, true) + "; } "
                                  + "</style> " + text;
                    // Stores the style-prefixed HTML back into the first tab, together with the
                    // site's page collection and an empty nullable int. This is the only point
                    // where the placeholder-substituted HTML is saved.
                    MagicSiteProjectHelper.SetHTMLContent(textObject.Tabs.First(), text, this.businessManager.MagicSiteInfo.Pages, new int?());
                    // Link colours are rewritten only when the object uses custom link styles.
                    // Otherwise the link style settings are left exactly as they were.
                    if (textObject.UseCustomLinkStyles)
                    {
                         // The active link background comes from palette slot 0, and a transparent
                         // XMLColor is passed as an extra argument. The active link text uses slot
                         // 3.
                         textObject.LinkStyles.ActiveLink.BackgroundColor =
                              ColorHelper.getPaletteXMLColor(this.templateStyle.palette, (PaletteColor)0,
                              textObject.LinkStyles.ActiveLink.BackgroundColor, new XMLColor(Color.Transparent));
                         textObject.LinkStyles.ActiveLink.TextColor =
                              ColorHelper.getPaletteXMLColor(this.templateStyle.palette, (PaletteColor)3,
                              textObject.LinkStyles.ActiveLink.TextColor);
                         // Hover colours are set only when hover does not reuse the active link
                         // settings. In that case the background uses slot 0 like the active link,
                         // but the text uses slot 1 instead of slot 3.
                         if (!textObject.LinkStyles.HoverUseActiveLinkSettings)
                         {
                              textObject.LinkStyles.HoverLink.BackgroundColor =
                                   ColorHelper.getPaletteXMLColor(this.templateStyle.palette, (PaletteColor)0,
                                   textObject.LinkStyles.HoverLink.BackgroundColor, new XMLColor(Color.Transparent));
                              textObject.LinkStyles.HoverLink.TextColor =
                                   ColorHelper.getPaletteXMLColor(this.templateStyle.palette, (PaletteColor)1,
                                   textObject.LinkStyles.HoverLink.TextColor);
                         }
                         // Visited links get their own colours only when they do not reuse the
                         // active settings. They then copy the active link's choice of slot 0 for
                         // the background, with the same transparent extra argument, and slot 3
                         // for the text.
                         if (!textObject.LinkStyles.VisitedUseActiveLinkSettings)
                         {
                              textObject.LinkStyles.VisitedLink.BackgroundColor =
                                   ColorHelper.getPaletteXMLColor(this.templateStyle.palette, (PaletteColor)0,
                                   textObject.LinkStyles.VisitedLink.BackgroundColor, new XMLColor(Color.Transparent));
                              textObject.LinkStyles.VisitedLink.TextColor =
                                   ColorHelper.getPaletteXMLColor(this.templateStyle.palette, (PaletteColor)3,
                                   textObject.LinkStyles.VisitedLink.TextColor);
                         }
                    }
               }
               else
               {
                    // The image branch always ends by replacing the object's local file and its
                    // accessibility properties. The logo case and the downloaded-image case each
                    // do this in their own way.
                    ObjectImage imageObject = infoObject as ObjectImage;

                    if (imageObject != null)
                    {
                         // The source is switched to local before LocalFile is updated. This holds
                         // whether the file is the recoloured logo or a downloaded image.
                         imageObject.Source = OriginType.Local;
                         // Only an element whose content is exactly "logowhite" takes the logo
                         // path. Any other content is treated as a downloadable image described by
                         // element.image.
                         if (element.content == "logowhite")
                         {
                              // Section (TemplateSection)5 colours the logo from palette slot 0.
                              // All other sections use slot 3.
                              XMLColor logoColor = section == (TemplateSection)5 ? this.templateStyle.getColor((PaletteColor)0) : this.templateStyle.getColor((PaletteColor)3);
                              // The file name is built from the section's enum name in lower case.
                              // A section named Foo, for example, gives temp-logo-foo.svg in the
                              // system temp folder, and repeated runs for that section overwrite
                              // the same file.
                              string logoPath = Path.Combine(Path.GetTempPath(), "temp-logo-" + section.ToString().ToLower() + ".svg");
                              // The pattern captures ".c5-primary", its opening brace and
                              // everything up to the first closing brace. It writes the capture
                              // back with " fill: <colour>;" appended, so the new declaration
                              // lands inside the rule just before its "}". For example,
                              // ".c5-primary{opacity:1;}" becomes ".c5-primary{opacity:1; fill:
                              // <colour>;}". Every such rule is patched, and SVG text without that
                              // class is written out unchanged.
                              File.WriteAllText(logoPath, Regex.Replace(logoSvg, @"(\.c5-primary\s*\{[^}]*)", "$1 fill: " + logoColor.ToCSS(true, (string)null) + ";"));
                              // The temporary SVG path is wrapped in a Source with a true flag,
                              // and that Source replaces the image's local file.
                              imageObject.LocalFile.Update(new Source(logoPath, true));
                              // The logo is flagged as decorative. A whole new properties object
                              // replaces any earlier accessibility settings, including an alt
                              // text.
                              imageObject.AccessibilityProps = new AccessibilityProperties()
                              {
                                   IsDecorative = true
                              };
                              // Clicking the logo leads to the home page node, and any link the
                              // image had before is overwritten.
                              imageObject.Link = new InfoLinkPage()
                              {
                                   PageID = InfoPage.GetHomeNodeID()
                              };
                         }
                         else
                         {
                              // The image described by the element is downloaded by the helper,
                              // and the result becomes the object's local file.
                              imageObject.LocalFile.Update(MagicSiteProjectHelper.DownloadOnlineImage(element.image));
                              // The alt text is copied from the element's image data into a fresh
                              // properties object, which replaces the old one.
                              imageObject.AccessibilityProps = new AccessibilityProperties()
                              {
                                   Alt = element.image.alt
                              };
                         }
                    }
                    else
                    {
                         // Title objects take their text from the element and are restyled from
                         // the font pairing that matches their heading tag.
                         ObjectTitle titleObject = infoObject as ObjectTitle;

                         if (titleObject != null)
                         {
                              // The content string becomes the title text. Its colour is Primary
                              // for an h2 tag and Body for every other tag.
                              titleObject.Text = element.content;
                              titleObject.TextColor = this.templateStyle.getColor(titleObject.TagType == ObjectTitle.HtmlTagType.h2 ? PaletteColor.Primary : PaletteColor.Body);
                              // The style starts as h1 so that a tag outside h1 to h6 still has a
                              // valid style. The chain below picks the pairing entry that matches
                              // the tag.
                              TemplateItemStyle titleStyle = this.templateStyle.font_pairing.h1;
                              if (titleObject.TagType == ObjectTitle.HtmlTagType.h1) { titleStyle = this.templateStyle.font_pairing.h1; }
                              else if (titleObject.TagType == ObjectTitle.HtmlTagType.h2) { titleStyle = this.templateStyle.font_pairing.h2; }
                              else if (titleObject.TagType == ObjectTitle.HtmlTagType.h3) { titleStyle = this.templateStyle.font_pairing.h3; }
                              else if (titleObject.TagType == ObjectTitle.HtmlTagType.h4) { titleStyle = this.templateStyle.font_pairing.h4; }
                              else if (titleObject.TagType == ObjectTitle.HtmlTagType.h5) { titleStyle = this.templateStyle.font_pairing.h5; }
                              else if (titleObject.TagType == ObjectTitle.HtmlTagType.h6) { titleStyle = this.templateStyle.font_pairing.h6; }
                              // Only the font face comes from the template. The title's existing
                              // size and style are carried into the new FontContainer.
                              titleObject.Font = new FontContainer(titleStyle.fontface, titleObject.Font.Size, titleObject.Font.Style);
                         }
                         else
                         {
                              // A button takes its caption, link, colours and font from the
                              // element and the template style.
                              ObjectButton buttonObject = infoObject as ObjectButton;

                              if (buttonObject != null)
                              {
                                   // The element's content becomes the button caption.
                                   buttonObject.Text = element.content;
                                   // The element's URL is parsed into a Link and then converted
                                   // with getW5Link against the site's pages. The result replaces
                                   // the button's link.
                                   buttonObject.Link = Link.CreateFromURL(element.link).getW5Link(this.businessManager.MagicSiteInfo.Pages);
                                   // Text and border colours use palette slot 3, while the
                                   // background and the effect background use slot 4. Each call
                                   // also receives the button's current colour.
                                   buttonObject.TextColor =
                                        ColorHelper.getPaletteXMLColor(this.templateStyle.palette, (PaletteColor)3,
                                        buttonObject.TextColor);
                                   buttonObject.BackgroundColor =
                                        ColorHelper.getPaletteXMLColor(this.templateStyle.palette, (PaletteColor)4,
                                        buttonObject.BackgroundColor);
                                   buttonObject.EffectBackgroundColor =
                                        ColorHelper.getPaletteXMLColor(this.templateStyle.palette, (PaletteColor)4,
                                        buttonObject.EffectBackgroundColor);
                                   buttonObject.BorderStyle.Colors =
                                        ColorHelper.getPaletteXMLColor(this.templateStyle.palette, (PaletteColor)3,
                                        buttonObject.BorderStyle.Colors);
                                   // The style starts as null so that a text_style outside h1 to
                                   // h6 is detected below and falls back to the body font.
                                   TemplateItemStyle buttonStyle = null;
                                   if (element.text_style == TitleHeading.h1)
                                   {
                                        buttonStyle = this.templateStyle.font_pairing.h1;
                                   }
                                   else if (element.text_style == TitleHeading.h2)
                                   {
                                        buttonStyle = this.templateStyle.font_pairing.h2;
                                   }
                                   else if (element.text_style == TitleHeading.h3)
                                   {
                                        buttonStyle = this.templateStyle.font_pairing.h3;
                                   }
                                   else if (element.text_style == TitleHeading.h4)
                                   {
                                        buttonStyle = this.templateStyle.font_pairing.h4;
                                   }
                                   else if (element.text_style == TitleHeading.h5)
                                   {
                                        buttonStyle = this.templateStyle.font_pairing.h5;
                                   }
                                   else if (element.text_style == TitleHeading.h6)
                                   {
                                        buttonStyle = this.templateStyle.font_pairing.h6;
                                   }
                                   // When a heading style matched, the button copies that
                                   // heading's face, size, bold and italic settings. Otherwise it
                                   // uses the body face.
                                   if (buttonStyle != null)
                                   {
                                        // The two flags are combined with a bitwise OR. Bold true
                                        // and italic false gives Bold | Regular, both true gives
                                        // Bold | Italic, and both false gives Regular.
                                        buttonObject.Font = new FontContainer(buttonStyle.fontface, buttonStyle.size, (buttonStyle.bold ? NorroTor.Core.Helpers.Fonts.FontStyle.Bold : NorroTor.Core.Helpers.Fonts.FontStyle.Regular) |
                                             (buttonStyle.italic ? NorroTor.Core.Helpers.Fonts.FontStyle.Italic : NorroTor.Core.Helpers.Fonts.FontStyle.Regular));
                                   }
                                   else
                                   {
                                        // This fallback gives the body face at the pairing's base
                                        // size, and no style argument is passed.
                                        buttonObject.Font = new FontContainer(this.templateStyle.font_pairing.body, this.templateStyle.font_pairing.size);
                                   }
                              }
                              else
                              {
                                   // A menu has three style groups: the main menu, the level menu
                                   // and the responsive menu. Every font in all three groups keeps
                                   // its own size and style and swaps only its face to the
                                   // pairing's body face, with a true first argument.
                                   ObjectMenu menuObject = infoObject as ObjectMenu;

                                   if (menuObject != null)
                                   {
                                        // The template's standard border is applied to the main
                                        // menu's button border widths.
                                        MagicSiteProjectHelper.SetBorderWidthPreservingZeros(
                                             this.templateStyle.border_style.standard_border, menuObject.MainMenuStyle.ButtonsBorderWidth);
                                        // The main menu box is made transparent. Its border is
                                        // then set from the standard border with a transparent
                                        // colour and a final argument of 0.
                                        menuObject.MainMenuStyle.BoxBackgroundColor =
                                             new XMLColor(Color.Transparent);
                                        MagicSiteProjectHelper.SetBorderStyle(
                                             this.templateStyle.border_style.standard_border,
                                             new XMLColor(Color.Transparent),
                                             menuObject.MainMenuStyle.BoxBorder,
                                             0);
                                        // Main menu default buttons use palette slot 0 for the
                                        // background and slot 2 for the text. Their border colour
                                        // is then set from slot 3.
                                        menuObject.MainMenuStyle.DefaultButtonStyle.BackgroundColor =
                                             ColorHelper.getPaletteXMLColor(
                                                  this.templateStyle.palette, (PaletteColor)0,
                                                  menuObject.MainMenuStyle.DefaultButtonStyle.BackgroundColor);
                                        menuObject.MainMenuStyle.DefaultButtonStyle.TextStyle.TextFont =
                                             new FontContainer(true, this.templateStyle.font_pairing.body,
                                                  menuObject.MainMenuStyle.DefaultButtonStyle.TextStyle.TextFont.Size,
                                                  menuObject.MainMenuStyle.DefaultButtonStyle.TextStyle.TextFont.Style);
                                        menuObject.MainMenuStyle.DefaultButtonStyle.TextStyle.TextColor =
                                             ColorHelper.getPaletteXMLColor(
                                                  this.templateStyle.palette, (PaletteColor)2,
                                                  menuObject.MainMenuStyle.DefaultButtonStyle.TextStyle.TextColor);
                                        MagicSiteProjectHelper.SetBorderColorPreservingTransparent(
                                             this.templateStyle.getColor((PaletteColor)3),
                                             menuObject.MainMenuStyle.DefaultButtonStyle.BorderColors);
                                        // Hover buttons in the main menu use slot 4 for the
                                        // background, slot 3 for the text and slot 4 for the
                                        // border.
                                        menuObject.MainMenuStyle.HoverButtonStyle.BackgroundColor =
                                             ColorHelper.getPaletteXMLColor(
                                                  this.templateStyle.palette, (PaletteColor)4,
                                                  menuObject.MainMenuStyle.HoverButtonStyle.BackgroundColor);
                                        menuObject.MainMenuStyle.HoverButtonStyle.TextStyle.TextFont =
                                             new FontContainer(true, this.templateStyle.font_pairing.body,
                                                  menuObject.MainMenuStyle.HoverButtonStyle.TextStyle.TextFont.Size,
                                                  menuObject.MainMenuStyle.HoverButtonStyle.TextStyle.TextFont.Style);
                                        menuObject.MainMenuStyle.HoverButtonStyle.TextStyle.TextColor =
                                             ColorHelper.getPaletteXMLColor(
                                                  this.templateStyle.palette, (PaletteColor)3,
                                                  menuObject.MainMenuStyle.HoverButtonStyle.TextStyle.TextColor);
                                        MagicSiteProjectHelper.SetBorderColorPreservingTransparent(
                                             this.templateStyle.getColor((PaletteColor)4),
                                             menuObject.MainMenuStyle.HoverButtonStyle.BorderColors);
                                        // The current-page button in the main menu uses the same
                                        // slots as hover: 4 for the background, 3 for the text and
                                        // 4 for the border.
                                        menuObject.MainMenuStyle.CurrentButtonStyle.BackgroundColor =
                                             ColorHelper.getPaletteXMLColor(
                                                  this.templateStyle.palette, (PaletteColor)4,
                                                  menuObject.MainMenuStyle.CurrentButtonStyle.BackgroundColor);
                                        menuObject.MainMenuStyle.CurrentButtonStyle.TextStyle.TextFont =
                                             new FontContainer(true, this.templateStyle.font_pairing.body,
                                                  menuObject.MainMenuStyle.CurrentButtonStyle.TextStyle.TextFont.Size,
                                                  menuObject.MainMenuStyle.CurrentButtonStyle.TextStyle.TextFont.Style);
                                        menuObject.MainMenuStyle.CurrentButtonStyle.TextStyle.TextColor =
                                             ColorHelper.getPaletteXMLColor(
                                                  this.templateStyle.palette, (PaletteColor)3,
                                                  menuObject.MainMenuStyle.CurrentButtonStyle.TextStyle.TextColor);
                                        MagicSiteProjectHelper.SetBorderColorPreservingTransparent(
                                             this.templateStyle.getColor((PaletteColor)4),
                                             menuObject.MainMenuStyle.CurrentButtonStyle.BorderColors);
                                        // Separators in the main menu follow the default button:
                                        // slot 0 for the background, slot 2 for the text and slot
                                        // 3 for the border.
                                        menuObject.MainMenuStyle.SeparatorButtonStyle.BackgroundColor =
                                             ColorHelper.getPaletteXMLColor(
                                                  this.templateStyle.palette, (PaletteColor)0,
                                                  menuObject.MainMenuStyle.SeparatorButtonStyle.BackgroundColor);
                                        menuObject.MainMenuStyle.SeparatorButtonStyle.TextStyle.TextFont =
                                             new FontContainer(true, this.templateStyle.font_pairing.body,
                                                  menuObject.MainMenuStyle.SeparatorButtonStyle.TextStyle.TextFont.Size,
                                                  menuObject.MainMenuStyle.SeparatorButtonStyle.TextStyle.TextFont.Style);
                                        menuObject.MainMenuStyle.SeparatorButtonStyle.TextStyle.TextColor =
                                             ColorHelper.getPaletteXMLColor(
                                                  this.templateStyle.palette, (PaletteColor)2,
                                                  menuObject.MainMenuStyle.SeparatorButtonStyle.TextStyle.TextColor);
                                        MagicSiteProjectHelper.SetBorderColorPreservingTransparent(
                                             this.templateStyle.getColor((PaletteColor)3),
                                             menuObject.MainMenuStyle.SeparatorButtonStyle.BorderColors);
                                        // The hamburger button uses slot 0 for the background and
                                        // slot 3 for both text and border.
                                        menuObject.MainMenuStyle.HamburgerButtonStyle.BackgroundColor =
                                             ColorHelper.getPaletteXMLColor(
                                                  this.templateStyle.palette, (PaletteColor)0,
                                                  menuObject.MainMenuStyle.HamburgerButtonStyle.BackgroundColor);
                                        menuObject.MainMenuStyle.HamburgerButtonStyle.TextStyle.TextFont =
                                             new FontContainer(true, this.templateStyle.font_pairing.body,
                                                  menuObject.MainMenuStyle.HamburgerButtonStyle.TextStyle.TextFont.Size,
                                                  menuObject.MainMenuStyle.HamburgerButtonStyle.TextStyle.TextFont.Style);
                                        menuObject.MainMenuStyle.HamburgerButtonStyle.TextStyle.TextColor =
                                             ColorHelper.getPaletteXMLColor(
                                                  this.templateStyle.palette, (PaletteColor)3,
                                                  menuObject.MainMenuStyle.HamburgerButtonStyle.TextStyle.TextColor);
                                        MagicSiteProjectHelper.SetBorderColorPreservingTransparent(
                                             this.templateStyle.getColor((PaletteColor)3),
                                             menuObject.MainMenuStyle.HamburgerButtonStyle.BorderColors);
                                        // The level menu box gets a slot 0 background and a slot 3
                                        // border colour.
                                        menuObject.LevelMenuStyle.BoxBackgroundColor =
                                             ColorHelper.getPaletteXMLColor(
                                                  this.templateStyle.palette, (PaletteColor)0,
                                                  menuObject.LevelMenuStyle.BoxBackgroundColor);
                                        menuObject.LevelMenuStyle.BoxBorder.Colors =
                                             ColorHelper.getPaletteXMLColor(
                                                  this.templateStyle.palette, (PaletteColor)3,
                                                  menuObject.LevelMenuStyle.BoxBorder.Colors);
                                        // Level menu default buttons use a slot 0 background and
                                        // slot 3 text.
                                        menuObject.LevelMenuStyle.DefaultButtonStyle.BackgroundColor =
                                             ColorHelper.getPaletteXMLColor(
                                                  this.templateStyle.palette, (PaletteColor)0,
                                                  menuObject.LevelMenuStyle.DefaultButtonStyle.BackgroundColor);
                                        menuObject.LevelMenuStyle.DefaultButtonStyle.TextStyle.TextFont =
                                             new FontContainer(true, this.templateStyle.font_pairing.body,
                                                  menuObject.LevelMenuStyle.DefaultButtonStyle.TextStyle.TextFont.Size,
                                                  menuObject.LevelMenuStyle.DefaultButtonStyle.TextStyle.TextFont.Style);
                                        menuObject.LevelMenuStyle.DefaultButtonStyle.TextStyle.TextColor =
                                             ColorHelper.getPaletteXMLColor(
                                                  this.templateStyle.palette, (PaletteColor)3,
                                                  menuObject.LevelMenuStyle.DefaultButtonStyle.TextStyle.TextColor);
                                        // Level menu hover buttons use a slot 4 background and
                                        // slot 3 text.
                                        menuObject.LevelMenuStyle.HoverButtonStyle.BackgroundColor =
                                             ColorHelper.getPaletteXMLColor(
                                                  this.templateStyle.palette, (PaletteColor)4,
                                                  menuObject.LevelMenuStyle.HoverButtonStyle.BackgroundColor);
                                        menuObject.LevelMenuStyle.HoverButtonStyle.TextStyle.TextFont =
                                             new FontContainer(true, this.templateStyle.font_pairing.body,
                                                  menuObject.LevelMenuStyle.HoverButtonStyle.TextStyle.TextFont.Size,
                                                  menuObject.LevelMenuStyle.HoverButtonStyle.TextStyle.TextFont.Style);
                                        menuObject.LevelMenuStyle.HoverButtonStyle.TextStyle.TextColor =
                                             ColorHelper.getPaletteXMLColor(
                                                  this.templateStyle.palette, (PaletteColor)3,
                                                  menuObject.LevelMenuStyle.HoverButtonStyle.TextStyle.TextColor);
                                        // The current button is set to look like hover, so only
                                        // its font face is updated and its colours are left as
                                        // they are.
                                        menuObject.LevelMenuStyle.CurrentButtonAsHover = true;
                                        menuObject.LevelMenuStyle.CurrentButtonStyle.TextStyle.TextFont =
                                             new FontContainer(true, this.templateStyle.font_pairing.body,
                                                  menuObject.LevelMenuStyle.CurrentButtonStyle.TextStyle.TextFont.Size,
                                                  menuObject.LevelMenuStyle.CurrentButtonStyle.TextStyle.TextFont.Style);
                                        // Level menu separators use a slot 0 background and slot 3
                                        // text.
                                        menuObject.LevelMenuStyle.SeparatorButtonStyle.BackgroundColor =
                                             ColorHelper.getPaletteXMLColor(
                                                  this.templateStyle.palette, (PaletteColor)0,
                                                  menuObject.LevelMenuStyle.SeparatorButtonStyle.BackgroundColor);
                                        menuObject.LevelMenuStyle.SeparatorButtonStyle.TextStyle.TextFont =
                                             new FontContainer(true, this.templateStyle.font_pairing.body,
                                                  menuObject.LevelMenuStyle.SeparatorButtonStyle.TextStyle.TextFont.Size,
                                                  menuObject.LevelMenuStyle.SeparatorButtonStyle.TextStyle.TextFont.Style);
                                        menuObject.LevelMenuStyle.SeparatorButtonStyle.TextStyle.TextColor =
                                             ColorHelper.getPaletteXMLColor(
                                                  this.templateStyle.palette, (PaletteColor)3,
                                                  menuObject.LevelMenuStyle.SeparatorButtonStyle.TextStyle.TextColor);
                                        // The responsive box and its border both use slot 0.
                                        menuObject.ResponsiveMenuStyle.BoxColor =
                                             ColorHelper.getPaletteXMLColor(
                                                  this.templateStyle.palette, (PaletteColor)0,
                                                  menuObject.ResponsiveMenuStyle.BoxColor);
                                        menuObject.ResponsiveMenuStyle.BoxBorderStyle.Colors =
                                             ColorHelper.getPaletteXMLColor(
                                                  this.templateStyle.palette, (PaletteColor)0,
                                                  menuObject.ResponsiveMenuStyle.BoxBorderStyle.Colors);
                                        // The overlay starts from slot 0, and its alpha is then
                                        // set to 160 out of 255, which makes it about 63% opaque.
                                        menuObject.ResponsiveMenuStyle.OverlayColor = this.templateStyle.getColor((PaletteColor)0);
                                        menuObject.ResponsiveMenuStyle.OverlayColor.A = (byte)160;
                                        // Responsive default buttons use a slot 0 background and
                                        // slot 3 text.
                                        menuObject.ResponsiveMenuStyle.DefaultButtonStyle.BackgroundColor =
                                             ColorHelper.getPaletteXMLColor(
                                                  this.templateStyle.palette, (PaletteColor)0,
                                                  menuObject.ResponsiveMenuStyle.DefaultButtonStyle.BackgroundColor);
                                        menuObject.ResponsiveMenuStyle.DefaultButtonStyle.TextStyle.TextFont =
                                             new FontContainer(true, this.templateStyle.font_pairing.body,
                                                  menuObject.ResponsiveMenuStyle.DefaultButtonStyle.TextStyle.TextFont.Size,
                                                  menuObject.ResponsiveMenuStyle.DefaultButtonStyle.TextStyle.TextFont.Style);
                                        menuObject.ResponsiveMenuStyle.DefaultButtonStyle.TextStyle.TextColor =
                                             ColorHelper.getPaletteXMLColor(
                                                  this.templateStyle.palette, (PaletteColor)3,
                                                  menuObject.ResponsiveMenuStyle.DefaultButtonStyle.TextStyle.TextColor);
                                        // Responsive hover buttons use a slot 4 background and
                                        // slot 3 text.
                                        menuObject.ResponsiveMenuStyle.HoverButtonStyle.BackgroundColor =
                                             ColorHelper.getPaletteXMLColor(
                                                  this.templateStyle.palette, (PaletteColor)4,
                                                  menuObject.ResponsiveMenuStyle.HoverButtonStyle.BackgroundColor);
                                        menuObject.ResponsiveMenuStyle.HoverButtonStyle.TextStyle.TextFont =
                                             new FontContainer(true, this.templateStyle.font_pairing.body,
                                                  menuObject.ResponsiveMenuStyle.HoverButtonStyle.TextStyle.TextFont.Size,
                                                  menuObject.ResponsiveMenuStyle.HoverButtonStyle.TextStyle.TextFont.Style);
                                        menuObject.ResponsiveMenuStyle.HoverButtonStyle.TextStyle.TextColor =
                                             ColorHelper.getPaletteXMLColor(
                                                  this.templateStyle.palette, (PaletteColor)3,
                                                  menuObject.ResponsiveMenuStyle.HoverButtonStyle.TextStyle.TextColor);
                                        // As in the level menu, the current button looks like
                                        // hover, so only its font face is set below.
                                        menuObject.ResponsiveMenuStyle.CurrentButtonAsHover = true;
                                        menuObject.ResponsiveMenuStyle.CurrentButtonStyle.TextStyle.TextFont =
                                             new FontContainer(true, this.templateStyle.font_pairing.body,
                                                  menuObject.ResponsiveMenuStyle.CurrentButtonStyle.TextStyle.TextFont.Size,
                                                  menuObject.ResponsiveMenuStyle.CurrentButtonStyle.TextStyle.TextFont.Style);
                                        // Responsive separators get a fixed transparent background
                                        // instead of a palette colour.
                                        menuObject.ResponsiveMenuStyle.SeparatorButtonStyle.BackgroundColor =
                                             new XMLColor(Color.Transparent);
                                        menuObject.ResponsiveMenuStyle.SeparatorButtonStyle.TextStyle.TextFont =
                                             new FontContainer(true, this.templateStyle.font_pairing.body,
                                                  menuObject.ResponsiveMenuStyle.SeparatorButtonStyle.TextStyle.TextFont.Size,
                                                  menuObject.ResponsiveMenuStyle.SeparatorButtonStyle.TextStyle.TextFont.Style);
                                        menuObject.ResponsiveMenuStyle.SeparatorButtonStyle.TextStyle.TextColor =
                                             ColorHelper.getPaletteXMLColor(
                                                  this.templateStyle.palette, (PaletteColor)3,
                                                  menuObject.ResponsiveMenuStyle.SeparatorButtonStyle.TextStyle.TextColor);
                                   }
                                   else
                                   {
                                        // A search object gets a localized label, a smaller font
                                        // and palette colours for both its field and its button.
                                        ObjectSearch searchObject = infoObject as ObjectSearch;

                                        if (searchObject != null)
                                        {
                                             // The label text is looked up from localization
                                             // resources with a fixed key pair, and the result is
                                             // cast to string.
                                             searchObject.FieldLabel = (string)WebsiteLocalizationHelper.GetLocalization("WFSystemSearch", "DefaultSearchInput");
                                             // The font is built from a size alone, at 0.8 times
                                             // the pairing's base size. For example, a base size
                                             // of 15 gives 12.
                                             searchObject.TextStyle.TextFont = new FontContainer(this.templateStyle.font_pairing.size * 0.8f);
                                             // The input field gets a slot 0 background and slot 3
                                             // text. Its border comes from the standard border
                                             // coloured with slot 1.
                                             searchObject.FieldBackgroundColor = ColorHelper.getPaletteXMLColor(this.templateStyle.palette, (PaletteColor)0, searchObject.FieldBackgroundColor);
                                             searchObject.FieldTextColor = ColorHelper.getPaletteXMLColor(this.templateStyle.palette, (PaletteColor)3, searchObject.FieldTextColor);
                                             MagicSiteProjectHelper.SetBorderStyle(this.templateStyle.border_style.standard_border, this.templateStyle.getColor((PaletteColor)1), searchObject.FieldBorderStyle);
                                             // The button's colours are reversed from the field:
                                             // slot 3 for the background and slot 0 for the text.
                                             // Its border uses the standard border with a
                                             // transparent colour.
                                             searchObject.ButtonBackgroundColor = ColorHelper.getPaletteXMLColor(this.templateStyle.palette, (PaletteColor)3, searchObject.ButtonBackgroundColor);
                                             searchObject.ButtonTextColor = ColorHelper.getPaletteXMLColor(this.templateStyle.palette, (PaletteColor)0, searchObject.ButtonTextColor);
                                             MagicSiteProjectHelper.SetBorderStyle(this.templateStyle.border_style.standard_border, new XMLColor(Color.Transparent), searchObject.ButtonBorderStyle);
                                        }
                                        else
                                        {
                                             // Only the plugin app with this exact UUID is filled
                                             // from the element's social entries. Every other
                                             // plugin app is left as it is.
                                             ObjectPluginApp appObject = infoObject as ObjectPluginApp;

                                             if (appObject != null && appObject.UUID == "11fc15ab-895a-4df1-88a3-335236c21f53")
                                             {
                                                  // The index numbers the field pairs from 1 and
                                                  // advances only after a pair is written.
                                                  int index = 1;
                                                  foreach (Social social in element.socials)
                                                  {
                                                       // Entries with a blank URL are skipped without
                                                       // advancing the index, so the filled pairs stay
                                                       // contiguous. For example, the entries [A with URL,
                                                       // B blank, C with URL] fill pairs 1 and 2 with A and
                                                       // C.
                                                       if (!string.IsNullOrWhiteSpace(social.url))
                                                       {
                                                            string socialType = string.Empty;
                                                            // Each SocialName value is mapped to the text
                                                            // written into the dropdown field. A name that is
                                                            // not listed leaves the type as an empty string.
                                                            switch (social.name)
                                                            {
                                                               case SocialName.fb: socialType = "Facebook"; break;
                                                               case SocialName.tw: socialType = "Twitter"; break;
                                                               case SocialName.pn: socialType = "Pinterest"; break;
                                                               case SocialName.yt: socialType = "YouTube"; break;
                                                               case SocialName.In: socialType = "Instagram"; break;
                                                               case SocialName.li: socialType = "LinkedIn"; break;
                                                               case SocialName.vine: socialType = "Vine"; break;
                                                            }
                                                            // The type field and the URL field share the same
                                                            // numeric suffix, such as SocialTypeField2 and
                                                            // SocialURLField2.
                                                            appObject.SetFieldValue("SocialTypeField" + index.ToString(), (AppInputFieldValue)
                                                                 new AppDropDownFieldValue()
                                                                 {
                                                                      Value = socialType
                                                                 });
                                                            appObject.SetFieldValue("SocialURLField" + index.ToString(), (AppInputFieldValue)
                                                                 new AppTextFieldValue()
                                                                 {
                                                                      Value = social.url
                                                                 });
                                                            ++index;
                                                       }
                                                  }
                                                  // URL fields that are still unused, up to number 4,
                                                  // are cleared, while their type fields keep their
                                                  // old values. With two filled pairs, fields 3 and 4
                                                  // are emptied. With four or more, this loop does not
                                                  // run.
                                                  while (index <= 4)
                                                  {
                                                       appObject.SetFieldValue("SocialURLField" + index.ToString(), (AppInputFieldValue)
                                                            new AppTextFieldValue()
                                                            {
                                                                 Value = string.Empty
                                                            });
                                                       ++index;
                                                  }
                                                  // The button background is read from the app's
                                                  // current field value, which is cast to
                                                  // AppColorFieldValue. It is recomputed with palette
                                                  // slot 4 and stored as a new field value.
                                                  appObject.SetFieldValue("ButtonBackgroundColor", (AppInputFieldValue)
                                                       new AppColorFieldValue()
                                                       {
                                                            Value = ColorHelper.getPaletteXMLColor(this.templateStyle.palette,  (PaletteColor)4, ((AppColorFieldValue)appObject.GetFieldValue("ButtonBackgroundColor")).Value)
                                                       });
                                                  // The button text colour follows the same read,
                                                  // recompute and write pattern, using palette slot 3.
                                                  appObject.SetFieldValue("ButtonTextColor", (AppInputFieldValue)
                                                       new AppColorFieldValue()
                                                       {
                                                            Value =ColorHelper.getPaletteXMLColor(this.templateStyle.palette,  (PaletteColor)3, ((AppColorFieldValue)appObject.GetFieldValue("ButtonTextColor")).Value)
                                                       });
                                             }
                                        }
                                   }
                              }
                         }
                    }
               }
          }
     }
}
