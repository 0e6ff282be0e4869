using System;
using NorroTor.BL.Project.SectionFormats;
using Xunit;

namespace NorroTor.Tests.SectionFormats
{
    public class SectionFormatCollectionTests
    {
        private static SectionFormatCollection ThreeSections()
        {
            var formats = new SectionFormatCollection();
            for (int i = 0; i < 3; i++)
                formats.Add(new SingleSectionFormat { ID = "f" + i });
            return formats;
        }

        [Fact]
        public void MergeJoinsTwoSectionsAndSplitCutsThemApartAgain()
        {
            var formats = ThreeSections();

            // Merge(2) joins section 2 to section 1. The shared range runs from 1 to 3, with End
            // one past the last section.
            formats.Merge(2);

            Assert.Equal(2, formats.Count);
            Assert.Same(formats.GetSectionFormatBySection(1), formats.GetSectionFormatBySection(2));
            Assert.Equal(1, formats.GetSectionFormatRange(2).Start);
            Assert.Equal(3, formats.GetSectionFormatRange(2).End);
            // Section 2 is already merged, but section 1 can still join section 0.
            Assert.False(formats.CanMerge(2));
            Assert.True(formats.CanSplit(2));
            Assert.True(formats.CanMerge(1));

            // The first part of the split keeps the format "f1". The part cut off gets a new
            // format whose ID comes from the callback, and its range becomes 2 to 3.
            formats.Split(2, id => id + "-copy");

            Assert.Equal(3, formats.Count);
            Assert.Equal("f1", formats.GetSectionFormatBySection(1).ID);
            Assert.Equal("f1-copy", formats.GetSectionFormatBySection(2).ID);
            Assert.Equal(2, formats.GetSectionFormatRange(2).Start);
            Assert.Equal(3, formats.GetSectionFormatRange(2).End);
        }

        [Fact]
        public void SplittingSectionsOfTwoFormatsThrows()
        {
            var formats = ThreeSections();

            // Section 1 starts its own format. Splitting there would cut between two formats, so
            // Split throws and the count stays at 3.
            Assert.False(formats.CanSplit(1));
            Assert.Throws<InvalidOperationException>(() => formats.Split(1, id => id));
            Assert.Equal(3, formats.Count);
        }
    }
}
