using System;

public sealed partial class MagicSiteControl
{
    // Controls that the designer code builds and the other parts use; their declarations
    // were missing.
    private System.Windows.Forms.ToolStrip headerTabsStrip;
}
