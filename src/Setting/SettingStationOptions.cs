using Newtonsoft.Json;
using FreeSql.DataAnnotations;

namespace MenuXlsImport.Entity.Setting
{
    /// <summary>
    /// An option row that belongs to a SettingStationLists row through StationId.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn), Table(Name = "setting_station_options")]
	public class SettingStationOptions 
    {
        [JsonProperty,Column(Name = "id", DbType = "int unsigned", IsPrimary = true, IsIdentity = true)]
        public uint Id { get; set; }
       
        [JsonProperty,Column(Name = "station_id", DbType = "int unsigned")]
        public uint StationId { get; set; }
    }

}
