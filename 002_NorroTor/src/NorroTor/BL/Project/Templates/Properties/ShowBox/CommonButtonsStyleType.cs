namespace NorroTor.BL.Project.Templates.Properties.ShowBox
{
    /// <summary>
    /// Values take their numbers from their position, with Classic being 0. Inserting a value
    /// renumbers every one after it.
    /// </summary>
    public enum CommonButtonsStyleType
    {
        Classic,
        DarkSquare,
        Glass1,
        Glass2,
        Metal,
        Rect1,
        Rect2,
        Rect3,
        Rect4,
        Rect5,
        Rect6,
        Rect7,
        Rect8,
        Round,
        Round1,
        Round2,
        Round3,
        SoftRound,
    }
}
