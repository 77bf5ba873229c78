using System;

namespace PELDEBEX.Client.Framework
{
    /// <summary>
    /// Handles an event raised by a module: the event's key, who raised it and its arguments.
    /// </summary>
    public delegate EventArgs EventModuleHandler(string key, object sender, EventArgs e);
}
