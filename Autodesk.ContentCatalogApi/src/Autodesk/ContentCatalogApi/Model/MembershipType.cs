using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Autodesk.Forge.Core;

namespace Autodesk.ContentCatalogApi.Model
{
	/// <summary>
	/// The membership type that ties a user or group member to a group. 
	/// </summary>
	[JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
    public enum MembershipType
	{
        
        /// <summary>
        /// Enum USER for value: USER
        /// </summary>       
        [EnumMemberAttribute(Value = "USER")]
		USER = 0,
        
        /// <summary>
        /// Enum COMPANY for value: COMPANY
        /// </summary>       
        [EnumMemberAttribute(Value = "COMPANY")]
		COMPANY = 1,
        
        /// <summary>
        /// Enum ROLE for value: ROLE
        /// </summary>       
        [EnumMemberAttribute(Value = "ROLE")]
		ROLE = 2
	}
	
}
