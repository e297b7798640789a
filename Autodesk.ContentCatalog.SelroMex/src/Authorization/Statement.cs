using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.ContentCatalog.SelroMex.Entities;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Autodesk.ContentCatalog.SelroMex.Authorization
{
    /// <summary>
    /// Loosely based on AWS IAM Policy statement
    /// </summary>
    public struct Statement
    {
        /// <summary>
        /// Gets or sets the identifier.
        /// </summary>
        /// <value>
        /// The identifier.
        /// </value>
        [JsonProperty("Sid")]
        public string Id { get; set; }
        /// <summary>
        /// Gets or sets the effect.
        /// </summary>
        /// <value>
        /// The effect.
        /// </value>
        public Effect Effect { get; set; }
        /// <summary>
        /// Gets or sets the actions.
        /// </summary>
        /// <value>
        /// The actions.
        /// </value>
        [JsonProperty("Action")]
        public List<Action> Actions { get; set; }
        /// <summary>
        /// Gets or sets the resources.
        /// </summary>
        /// <value>
        /// The resources.
        /// </value>
        [JsonProperty("Resource")]
        public List<BraririaResourceName> Resources { get; set; }

        /// <summary>
        /// Create Policy for single action and resource
        /// </summary>
        /// <param name="effect"></param>
        /// <param name="actions"></param>
        /// <param name="resources"></param>
        public Statement(Effect effect, Action actions, BraririaResourceName resources)
        {
            // Each statement built here gets a fresh random id, so two statements built from the
            // same arguments never share an Sid.
            Id = Guid.NewGuid().ToString();
            this.Effect = effect;
            // Wraps the single action and resource in one-element lists, so Evaluate treats this
            // the same as the list constructors.
            this.Actions = new List<Action> { actions };
            this.Resources = new List<BraririaResourceName> { resources };
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="Statement"/> struct.
        /// </summary>
        /// <param name="effect">The effect.</param>
        /// <param name="actions">The actions.</param>
        /// <param name="resources">The resources.</param>
        public Statement(Effect effect, List<Action> actions, List<BraririaResourceName> resources)
        {
            Id = Guid.NewGuid().ToString();
            this.Effect = effect;
            // The lists are stored as passed, not copied. A null list makes Evaluate throw when it
            // runs.
            this.Actions = actions;
            this.Resources = resources;
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="Statement"/> struct.
        /// </summary>
        /// <param name="id">The identifier.</param>
        /// <param name="effect">The effect.</param>
        /// <param name="actions">The actions.</param>
        /// <param name="resources">The resources.</param>
        public Statement(string id, Effect effect, List<Action> actions, List<BraririaResourceName> resources)
        {
            Id = id;
            this.Effect = effect;
            this.Actions = actions;
            this.Resources = resources;
        }
        /// <summary>
        /// Evaluates the specified action.
        /// </summary>
        /// <param name="action">The action.</param>
        /// <param name="resource">The resource.</param>
        /// <returns></returns>
        public Effect Evaluate(Action action, BraririaResourceName resource)
        {
            // This statement applies only when at least one action includes the request and at
            // least one resource includes it. An empty Actions or Resources list never matches.
            if (this.Actions.Any(a => a.Includes(action)) && this.Resources.Any(r => r.Includes(resource)))
            {
                // A match returns this statement's own effect, which may be Allow or Deny.
                return Effect;
            }
            else
            {
                // None means "this statement does not speak to the request". It is not a denial.
                return Effect.None;
            }
        }
    }
}
