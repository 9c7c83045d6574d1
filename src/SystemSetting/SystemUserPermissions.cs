/*
 * Maps the system_user_permissions table, which grants a PermissionId directly to a UserId. The
 * timestamps are excluded from inserts and updates.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using FreeSql.DataAnnotations;

namespace MenuXlsImport.Entity.SystemSetting
{
    [JsonObject(MemberSerialization.OptIn), Table(Name = "system_user_permissions")]
	public class SystemUserPermissions 
    {
        /// <summary>
        /// Both ids are signed ints, and no column is a primary key or identity, so the caller
        /// supplies each value on insert.
        /// </summary>
        [JsonProperty,Column(Name = "permission_id", DbType = "int")]
        public int PermissionId { get; set; }
       
        [JsonProperty,Column(Name = "user_id", DbType = "int")]
        public int UserId { get; set; }
       
        [JsonProperty,Column(Name = "created_at", DbType = "timestamp", CanUpdate = false,CanInsert = false)]
        public DateTime ?CreatedAt { get; set; }
       
        [JsonProperty,Column(Name = "updated_at", DbType = "timestamp", CanUpdate = false,CanInsert = false)]
        public DateTime ?UpdatedAt { get; set; }
       
    }

}
