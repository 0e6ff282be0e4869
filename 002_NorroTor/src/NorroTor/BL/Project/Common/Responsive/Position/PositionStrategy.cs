using System;
using System.Collections.Generic;
using System.Linq;
using NorroTor.BL.Project.Common.Responsive.Grid;
using NorroTor.BL.Project.Common.Responsive.Groups;

namespace NorroTor.BL.Project.Common.Responsive.Position
{
    /// <summary>
    /// Places the elements of a section's grid one after another, in an order its group tree
    /// allows: once a group is started it is finished before another one starts, the bands of a
    /// vertical group come from top to bottom, and the parts of a horizontal or unsplittable group
    /// can come in any order. Placed elements get positions 1, 2, ...; the others follow in their
    /// former order.
    /// </summary>
    public abstract class PositionStrategy
    {
        private PositionStrategyState state;

        protected PositionStrategy(GridDescriptor grid)
        {
            Grid = grid;
            SetState(new PositionStrategyState());
        }

        protected GridDescriptor Grid { get; }

        /// <summary>The current state (a later step replaces it, it isn't changed).</summary>
        public PositionStrategyState GetState()
        {
            return state;
        }

        public PositionStrategyState GetStateCopy()
        {
            return state.Copy();
        }

        public void SetState(PositionStrategyState state)
        {
            this.state = state.Copy();
            Apply();
        }

        /// <summary>Numbers the elements after the state.</summary>
        protected virtual void Apply()
        {
            int position = 1;
            foreach (int id in state.PlacedIds)
            {
                Grid.GetElement(id).Position = position++;
            }
            foreach (GridElementDescriptor element in Grid.Elements.Where(e => !state.PlacedIds.Contains(e.Id)))
            {
                element.Position = position++;
            }
            Grid.PlacedCount = state.PlacedIds.Count;
        }

        /// <summary>The elements that can come next.</summary>
        protected List<GridElementDescriptor> GetCandidates()
        {
            HashSet<int> placed = new HashSet<int>(state.PlacedIds);
            return GetCandidates(Grid.Root, placed).Cast<GridElementDescriptor>().ToList();
        }

        /// <summary>Places the element next.</summary>
        /// <exception cref="InvalidOperationException">The order doesn't allow it now.</exception>
        protected void Place(GridElementDescriptor element)
        {
            if (element == null || !GetCandidates().Contains(element))
            {
                throw new InvalidOperationException("The element can't come next.");
            }
            PositionStrategyState next = state.Copy();
            next.PlacedIds.Add(element.Id);
            next.NextPosition = next.PlacedIds.Count + 1;
            state = next;
            Apply();
        }

        private static List<ObjectDescriptor> GetCandidates(Group group, HashSet<int> placed)
        {
            List<ObjectDescriptor> result = new List<ObjectDescriptor>();
            if (group == null || IsComplete(group, placed))
            {
                return result;
            }
            SingleObjectGroup single = group as SingleObjectGroup;
            if (single != null)
            {
                result.Add(single.Descriptor);
                return result;
            }

            List<Group> open = group.GetChildren().Where(c => !IsComplete(c, placed)).ToList();
            Group started = open.FirstOrDefault(c => c.GetDescriptors().Any(d => placed.Contains(d.Id)));
            if (started != null)
            {
                return GetCandidates(started, placed);
            }
            if (group is VerticalGroup)
            {
                return GetCandidates(open.FirstOrDefault(), placed);
            }
            foreach (Group child in open)
            {
                result.AddRange(GetCandidates(child, placed));
            }
            return result;
        }

        private static bool IsComplete(Group group, HashSet<int> placed)
        {
            return group.GetDescriptors().All(d => placed.Contains(d.Id));
        }
    }
}
