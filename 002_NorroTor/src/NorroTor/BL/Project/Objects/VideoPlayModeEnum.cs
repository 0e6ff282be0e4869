namespace NorroTor.BL.Project.Objects
{
    /// <summary>
    /// AutoplayWithSoundMuted is the first value, so an unset play mode holds it.
    /// </summary>
    public enum VideoPlayModeEnum
    {
        AutoplayWithSoundMuted,
        AutoplayWithSoundUnmuted,
        NoAutoplay,
        PlayAudioOnly,
    }
}
