using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Autodesk.Forge.Core;

namespace Autodesk.ContentCatalogApi.Model
{
	/// <summary>
	///  The priority of the job execution instance. 
	/// </summary>
	[JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
    public enum JobRunPriority
	{
        
        /// <summary>
        /// Enum LOW for value: LOW
        /// </summary>       
        [EnumMemberAttribute(Value = "LOW")]
		LOW = 0,
        
        /// <summary>
        /// Enum NORMAL for value: NORMAL
        /// </summary>       
        [EnumMemberAttribute(Value = "NORMAL")]
		NORMAL = 1,
        
        /// <summary>
        /// Enum HIGH for value: HIGH
        /// </summary>       
        [EnumMemberAttribute(Value = "HIGH")]
		HIGH = 2,
        
        /// <summary>
        /// Enum URGENT for value: URGENT
        /// </summary>       
        [EnumMemberAttribute(Value = "URGENT")]
		URGENT = 3
	}
	
}
