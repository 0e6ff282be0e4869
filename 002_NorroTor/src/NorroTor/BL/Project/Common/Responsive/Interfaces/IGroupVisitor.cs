using NorroTor.BL.Project.Common.Responsive.Groups;

namespace NorroTor.BL.Project.Common.Responsive.Interfaces
{
    /// <summary>
    /// Walks a group tree: leaves are visited once, a group with children is visited before and
    /// after them, and around each of its children.
    /// </summary>
    public interface IGroupVisitor
    {
        void Visit(EmptyGroup group);

        void Visit(SingleObjectGroup group);

        void BeginVisit(VerticalGroup group);

        void BeginVisit(HorizontalGroup group);

        void BeginVisit(UnsplittableGroup group);

        void EndVisit(VerticalGroup group);

        void EndVisit(HorizontalGroup group);

        void EndVisit(UnsplittableGroup group);

        void BeginChildVisit(VerticalGroup group, Group child);

        void EndChildVisit(VerticalGroup group, Group child);

        void BeginChildVisit(HorizontalGroup group, Group child);

        void EndChildVisit(HorizontalGroup group, Group child);

        void BeginChildVisit(UnsplittableGroup group, Group child);

        void EndChildVisit(UnsplittableGroup group, Group child);
    }
}
