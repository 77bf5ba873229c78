namespace PELDEBEX.Client.Framework
{
    // Program-wide actions; the number of one, as text, is the key modules subscribe to it by on
    // ModuleInfoCollection.DefaultModule.
    public enum PeldebexAction
    {
        OnApplicationStarted = 1
    }
}
