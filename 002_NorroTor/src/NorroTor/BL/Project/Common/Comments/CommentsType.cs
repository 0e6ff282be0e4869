namespace NorroTor.BL.Project.Common.Comments
{
    /// <summary>Who provides the comments; the names the editor uses for one provider share a value.</summary>
    public enum CommentsType
    {
        None = 0,
        Local = 1,
        NorroTor = 1,
        Wsx5 = 1,
        Wsx5Box = 1,
        Facebook = 2,
        FacebookComments = 2,
        Disqus = 3,
        DisqusComments = 3,
    }
}
