using System;
using System.Collections.Generic;
using System.Linq;

namespace NorroTor.BL.Project.Templates
{
    public class TemplateObjectsCollection : List<TemplateObject>, ICloneable, NorroTor.BL.Project.Files.OutputGenerator
    {

        public object Clone()
        {
            return global::NorroTor.BL.Project.Storage.Helpers.ProjectCloner.DeepClone(this);
        }

        public void GenerateFGs()
        {
            ForEach(o => o.GenerateFGs());
        }

        public void UpdateFGs()
        {
            ForEach(o => o.UpdateFGs());
        }

        public void RemoveFGs(bool recursive = true)
        {
            ForEach(o => o.RemoveFGs(recursive));
        }

        /// <summary>Releases the files the template's objects use.</summary>
        public void RemoveSources()
        {
            ForEach(o => o.RemoveSources());
        }

        /// <summary>The template object holding the object with the given ID (or the template object with that ID), or null.</summary>
        public TemplateObject GetByInfoObjectId(string id)
        {
            return this.FirstOrDefault(o => o.Object != null && o.Object.ObjectIDString == id) ?? this.FirstOrDefault(o => o.ID == id);
        }
    }
}
