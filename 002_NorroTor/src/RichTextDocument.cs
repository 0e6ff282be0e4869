/// <summary>
/// Holds a rich-text body string, its CSS, and lists of links, images, attachments, fonts and
/// headings. The parameterless constructor gives every list an empty instance and both strings
/// string.Empty, and the other constructors chain through it, so any field they don't overwrite
/// keeps that default. Incoming links, images and attachments are stored as the results of each
/// item's Clone, while headings and fonts are copied into new lists that still hold the caller's
/// objects. Getters hand out the stored lists themselves, and RemoveContents calls Remove on the
/// attachments, links and images.
/// </summary>
public sealed class RichTextDocument
{
    private System.Collections.Generic.List<NorroTor.BL.Project.Objects.RichText.RtfLink> links;
    private System.Collections.Generic.List<NorroTor.BL.Project.Objects.RichText.RtfImage> images;
    private System.Collections.Generic.List<NorroTor.BL.Project.Objects.RichText.EditorAttachment> attachments;
    private System.Collections.Generic.List<NorroTor.BL.Project.Helpers.Fonts.FontContainer> fonts;
    private System.Collections.Generic.List<NorroTor.BL.Project.Objects.RichText.RtfHeading> headings;
    private string content;
    private string css;

    public RichTextDocument()
    {
        SetLinks(new System.Collections.Generic.List<NorroTor.BL.Project.Objects.RichText.RtfLink>());
        SetImages(new System.Collections.Generic.List<NorroTor.BL.Project.Objects.RichText.RtfImage>());
        SetAttachments(new System.Collections.Generic.List<NorroTor.BL.Project.Objects.RichText.EditorAttachment>());
        SetFonts(new System.Collections.Generic.List<NorroTor.BL.Project.Helpers.Fonts.FontContainer>());
        SetHeadings(new System.Collections.Generic.List<NorroTor.BL.Project.Objects.RichText.RtfHeading>());
        SetContent(string.Empty);
        SetCss(string.Empty);
    }

    /// <summary>
    /// Chains to this() first, so fonts stays an empty list and attachments starts empty. content,
    /// links, images and headings must not be null, because the loops, Replace and the List copy
    /// constructor throw on null; css is stored as given.
    /// </summary>
    public RichTextDocument(string content, string css, System.Collections.Generic.List<NorroTor.BL.Project.Objects.RichText.RtfLink> links, System.Collections.Generic.List<NorroTor.BL.Project.Objects.RichText.RtfImage> images, System.Collections.Generic.List<NorroTor.BL.Project.Objects.RichText.RtfHeading> headings, System.Collections.Generic.IList<NorroTor.BL.Project.Objects.RichText.EditorAttachment> attachments = null) : this()
    {
        foreach (NorroTor.BL.Project.Objects.RichText.RtfLink link in links)
        {
            GetLinks().Add((NorroTor.BL.Project.Objects.RichText.RtfLink)link.Clone());
        }

        foreach (NorroTor.BL.Project.Objects.RichText.RtfImage image in images)
        {
            GetImages().Add((NorroTor.BL.Project.Objects.RichText.RtfImage)image.Clone());
        }

        // attachments defaults to null, and skipping the loop then leaves the empty list set by
        // this().
        if (attachments != null)
        {
            foreach (NorroTor.BL.Project.Objects.RichText.EditorAttachment attachment in attachments)
            {
                GetAttachments().Add((NorroTor.BL.Project.Objects.RichText.EditorAttachment)attachment.Clone());
            }
        }

        // A new list is built so later changes to the caller's list don't reach this document. The
        // heading objects themselves are shared, unlike the cloned links and images.
        SetHeadings(new System.Collections.Generic.List<NorroTor.BL.Project.Objects.RichText.RtfHeading>(headings));
        string cleaned = content.Replace('\u2028' + string.Empty, string.Empty);
        cleaned = cleaned.Replace('\u2029' + string.Empty, string.Empty);
        SetContent(cleaned);
        SetCss(css);
    }

    /// <summary>
    /// Runs the six-argument constructor first, which leaves fonts as the empty list from this(),
    /// then replaces it with a copy of fonts. A null fonts throws ArgumentNullException.
    /// </summary>
    public RichTextDocument(string content, string css, System.Collections.Generic.List<NorroTor.BL.Project.Objects.RichText.RtfLink> links, System.Collections.Generic.List<NorroTor.BL.Project.Objects.RichText.RtfImage> images, System.Collections.Generic.List<NorroTor.BL.Project.Objects.RichText.RtfHeading> headings, System.Collections.Generic.List<NorroTor.BL.Project.Helpers.Fonts.FontContainer> fonts, System.Collections.Generic.IList<NorroTor.BL.Project.Objects.RichText.EditorAttachment> attachments = null) : this(content, css, links, images, headings, attachments)
    {
        SetFonts(new System.Collections.Generic.List<NorroTor.BL.Project.Helpers.Fonts.FontContainer>(fonts));
    }

    /// <summary>
    /// Returns the stored list, not a copy, so callers adding or removing items change this
    /// document.
    /// </summary>
    public System.Collections.Generic.List<NorroTor.BL.Project.Objects.RichText.RtfLink> GetLinks()
    {
        return links;
    }

    private void SetLinks(System.Collections.Generic.List<NorroTor.BL.Project.Objects.RichText.RtfLink> value)
    {
        links = value;
    }

    public System.Collections.Generic.List<NorroTor.BL.Project.Objects.RichText.RtfImage> GetImages()
    {
        return images;
    }

    private void SetImages(System.Collections.Generic.List<NorroTor.BL.Project.Objects.RichText.RtfImage> value)
    {
        images = value;
    }

    public System.Collections.Generic.List<NorroTor.BL.Project.Objects.RichText.EditorAttachment> GetAttachments()
    {
        return attachments;
    }

    private void SetAttachments(System.Collections.Generic.List<NorroTor.BL.Project.Objects.RichText.EditorAttachment> value)
    {
        attachments = value;
    }

    public System.Collections.Generic.List<NorroTor.BL.Project.Helpers.Fonts.FontContainer> GetFonts()
    {
        return fonts;
    }

    private void SetFonts(System.Collections.Generic.List<NorroTor.BL.Project.Helpers.Fonts.FontContainer> value)
    {
        fonts = value;
    }

    public System.Collections.Generic.List<NorroTor.BL.Project.Objects.RichText.RtfHeading> GetHeadings()
    {
        return headings;
    }

    private void SetHeadings(System.Collections.Generic.List<NorroTor.BL.Project.Objects.RichText.RtfHeading> value)
    {
        headings = value;
    }

    public string GetContent()
    {
        return content;
    }

    private void SetContent(string value)
    {
        content = value;
    }

    public string GetCss()
    {
        return css;
    }

    private void SetCss(string value)
    {
        css = value;
    }

    /// <summary>
    /// Calls Remove on each attachment, then each link, then each image. It leaves the three lists,
    /// fonts, headings, content and css unchanged.
    /// </summary>
    public void RemoveContents()
    {
        foreach (NorroTor.BL.Project.Objects.RichText.EditorAttachment attachment in GetAttachments())
        {
            attachment.Remove();
        }

        foreach (NorroTor.BL.Project.Objects.RichText.RtfLink link in GetLinks())
        {
            link.Remove();
        }

        foreach (NorroTor.BL.Project.Objects.RichText.RtfImage image in GetImages())
        {
            image.Remove();
        }
    }
}
