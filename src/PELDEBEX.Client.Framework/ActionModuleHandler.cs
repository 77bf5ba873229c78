using System;

namespace PELDEBEX.Client.Framework
{
    /// <summary>
    /// Handles an action performed on a module: the action's key, who performs it and its arguments.
    /// </summary>
    public delegate EventArgs ActionModuleHandler(string key, object sender, EventArgs e);
}
