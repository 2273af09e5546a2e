using System;

namespace net.jalvotor.setting
{
    /// <summary>
    /// The user's settings, kept by SettingManager. The field initializers are the first run's
    /// defaults.
    /// </summary>
    [Serializable]
    public class Setting
    {
        public bool VisibleFromAuthorized { get; set; } = true;
        public bool VisibleFromUnauthorized { get; set; } = true;
        public bool MessagesToAll { get; set; } = false;
        public bool MessagesFromAll { get; set; } = true;
        public bool AutoDeleteMissingFiles { get; set; } = false;
        public bool FilesFromAll { get; set; } = true;
        public bool SaveFilesByType { get; set; } = false;
        public bool Notifications { get; set; } = true;
        public bool NotificationsFromNone { get; set; } = false;
        public bool NotificationsToAll { get; set; } = false;
        public int ReceivedNotificationsType { get; set; } = 0;
        public bool PokesAuthorized { get; set; } = true;
        public bool PokesUnauthorized { get; set; } = true;
        public bool SoundNotifications { get; set; } = true;
        public bool SoundPokes { get; set; } = true;
        public bool SoundMessages { get; set; } = true;
        public bool StartOnBoot { get; set; } = true;
        public bool MinimizeToTray { get; set; } = false;
        public bool CloseToTray { get; set; } = true;
        public string Language { get; set; } = "en";
        public string DefaultFolderPath { get; set; }
        public string DefaultFolderPhotoPath { get; set; }
        public string DefaultFolderVideoPath { get; set; }
        public string DefaultFolderAudioPath { get; set; }
        public string DefaultFolderDocumentPath { get; set; }
        public string Theme { get; set; }
    }
}
