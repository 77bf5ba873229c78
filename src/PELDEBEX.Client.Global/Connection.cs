namespace PELDEBEX.Client.Global
{
    /// <summary>
    /// The server connection the user logged in through.
    /// </summary>
    public class Connection
    {
        public string Label { get; set; }

        public string ConnectionBaseUrl { get; set; }

        public string Username { get; set; }

        /// <summary>A connection from a computer that is not the user's own: the user's files are deleted at logout.</summary>
        public bool Unsafe { get; set; }
    }
}
