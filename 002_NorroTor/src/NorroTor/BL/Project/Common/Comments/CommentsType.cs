namespace NorroTor.BL.Project.Common.Comments
{
    public enum CommentsType
    {
        Disqus,
        DisqusComments,
        Facebook,
        FacebookComments,
        Local,
        None,
        NorroTor,
        Wsx5,
        Wsx5Box,
    }
}
