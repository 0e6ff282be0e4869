using System;

namespace NorroTor.BL.Project.Helpers
{
    /// <summary>
    /// Which parts of a font a font field changed: first the family, second the size, third bold,
    /// fourth italic.
    /// </summary>
    public class ViewFlags : EventArgs
    {
        private bool first;
        private bool second;
        private bool third;
        private bool fourth;

        public bool GetFirst() { return first; }

        public void SetFirst(bool value) { first = value; }

        public bool GetSecond() { return second; }

        public void SetSecond(bool value) { second = value; }

        public bool GetThird() { return third; }

        public void SetThird(bool value) { third = value; }

        public bool GetFourth() { return fourth; }

        public void SetFourth(bool value) { fourth = value; }
    }
}
