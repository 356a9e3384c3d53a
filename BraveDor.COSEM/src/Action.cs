using System;

namespace BraveDor.COSEM
{
    /// <summary>
    /// The action information
    /// </summary>
    public struct Action
    {
        /// <summary>
        /// Each item names a script and the selector to run within it.
        /// </summary>
        public ActionItem action_over_threshold;
        public ActionItem action_under_threshold;
    }

    /// <summary>
    /// The information of action item
    /// </summary>
    public struct ActionItem
    {
        public string script_logical_name;
        public ushort script_selector;
    }
}
