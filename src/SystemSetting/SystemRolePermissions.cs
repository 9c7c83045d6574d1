/*
 * Maps the system_role_permissions table, whose rows link a RoleId to a PermissionId along with an
 * HttpMethod string. SystemRoles.Permissions collects these rows by RoleId.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using FreeSql.DataAnnotations;

namespace MenuXlsImport.Entity.SystemSetting
{
    [JsonObject(MemberSerialization.OptIn), Table(Name = "system_role_permissions")]
	public class SystemRolePermissions 
    {
        /// <summary>
        /// No property here is marked IsPrimary or IsIdentity, so the caller must set every value,
        /// both ids included, before insert.
        /// </summary>
        [JsonProperty,Column(Name = "role_id", DbType = "int")]
        public int RoleId { get; set; }
       
        [JsonProperty,Column(Name = "permission_id", DbType = "int")]
        public int PermissionId { get; set; }
       
        [JsonProperty,Column(Name = "http_method")]
        public string HttpMethod { get; set; }
       
        [JsonProperty,Column(Name = "created_at", DbType = "timestamp", CanUpdate = false,CanInsert = false)]
        public DateTime ?CreatedAt { get; set; }
       
        [JsonProperty,Column(Name = "updated_at", DbType = "timestamp", CanUpdate = false,CanInsert = false)]
        public DateTime ?UpdatedAt { get; set; }
       
    }

}
