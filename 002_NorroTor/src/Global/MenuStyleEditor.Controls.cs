using System.Collections.Generic;
using System.Windows.Forms;
using System;

public sealed partial class MenuStyleEditor
{
    // Controls that the designer code builds and the other parts use; their declarations
    // were missing.
    private DynamicFieldControl menuLayoutEditor;
}
