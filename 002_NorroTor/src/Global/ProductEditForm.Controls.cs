using NorroTor.BL.Project.Common;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System;

public sealed partial class ProductEditForm
{
    // Controls that the designer code builds and the other parts use; their declarations
    // were missing.
    private ImageButton generalToggle;
    private ActionLabel infoModifiedCheck;
    private ColumnHeader optionTitleHeader;
    private RoundedButton subOptionMoveDownButton;
}
