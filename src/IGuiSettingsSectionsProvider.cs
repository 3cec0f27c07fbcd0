/*
 * Looks a section up by runtime type; callers cast the result back.
 */
using System;

namespace Core.GuiSettings.Model
{
    public interface IGuiSettingsSectionsProvider
    {
        ISettingsSection GetSection(Type sectionType);
    }
}
