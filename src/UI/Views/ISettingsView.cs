/*
 * Contract for the settings screen: it shows UserSettings and raises SettingsApplied when they are
 * applied.
 */
using System;
using valbeDor.Settings;

namespace valbeDor.UI.Views
{
    interface ISettingsView : IView
    {
        void ShowSettings(UserSettings settings);

        event EventHandler<SettingsEventArgs> SettingsApplied;
    }
}
