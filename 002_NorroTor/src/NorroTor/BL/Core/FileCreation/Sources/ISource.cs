using System;
using System.Collections.Generic;

namespace NorroTor.BL.Core.FileCreation.Sources
{
    /// <summary>
    /// A file the project uses (image, sound, attachment ...): its id, where it came from and where
    /// the project keeps its copy.
    /// </summary>
    public interface ISource
    {
        string ID { get; }

        string OriginalPath { get; }

        string RealPath { get; }
    }

    /// <summary>
    /// Something that can answer for sources the sources manager does not hold itself (a
    /// clipboard, a page being restored ...).
    /// </summary>
    public interface ISourceProvider
    {
        ISource GetSourceByID(string id);
    }

    /// <summary>
    /// Walks the source references of the project's elements.
    /// </summary>
    public interface ISourcesOperationVisitor
    {
        void Visit(SourceContainer container, Action callback = null);

        void Visit(List<SourceContainer> containers, Action<List<string>> callback = null);
    }
}
