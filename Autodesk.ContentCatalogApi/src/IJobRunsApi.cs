using System.Threading.Tasks;
using System.Net.Http;
using System.Collections.Generic;
using Autodesk.Forge.Core;
using Autodesk.ContentCatalogApi.Model;

namespace Autodesk.ContentCatalogApi.Http
{	
	/// <summary>
	/// Represents a collection of functions to interact with the API endpoints
	/// </summary>
    public interface IJobRunsApi
    {
        
		/// <summary>
		/// Create a job run Auth: user:write User Roles: author Create a job execution instance and submit to job tracker for execution.
		/// </summary>
        /// <exception cref="Autodesk.Forge.Core.ForgeApiException">Thrown when fails to make API call</exception>
		/// <param name="request">Request object parameter.</param>
		/// <returns></returns>
		System.Threading.Tasks.Task<Autodesk.Forge.Core.ApiResponse<JobRun>> CreateJobRunAsync (JobRunsApiCreateJobRunRequest request);

        
		/// <summary>
		/// Delete a job run Auth: user:write User Roles: author Delete a job run task.
		/// </summary>
        /// <exception cref="Autodesk.Forge.Core.ForgeApiException">Thrown when fails to make API call</exception>
		/// <param name="request">Request object parameter.</param>
		/// <returns></returns>
		System.Threading.Tasks.Task<HttpResponseMessage> DeleteJobRunAsync (JobRunsApiDeleteJobRunRequest request);

        
		/// <summary>
		/// Get a job run Auth: user:read User Roles: read-only Return a job run task.
		/// </summary>
        /// <exception cref="Autodesk.Forge.Core.ForgeApiException">Thrown when fails to make API call</exception>
		/// <param name="request">Request object parameter.</param>
		/// <returns></returns>
		System.Threading.Tasks.Task<Autodesk.Forge.Core.ApiResponse<JobRun>> GetJobRunAsync (JobRunsApiGetJobRunRequest request);

        
		/// <summary>
		/// Get a list of job runs Auth: user:read User Roles: read-only Returns a list of job runs.
		/// </summary>
        /// <exception cref="Autodesk.Forge.Core.ForgeApiException">Thrown when fails to make API call</exception>
		/// <param name="request">Request object parameter.</param>
		/// <returns></returns>
		System.Threading.Tasks.Task<Autodesk.Forge.Core.ApiResponse<ListJobRunsResponse>> GetJobsRunsAsync (JobRunsApiGetJobsRunsRequest request);

        
		/// <summary>
		/// List job runs Auth: user:read User Roles: read-only Returns a list of job runs.
		/// </summary>
        /// <exception cref="Autodesk.Forge.Core.ForgeApiException">Thrown when fails to make API call</exception>
		/// <param name="request">Request object parameter.</param>
		/// <returns></returns>
		System.Threading.Tasks.Task<Autodesk.Forge.Core.ApiResponse<ListJobRunsResponse>> ListJobRunsAsync (JobRunsApiListJobRunsRequest request);

        
		/// <summary>
		/// Cancel or update priority of a job run Auth: user:write User Roles: operator Cancel or update priority of a job run task.
		/// </summary>
        /// <exception cref="Autodesk.Forge.Core.ForgeApiException">Thrown when fails to make API call</exception>
		/// <param name="request">Request object parameter.</param>
		/// <returns></returns>
		System.Threading.Tasks.Task<Autodesk.Forge.Core.ApiResponse<JobRun>> PatchJobRunAsync (JobRunsApiPatchJobRunRequest request);
    }
}
