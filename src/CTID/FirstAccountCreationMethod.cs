/*
 * An enum with no named members; only defaults or casts give values.
 */
namespace Core.GuiSettings.Model.CTID
{
    public enum FirstAccountCreationMethod
    {
    }
}
