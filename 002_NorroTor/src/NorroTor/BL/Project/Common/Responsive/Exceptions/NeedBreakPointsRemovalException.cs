using System;
using System.Collections.Generic;
using NorroTor.BL.Project.Common.Responsive.BreakPoints;

namespace NorroTor.BL.Project.Common.Responsive.Exceptions
{
    /// <summary>A break point (the cause) comes too close to others: they must be removed first.</summary>
    public class NeedBreakPointsRemovalException : Exception
    {
        public NeedBreakPointsRemovalException(BreakPoint cause, List<BreakPoint> toBeRemoved)
            : base("Break points too close to " + cause?.Width)
        {
            Cause = cause;
            ToBeRemovedBreakPoints = toBeRemoved;
        }

        public BreakPoint Cause { get; }

        public List<BreakPoint> ToBeRemovedBreakPoints { get; }
    }
}
