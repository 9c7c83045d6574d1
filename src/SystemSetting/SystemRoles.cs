/*
 * Maps the system_roles table, where each role carries a Name, a Slug of up to 50 characters and
 * its permission links. The database generates Id on insert.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using FreeSql.DataAnnotations;

namespace MenuXlsImport.Entity.SystemSetting
{
    [JsonObject(MemberSerialization.OptIn), Table(Name = "system_roles")]
	public class SystemRoles 
    {
        [JsonProperty,Column(Name = "id", DbType = "int", IsPrimary = true, IsIdentity = true)]
        public int Id { get; set; }
       
        [JsonProperty,Column(Name = "name", DbType = "varchar(50)")]
        public string Name { get; set; }
       
        [JsonProperty,Column(Name = "slug", DbType = "varchar(50)")]
        public string Slug { get; set; }
       
        [JsonProperty,Column(Name = "created_at", DbType = "timestamp", CanUpdate = false,CanInsert = false)]
        public DateTime ?CreatedAt { get; set; }
       
        [JsonProperty,Column(Name = "updated_at", DbType = "timestamp", CanUpdate = false,CanInsert = false)]
        public DateTime ?UpdatedAt { get; set; }
        /// <summary>
        /// Loaded from system_role_permissions rows whose RoleId equals this Id when FreeSql is
        /// told to include it. It carries [JsonProperty], so the loaded list is serialized with the
        /// role.
        /// </summary>
        [JsonProperty,Navigate("RoleId")]
        public List<SystemRolePermissions> Permissions { get; set; }

    }

}
