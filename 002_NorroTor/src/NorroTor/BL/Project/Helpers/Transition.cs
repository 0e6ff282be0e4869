using System;

namespace NorroTor.BL.Project.Helpers
{
    public class Transition : ICloneable
    {

        public object Clone()
        {
            return global::NorroTor.BL.Project.Storage.Helpers.ProjectCloner.DeepClone(this);
        }

        public TransitionType Type { get; set; }

        /// <summary>The wait before the transition starts.</summary>
        public int Delay { get; set; }

        /// <summary>The name a transition is listed with.</summary>
        public static string GetTransitionDescr(TransitionType type)
        {
            return type.ToString();
        }

        public override bool Equals(object obj)
        {
            // Two transitions are equal only when both Type and Delay match.
            return obj is Transition other && other.Type == Type && other.Delay == Delay;
        }

        public override int GetHashCode()
        {
            // Hashes Type only. This stays consistent with Equals, but transitions that differ
            // only in Delay share a hash.
            return (int)Type;
        }
    }
}
