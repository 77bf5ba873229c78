namespace PELDEBEX.Client.Language
{
    public static class SpellCheckDictionaryService
    {
        // Called once at start-up by Shared.Load. No spell-check dictionary ships with the client and nothing else asks
        // this service for one, so there is nothing to load.
        public static void Init()
        {
        }
    }
}
