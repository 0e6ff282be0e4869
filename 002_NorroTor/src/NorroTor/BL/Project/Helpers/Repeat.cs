namespace NorroTor.BL.Project.Helpers
{
    public enum Repeat
    {
        /// <summary>
        /// Members that differ only in case, like NoRepeat and noRepeat, are distinct values.
        /// </summary>
        FitBgImage,
        NoRepeat,
        XRepeated,
        XYRepeated,
        YRepeated,
        cover,
        nessuna,
        noRepeat,
        repeat,
        repeatX,
        repeatY,
        ridimensiona_sfondo,
        ripeti_oriz_vert,
        ripeti_orizzontalmente,
        ripeti_verticalmente,
    }
}
