/*
 * Reports exceptions to Raygun. Each report is enriched with persistent data, per-call data, the
 * Windows identity and a machine-derived user identifier. LogException builds a fresh dictionary
 * for every report and returns early for exceptions of a filtered type. It also sends nothing when
 * a debugger is attached or when sending is turned off. Inner exceptions of an aggregate are sent
 * in parallel.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.DirectoryServices;
using System.Diagnostics;
using System.Linq;
using System.Security.Principal;
using System.Threading.Tasks;
using Autodesk.ContentCatalog.SelroMex.Abstract;
using Autodesk.ContentCatalog.SelroMex.Constants;
using Autodesk.ContentCatalog.SelroMex.Enums;
using Mindscape.Raygun4Net;

namespace Autodesk.ContentCatalog.BraririaCommon.ExceptionHandling
{
	public class RaygunExceptionHandler : IExceptionHandler
	{
		/// <summary>
		/// Matching is by exact type, so a subclass such as an OperationCanceledException that is
		/// not a TaskCanceledException is still reported.
		/// </summary>
		private readonly List<Type> _filteredExceptions = new List<Type>
		{
			typeof(TaskCanceledException),
			typeof(AggregateException)
		};

		public bool ShouldSendErrors { get; }

		public RaygunClient RaygunClient { get; }

		public Dictionary<string, object> PersistentData { get; set; }

		public RaygunExceptionHandler(RaygunClientType raygunClientType, bool shouldSendErrors, Uri apiEndpoint)
		{
			ShouldSendErrors = shouldSendErrors;
			RaygunClient = new RaygunClient(RaygunConstants.RaygunClients[raygunClientType]);
			PersistentData = new Dictionary<string, object>();
		}

		async void IExceptionHandler.LogException(Exception exception, IList<string> tags, IDictionary data)
		{
			// Copying keeps per-call entries out of PersistentData. Entries in data overwrite
			// persistent ones with the same key, and the two Windows entries written next
			// overwrite both.
			Dictionary<string, object> loggedData = PersistentData.ToDictionary((KeyValuePair<string, object> record) => record.Key, (KeyValuePair<string, object> record) => record.Value);
			if (data != null)
			{
				foreach (string key in data.Keys)
				{
					loggedData[key] = data[key];
				}
			}
			loggedData["WindowsDomain"] = Environment.UserDomainName;
			loggedData["WindowsUsername"] = Environment.UserName;
			if (_filteredExceptions.Contains(exception.GetType()))
			{
				return;
			}
			GetIdentifier(loggedData);
			if (Debugger.IsAttached)
			{
				return;
			}
			if (!ShouldSendErrors)
			{
				return;
			}
			if (exception is AggregateException aggregate)
			{
				// Every inner exception gets the same id so their separate reports can be linked.
				Guid id = Guid.NewGuid();
				List<Task> sends = new List<Task>();
				foreach (Exception inner in aggregate.InnerExceptions)
				{
					inner.Data.Add("ExceptionInstanceId", id);
					sends.Add(Task.Run(delegate
					{
						RaygunClient.Send(inner, tags, loggedData);
					}));
				}
				await Task.WhenAll(sends);
			}
			else
			{
				RaygunClient.Send(exception, tags, loggedData);
			}
		}

		/// <summary>
		/// Turns a Username entry into the User_ fields. A missing key counts as null here, because
		/// the non-generic IDictionary indexer returns null instead of throwing.
		/// </summary>
		private void GetIdentifier(IDictionary data)
		{
			if (data != null)
			{
				if (data["Username"] == null)
				{
					data["User_IsAnonymous"] = true.ToString();
					data["User_UUID"] = GetDeviceId();
					return;
				}
				data["User_Username"] = data["Username"].ToString();
				data["User_IsAnonymous"] = false;
				data["User_Email"] = data["Username"].ToString();
				data["User_UUID"] = GetDeviceId();
				data.Remove("Username");
				if (data["FullName"] != null)
				{
					data["User_FullName"] = data["FullName"].ToString();
					data.Remove("FullName");
				}
				// This check runs after the FullName one, so a FirstName entry replaces any
				// User_FullName set from FullName.
				if (data["FirstName"] != null)
				{
					data["User_FullName"] = data["FirstName"].ToString();
					data.Remove("FirstName");
				}
			}
		}

		private string GetDeviceId()
		{
			// Binds the local computer through the WinNT provider and reads the SID of its first
			// child account. It keeps only the domain part of that SID, which every local account
			// on the machine shares. First throws if no child exists.
			return new SecurityIdentifier((byte[])new DirectoryEntry("WinNT://" + Environment.MachineName + ",Computer").Children.Cast<DirectoryEntry>().First().InvokeGet("objectSID"), 0).AccountDomainSid.ToString();
		}
	}
}
