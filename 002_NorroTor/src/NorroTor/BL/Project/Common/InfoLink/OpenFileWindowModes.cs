namespace NorroTor.BL.Project.Common.InfoLink
{
    public enum OpenFileWindowModes
    {
        /// <summary>
        /// NewWindow is 0, so it is what unset fields hold.
        /// </summary>
        NewWindow,
        PopupWindow,
        SameWindow,
        ShowBox,
    }
}
