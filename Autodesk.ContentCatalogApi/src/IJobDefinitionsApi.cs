/*
 * Declares asynchronous calls that create, read, list, patch and delete job definitions, and read
 * or patch their inputs. Each takes a single request object and returns a task, mostly of
 * ApiResponse wrapping a typed model.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using Autodesk.Forge.Core;
using Autodesk.ContentCatalogApi.Model;

namespace Autodesk.ContentCatalogApi.Http
{  
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public interface IJobDefinitionsApi
    {
        Task<ApiResponse<JobDefinition>> CreateJobDefinitionAsync(JobDefinitionsApiCreateJobDefinitionRequest request);
        /// <summary>
        /// Deletion returns the raw HttpResponseMessage, with no typed model.
        /// </summary>
        Task<HttpResponseMessage> DeleteJobDefinitionAsync(JobDefinitionsApiDeleteJobDefinitionRequest request);
        Task<ApiResponse<JobDefinition>> GetJobDefinitionAsync(JobDefinitionsApiGetJobDefinitionRequest request);
        Task<ApiResponse<JobDefinitionInputsResponse>> GetJobDefinitionInputsAsync(JobDefinitionsApiGetJobDefinitionInputsRequest request);
        Task<ApiResponse<ListJobDefinitionsResponse>> ListJobDefinitionsAsync(JobDefinitionsApiListJobDefinitionsRequest request);
        Task<ApiResponse<JobDefinition>> PatchJobDefinitionAsync(JobDefinitionsApiPatchJobDefinitionRequest request);
        /// <summary>
        /// Patching inputs returns a list of UploadFileUrl entries rather than the updated
        /// definition or its inputs.
        /// </summary>
        Task<ApiResponse<List<UploadFileUrl>>> PatchJobDefinitionInputsAsync(JobDefinitionsApiPatchJobDefinitionInputsRequest request);
    }
}
