namespace NorroTor.BL.Project.Objects.RichText
{
    /// <summary>How a rolling text moves (the rollover dialog lists them in this order).</summary>
    public enum RolloverMovementType
    {
        Scroll,
        Slide,
        Alternate,
        Fade,
        Step
    }

    /// <summary>How a rolling text's movement runs (the rollover dialog lists them in this order).</summary>
    public enum RolloverEffectType
    {
        Linear,
        EaseIn,
        EaseOut
    }
}
