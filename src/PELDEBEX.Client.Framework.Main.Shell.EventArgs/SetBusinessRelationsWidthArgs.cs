namespace PELDEBEX.Client.Framework.Main.Shell.EventArgs
{
    /// <summary>
    /// Whether the business relations panel is to be shown at double width.
    /// </summary>
    public class SetBusinessRelationsWidthArgs : System.EventArgs
    {
        public SetBusinessRelationsWidthArgs(bool ifDouble)
        {
            IfDouble = ifDouble;
        }

        public bool IfDouble { get; }
    }
}
