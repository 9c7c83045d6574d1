/*
 * Maps a row of the languages table for FreeSql and opt-in JSON, holding a title, an optional sort
 * position and a status; it has no timestamp columns.
 */
using Newtonsoft.Json;
using FreeSql.DataAnnotations;

namespace MenuXlsImport.Entity.Common
{
    [JsonObject(MemberSerialization.OptIn)]
    [Table(Name = "languages")]
    public class Languages
    {
        [JsonProperty]
        [Column(Name = "id", IsPrimary = true, IsIdentity = true)]
        public uint Id { get; set; }

   
        [JsonProperty]
        [Column(Name = "sort")]
        public int? Sort { get; set; }


        [JsonProperty]
        [Column(Name = "title", DbType = "varchar(45)")]
        public string Title { get; set; }

    
        [JsonProperty]
        [Column(Name = "status")]
        public sbyte? Status { get; set; }
    }
}
