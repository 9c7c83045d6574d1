/*
 * Maps the system_role_users table, which links a signed int RoleId to an unsigned UserId. The
 * database fills the timestamps, and the code never writes them.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using FreeSql.DataAnnotations;

namespace MenuXlsImport.Entity.SystemSetting
{
    [JsonObject(MemberSerialization.OptIn), Table(Name = "system_role_users")]
	public class SystemRoleUsers 
    {
        [JsonProperty,Column(Name = "role_id", DbType = "int")]
        public int RoleId { get; set; }
       
        /// <summary>
        /// Unsigned here, while SystemUserPermissions stores its UserId as a signed int.
        /// </summary>
        [JsonProperty,Column(Name = "user_id", DbType = "int unsigned")]
        public uint UserId { get; set; }
       
        [JsonProperty,Column(Name = "created_at", DbType = "timestamp", CanUpdate = false,CanInsert = false)]
        public DateTime ?CreatedAt { get; set; }
       
        [JsonProperty,Column(Name = "updated_at", DbType = "timestamp", CanUpdate = false,CanInsert = false)]
        public DateTime ?UpdatedAt { get; set; }
       
    }

}
