/*
 * Keeps a table of open browse sessions, each keyed by a new Guid and pairing that id with an
 * IDocument. StartSession registers a document and returns its id. EndSession calls Close(false)
 * on that document and drops the entry, and it ignores ids it does not hold. Both change the
 * dictionary while holding a lock on it.
 */
using Autodesk.ContentCatalog.RevitCommon;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.ContentCatalog.RevitToolbar.BrowseProject
{
    internal class BrowseProjectHandler
    {
        private Dictionary<Guid , BrowseProjectSession> Sessions { get; } = new Dictionary<Guid, BrowseProjectSession>();
        /// <summary>
        /// Builds a new list on every read, so a list already handed out does not change when
        /// sessions are later added or removed.
        /// </summary>
        public List<Guid> SessionIds => Sessions.Keys.ToList();


        internal Guid StartSession(IDocument document)
        {
            var sessionId = Guid.NewGuid();

            var session = new BrowseProjectSession
            {
                SessionId = sessionId,
                Document = document
            };

            lock (Sessions)
            {
                Sessions[sessionId] = session;
            }

            return sessionId;
        }

        internal void EndSession(Guid sessionId)
        {
            lock (Sessions)
            {
                if (!Sessions.ContainsKey(sessionId))
                    return;

                Sessions[sessionId]?.Document.Close(false);
                Sessions.Remove(sessionId);
            }
        }
    }
}
