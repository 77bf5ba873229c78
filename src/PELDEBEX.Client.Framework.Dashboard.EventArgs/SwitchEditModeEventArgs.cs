namespace PELDEBEX.Client.Framework.Dashboard.EventArgs
{
    // Whether the dashboard's gadgets are to be edited (moved, resized, removed) or only shown.
    public class SwitchEditModeEventArgs : System.EventArgs
    {
        public SwitchEditModeEventArgs(bool editMode)
        {
            EditMode = editMode;
        }

        public bool EditMode { get; }
    }
}
