using System;

namespace Autodesk.ContentCatalog.RevitCommon
{
    /// <summary>
    /// Transaction wrapper interface
    /// </summary>
    public interface ITransaction : IDisposable
    {
        #region Methods
        /// <summary>
        /// Starts this instance.
        /// </summary>
        void Start();

        /// <summary>
        /// Commits this instance.
        /// </summary>
        void Commit();

        /// <summary>
        /// RollBacks this instance.
        /// </summary>
        void RollBack();

        /// <summary>
        /// Gets the failure handling options
        /// </summary>
        IFailureHandlingOptions GetFailureHandlingOptions();

        /// <summary>
        /// Sets the failure handling options
        /// </summary>
        /// <param name="fho">The failure handling options</param>
        void SetFailureHandlingOptions(IFailureHandlingOptions fho);

        /// <summary>
        /// Commits this instance using the specified failure options.
        /// </summary>
        /// <param name="failureOptions">The failure options.</param>
        void Commit(IFailureHandlingOptions failureOptions);

        /// <summary>
        /// Determines whether this instance has started.
        /// </summary>
        /// <returns>True if this has started.</returns>
        bool HasStarted();

        #endregion
    }
}
