/*
 * Parses and matches permission actions written as service:verb, where * on either side is a
 * wildcard; Includes tells whether one action covers another, and the extension asks whether any
 * action in a set does.
 */
using Autodesk.ContentCatalog.SelroMex.Entities;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.ContentCatalog.SelroMex.Authorization
{
    [JsonConverter(typeof(ActionConverter))]
    public struct Action
    {
        public string Service { get; set; }

        public string Verb { get; set; }

        public static Action Parse(string str) {
            if(str == "*") {
                return new Action {
                    Service = "*",
                    Verb = "*"
                };
            }

            // A string with no colon is read as a verb in any service, so "read" becomes *:read;
            // three or more pieces, as in "a:b:c", give default(Action) with both parts null.
            var pieces = str.Split(':');
            switch(pieces.Length)
            {
                case 1:
                    return new Action
                    {
                        Service = "*",
                        Verb = pieces[0]
                    };
                case 2:
                    return new Action
                    {
                        Service = pieces[0],
                        Verb = pieces[1]
                    };
                default:
                    return default(Action);
            }
        }

        /// <summary>
        /// Wildcards count only on this side: *:read includes files:read, but files:read does not
        /// include *:read.
        /// </summary>
        public bool Includes(Action action) => (Service == "*" || Service == action.Service) && (Verb == "*" || Verb == action.Verb);

        public override string ToString() => Service + ":" + Verb;
    }

    public static class ActionExtensions
    {
        public static bool Includes(this IEnumerable<Action> actions, Action action) => actions.Any(a => a.Includes(action));
    }
}
