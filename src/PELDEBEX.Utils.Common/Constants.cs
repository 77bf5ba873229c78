namespace PELDEBEX.Utils.Common
{
    public static class Constants
    {
        /// <summary>The layout section under which the workspace keeps the layouts of the modules it shows.</summary>
        public const string CONST_LAYOUT_SECTION = "Workspace";
    }
}
