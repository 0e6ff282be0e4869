// Namespaces of the business layer that part 002's files import (using directives) although they
// use no type of them; declaring them keeps those using directives valid.
namespace NorroTor.BL.Core.Plugins { }
namespace NorroTor.BL.Core.Resources { }
namespace NorroTor.BL.Core.Translations { }
namespace NorroTor.BL.Core.Libraries.Projects.Importers { }
