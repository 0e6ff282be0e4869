/*
 * Carries two BreakPoint values to event handlers; the constructor stores them through private
 * setters, so afterwards they can only be read back through the two public getters.
 */
using System;
using NorroTor.BL.Project.Common.Responsive.BreakPoints;

public sealed class BreakPointChangeEventArgs : EventArgs
{
    /// <summary>
    /// Arguments are stored as given, so a null passed here is returned unchanged by the matching
    /// getter.
    /// </summary>
    public BreakPointChangeEventArgs(BreakPoint first, BreakPoint second)
    {
        SetFirstBreakPoint(first);
        SetSecondBreakPoint(second);
    }

    public BreakPoint GetFirstBreakPoint()
    {
        return firstBreakPoint;
    }

    private void SetFirstBreakPoint(BreakPoint value)
    {
        firstBreakPoint = value;
    }

    public BreakPoint GetSecondBreakPoint()
    {
        return secondBreakPoint;
    }

    private void SetSecondBreakPoint(BreakPoint value)
    {
        secondBreakPoint = value;
    }

    private BreakPoint firstBreakPoint;
    private BreakPoint secondBreakPoint;
}
