namespace NorroTor.BL.Project.Objects.Animations
{
    /// <summary>The kind of an animation object's animation.</summary>
    public enum AnimationType
    {
        WebAnimator,
    }
}
