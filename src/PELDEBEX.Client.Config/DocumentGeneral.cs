namespace PELDEBEX.Client.Config
{
    /// <summary>
    /// General document settings.
    /// </summary>
    public class DocumentGeneral
    {
        /// <summary>Whether closing the client asks about the documents the user still has checked out.</summary>
        public bool PromptCheckedOutDocument { get; set; } = true;

        public static DocumentGeneral InstanceOf()
        {
            return Manager.Get<DocumentGeneral>();
        }
    }
}
