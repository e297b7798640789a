using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Autodesk.Forge.Core;

namespace Autodesk.ContentCatalogApi.Model
{
	/// <summary>
	/// The status of the job execution instance.
	/// </summary>
	[JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
    public enum JobRunResultStatus
	{
        
        /// <summary>
        /// Enum SUCCESS for value: SUCCESS
        /// </summary>       
        [EnumMemberAttribute(Value = "SUCCESS")]
		SUCCESS = 0,
        
        /// <summary>
        /// Enum FAILED for value: FAILED
        /// </summary>       
        [EnumMemberAttribute(Value = "FAILED")]
		FAILED = 1,
        
        /// <summary>
        /// Enum SKIPPED for value: SKIPPED
        /// </summary>       
        [EnumMemberAttribute(Value = "SKIPPED")]
		SKIPPED = 2
	}
	
}
