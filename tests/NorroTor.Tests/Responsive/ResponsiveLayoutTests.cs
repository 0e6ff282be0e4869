using System;
using System.Linq;
using NorroTor.BL.Project.Common.Responsive.BreakPoints;
using NorroTor.BL.Project.Common.Responsive.Grid;
using NorroTor.BL.Project.Common.Responsive.Groups;
using NorroTor.BL.Project.Common.Responsive.Position;
using NorroTor.BL.Project.Common.Responsive.Rendering;
using NorroTor.BL.Project.Objects;
using NorroTor.BL.Project.SiteElements;
using Xunit;

namespace NorroTor.Tests.Responsive
{
    public class ResponsiveLayoutTests
    {
        // Row 0: objects 1 (columns 0-1) and 2 (columns 2-3); row 1: object 3 across the section.
        private static GridPageGroupFacade MakeFacade()
        {
            // Four columns: objects 1 and 2 take two each and fill row 0, and object 3 is full
            // width in row 1.
            var section = new PageSection { NumColumns = 4 };
            section.Objects.Add(new ObjectButton { ObjectNumber = 1, StartColumn = 0, NumColumns = 2 });
            section.Objects.Add(new ObjectButton { ObjectNumber = 2, StartColumn = 2, NumColumns = 2 });
            section.Objects.Add(new ObjectButton { ObjectNumber = 3, StartRow = 1, FullWidth = true });
            return new GridPageGroupFacade { Sections = { section }, Objects = section.Objects.ToList() };
        }

        [Fact]
        public void OrderingFinishesABandBeforeTheNextAndReordersSideBySideObjects()
        {
            var facade = MakeFacade();
            var strategy = new SteppedPositionStrategy(facade.BuildGridDescriptor(0, null));

            // Only row 0's objects can be picked at first. Object 3 throws until that band is
            // finished.
            Assert.Equal(new[] { 1, 2 }, strategy.GetSelectableElements().Select(d => d.Id).OrderBy(i => i));
            Assert.Throws<InvalidOperationException>(() => strategy.Select(new ObjectDescriptor { Id = 3 }));

            // Choosing 2 before 1 sets the order. The group lists 2, 1, 3 at the end.
            strategy.Select(new ObjectDescriptor { Id = 2 });
            Assert.Equal(new[] { 1 }, strategy.GetSelectableElements().Select(d => d.Id));
            strategy.Select(new ObjectDescriptor { Id = 1 });
            strategy.Select(new ObjectDescriptor { Id = 3 });

            Assert.True(strategy.IsDone);
            Assert.Equal(new[] { 2, 1, 3 }, strategy.ConsistentGroup.GetDescriptors().Select(d => d.Id));
        }

        [Fact]
        public void SideBySideObjectsGoUnderEachOtherWhereTheirLineBreakApplies()
        {
            var facade = MakeFacade();
            Group group = facade.GetGroup(0);
            // The line breaks are set for width 480. At 960 the group keeps its two rows.
            group.Accept(new LineBreaksSetter(480));

            var desktop = new RenderElementBuilder(new BreakPoint("Desktop", 960, BreakPointType.Desktop));
            group.Accept(desktop);
            var mobile = new RenderElementBuilder(new BreakPoint("Smartphone", 480, BreakPointType.Mobile));
            // At 480, objects 1 and 2 stack into rows 0 and 1, each spanning all 4 columns, so the
            // group spans 3 rows in all.
            group.Accept(mobile);

            Assert.Equal(2f, desktop.Element.RowSpan);
            // Childs[0] is the first band, holding objects 1 and 2.
            var top = (RenderGroup)((RenderGroup)mobile.Element).Childs[0];
            Assert.Equal(3f, mobile.Element.RowSpan);
            Assert.All(top.Childs, c => Assert.Equal(4f, c.ColSpan));
            Assert.Equal(new[] { 0f, 1f }, top.Childs.Select(c => c.StartRow));
        }

        [Fact]
        public void AFacadeCopyKeepsTheGroupLinkedToItsOwnObjects()
        {
            var facade = MakeFacade();
            // The group is built on the original before cloning, so the copy must relink it rather
            // than keep descriptors pointing at the original's objects.
            facade.GetGroup(0);

            var copy = (GridPageGroupFacade)facade.Clone();
            Group group = copy.GetGroup(0);

            Assert.Equal(new[] { 1, 2, 3 }, group.GetDescriptors().Select(d => d.Id));
            Assert.All(group.GetDescriptors(), d => Assert.Contains(d.RealObject, copy.Sections[0].Objects));
            Assert.All(copy.Objects, o => Assert.Contains(o, copy.Sections[0].Objects));
        }
    }
}
