namespace PELDEBEX.Client.Global
{
    public static class Global
    {
    }
}
