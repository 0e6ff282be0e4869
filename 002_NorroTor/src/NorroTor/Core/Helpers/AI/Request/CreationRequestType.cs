namespace NorroTor.Core.Helpers.AI.Request
{
    /// <summary>
    /// What the AI assistant is asked to write; a field lists the kinds it offers. The name is sent with the request.
    /// </summary>
    public enum CreationRequestType
    {
        None,
        All,
        Article,
        BlogPost,
        Caption,
        ContentParagraph,
        ContentSentence,
        ContentSliderSlideText,
        ContentSliderSlideTextRecursive,
        Create,
        Description,
        Empty,
        Expand,
        Keywords,
        List,
        Long,
        LongText,
        Medium,
        Object,
        OtherShortText,
        Page,
        Paragraph,
        PostContent,
        PostShortDescription,
        PostSummary,
        PostTitle,
        Rewrite,
        Short,
        ShortText,
        Shorten,
        Slogan,
        Subtitle,
        Summary,
        Text,
        TextImageComponent,
        TimeTags,
        Title
    }
}
