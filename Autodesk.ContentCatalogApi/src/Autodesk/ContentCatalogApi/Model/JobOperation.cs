using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Autodesk.Forge.Core;

namespace Autodesk.ContentCatalogApi.Model
{
	/// <summary>
	///  The operation to be performed by the job runner. 
	/// </summary>
	[JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
    public enum JobOperation
	{
        
        /// <summary>
        /// Enum DELETECONTENT for value: DELETE_CONTENT
        /// </summary>       
        [EnumMemberAttribute(Value = "DELETE_CONTENT")]
		DELETECONTENT = 0,
        
        /// <summary>
        /// Enum GENERATEARTIFACTS for value: GENERATE_ARTIFACTS
        /// </summary>       
        [EnumMemberAttribute(Value = "GENERATE_ARTIFACTS")]
		GENERATEARTIFACTS = 1,
        
        /// <summary>
        /// Enum REPLACEALLARTIFACTS for value: REPLACE_ALL_ARTIFACTS
        /// </summary>       
        [EnumMemberAttribute(Value = "REPLACE_ALL_ARTIFACTS")]
		REPLACEALLARTIFACTS = 2,
        
        /// <summary>
        /// Enum UPLOADANDGENERATEARTIFACTS for value: UPLOAD_AND_GENERATE_ARTIFACTS
        /// </summary>       
        [EnumMemberAttribute(Value = "UPLOAD_AND_GENERATE_ARTIFACTS")]
		UPLOADANDGENERATEARTIFACTS = 3
	}
	
}
