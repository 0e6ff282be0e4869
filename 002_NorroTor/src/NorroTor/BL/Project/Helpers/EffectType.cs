namespace NorroTor.BL.Project.Helpers
{
    public enum EffectType
    {
        /// <summary>
        /// None is the zero value, so it is what an unset EffectType holds.
        /// </summary>
        None,
        Reveal,
        Scroll,
    }
}
