using System;
using System.Collections.Generic;
using System.Linq;
using NorroTor.BL.Project.Common.Responsive.Grid;
using NorroTor.BL.Project.Common.Responsive.Groups;

namespace NorroTor.BL.Project.Common.Responsive.Position
{
    /// <summary>
    /// Orders a section step by step as the user picks the elements, and keeps the group tree that
    /// follows the order picked so far (ConsistentGroup).
    /// </summary>
    public class SteppedPositionStrategy : PositionStrategy
    {
        public SteppedPositionStrategy(GridDescriptor grid)
            : base(grid)
        {
        }

        /// <summary>
        /// The section's group in the order picked so far, the elements not picked yet after them
        /// (null while nothing is picked).
        /// </summary>
        public global::NorroTor.BL.Project.Common.Responsive.Groups.Group ConsistentGroup { get; private set; }

        public bool IsDone
        {
            get { return Grid.IsDone(); }
        }

        public List<GridElementDescriptor> GetSelectableElements()
        {
            return GetCandidates();
        }

        /// <summary>Places the element (found by its id) next.</summary>
        /// <exception cref="InvalidOperationException">The element can't come next.</exception>
        public void Select(GridElementDescriptor descriptor)
        {
            Place(Grid.GetElement(descriptor.Id));
        }

        /// <summary>Goes back to the state; 'group' is the ConsistentGroup saved with it, if any.</summary>
        public void SetState(PositionStrategyState state, global::NorroTor.BL.Project.Common.Responsive.Groups.Group group)
        {
            SetState(state);
            if (group != null)
            {
                ConsistentGroup = group;
            }
        }

        protected override void Apply()
        {
            base.Apply();
            ConsistentGroup = Grid.PlacedCount == 0 ? null : Order((Group)Grid.Root.Clone());
        }

        private static Group Order(Group group)
        {
            ContainerGroup container = group as ContainerGroup;
            if (container != null)
            {
                container.Children.ForEach(c => Order(c));
                if (!(container is VerticalGroup))
                {
                    container.Children = container.Children.OrderBy(c => c.GetDescriptors().Select(d => d.Position).DefaultIfEmpty(int.MaxValue).Min()).ToList();
                }
            }
            return group;
        }
    }
}
