namespace PELDEBEX.Client.Framework
{
    // The kinds of program-wide action, for Actions.PerformAction.
    public enum PeldebexActionType
    {
        OnApplicationStarted
    }
}
