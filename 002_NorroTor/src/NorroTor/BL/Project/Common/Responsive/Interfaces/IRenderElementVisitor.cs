using NorroTor.BL.Project.Common.Responsive.Rendering;

namespace NorroTor.BL.Project.Common.Responsive.Interfaces
{
    /// <summary>Walks a render tree: a group is visited before and after its children.</summary>
    public interface IRenderElementVisitor
    {
        void Visit(RenderObject element);

        void Visit(RenderBlankSpace element);

        void BeginVisit(RenderGroup element);

        void EndVisit(RenderGroup element);
    }
}
