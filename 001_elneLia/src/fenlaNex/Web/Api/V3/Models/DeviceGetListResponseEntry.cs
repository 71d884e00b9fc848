namespace fenlaNex.Web.Api.V3.Models
{
    using System;
    using Newtonsoft.Json;
    
    
    /// <summary>
    /// Entität der DeviceGetListResponse Liste. Besitzt zwei
    /// properties mehr als das DeviceGetResponse-Objekt - Total dient
    /// zur Paginierung und OrderTotalCount liefert die Gesamt-Anzahl
    /// der Aufträge eines Geräts.
    /// </summary>
    public partial class DeviceGetListResponseEntry
    {
        /// <summary>
        /// Initializes a new instance of the DeviceGetListResponseEntry
        /// class.
        /// </summary>
        public DeviceGetListResponseEntry()
        {
            // Left at their defaults, every push flag and IsLocked is false and both UTC
            // timestamps are null; OperatingSystem gets the enum's zero value, not necessarily
            // Unknown.
            CustomInit();
        }
        
        /// <summary>
        /// Initializes a new instance of the DeviceGetListResponseEntry
        /// class.
        /// </summary>
        /// <param name="id">Eindeutige Id des Mobilgeräts</param>
        /// <param name="lastUsageDate">Letztes Nutzungsdatum</param>
        /// <param name="model">Modeltyp des Mobilgeräts</param>
        /// <param name="isOnline">Online Status des Mobilgeräts</param>
        /// <param name="name">Eindeutiger Name des Mobilgeräts</param>
        /// <param name="pushNormal">Push-Benachrichtigung (Normal oder Dringend)</param>
        /// <param name="pushUrgent">Push-Benachrichtigung (Nur Dringend)</param>
        /// <param name="pushConfirmable">Push-Benachrichtigung (Abendliches Rückgabezeitpunkt)</param>
        /// <param name="pushPathological">Push-Benachrichtigung (Pathologisch)</param>
        /// <param name="pushHighPathological">Push-Benachrichtigung (Hoch-Pathologisch)</param>
        /// <param name="pushNews">Push-Benachrichtigung (Neuigkeiten)</param>
        /// <param name="isLocked">Zeigt an, ob das Gerät gesperrt ist</param>
        /// <param name="isTrustedDevice">Zeigt an, ob das Gerät trusted ist</param>
        /// <param name="trustIssuedUntil">Gibt die Trust-Gültigkeit an UTC an, NULL wenn kein Wert gesetzt ist</param>
        /// <param name="loginFailedCount">Aktuelle Anzahl der fehlgeschlagenen Anmeldeversuche</param>
        /// <param name="lockedUntil">Gibt die Sperrung an wenn das Gerät gesperrt ist. NULL wenn das
        /// Gerät nicht gesperrt ist UTC
        /// </param>
        /// <param name="operatingSystem">OperatingSystem</param>
        /// <param name="operatingSystemName">OperatingSystem (Quelle: Mobilgerät). HINWEIS: Kann Text sein aber
        /// auch eine zugeördnete Nummer.
        ///
        /// 1 = android
        ///
        /// 2 =ios.
        ///
        ///
        /// Wenn Nummer vorhanden wird vorrangig die Text Angabe
        /// genommen.</param>
        public DeviceGetListResponseEntry(int id = default(int), System.DateTime lastUsageDate = default(System.DateTime), string model = default(string), bool isOnline = default(bool), string name = default(string), bool pushNormal = default(bool), bool pushUrgent = default(bool), bool pushConfirmable = default(bool), bool pushPathological = default(bool), bool pushHighPathological = default(bool), bool pushNews = default(bool), bool isLocked = default(bool), bool isTrustedDevice = default(bool), System.DateTime? trustIssuedUntil = default(System.DateTime?), int loginFailedCount = default(int), System.DateTime? lockedUntil = default(System.DateTime?), MobileDeviceOperatingSystem operatingSystem = MobileDeviceOperatingSystem.Unknown, string operatingSystemName = default(string))
        {
            // Id and LastUsageDate are non-nullable, so missing values become zero and
            // DateTime.MinValue.
            Id = id;
            LastUsageDate = lastUsageDate;
            Model = model;
            IsOnline = isOnline;
            Name = name;
            // The six push flags are stored independently, and nothing here enforces that
            // PushUrgent and PushNormal exclude each other.
            PushNormal = pushNormal;
            PushUrgent = pushUrgent;
            PushConfirmable = pushConfirmable;
            PushPathological = pushPathological;
            PushHighPathological = pushHighPathological;
            PushNews = pushNews;
            // IsLocked and LockedUntil are set separately with no consistency check, so a locked
            // device may carry a null LockedUntil or the other way round.
            IsLocked = isLocked;
            // IsTrustedDevice is likewise independent of TrustIssuedUntil, and nothing compares
            // the expiry with the current time.
            IsTrustedDevice = isTrustedDevice;
            TrustIssuedUntil = trustIssuedUntil;
            // LoginFailedCount is stored as received, and nothing here resets it or compares it
            // with a limit.
            LoginFailedCount = loginFailedCount;
            LockedUntil = lockedUntil;
            // OperatingSystem and OperatingSystemName have private setters, so outside this
            // constructor only deserialisation can set them.
            OperatingSystem = operatingSystem;
            // OperatingSystemName can be text or a number as text, so it is kept as a raw string
            // and is not parsed into the enum.
            OperatingSystemName = operatingSystemName;
            // CustomInit runs after every property is set.
            CustomInit();
        }
        
        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();
    
        /// <summary>
        /// Eindeutige Id des Mobilgeräts
        /// </summary>
        [JsonProperty(PropertyName = "Id")]
        public int Id { get; set; }
        
        /// <summary>
        /// Letztes Nutzungsdatum
        /// </summary>
        [JsonProperty(PropertyName = "LastUsageDate")]
        public System.DateTime LastUsageDate { get; set; }
        
        /// <summary>
        /// Modeltyp des Mobilgeräts
        /// </summary>
        [JsonProperty(PropertyName = "Model")]
        public string Model { get; set; }
        
        /// <summary>
        /// Online Status des Mobilgeräts
        /// </summary>
        [JsonProperty(PropertyName = "IsOnline")]
        public bool IsOnline { get; set; }
        
        /// <summary>
        /// Eindeutiger Name des Mobilgeräts
        /// </summary>
        [JsonProperty(PropertyName = "Name")]
        public string Name { get; set; }
        
        /// <summary>
        /// Push-Benachrichtigung (Normal oder Dringend)
        /// </summary>
        [JsonProperty(PropertyName = "PushNormal")]
        public bool PushNormal { get; set; }
        
        /// <summary>
        /// Push-Benachrichtigung (Nur Dringend)
        /// </summary>
        [JsonProperty(PropertyName = "PushUrgent")]
        public bool PushUrgent { get; set; }
        
        /// <summary>
        /// Push-Benachrichtigung (Abendliches Rückgabezeitpunkt)
        /// </summary>
        [JsonProperty(PropertyName = "PushConfirmable")]
        public bool PushConfirmable { get; set; }
        
        /// <summary>
        /// Push-Benachrichtigung (Pathologisch)
        /// </summary>
        [JsonProperty(PropertyName = "PushPathological")]
        public bool PushPathological { get; set; }
        
        /// <summary>
        /// Push-Benachrichtigung (Hoch-Pathologisch)
        /// </summary>
        [JsonProperty(PropertyName = "PushHighPathological")]
        public bool PushHighPathological { get; set; }
        
        /// <summary>
        /// Push-Benachrichtigung (Neuigkeiten)
        /// </summary>
        [JsonProperty(PropertyName = "PushNews")]
        public bool PushNews { get; set; }
        
        /// <summary>
        /// Zeigt an, ob das Gerät gesperrt ist
        /// </summary>
        [JsonProperty(PropertyName = "IsLocked")]
        public bool IsLocked { get; set; }
        
        /// <summary>
        /// Zeigt an, ob das Gerät trusted ist
        /// </summary>
        [JsonProperty(PropertyName = "IsTrustedDevice")]
        public bool IsTrustedDevice { get; set; }
        
        /// <summary>
        /// Gibt die Trust-Gültigkeit an UTC an, NULL wenn kein Wert gesetzt
        /// ist
        /// </summary>
        [JsonProperty(PropertyName = "TrustIssuedUntil")]
        public System.DateTime? TrustIssuedUntil { get; set; }
        
        /// <summary>
        /// Aktuelle Anzahl der fehlgeschlagenen Anmeldeversuche
        /// </summary>
        [JsonProperty(PropertyName = "LoginFailedCount")]
        public int LoginFailedCount { get; set; }
        
        /// <summary>
        /// Gibt die Sperrung an wenn das Gerät gesperrt ist. NULL wenn
        /// das Gerät nicht gesperrt ist UTC
        /// </summary>
        [JsonProperty(PropertyName = "LockedUntil")]
        public System.DateTime? LockedUntil { get; set; }
        
        /// <summary>
        /// OperatingSystem
        /// </summary>
        [JsonProperty(PropertyName = "OperatingSystem")]
        public MobileDeviceOperatingSystem OperatingSystem { get; private set; }
        
        /// <summary>
        /// OperatingSystem (Quelle: Mobilgerät). HINWEIS: Kann Text sein
        /// aber auch eine zugeördnete Nummer.
        ///
        /// 1 = android
        ///
        /// 2 =ios.
        ///
        ///
        /// Wenn Nummer vorhanden wird vorrangig die Text Angabe genommen.
        /// </summary>
        [JsonProperty(PropertyName = "OperatingSystemName")]
        public string OperatingSystemName { get; private set; }
    }
}
