/*
 * Two ways of creating an account; the serializer tests round-trip InApp.
 */
namespace Core.GuiSettings.Model.AccountCreation
{
    public enum AccountCreationMethod
    {
        Url,
        InApp
    }
}
