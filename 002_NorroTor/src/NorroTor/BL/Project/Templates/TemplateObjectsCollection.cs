using System;
using System.Collections.Generic;

namespace NorroTor.BL.Project.Templates
{
    public class TemplateObjectsCollection : List<TemplateObject>, ICloneable, NorroTor.BL.Project.Files.OutputGenerator
    {

        public object Clone()
        {
            return global::NorroTor.BL.Project.Storage.Helpers.ProjectCloner.DeepClone(this);
        }
    }
}
