/*
 * Lists the functional elements as one enum, numbered by position from Invalid at 0 to
 * Notifications at 31. Each member carries one or more EditorCategory attributes, drawn either
 * from FunctionalContainers or from the SystemTokenClass values StatusBarContent and
 * KioskbarContent. Each member also has a Description label, which often differs from the member
 * name. Members are grouped by category in declaration order, so inserting one in the middle
 * shifts the number of every member after it.
 */
namespace PrileRex.TDA.Configuration.UI.Appearance
{
    using PrileRex.TDA.ComponentModel;
    using System.ComponentModel;
    using PrileRex.TDA.Configuration.UI.Data.Repository;

    public enum FunctionalElements
    {
        /// <summary>
        /// Invalid is 0, so default(FunctionalElements) is Invalid. It has no category or
        /// Description and is one of nine members marked EditorVisible(false).
        /// </summary>
        [EditorVisible(false)]
        Invalid,

        /// <summary>
        /// ApplicationsPage and BrowserPage each pair FunctionalContainers.Menu with
        /// SystemTokenClass.StatusBarContent, so one member is tagged with categories from two
        /// different enum types.
        /// </summary>
        [EditorCategory(FunctionalContainers.Menu)]
        [EditorCategory(SystemTokenClass.StatusBarContent)]
        [Description("Applications Page")]
        ApplicationsPage,

        [EditorCategory(FunctionalContainers.Menu)]
        [EditorCategory(SystemTokenClass.StatusBarContent)]
        [Description("Browser Page")]
        BrowserPage,

        /// <summary>
        /// PinnedSites and PinnedApps pair Menu with AdminTools, and their labels, Pinned Website
        /// Links and Pinned Applications, differ from the member names.
        /// </summary>
        [EditorCategory(FunctionalContainers.Menu)]
        [EditorCategory(FunctionalContainers.AdminTools)]
        [Description("Pinned Website Links")]
        PinnedSites,

        [EditorCategory(FunctionalContainers.Menu)]
        [EditorCategory(FunctionalContainers.AdminTools)]
        [Description("Pinned Applications")]
        PinnedApps,
        
        [EditorCategory(FunctionalContainers.Accessibility)]
        [Description("Touch Keyboard")]
        OnScreenKeyboard,

        [EditorCategory(FunctionalContainers.Preferences)]
        [Description("Audio Settings")]
        AudioConfiguration,
        [EditorCategory(FunctionalContainers.Preferences)]
        [Description("Date/Time Settings")]
        DateTimeConfiguration,
        [EditorCategory(FunctionalContainers.Preferences)]
        [Description("Display Settings")]
        DisplayConfiguration,
        [EditorCategory(FunctionalContainers.Preferences)]
        [Description("Keyboard Settings")]
        KeyboardConfiguration,
        [EditorCategory(FunctionalContainers.Preferences)]
        [Description("Mouse Settings")]
        MouseConfiguration,
        [EditorCategory(FunctionalContainers.Preferences)]
        [Description("Printer Settings")]
        PrintersConfiguration,
        /// <summary>
        /// WifiStatus closes the Preferences run and is also tagged StatusBarContent; its label
        /// reads Network Status.
        /// </summary>
        [EditorCategory(FunctionalContainers.Preferences)]
        [EditorCategory(SystemTokenClass.StatusBarContent)]
        [Description("Network Status")]
        WifiStatus,

        /// <summary>
        /// The four Audio-category members, 13 to 16, are all marked EditorVisible(false), while
        /// AudioConfiguration and AudioDevice carry no such attribute.
        /// </summary>
        [EditorVisible(false)]
        [EditorCategory(FunctionalContainers.Audio)]
        [Description("Audio Menu")]
        AudioDeviceMenu,

        [EditorVisible(false)]
        [EditorCategory(FunctionalContainers.Audio)]
        [Description("Mute/Unmute")]
        MuteAudio,

        [EditorVisible(false)]
        [EditorCategory(FunctionalContainers.Audio)]
        [Description("Audio Device Selection")]
        SelectDevice,

        [EditorVisible(false)]
        [EditorCategory(FunctionalContainers.Audio)]
        [Description("Volume")]
        Volume,

        [EditorCategory(FunctionalContainers.PowerOptions)]
        [Description("Shutdown")]
        Shutdown,

        [EditorCategory(FunctionalContainers.PowerOptions)]
        [Description("Restart")]
        Restart,

        [EditorCategory(FunctionalContainers.PowerOptions)]
        [Description("Logoff")]
        Logoff,

        [EditorCategory(FunctionalContainers.PowerOptions)]
        [Description("Lock Screen")]
        Lock,

        [EditorVisible(false)]
        [EditorCategory(FunctionalContainers.Advanced)]
        [Description("Screen Capture")]
        ScreenCapture,

        [EditorCategory(FunctionalContainers.Advanced)]
        [Description("About")]
        About,

        /// <summary>
        /// Ten members carry StatusBarContent in all: the two pages, WifiStatus, and the run from
        /// BluetoothDevice to Clock. Of these, BluetoothDevice, BatteryStatus and Connection are
        /// EditorVisible(false).
        /// </summary>
        [EditorVisible(false)]
        [EditorCategory(SystemTokenClass.StatusBarContent)]
        [Description("Bluetooth")]
        BluetoothDevice,

        [EditorCategory(SystemTokenClass.StatusBarContent)]
        [Description("Audio Device")]
        AudioDevice,

        [EditorVisible(false)]
        [EditorCategory(SystemTokenClass.StatusBarContent)]
        [Description("Battery Status")]
        BatteryStatus,

        [EditorVisible(false)]
        [EditorCategory(SystemTokenClass.StatusBarContent)]
        [Description("Connection")]
        Connection,
        
        [EditorCategory(SystemTokenClass.StatusBarContent)]
        [Description("Admin Unlock")]
        AdminUnlock,

        [EditorCategory(SystemTokenClass.StatusBarContent)]
        [Description("Language Selection")]
        Language,
        
        /// <summary>
        /// Clock is the only member tagged with both StatusBarContent and KioskbarContent;
        /// TaskButtons (30) and Notifications (31) are kiosk bar only.
        /// </summary>
        [EditorCategory(SystemTokenClass.StatusBarContent)]
        [EditorCategory(SystemTokenClass.KioskbarContent)]
        [Description("Clock")]
        Clock,

        [EditorCategory(SystemTokenClass.KioskbarContent)]
        [Description("Task Buttons")]
        TaskButtons,

        [EditorCategory(SystemTokenClass.KioskbarContent)]
        [Description("Notifications")]
        Notifications,
    }
}
