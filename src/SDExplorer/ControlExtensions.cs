using System;
using System.Windows.Forms;

namespace SDExplorer
{
    public static class ControlExtensions
    {
        /// <summary>
        /// Runs the action on the control's thread and waits for it; an exception in the action
        /// reaches the caller.
        /// </summary>
        public static void InvokeIfNeeded(this Control control, Action action)
        {
            if (control.InvokeRequired)
                control.Invoke(action);
            else
                action();
        }
    }
}
