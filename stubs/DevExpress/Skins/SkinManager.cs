// Stand-in for DevExpress.Skins: Notifications.cs imports this namespace and uses none of its types, so it holds
// only this empty class, named like the real library's skin registry.
namespace DevExpress.Skins
{
    public static class SkinManager
    {
    }
}
